/*
 * Checks how a tracker Issue converts to GekModel and how custom field values are read from it.
 * TrackerIssueBecomesGekModel builds a full issue through the Field and Entry helpers. It then
 * checks each mapped part: ids, category, status, custom fields, journal entries turned into
 * comments, and attachments. The other tests pin the empty, missing and unreadable cases, and
 * which status ids count as open. All journal entries share one fixed creation time.
 */
using Calrarel.CoreShared.Constants;
using Calrarel.CoreShared.Extensions;
using Calrarel.CoreShared.Models;
using Redmine.Net.Api.Types;
using System;
using System.Collections.Generic;
using Xunit;

namespace Calrarel.Tests
{
    public class HelpdeskTests
    {
        private static readonly DateTime Created = new DateTime(2021, 3, 5, 10, 0, 0);

        /// <summary>
        /// Passing null for values gives a field whose Values list is null, not empty, which the
        /// custom field test relies on.
        /// </summary>
        private static IssueCustomField Field(string name, params string[] values) =>
            new IssueCustomField { Name = name, Values = values == null ? null : Array.ConvertAll(values, v => new CustomFieldValue { Info = v }) };

        private static Journal Entry(string user, string notes, params Detail[] details) =>
            new Journal { User = new IdentifiableName { Name = user }, Notes = notes, Details = details, CreatedOn = Created };

        [Fact]
        public void TrackerIssueBecomesGekModel()
        {
            var issue = new Issue
            {
                Id = 17, Subject = "Протікає кран", Description = "Кухня", CreatedOn = Created,
                Project = new IdentifiableName { Id = 3 },
                Category = new IdentifiableName { Id = 6, Name = "Сантехніка" },
                Status = new IdentifiableName { Id = GekStatuses.Active, Name = GekStatuses.ActiveStatus },
                CustomFields = new List<IssueCustomField>
                {
                    Field(RedmineCustomFields.Rating, "4"), Field(RedmineCustomFields.Section, "2"),
                    Field(RedmineCustomFields.House, "5"), Field(RedmineCustomFields.Flat, "101")
                },
                Journals = new List<Journal>
                {
                    Entry("Мешканець", "Коли прийдете?"),
                    Entry("Redmine Admin", null, new Detail { Name = "status_id", NewValue = "3" }),
                    Entry("Redmine Admin", "", new Detail { Name = "assigned_to_id", NewValue = "9" }),
                },
                Attachments = new List<Attachment>
                {
                    new Attachment { FileName = "tap.jpg", FileSize = 2048, ContentType = "image/jpeg", Author = new IdentifiableName { Name = "Мешканець" }, CreatedOn = Created }
                }
            };

            // The conversion is implicit, so plain assignment runs it.
            GekModel model = issue;

            // Id turns from the int 17 into the string "17", and ProjectId comes from Project.Id.
            Assert.Equal(("17", "Протікає кран", "Кухня", 3, Created), (model.Id, model.Subject, model.Deskription, model.ProjectId, model.Created));
            Assert.Equal((6, "Сантехніка"), (model.CategoryItem.Id, model.CategoryItem.Name));
            Assert.Equal((GekStatuses.Active, GekStatuses.ActiveStatus), (model.StatusItem.Id, model.StatusItem.Name));
            // Rating is parsed into a number from its custom field text.
            Assert.Equal(4, model.Rating);
            Assert.Equal(("2", "5", "101"), (model.Address.SectionNum, model.Address.HouseNum, model.Address.FlatNumber));
            // Three journal entries give two comments: the entry with empty notes whose only
            // change is an assignment is dropped.
            Assert.Equal(2, model.Comments.Count);
            // A comment with no status change gets an empty Status; the resident's entry is
            // expected with IsAnswer true.
            Assert.Equal(("Мешканець", "Коли прийдете?", "", true), (model.Comments[0].User, model.Comments[0].Notes, model.Comments[0].Status, model.Comments[0].IsAnswer));
            // Null notes become an empty string, and Status takes the new value of the status_id
            // change.
            Assert.Equal(("", "3", false), (model.Comments[1].Notes, model.Comments[1].Status, model.Comments[1].IsAnswer));
            var attachment = Assert.Single(model.Attachments);
            Assert.Equal(("tap.jpg", 2048, "Мешканець"), (attachment.FileName, attachment.FileSize, attachment.Author));
        }

        [Fact]
        public void IssueWithoutCategoryJournalsOrAttachmentsStillConverts()
        {
            // With no category, custom fields, journals or attachments, the matching members stay
            // null rather than empty.
            GekModel model = new Issue { Status = new IdentifiableName { Id = 2, Name = "Нова" }, Project = new IdentifiableName(), CreatedOn = Created };

            Assert.Null(model.CategoryItem);
            Assert.Null(model.Rating);
            Assert.Null(model.Comments);
            Assert.Null(model.Attachments);
            // Status is required: converting an issue without it throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => { GekModel withoutStatus = new Issue { Project = new IdentifiableName(), CreatedOn = Created }; });
        }

        [Fact]
        public void MissingEmptyOrUnreadableCustomFieldsGiveDefault()
        {
            var issue = new Issue
            {
                CustomFields = new List<IssueCustomField>
                {
                    Field("Оцінка", "добре"), Field("Сектор", ""), Field("Будинок", null), Field("Квартира", "7"), Field("Квартира", "8")
                }
            };

            // A value that cannot be read as the target type gives that type's default, null for
            // int?.
            Assert.Null(issue.GetCustomFieldValue<int?>("Оцінка"));
            Assert.Null(issue.GetCustomFieldValue<string>("Сектор"));
            Assert.Null(issue.GetCustomFieldValue<string>("Будинок"));
            // A name that is not present, and an empty name, also give null.
            Assert.Null(issue.GetCustomFieldValue<string>("Моб. Номер"));
            Assert.Null(issue.GetCustomFieldValue<string>(""));
            // With two fields of the same name, the first one's value is taken.
            Assert.Equal(7, issue.GetCustomFieldValue<int>("Квартира"));
            // A null CustomFields list gives default(int), 0, and the next line shows that the
            // extension accepts a null receiver.
            Assert.Equal(0, new Issue().GetCustomFieldValue<int>("Квартира"));
            Assert.Null(((Issue)null).GetCustomFieldValue<string>("Квартира"));
        }

        [Theory]
        [InlineData(GekStatuses.New, true)]
        [InlineData(GekStatuses.Active, true)]
        [InlineData(GekStatuses.Closed, false)]
        [InlineData(GekStatuses.RejectedByGek, false)]
        [InlineData(GekStatuses.RejectedByUser, false)]
        public void OpenStatusesAreToldFromClosedOnes(int statusId, bool open)
        {
            // New and Active count as open; Closed and both rejected statuses do not.
            Assert.Equal(open, GekStatuses.IsActive(statusId));
        }
    }
}

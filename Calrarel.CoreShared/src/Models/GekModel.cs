/*
 * Converts a Redmine Issue into a helpdesk model through an implicit conversion, so an Issue can
 * be assigned wherever a GekModel is expected. Category and status are copied both as plain names
 * and as id/name pairs. Rating and the section, house and flat of the address come from Redmine
 * custom fields. Journals are filtered into comments, and attachments are copied field by field.
 */
using Calrarel.CoreShared.Constants;
using Calrarel.CoreShared.Extensions;
using Calrarel.CoreShared.ViewModels;
using Calrarel.CoreShared.ViewModels.Redmine;
using Newtonsoft.Json;
using Redmine.Net.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrarel.CoreShared.Models
{
  /// <summary>
  /// Helpdesk issue built from a Redmine Issue.
  /// </summary>
  public class GekModel
  {
    /// <summary>
    /// Holds the Redmine issue number as a string.
    /// </summary>
    public string Id { get; set; }

    [Obsolete("Obsolete from Oct-2020. Use CategoryItem instead.")]
    public string Category { get; set; }

    /// <summary>
    /// Null when the issue has no category, in which case Category is null as well.
    /// </summary>
    public KeyValueViewModel CategoryItem { get; set; }

    public string Subject { get; set; }
    public string Deskription { get; set; }

    [Obsolete("Obsolete from Oct-2020. Use StatusItem instead.")]
    public string Status { get; set; }

    public KeyValueViewModel StatusItem { get; set; }

    public DateTime Created { get; set; }
    public int ProjectId { get; set; }
    public int ComplexId { get; set; }
    public string ComplexName { get; set; }
    /// <summary>
    /// Read as a nullable int from the rating custom field.
    /// </summary>
    public int? Rating { get; set; }
    /// <summary>
    /// Always created, even when the issue has none of the section, house or flat custom fields.
    /// </summary>
    public UserFlatModel Address { get; set; }
    /// <summary>
    /// Keeps only journals that have notes or change status_id, so a journal that only reassigns
    /// the issue is dropped. Each comment's Status is the new status_id value or an empty string.
    /// IsAnswer is true for every author except "Redmine Admin".
    /// </summary>
    public List<IssueComment> Comments { get; set; }
    public List<AttachmentViewModel> Attachments { get; set; }

    /// <summary>
    /// Throws if Status, CreatedOn, Project or any comment or attachment author is missing.
    /// </summary>
    public static implicit operator GekModel(Issue issue)
    {
      // Category and Status names are still filled for clients of the obsolete fields.
      var model = new GekModel
      {
        Id = issue.Id.ToString(),
        Category = issue.Category?.Name,
        CategoryItem = issue.Category != null ? new KeyValueViewModel
        {
          Id = issue.Category.Id,
          Name = issue.Category.Name
        } : null,

        Subject = issue.Subject,
        Deskription = issue.Description,
        Status = issue.Status.Name,

        StatusItem = issue.Status != null ? new KeyValueViewModel()
        {
          Id = issue.Status.Id,
          Name = issue.Status.Name
        } : null,

        Created = issue.CreatedOn.Value,
        ProjectId = issue.Project.Id,
        Rating = issue.GetCustomFieldValue<int?>(RedmineCustomFields.Rating),

        Address = new UserFlatModel
        {
          SectionNum = issue.GetCustomFieldValue<string>(RedmineCustomFields.Section),
          HouseNum = issue.GetCustomFieldValue<string>(RedmineCustomFields.House),
          FlatNumber = issue.GetCustomFieldValue<string>(RedmineCustomFields.Flat),
        },
        Comments = issue.Journals?
        .Where(x => !string.IsNullOrEmpty(x.Notes) || x.Details?.Count > 0 && x.Details.Any(y => y.Name == "status_id"))
        .Select(x => new IssueComment
        {
          User = x.User.Name,
          Status = x.Details?.FirstOrDefault(y => y.Name == "status_id")?.NewValue ?? string.Empty,
          Notes = x.Notes ?? string.Empty,
          Created = x.CreatedOn.Value,
          IsAnswer = x.User.Name != "Redmine Admin"
        }).ToList(),
        Attachments = issue.Attachments?.Select(x => new AttachmentViewModel()
        {
          FileName = x.FileName,
          FileSize = x.FileSize,
          Description = x.Description,
          Author = x.Author.Name,
          ContentType = x.ContentType,
          ContentUrl = x.ContentUrl,
          CreatedOn = x.CreatedOn,
          ThumbnailUrl = x.ThumbnailUrl
        }).ToList()
      };

      // Comments and Attachments stay null, not empty, when the issue carries no journals or
      // attachments.
      return model;
    }
  }
}

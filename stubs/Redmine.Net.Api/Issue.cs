// Stand-in for the Redmine API client's Issue type: only the members that GekModel and
// RedmineExtensions read.
using System;
using System.Collections.Generic;

namespace Redmine.Net.Api.Types
{
    public class Issue
    {
        public int Id { get; set; }
        public IdentifiableName Project { get; set; }
        public IdentifiableName Status { get; set; }
        public IdentifiableName Category { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public DateTime? CreatedOn { get; set; }
        public IList<IssueCustomField> CustomFields { get; set; }
        public IList<Journal> Journals { get; set; }
        public IList<Attachment> Attachments { get; set; }
    }

    /// <summary>
    /// A reference to another tracker object (project, status, category, user) by id and name.
    /// </summary>
    public class IdentifiableName
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

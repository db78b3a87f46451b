// Stand-in for the Redmine API client's Attachment type: a file attached to an issue.
using System;

namespace Redmine.Net.Api.Types
{
    public class Attachment
    {
        public string FileName { get; set; }
        public int FileSize { get; set; }
        public string ContentType { get; set; }
        public string Description { get; set; }
        public string ContentUrl { get; set; }
        public string ThumbnailUrl { get; set; }
        public IdentifiableName Author { get; set; }
        public DateTime? CreatedOn { get; set; }
    }
}

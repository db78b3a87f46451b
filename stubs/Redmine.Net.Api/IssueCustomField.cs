// Stand-in for the Redmine API client's custom field types: a named field and its values.
using System.Collections.Generic;

namespace Redmine.Net.Api.Types
{
    public class IssueCustomField
    {
        public string Name { get; set; }
        public IList<CustomFieldValue> Values { get; set; }
    }

    public class CustomFieldValue
    {
        public string Info { get; set; }
    }
}

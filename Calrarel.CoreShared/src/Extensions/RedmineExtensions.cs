/*
 * Reads a named custom field from a Redmine issue and converts its first value to T through
 * ConvertTo. A null issue, an empty name, a missing field or an empty first value all give
 * default(T), as does a failed conversion.
 */
using Newtonsoft.Json;
using System.Linq;

namespace Calrarel.CoreShared.Extensions
{
    public static class RedmineExtensions
    {
        public static T GetCustomFieldValue<T>(this Redmine.Net.Api.Types.Issue issue, string customFieldName) 
        {
            if (issue == null)
            {
                return default;
            }
            if (string.IsNullOrEmpty(customFieldName))
            {
                return default;
            }
            if (issue.CustomFields == null || !issue.CustomFields.Any())
            {
                return default;
            }
            // Matching is exact and case-sensitive; with duplicate names the first field wins.
            Redmine.Net.Api.Types.IssueCustomField customField = issue.CustomFields.FirstOrDefault(i => i.Name == customFieldName);
            if (customField == null)
            {
                return default;
            }

            if (customField.Values == null || !customField.Values.Any())
            {
                return default;
            }

            if (string.IsNullOrEmpty(customField.Values[0].Info))
            {
                return default;
            }

            // Only the first value is read, even for multi-value fields.
            return customField.Values[0].Info.ConvertTo<T>();
        }
    }
}

/*
 * Holds a comment on an issue with its author, text, status and answer flag.
 */
using Newtonsoft.Json;
using System;

namespace Calrarel.CoreShared.Models
{
  public class IssueComment
  {
    public string User { get; set; }

    public string Notes { get; set; }

    public DateTime Created { get; set; }

    [JsonIgnore]
    public DateTime CreatedLocalTime => new DateTime(Created.Ticks, DateTimeKind.Utc).ToLocalTime();

    public bool IsAnswer { get; set; }

    public string Status { get; set; }
  }
}

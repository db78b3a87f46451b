/*
 * Holds issue report fields, all strings, with the class marked [Serializable] for runtime
 * serialization.
 */
using System;

namespace Calrarel.CoreShared.Models
{
  [Serializable()]
  public class GekIssueModel
  {
    public string Category { get; set; }
    public string Subject { get; set; }
    public string Deskription { get; set; }
    public string House { get; set; }
    public string Flat { get; set; }
    public string Complex { get; set; }
  }
}

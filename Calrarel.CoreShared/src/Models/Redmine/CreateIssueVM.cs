/*
 * Holds a request to create an issue for a user's flat, with a category id, subject and
 * description.
 */
using System;

namespace Calrarel.CoreShared.Models.Redmine
{
  public class CreateIssueVM
  {
    public Guid UserFlatId { get; set; }
    public int CategoryId { get; set; }
    public string Subject { get; set; }
    public string Description { get; set; }
  }
}

/*
 * Holds attachment metadata with content and thumbnail URLs, an optional creation time and the
 * thumbnail's bytes.
 */
using System;

namespace Calrarel.CoreShared.ViewModels.Redmine
{
  public class AttachmentViewModel
  {
    public string FileName { get; set; }
    /// <summary>
    /// An int, so a size above Int32.MaxValue bytes cannot be stored.
    /// </summary>
    public int FileSize { get; set; }
    public string ContentType { get; set; }
    public string Description { get; set; }
    public string ContentUrl { get; set; }
    public string Author { get; set; }
    public DateTime? CreatedOn { get; set; }
    public string ThumbnailUrl { get; set; }
    public byte[] Thumbnail { get; set; }
  }
}

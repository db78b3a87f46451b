/*
 * Holds a camera list item with an id, a complex id and a description.
 */
namespace Calrarel.CoreShared.ViewModels.VideoCam
{
  public class VideoCamListViewModel
  {
    public int Id { get; set; }
    public int ComplexId { get; set; }
    public string Description { get; set; }
  }
}

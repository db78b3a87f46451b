/*
 * Pairs an integer id with a display name.
 */
namespace Calrarel.CoreShared.ViewModels
{
  public class KeyValueViewModel
  {
    public int Id { get; set; }
    public string Name { get; set; }
  }
}

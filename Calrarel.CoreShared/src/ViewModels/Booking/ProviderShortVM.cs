/*
 * Holds a provider summary with id, name and an optional integer duration.
 */
namespace Calrarel.CoreShared.ViewModels.Booking
{
  public class ProviderShortVM
  {
    public int Id { get; set; }
    public string Name { get; set; }
    public int? Duration { get; set; }
  }
}

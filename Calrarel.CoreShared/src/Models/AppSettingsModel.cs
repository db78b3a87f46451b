/*
 * Holds a key/value setting pair stored as strings, with an optional complex id.
 */
using Calrarel.CoreShared.Enums;

namespace Calrarel.CoreShared.Models
{
  public class AppSettingsModel
  {
    public int Id { get; set; }
    public string Key { get; set; }
    public string Value { get; set; }

    public int? ComplexId { get; set; }
  }
}

namespace Calrarel.CoreShared.ViewModels.Service
{
  /// <summary>
  /// Payable service; RegexMask is a pattern for the account value.
  /// </summary>
  public class ServiceVM
  {
    public string Name { get; set; }
    public string ServiceId { get; set; }
    public int? ServiceGroupId { get; set; }
    public int? ComplexId { get; set; }
    public string HouseNum { get; set; }
    public string RegexMask { get; set; }
  }
}

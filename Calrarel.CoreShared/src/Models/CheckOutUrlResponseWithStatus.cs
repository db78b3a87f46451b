namespace Calrarel.CoreShared.Models
{
  /// <summary>
  /// Checkout link result; ErrorMessage goes with IsSuccess false.
  /// </summary>
  public class CheckOutUrlResponseWithStatus
  {
    public bool IsSuccess { get; set; }

    public string ErrorMessage { get; set; }

    public string Url { get; set; }
  }
}

/*
 * Pairs a phone number with an integer password for SMS confirmation.
 */
namespace Calrarel.CoreShared.Models
{
  public class ConfirmSmsPassModel
  {
    public virtual string PhoneNumber { get; set; }
    public virtual int Password { get; set; }
  }
}

/*
 * Holds the phone number and password sent to log in.
 */
namespace Calrarel.CoreShared.Models
{
  public class LoginModel
  {
    public virtual string PhoneNumber { get; set; }
    public virtual string Password { get; set; }
  }
}

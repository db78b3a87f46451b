/*
 * Holds a registration request with device, contact and password fields; Address is an optional
 * Guid and IsRentFlat marks a rented flat.
 */
using System;

namespace Calrarel.CoreShared.Models
{
  public class RegisterModel
  {
    public virtual string DeviceId { get; set; }
    public virtual string Email { get; set; }
    public virtual string PhoneNumber { get; set; }
    public virtual string FullName { get; set; }
    public virtual Guid? Address { get; set; }
    public virtual string Password { get; set; }
    public virtual bool IsRentFlat { get; set; }
  }
}

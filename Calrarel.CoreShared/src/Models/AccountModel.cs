/*
 * Holds a user's account profile: contact fields, one full-name field and the user's flats as
 * UserFlatModel entries.
 */
using Calrarel.CoreShared.ViewModels.UserService;
using System.Collections.Generic;

namespace Calrarel.CoreShared.Models
{
  public class AccountModel
  {
    public virtual string Id { get; set; }
    public virtual string Email { get; set; }
    public virtual string PhoneNumber { get; set; }
    //All user names are stored in one field!!!
    public virtual string FullName { get; set; }
    public virtual List<UserFlatModel> Flats { get; set; }
    /// <summary>
    /// An int here, while HikvisionStatusVM, CarModel and VisitorModel hold HikvisionId as a
    /// string.
    /// </summary>
    public virtual int HikvisionId { get; set; }
  }
}

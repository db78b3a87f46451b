/*
 * Holds input for adding a user service, checked by data annotation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Calrarel.CoreShared.ViewModels.UserService
{
  public class UserServiceAddViewModel
  {
    [Required]
    public string BillId { get; set; }

    [Required]
    public string Account { get; set; }

    /// <summary>
    /// Accepts 0 up to Int32.MaxValue; a null Invoice passes, because Range skips null values.
    /// </summary>
    [Range(0, Int32.MaxValue, ErrorMessage = "Please enter valid integer Number")]
    public float? Invoice { get; set; }

    /// <summary>
    /// Rejects names shorter than 5 or longer than 20 characters.
    /// </summary>
    [Required]
    [StringLength(20, MinimumLength = 5)]
    public string TemplateName { get; set; }

    public Guid? UserFlatId { get; set; }
  }
}

/*
 * Describes one flat linked to a user and derives display texts and embedded image resource names
 * from its stored fields. Approval has three states: a null IsApproved means pending, true means
 * approved and false means rejected, and FlatStatus, FlatStatusId and FlatStatusImage map these
 * states in the same order. All derived members except UserFlatId are JSON-ignored, so only stored
 * fields and that alias are serialized.
 */
using Newtonsoft.Json;
using System;

namespace Calrarel.CoreShared.Models
{
  public class UserFlatModel
  {
    public virtual Guid Id { get; set; }

    /// <summary>
    /// Read-only alias of Id; Newtonsoft serializes it next to Id because it carries no JsonIgnore.
    /// </summary>
    public virtual Guid UserFlatId => Id;

    public int? ComplexId { get; set; }

    public virtual string Complex { get; set; }

    public virtual string HouseNum { get; set; }

    public virtual string SectionNum { get; set; }

    public virtual string FlatNumber { get; set; }

    public virtual string GEKAccountNumber { get; set; }

    public virtual string UnitTypeName { get; set; }

    public virtual string UnitTypeFullName { get; set; }

    public int UnitTypeId { get; set; }

    public virtual bool IsRentFlat { get; set; }

    public virtual bool? IsApproved { get; set; }

    public virtual string AddressDesc { get; set; }

    [JsonIgnore]
    public virtual string FullAddress => "ЖК " + Complex + ", Буд." + HouseNum + ", " + UnitTypeName + " №" + FlatNumber;

    [JsonIgnore]
    public virtual string AddressShort => $"{(AddressDesc ?? $"Будинок {HouseNum}")}, {UnitTypeName} №{FlatNumber}";

    [JsonIgnore]
    public virtual string Ownership => IsRentFlat ? "В оренді" : "Власник";

    [JsonIgnore]
    public virtual string FlatStatus
    {
      get
      {
        if (!IsApproved.HasValue)
          return "Перевіряємо";

        return IsApproved.Value ? "Підтверджено" : "Відхилено";
      }
    }

    [JsonIgnore]
    public virtual int FlatStatusId
    {
      get
      {
        // Numeric form of the status: 0 for pending, 1 for approved, -1 for rejected.
        if (!IsApproved.HasValue)
          return 0;

        return IsApproved.Value ? 1 : -1;
      }
    }

    [JsonIgnore]
    public string ComplexImage => GetComplexImage();

    /// <summary>
    /// Picks a rented or owner icon resource name from IsRentFlat, just as Ownership does.
    /// </summary>
    [JsonIgnore]
    public string OwnershipImage => IsRentFlat ? "Calrarel.Xamarin.Images.icon-orendar.png" : "Calrarel.Xamarin.Images.icon-owner.png";

    [JsonIgnore]
    public string FlatStatusImage => GetFlatStatusImage();

    private string GetComplexImage()
    {
      // A null ComplexId gives an empty name, the same result as any id other than 1, 2 or 3.
      if (ComplexId == null)
      {
        return "";
      }

      // Each known id maps to its own logo resource; for example ComplexId 2 returns the second
      // path.
      switch (ComplexId.Value)
      {
        case 1:
          return "Calrarel.Xamarin.Images.fayna-taun-logo.png";
        case 2:
          return "Calrarel.Xamarin.Images.respublika-logo.png";
        case 3:
          return "Calrarel.Xamarin.Images.tetris-logo.png";
        default:
          return "";
      }
    }

    private string GetFlatStatusImage()
    {
      // A null IsApproved selects the waiting icon, which matches the pending text of FlatStatus.
      if (!IsApproved.HasValue)
      {
        return "Calrarel.Xamarin.Images.status-waiting.png";
      }
      return IsApproved.Value ? "Calrarel.Xamarin.Images.status-success.png" : "Calrarel.Xamarin.Images.status-cancel.png";
    }
  }
}

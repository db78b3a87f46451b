/*
 * Holds an address: a Guid id, house, section and flat numbers as strings, and a unit type id.
 */
using System;

namespace Calrarel.Core.ViewModels
{
    public class AddressViewModel
    {
        public Guid Id { get; set; }
        public string HouseNum { get; set; }
        public string SectionNum { get; set; }
        public string FlatNumber { get; set; }
        public int UnitTypeId { get; set; }
    }
}

/*
 * Holds a flat's Guid identifier, its number and its unit type id.
 */
using System;

namespace Calrarel.Core.ViewModels
{
    public class AddressFlatViewModel
    {
        public Guid Id { get; set; }
        public string FlatNumber { get; set; }
        public int UnitTypeId { get; set; }
    }
}

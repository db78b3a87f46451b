/*
 * Holds one contact entry of a complex, typed by the ContactType enum, with a value, a description
 * and an integer sort order.
 */
using Calrarel.CoreShared.Enums;

namespace Calrarel.CoreShared.ViewModels.Complex
{
    public class ComplexContactVM
    {
        public int Id { get; set; }
        public int ComplexId { get; set; }
        public ContactType ContactType { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public int SortOrder { get; set; }
    }
}

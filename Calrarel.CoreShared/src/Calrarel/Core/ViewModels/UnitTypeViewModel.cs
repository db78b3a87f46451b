/*
 * Describes a unit type with a full name, a short name and an integer sort order.
 */
namespace Calrarel.Core.ViewModels
{
    public class UnitTypeViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public int SortOrder { get; set; }
    }
}

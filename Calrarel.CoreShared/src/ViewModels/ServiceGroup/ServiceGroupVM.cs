/*
 * Holds a service group with a name and an enabled flag.
 */
using Calrarel.CoreShared.Enums;

namespace Calrarel.CoreShared.ViewModels.ServiceGroup
{
  public class ServiceGroupVM
  {
    public int Id { get; set; }
    public string Name { get; set; }

    public bool IsEnabled { get; set; }

    /// <summary>
    /// A direct cast: any Id converts, even one that has no named IPayServiceGroup member.
    /// </summary>
    public IPayServiceGroup Group => (IPayServiceGroup)Id;
  }
}

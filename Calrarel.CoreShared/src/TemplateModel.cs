/*
 * Holds a payment template tied to a contract and service, with optional flat and complex data;
 * Invoice is a nullable float and Balance is a nullable decimal.
 */
using System;

namespace Calrarel.CoreShared
{
  public class TemplateModel
  {
    public virtual Guid Id { get; set; }
    public virtual string Contract { get; set; }
    public virtual string Name { get; set; }

    public virtual string ServiceId { get; set; }

    public virtual string ServiceName { get; set; }
    public virtual string ServiceGroupId { get; set; }
    public virtual float? Invoice { get; set; }
    public virtual decimal? Balance { get; set; }
    /// <summary>
    /// FlatId and ComplexId are nullable, so a template can exist without address data.
    /// </summary>
    public Guid? FlatId { get; set; }
    public int? ComplexId { get; set; }

    public string ComplexName { get; set; }
    public string HouseNum { get; set; }
    public string FlatNum { get; set; }
    public string UnitType { get; set; }
  }
}

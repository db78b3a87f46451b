/*
 * Holds a visitor pass with integer ids and codes, visitor details, and visit and leave times as
 * DateTime values.
 */
using System;

namespace Calrarel.CoreShared.Models.Sigur
{
  public class PassModel
  {
    public virtual int Id { get; set; }

    public virtual int Sex { get; set; }

    public virtual int ResidentId { get; set; }

    public virtual int VisitorNum { get; set; }

    public virtual string Phone { get; set; }

    public virtual string VisitorName { get; set; }

    public virtual string Purpose { get; set; }

    public virtual DateTime TimeVisit { get; set; }

    public virtual DateTime TimeLeave { get; set; }
  }
}

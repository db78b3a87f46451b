/*
 * Holds bill data for a second validation step: account, invoice and classification fields as
 * strings, with the bill's services as BillServiceModel entries.
 */
using System.Collections.Generic;

namespace Calrarel.CoreShared.Models
{
  public class BillSecondValidateModel
  {
    public virtual string BillId { get; set; }
    public virtual string Account { get; set; }    
    public virtual string Invoice { get; set; }
    public virtual string Category { get; set; }
    public virtual string Type { get; set; }
    public virtual string Limit { get; set; }
    public virtual string Percent { get; set; }
    public virtual List<BillServiceModel> Services { get; set; }
  }
}

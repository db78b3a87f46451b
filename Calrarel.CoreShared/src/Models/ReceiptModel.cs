/*
 * Holds a receipt entry: service name, creation date, decimal sum and receipt URL.
 */
using System;

namespace Calrarel.CoreShared.Models
{
  public class ReceiptModel
  {
    public string UserServiceName { get; set; }

    public DateTime CreateDate { get; set; }

    public decimal Sum { get; set; }

    public string ReceiptUrl { get; set; }
  }
}

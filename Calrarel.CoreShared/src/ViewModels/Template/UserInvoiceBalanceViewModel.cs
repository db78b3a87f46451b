/*
 * Pairs an integer count with an optional decimal balance.
 */
namespace Calrarel.CoreShared.ViewModels.Template
{
  public class UserInvoiceBalanceViewModel
  {
    public int Count { get; set; }
    public decimal? Balance { get; set; }
  }
}

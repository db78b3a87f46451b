/*
 * Maps a complex id to a news topic name.
 */
namespace Calrarel.CoreShared.ViewModels.Complex
{
  public class ComplexFirebaseVM
  {
    public int Id { get; set; }
    public string FirebaseNewsTopic { get; set; }
  }
}

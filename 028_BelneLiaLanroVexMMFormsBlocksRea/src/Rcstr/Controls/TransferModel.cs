/*
 * Two transfer models; Shortcut is 0, so an unset TransferModel reads Shortcut.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public enum TransferModel
   {
      Shortcut,
      Rigorous
   }
}

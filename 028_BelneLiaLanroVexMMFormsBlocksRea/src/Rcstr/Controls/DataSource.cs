/*
 * Names three value origins; Default is 0, so unset fields read Default.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public enum DataSource
   {
      Default,
      Calculated,
      UserInput
   }
}

/*
 * Three-member enum; DL is 0, so default(GeoSpec) yields DL.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public enum GeoSpec
   {
      DL,
      DV,
      LV
   }
}

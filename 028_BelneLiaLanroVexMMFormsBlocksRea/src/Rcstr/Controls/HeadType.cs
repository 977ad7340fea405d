/*
 * Head shapes valued as powers of ten; default(HeadType), 0, matches no member.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public enum HeadType
   {
      ELLIPTICAL = 1,
      CONICAL = 10,
      FLAT = 100,
      HEMISPHERICAL = 1000,
      TORISPHERICAL = 10000
   }
}

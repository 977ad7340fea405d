/*
 * Reads the "value" entry at @main.Input.<variable> through the inherited path lookup; "Foo" reads
 * @main.Input.Foo.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers
{
   public class CxsDataHelper : MMTabPageViewModel
   {
      public object GetRecdefVarValue(string variable)
      {
         return ExpandDataPathAndGet(string.Format("@main.Input.{0}", variable), "value");
      }
   }
}

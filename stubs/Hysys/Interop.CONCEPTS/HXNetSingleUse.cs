// Stand-in for the energy analyser's application coclass (CONCEPTS.HXNetSingleUse). No analyser runs here, so the
// object it makes is no analyser application and the integration part finds the analyser not initialized.
namespace CONCEPTS
{
    public class HXNetSingleUse
    {
    }
}

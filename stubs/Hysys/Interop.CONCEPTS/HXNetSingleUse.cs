// Stand-in for the energy analyser's application coclass (CONCEPTS.HXNetSingleUse). As with a COM coclass, `new`
// gives the analyser's application object, which answers the interfaces its callers ask for (AnalyserObject.cs);
// the analyser itself is AnalyserCase.cs.
namespace CONCEPTS
{
    [AnalyserObject]
    public class HXNetSingleUse : System.ContextBoundObject
    {
    }
}

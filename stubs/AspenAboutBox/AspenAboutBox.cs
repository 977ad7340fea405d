// Stand-in for ASPENABOUTBOXLib's AspenAboutBox coclass (the About box as a COM reference names it):
// the same plain About box as AspenAboutBoxClass.
namespace ASPENABOUTBOXLib
{
    public class AspenAboutBox : Interop.ASPENABOUTBOXLib.AspenAboutBoxClass
    {
    }
}

// Stand-in for the distillation analysis engine's type library: the interfaces of its application, azeotrope search,
// distillation map and property package objects, with the members the suite calls. Arrays pass as VARIANTs (object):
// compositions as double[] (mole fractions of the three components), curves as double[,] or double[,,].
// The engine objects come from the engine's native factory (MMUtil.dll); DistillationApp.cs stands in for them.
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.DISTILLATIONANALYSISLib
{
    [ComImport, Guid("DFB72338-12CD-424B-BAEE-7838E720CBB0")]
    public interface IDistillationApp
    {
        AzeotropeSearch GetAzeotropeSearch();
        DistillationMap GetDistillationMap();
        PropertyPackage GetPropertyPackage();
        void CloseAppdfFile();
        void InitFromAppdfFileWithCWD([MarshalAs(UnmanagedType.BStr)] string bstrAppdfFile, [MarshalAs(UnmanagedType.BStr)] string bstrcwd);
    }

    /// <summary>The engine's application object.</summary>
    public interface DistillationApp : IDistillationApp
    {
    }

    public interface PropertyPackage
    {
        int FlashMaxIter { get; set; }
        double FlashTol { get; set; }
        void GetComponentList(ref object componentNames, ref object manufacturers, ref object moles);
    }

    public interface AzeotropeSearch
    {
        double Pressure { get; set; }
        void SetComponentData(ref object componentIds);
        void SetPropertyData(string vleModel, string vlleModel, string lleModel, int phase);
        void GetPureProperties(out object points, out object temperatures, out object stability);
        void ComputeAzeotropes();
        void GetAzeotropes(out int count, out object azeotropes, out object temperatures, out object phases, out object stability);
    }

    public interface DistillationMap
    {
        double Pressure { get; set; }
        double Temperature { get; set; }
        int CurveCalcOption { get; set; }
        double StepSizeEnv { get; set; }
        double StepSizeCurve { get; set; }
        void SetComponentData(string component1, string component2, string component3);
        void SetPropertyData(string vleModel, string vlleModel, string lleModel, int phase);
        void GetPureProperties(out object points, out object temperatures, out object stability);
        void GetAzeotropes(out int count, out object azeotropes, out object temperatures, out object phases, out object stability);
        void GetDistillationBoundary(out int count, out object directions, out object curves);
        void GetIsovolatilityCurve(out int count, out object curves);
        void ComputeEnvelopeLLE();
        void GetCurveLLE(out object envelope);
        void GetTielinesLLE(out object tieLines);
        void ComputeEnvelopeVLLE();
        void GetCurveVLLE(out object envelope, out double temperature);
        void GetTielinesVLLE(out object tieLines, out object temperatures);
        void GetBoilingPoint(object composition, out double temperature);
        void GetNewTieLineLLE(object composition, out object x, out object y);
        void GetNewTieLineVLLE(object composition, out object x, out object y, out object z);
        void GetResidueCurve(object composition, out int steps, out object curve);
        void GetDistillationCurve(object composition, out int steps, out object curve);
    }
}

// Stand-in for the distillation analysis engine's application object (the one MMUtil.dll's DCGetSpDistilAnalysis hands
// out) and its azeotrope search and distillation map. They are the distillation synthesis stand-in's engine
// (ASCDDISTILLib's DistilEngine) over the property data file the application is initialised from: the search works on
// any number of the components (binary azeotropes on each pair), the map on three; boundaries, isovolatility curves
// and liquid-liquid splits answer nothing.
using System.IO;
using System.Linq;
using BelneLia.LanroVex.ASCDDISTILLib;

namespace BelneLia.LanroVex.DISTILLATIONANALYSISLib
{
    public class DistillationAppClass : DistillationApp
    {
        private readonly AzeotropeSearchClass search = new AzeotropeSearchClass();
        private readonly DistillationMapClass map = new DistillationMapClass();

        public AzeotropeSearch GetAzeotropeSearch() { return search; }

        public DistillationMap GetDistillationMap() { return map; }

        public PropertyPackage GetPropertyPackage() { return search; }

        public void CloseAppdfFile() { }

        public void InitFromAppdfFileWithCWD(string bstrAppdfFile, string bstrcwd)
        {
            string file = Path.Combine(bstrcwd ?? "", bstrAppdfFile);
            search.InitFromAppdfFile(file);
            map.InitFromAppdfFile(file);
        }
    }

    public class AzeotropeSearchClass : DistilEngine, AzeotropeSearch, PropertyPackage
    {
        public void SetComponentData(ref object componentIds)
        {
            SelectComponents(((string[])componentIds).Select(id => id.TrimEnd('\0')));
        }

        /// <summary>The azeotropes are found when they are asked for.</summary>
        public void ComputeAzeotropes() { }
    }

    public class DistillationMapClass : DistilEngine, DISTILLATIONANALYSISLib.DistillationMap
    {
        public void GetIsovolatilityCurve(out int count, out object curves)
        {
            count = 0;
            curves = new double[0, 0, 3];
        }

        public void GetTielinesLLE(out object tieLines) { GetTieLinesLLE(out tieLines); }

        public void GetTielinesVLLE(out object tieLines, out object temperatures) { GetTieLinesVLLE(out tieLines, out temperatures); }
    }
}

// Stand-in for the simulation application's engine application object (Happ IHapp, IAPPDF) over an open host case, as
// the simulator registers it for its LanroVex screens ("RootApplicationObject"): its tree is the case's model node
// Top.appModelV8 (SimulationHostHappNode.cs, whose nodes answer this application), and its property data file is written
// from the case in the distillation engines' format (ASCDDISTILLib's DistilEngine): a line "COMPONENT id mw tb" for each
// component under Data.Components.Specifications.Input.ANAME1 (its "mw" and "tb" attributes: molecular weight, normal
// boiling point in K) and "MARGULES id1 id2 A" for each Data.Properties.Parameters.MARGULES.<id1>.<id2> value. Made over
// a case, it writes the run's property data file, which the engines read for an empty name (_Split01.appdf in the temp
// folder).
using System.Globalization;
using System.IO;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Happ;

namespace CxsSimulationHost
{
    public class SimulationHostHapp : IHapp, IAPPDF
    {
        private const string Root = "Top.appModelV8";
        private readonly SimulationHostCase _case;

        public SimulationHostHapp(CxsCase cxsCase)
        {
            _case = ((SimulationHostHappNode)cxsCase.InvokeAction("Top", "HappNode", "Top")).Case;
            _case.Application = this;
            GetAPPDF(Path.Combine(Path.GetTempPath(), "_Split01.appdf"), 0);
        }

        public string Name { get { return Path.GetFileNameWithoutExtension(_case.FilePath); } }

        public IHNode Tree { get { return _case.HappNode(Root); } }

        public void GetAPPDF(string filename, int flags)
        {
            string components = Root + ".Data.Components.Specifications.Input.ANAME1", margules = Root + ".Data.Properties.Parameters.MARGULES";
            File.WriteAllLines(filename, _case.Children(components)
                .Select(c => string.Format(CultureInfo.InvariantCulture, "COMPONENT {0} {1} {2}", _case.Get(c, "id"), _case.Get(c, "mw"), _case.Get(c, "tb")))
                .Concat(_case.Children(margules).SelectMany(c1 => _case.Children(c1).Select(c2 => string.Format(CultureInfo.InvariantCulture,
                    "MARGULES {0} {1} {2}", _case.Get(c1, "id"), _case.Get(c2, "id"), _case.Get(c2, "value"))))));
        }
    }
}

// Stand-in for the engine's tube layout engine and numbered engine functions: the layout keeps the
// data group it is given; no engine function has a calculation here, so the data passed stays as it is.
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVApp
    {
        private readonly ATVTubeLayoutEngine tubeLayout = new ATVTubeLayoutEngine();

        public IATVTubeLayoutEngine TubeLayout { get { return tubeLayout; } }

        public object DORLAZAService { get { return service; } }

        public void EngineFunction(int function, object data)
        {
        }
    }

    public class ATVTubeLayoutEngine : IATVTubeLayoutEngine
    {
        public object RootGroup { get; set; }

        /// <summary>How many times the layout was copied from the common block.</summary>
        public int CopyCount { get; private set; }

        public void ForceCopyFromCommonBlock()
        {
            CopyCount++;
        }
    }
}

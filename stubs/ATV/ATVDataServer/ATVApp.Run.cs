// Stand-in for the run members of the EDR engine's application: an application is complete when every input
// scalar is; a run announces itself to the run status and finishes at once with the calculation messages its case
// holds (no solver here).
using System.Linq;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVApp : IATVEngine
    {
        public bool? IsSelectedForOpen { get; set; } = true;
        public bool EnableRun { get; set; } = true;
        public bool IsConnectedToSimulators { get; set; }
        public bool IsMatch { get; set; }
        /// <summary>0 while the model is ready for input; 1 while it runs.</summary>
        public int Status { get; private set; }
        public int ResultStatus { get; set; }
        public bool IsStopped { get; private set; }
        public IATVEngine Engine { get { return this; } }

        public bool IsComplete
        {
            get { return ((ATVScalars)Scalars).Cast<IATVScalar>().All(s => s.IsComplete); }
        }

        public void Run()
        {
            IsStopped = false;
            Status = 1;
            StartRun();
            service.RaiseRunStarted(this);
            WriteCalculationMessages();
            Status = 0;
            FinishRun();
        }

        public void Stop(int mode)
        {
            IsStopped = true;
            Status = 0;
        }

        public void SetUom(short uomSet)
        {
            ChangeUnitSet(uomSet);
        }

        /// <summary>Excel links need Excel, which is not on this machine: nothing to locate.</summary>
        public void LocateExcelApp()
        {
        }
    }

    public partial class ATVScalar
    {
        public object Value
        {
            get { return szValue; }
            set { szValue = value == null ? string.Empty : value.ToString(); }
        }
    }
}

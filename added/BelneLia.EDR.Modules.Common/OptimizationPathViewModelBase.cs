using System;
using System.Linq;
using System.Windows.Input;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.Common
{
    /// <summary>
    /// The optimization path screen of an application: one grid row for each design the engine tried, its
    /// out-of-limit ratios starred (<see cref="CheckValidity"/>), and a Select command that makes the
    /// picked design the path item and reruns the case. An application gives the result variables
    /// (<see cref="_Variables"/>, comma separated), their group headings (<see cref="_GridHeading"/>) and the grid.
    /// </summary>
    public abstract class OptimizationPathViewModelBase : FixedReportViewModel
    {
        protected string _FirstRatioVariable;
        protected string _SecondRatioVariable;
        protected string _ThirdRatioVariable;
        protected bool _IsAutoNumber = true;
        protected string _Variables = string.Empty;
        protected string _GridHeading = string.Empty;
        protected short _CaseNum;
        protected bool _CanSelect;
        protected EDRResultsColumnDataGridViewModel _grdOptPath;
        private string _ItemNum;
        private RelayCommand _SelectCommand;

        protected OptimizationPathViewModelBase(IUnityContainer unityContainer)
            : base(unityContainer)
        {
        }

        public EDRResultsColumnDataGridViewModel grdOptPath
        {
            get { return _grdOptPath; }
        }

        /// <summary>The group heading over each grid column, in the order of the variables.</summary>
        public string[] GridHeadings
        {
            get { return _GridHeading.Split(',').Select(h => h.Trim()).ToArray(); }
        }

        public bool IsAutoNumber
        {
            get { return _IsAutoNumber; }
        }

        /// <summary>The number of the design now chosen as the path item.</summary>
        public string ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; NotifyPropertyChanged("ItemNum"); }
        }

        public ICommand SelectCommand
        {
            get
            {
                if (_SelectCommand == null)
                {
                    _SelectCommand = new RelayCommand(p => ExecuteSelect(), p => CanSelect());
                }

                return _SelectCommand;
            }
        }

        /// <summary>
        /// Stars the out-of-limit ratios of every design and shows the chosen one; the application's
        /// override builds the grid first.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            short size = GetSize();
            for (short i = 1; i <= size; i++)
            {
                CheckValidity(i);
            }

            ItemNum = GetItemNum();
            NotifyPropertyChanged("grdOptPath");
        }

        protected abstract string GetItemNum();

        protected abstract short GetSize();

        /// <summary>Marks the ratio cells of design <paramref name="index"/> that break their limits.</summary>
        protected virtual void CheckValidity(short index)
        {
        }

        protected abstract void grdOptPath_CaseSelected(object sender, SelectedIndexChangedEventArgs columnIndex);

        protected abstract void ExecuteSelect();

        protected virtual bool CanSelect()
        {
            return _CanSelect;
        }
    }
}

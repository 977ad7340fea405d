/*
 * Shows inlet and outlet pipework pressure-loss results for a single pipework entry, chosen by
 * scanning the pipework and stream-type result arrays. The grid is built at initialisation and
 * rebuilt on every RunFinished event. When the new record count matches the current grid, the
 * existing grid is kept and only moved to a new data set if the chosen entry changed; otherwise it
 * is disposed and replaced. The caption and text properties shown beside the grid are refreshed on
 * each pass, and UnRegisterEvents detaches the RunFinished handler.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class PipeworkLossesViewModel : FixedReportViewModel
    {
        public PipeworkLossesViewModel(IUnityContainer unityContainer)
            : base(unityContainer) 
        {
            TabCaptionDefault = "Pipework Losses";
        }
        public string MetaDBPath { get; private set; }

        EDRResultsRowDataGridViewModel _grdpressurechange5 = null;
        public EDRResultsRowDataGridViewModel grdpressurechange5
        {
            get
            {
                return _grdpressurechange5;
            }
            set
            {
                _grdpressurechange5 = value;
                NotifyPropertyChanged("grdpressurechange5");
            }
        }

        /// <summary>
        /// This is a mutable field rather than a constant because GetCaption takes the variable
        /// name by reference.
        /// </summary>
        private string pipeworkVar = "Pipework_ForNumber";

        string _pipework_ForNumberCaption;
        public string Pipework_ForNumberCaption
        {
            get
            {
                return _pipework_ForNumberCaption;
            }
            set
            {
                _pipework_ForNumberCaption = value;
                NotifyPropertyChanged("Pipework_ForNumberCaption");
            }
        }

        string _pipework_ForNumberText;
        public string Pipework_ForNumberText
        {
            get
            {
                return _pipework_ForNumberText;
            }
            set
            {
                _pipework_ForNumberText = value;
                NotifyPropertyChanged("Pipework_ForNumberText");
            }
        }

        /// <summary>
        /// Holds the data set number the current grid shows. It is compared on each run so the grid
        /// switches data set only when the chosen entry actually changes.
        /// </summary>
        int prevActivePipe;

        public override void InitViewModel(IATVApp pApp)
        {
            string LayoutName = "PlateFin";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + LayoutName + ".mdb";
            App = pApp;
            MakeGrdPressureChange5();
            // UnRegisterEvents removes the handler using a new delegate for the same instance
            // method. Such a delegate compares equal to this one, so the subscription is cleared.
            App.RunFinished += new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(MakeGrdPressureChange5);
        }

        private void MakeGrdPressureChange5()
        {
            int n = ActivePipeworkNumber();
            bool tempBool = true;

            ATVInterfacesVB.IATVArray pipeworkNumber = App.ResultArrays[pipeworkVar];
            var pipeworkCaption = App.GetCaption(ref pipeworkVar, ref tempBool);

            // The caption gets a trailing colon, and the text is the pipework array value at the
            // chosen position n.
            Pipework_ForNumberCaption = (pipeworkCaption as string) + ":";
            Pipework_ForNumberText = pipeworkNumber.get_szValues((short)n);

            try
            {
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("Variable", "PipeIn_ElementType,PipeIn_EntryDp,PipeIn_ElementDp,PipeOut_ElementType,PipeOut_EntryDp,PipeOut_ElementDp,PipeOut_VoidFraction,PipeOut_FlowPattern");
                epb.WriteProperty("IsResult", true);
                epb.WriteProperty("AllowColumnHidden", false);
                epb.WriteProperty("HeaderCaptionWidth", 150);
                epb.WriteProperty("DataSet", n);
                EDRRowDataGridViewModelArgs dgvma = GetRowDataGridViewModelArgs(epb);

                // If the record count is unchanged, the grid is kept and moved to a new data set
                // only when the entry changed, then the method returns. If the count differs,
                // execution falls through to dispose the old grid and build a fresh one.
                if (_grdpressurechange5 != null)
                {
                    if (dgvma.TotalRecords == _grdpressurechange5.TotalRecords)
                    {
                        if (n != prevActivePipe)
                        {
                            _grdpressurechange5.ChangeDataSet((short)n);
                            prevActivePipe = n;
                        }
                        return;
                    }
                    else
                        _grdpressurechange5.Dispose();
                }

                dgvma.TabViewModel = this;
                // Assigning through the property raises the change notification, so the view binds
                // to the new grid.
                grdpressurechange5 = new EDRResultsRowDataGridViewModel(dgvma);
                prevActivePipe = n;


            }
            catch
            {
            }
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (App != null)
            {
                App.RunFinished -= new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(MakeGrdPressureChange5);
            }
        }
        
        /// <summary>
        /// Walks positions 1 to the array size. Each value is parsed as a stream index, that
        /// stream's type is read, and a type of 3 selects the position. The last match wins, and 1
        /// is the fallback when an array is missing, a parse fails or nothing matches. Example:
        /// pipework values 1, 2, 2, with stream 1 of type 1 and stream 2 of type 3, match at
        /// positions 2 and 3, so 3 is returned.
        /// </summary>
        private int ActivePipeworkNumber()
        {
            int n = 1;
            int streamNumber;
            short streamIndex;

            ATVInterfacesVB.IATVArray pipeworkNumbersArray = App.ResultArrays[pipeworkVar];
            ATVInterfacesVB.IATVArray streamTypesArray = App.ResultArrays["StrSpec_StreamType"];

            if (pipeworkNumbersArray != null && streamTypesArray != null)
                for (short p = 1; p <= pipeworkNumbersArray.GetSize(); p++)
                    if (short.TryParse(pipeworkNumbersArray.get_szValues(p), out streamIndex) && int.TryParse(streamTypesArray.get_szValues(streamIndex), out streamNumber) && streamNumber == 3)
                        n = p;
            return n;
        }
        
    }
}

/*
 * Builds the Tube Side tab as a column-oriented results grid. InitViewModel first writes a numeric
 * label into arTubePassDesig for each entry of arPresDpAlongTubeTS. It then describes five result
 * arrays, that label column plus four quantities with units, as columns of a column data grid view
 * model published through grdbAcoPresDpTS. Columns are keyed by array name in a dictionary, and
 * the grid is told its own name. UnRegisterEvents disposes the grid, if one was created, before
 * base cleanup.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutPresDropTubeSideViewModel : FixedReportViewModel
    {
        #region Private member variables
        /// <summary>
        /// Holds the grid built by InitViewModel; it stays null until then.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdbAcoPresDpTS;
        #endregion

        #region Constructor

        public OutPresDropTubeSideViewModel(IUnityContainer unityContainer): base(unityContainer)
        {
            TabCaptionDefault = "Tube Side";
        }

        public EDRResultsColumnDataGridViewModel grdbAcoPresDpTS
        {
            get
            {
                return _grdbAcoPresDpTS;
            }
            set
            {
                _grdbAcoPresDpTS = value;
                // Notifies bindings that the grid instance has changed.
                NotifyPropertyChanged("grdbAcoPresDpTS");
            }
        }
#endregion

#region Private methods
        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;

            // The labels are written into the array objects the application returns, before the
            // grid is created, so the grid later reads the filled-in labels.
            IATVArray arTubePassDesig = this.App.ResultArrays["arTubePassDesig"];
            IATVArray arPresDpTS = this.App.ResultArrays["arPresDpAlongTubeTS"];
            short nDesignCounter;
            // Indexes run from 1 up to the array size inclusive, so the arrays are addressed as
            // 1-based. For a size of 3, entries 1, 2 and 3 get "1", "2" and "3"; a size of 0
            // writes nothing.
            for (nDesignCounter = 1; nDesignCounter <= arPresDpTS.GetSize(); nDesignCounter++)
            {
                arTubePassDesig.set_szValues(nDesignCounter, nDesignCounter.ToString());
            }
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            args.Info = new Dictionary<string, DataInfo>();
            // The grid's row count is keyed to arPresDpInTubeTS.
            args.SizeKey = "arPresDpInTubeTS";
            // The designation column is a STRING cell, since its values are the text labels
            // written above. The four other columns carry read-only units view models from the
            // base indexer, cast with as.
            DataInfo tubePassDesigination = new DataInfo()
            {
                Key = "arTubePassDesig",
                Header = this.App.GetCaptionByValue("arTubePassDesig") as string,
                ValueType = CellValueType.STRING
            },
            presDpInTube = new DataInfo()
            {
                Key = "arPresDpInTubeTS",
                Header = this.App.GetCaptionByValue("arPresDpInTubeTS") as string,
                UOMViewModel = this["UomarPresDpInTubeTS|true|true"] as EDRReadOnlyUOMViewModel
            }, presDpAlongTube = new DataInfo()
            {
                Key = "arPresDpAlongTubeTS",
                Header = this.App.GetCaptionByValue("arPresDpAlongTubeTS") as string,
                UOMViewModel = this["UomarPresDpAlongTubeTS|true|true"] as EDRReadOnlyUOMViewModel
            }, presDpExitTube = new DataInfo()
            {
                Key = "arPresDpExitTubeTS",
                Header = this.App.GetCaptionByValue("arPresDpExitTubeTS") as string,
                UOMViewModel = this["UomarPresDpExitTubeTS|true|true"] as EDRReadOnlyUOMViewModel
            }, presDpAcrossPass = new DataInfo()
            {
                Key = "arPresDpAcrossPassTS",
                Header = this.App.GetCaptionByValue("arPresDpAcrossPassTS") as string,
                UOMViewModel = this["UomarPresDpAcrossPassTS|true|true"] as EDRReadOnlyUOMViewModel
            };
            // Dictionary.Add throws ArgumentException on a repeated key, so each column needs a
            // distinct Key.
            args.Info.Add(tubePassDesigination.Key, tubePassDesigination);
            args.Info.Add(presDpInTube.Key, presDpInTube);
            args.Info.Add(presDpAlongTube.Key, presDpAlongTube);
            args.Info.Add(presDpExitTube.Key, presDpExitTube);
            args.Info.Add(presDpAcrossPass.Key, presDpAcrossPass);
            args.TabViewModel = this;
            // GridName matches the name of the property that exposes this grid.
            args.GridName = "grdbAcoPresDpTS";

            // Unlike the row grids, this constructor receives the application as a separate
            // argument rather than inside args.
            grdbAcoPresDpTS = new EDRResultsColumnDataGridViewModel(args, this.App);
        }
        #endregion

        public override void UnRegisterEvents()
        {
            // Reads through the property, and disposes the grid only if InitViewModel created one.
            if (grdbAcoPresDpTS != null)
            {
                grdbAcoPresDpTS.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}

/*
 * Shows a grid of condensation results for one side, picked by the mode string: "HS" or any other
 * value, which takes the "CS" arrays. The constructor stores the app and mode and sets the flow
 * label. When the DataContext changes, GetHeader scans the app's symbol and input arrays and
 * returns comma-joined captions and keys. Each key then becomes a DataInfo column with its unit
 * view model, and the grid gets a new EDRResultsColumnDataGridViewModel. On resize, the grid's
 * maximum size follows the page.
 */
using System;
using System.Windows;
using System.Windows.Markup;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PropsViews
{
    public partial class CondensationDetailsView : EDRTabPage, IEDRPrintable
    {
        #region "Declaratioms"
        private readonly ATVInterfacesVB.IATVApp _App;   
      
        #endregion

        #region "Constructor"
        /// <summary>
        /// The mode must be stored before InitializeComponent and the handlers, because the label
        /// text, grid name and array names below all read it.
        /// </summary>
        public CondensationDetailsView(string chString, ATVInterfacesVB.IATVApp pApp)
        {
            _App = pApp;
            _chString = chString;

            this.InitializeComponent();
            this.DataContextChanged += this.OnDataContextChanged;
            this.SizeChanged += CondensationDetailsView_SizeChanged;
            // "HS" labels the flows as liquid; every other mode labels them as vapor.
            if (_chString == "HS")
            {
                VaporFlows.Text = "Liquid Flows";
            }
            else
            {
                VaporFlows.Text = "Vapor Flows";
            }
        }
        public string _chString = "HS";
        #endregion
        #region "Interface Implementation.."
        public void LoadPage()
        {
           
        }
        public void UnloadPage()
        {
           
        }

        #endregion

        #region "Event Handler"

        /// <summary>
        /// Leaves 45 units of height and 25 of width for the page's other content; for example, a
        /// height of 500 sets MaxHeight to 455 unless that is not above MinHeight, in which case
        /// the previous MaxHeight stays.
        /// </summary>
        private void CondensationDetailsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Height - 45 > this.grdbCondDet.MinHeight)
            {
                this.grdbCondDet.MaxHeight = e.NewSize.Height-45;               
            }
            if (e.NewSize.Width - 25 > this.grdbCondDet.MinWidth)
            {
                this.grdbCondDet.MaxWidth = e.NewSize.Width - 25;
            }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var tabVM = this.DataContext as FixedReportViewModel;
            EDRDataGridViewModelArgs gridSettings = new EDRDataGridViewModelArgs();
            gridSettings.UseNonEmptySize = false;
            // The mode suffix, for example "grdbCondDetHS", gives each side its own grid name.
            gridSettings.GridName = "grdbCondDet" + _chString;         
            string strHeader, varString, dataWidth;
            GetHeader(out strHeader, out varString, out dataWidth);
            string[] varsToVmArray = varString.Split(',');
            string[] varsToHeaderArray = strHeader.Split(',');
            int counter = 0;
            // Keys and headers are paired by position, so GetHeader must append to both strings in
            // the same order.
            foreach (var varString1 in varsToVmArray)
            {
                DataInfo dataInfo = new DataInfo();
                dataInfo.Key = varString1;
                dataInfo.Header = varsToHeaderArray[counter++];
                // The unit view model is looked up by a composed key, for example
                // "UomEqTempHS|true|true".
                dataInfo.UOMViewModel = tabVM["Uom" + varString1 + "|true|true"] as EDRReadOnlyUOMViewModel;
                gridSettings.Info.Add(varString1, dataInfo);
            }         
            gridSettings.TabViewModel = tabVM;
            this.grdbCondDet.DataContext = new EDRResultsColumnDataGridViewModel(gridSettings, tabVM.App);
        }
     
        /// <summary>
        /// The first column is always the equilibrium temperature for the mode, then one column per
        /// component that passes every check below; dataWidth grows by "100,100" for each column
        /// added.
        /// </summary>
        private void GetHeader(out string heading, out string varString, out string dataWidth)
        {
            IATVArray  vArr;
            IATVArray  vtArr;
           
            if (_chString == "HS")
            {
                vArr = _App.Arrays["BJACDBHSVapIn"];
                vtArr = _App.Arrays["BJACDBSymbHS"];
            }
            else
            {
                vArr = _App.Arrays["BJACDBCSLiqIn"];
                vtArr = _App.Arrays["BJACDBSymbCS"];
            }
            heading = _App.GetCaptionByValue("EqTemp" + _chString, true) as String;
            varString = "EqTemp" + _chString;
           
            dataWidth = "100,100";
            Double dataVal;
            String valueStr;
            IATVArray  tmpArr ;
            // The app arrays are indexed from 1, so the loop runs up to and including the
            // non-empty size of the symbol array.
            for (Int16 i = 1; i <= vtArr.GetNonEmptySize(); i++)
            {
                // A component needs a non-blank symbol and an input value that parses as a number
                // greater than zero.
                if ((vtArr.get_szValues(i).Trim() != "") && Double.TryParse(vArr.get_szValues(i), out dataVal))
                {
                    if (dataVal > 0)
                    {
                        // The index is written with two digits, so i = 3 in "HS" mode gives
                        // "EqComp03FlRaHS".
                        valueStr = "EqComp" + i.ToString("0#")+ "FlRa" + _chString;
                        tmpArr = _App.ResultArrays[valueStr];

                        // The column is added only when the flow result array exists and holds
                        // values; its header is the component symbol.
                        if (tmpArr != null && tmpArr.GetNonEmptySize() > 0)
                        {
                            heading += "," + vtArr.get_szValues(i);                            
                            varString += "," + valueStr;
                            dataWidth += "," + "100,100";
                            
                        }
                    }
                    
                }
            }            
        }
        #endregion
    }
}

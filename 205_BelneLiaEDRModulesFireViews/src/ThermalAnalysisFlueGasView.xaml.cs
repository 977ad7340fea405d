/*
 * Code-behind for a page holding ATVSpread1 that keeps the spread's width cap 30 units below the
 * page width as the page is resized.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows.Automation;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class ThermalAnalysisFlueGasView : EDRTabPage
    {
        public ThermalAnalysisFlueGasView()
        {
            this.InitializeComponent();
            this.SizeChanged += ThermalAnalysisFlueGasView_SizeChanged;
        }

        /// <summary>
        /// E.g. a 400-wide page caps the spread at 370; at 30 or less the earlier cap stays.
        /// </summary>
        private void ThermalAnalysisFlueGasView_SizeChanged(Object sender, SizeChangedEventArgs e)      
        {
            double newWidth = e.NewSize.Width - 30;
            if(newWidth > 0)
            {
                ATVSpread1.MaxWidth = newWidth;                
            }          
        }
    }
}

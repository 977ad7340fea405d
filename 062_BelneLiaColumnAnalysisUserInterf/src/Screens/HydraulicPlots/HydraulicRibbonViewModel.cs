using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.Visualisation.Controls.Plot;
using System;
using System.ComponentModel;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Settings of the hydraulic plots ribbon: fonts, curve drawing, flow bases and axis scaling.
    /// Curve options and flow bases go straight to the plots; a manual axis range (Scaling 1) is
    /// applied to the performance diagram.
    /// </summary>
    public class HydraulicRibbonViewModel : INotifyPropertyChanged
    {
        /// <summary>Scaling value for a range typed in by the user; 0 is automatic.</summary>
        public const int ManualScaling = 1;

        private readonly HydraulicPlotsViewData _ViewData;
        private readonly PerformanceDiagramViewModel _PerformanceDiagram;
        private int _FontType;
        private string _LabelsFont = Properties.Settings.Default.FontFamily;
        private int _LabelsFontSize = Properties.Settings.Default.legendFontSize;
        private bool _IsShadeEnabled = true;
        private int _Scaling;
        private int _PackiliquidBasis;
        private int _PackingVaporBasis;
        private double _XMinCol, _XMaxCol, _YMinCol, _YMaxCol;
        private bool _IsXAxisOriginAt0, _IsYAxisOriginAt0;

        public event PropertyChangedEventHandler PropertyChanged;

        public HydraulicRibbonViewModel(HydraulicPlotsViewData viewData, PerformanceDiagramViewModel performanceDiagram)
        {
            _ViewData = viewData;
            _PerformanceDiagram = performanceDiagram;
        }

        public int FontType
        {
            get { return _FontType; }
            set { _FontType = value; OnPropertyChanged("FontType"); }
        }

        public string LabelsFont
        {
            get { return _LabelsFont; }
            set { _LabelsFont = value; OnPropertyChanged("LabelsFont"); }
        }

        public int LabelsFontSize
        {
            get { return _LabelsFontSize; }
            set { _LabelsFontSize = value; OnPropertyChanged("LabelsFontSize"); }
        }

        public bool IsDrawAllCurves
        {
            get { return _PerformanceDiagram.RibbonData.IsDrawAllCurves; }
            set { _PerformanceDiagram.RibbonData.SetAndUpdateDrawAllCurves(value); OnPropertyChanged("IsDrawAllCurves"); }
        }

        public bool IsShadeEnabled
        {
            get { return _IsShadeEnabled; }
            set { _IsShadeEnabled = value; OnPropertyChanged("IsShadeEnabled"); }
        }

        public bool IsShadeDiagram
        {
            get { return _PerformanceDiagram.RibbonData.IsShadeDiagram; }
            set { _PerformanceDiagram.RibbonData.SetAndUpdateIsShadeDiagram(value); OnPropertyChanged("IsShadeDiagram"); }
        }

        public bool IsLabelCurves
        {
            get { return _PerformanceDiagram.RibbonData.ShowLabel; }
            set { _PerformanceDiagram.RibbonData.SetAndUpdateLabelAllCurves(value); OnPropertyChanged("IsLabelCurves"); }
        }

        public int Scaling
        {
            get { return _Scaling; }
            set { _Scaling = value; OnPropertyChanged("Scaling"); ApplyAxisRange(); }
        }

        /// <summary>Tray liquid flow basis, a LiquidBasisEnum value.</summary>
        public int LiquidBasis
        {
            get { return (int)_ViewData.TrayLiquidBasis; }
            set { _ViewData.SetLiquidBasis((LiquidBasisEnum)value); OnPropertyChanged("LiquidBasis"); _PerformanceDiagram.Refresh(); }
        }

        /// <summary>Tray vapor flow basis, a VapordBasisEnum value.</summary>
        public int VaporBasis
        {
            get { return (int)_ViewData.TrayVapordBasis; }
            set { _ViewData.SetVaporBasis((VapordBasisEnum)value); OnPropertyChanged("VaporBasis"); _PerformanceDiagram.Refresh(); }
        }

        /// <summary>Packing liquid flow basis, a PackingLiquidBasisEnum value.</summary>
        public int PackiliquidBasis
        {
            get { return _PackiliquidBasis; }
            set { _PackiliquidBasis = value; _ViewData.SetPackingLiquidBasis((PackingLiquidBasisEnum)value); OnPropertyChanged("PackiliquidBasis"); _PerformanceDiagram.Refresh(); }
        }

        /// <summary>Packing vapor flow basis, a PackingVapordBasisEnum value.</summary>
        public int PackingVaporBasis
        {
            get { return _PackingVaporBasis; }
            set { _PackingVaporBasis = value; _ViewData.SetPackingVaporBasis((PackingVapordBasisEnum)value); OnPropertyChanged("PackingVaporBasis"); _PerformanceDiagram.Refresh(); }
        }

        public double XMinCol { get { return _XMinCol; } set { _XMinCol = value; OnPropertyChanged("XMinCol"); ApplyAxisRange(); } }

        public double XMaxCol { get { return _XMaxCol; } set { _XMaxCol = value; OnPropertyChanged("XMaxCol"); ApplyAxisRange(); } }

        public double YMinCol { get { return _YMinCol; } set { _YMinCol = value; OnPropertyChanged("YMinCol"); ApplyAxisRange(); } }

        public double YMaxCol { get { return _YMaxCol; } set { _YMaxCol = value; OnPropertyChanged("YMaxCol"); ApplyAxisRange(); } }

        public bool IsXAxisOriginAt0 { get { return _IsXAxisOriginAt0; } set { _IsXAxisOriginAt0 = value; OnPropertyChanged("IsXAxisOriginAt0"); ApplyAxisRange(); } }

        public bool IsYAxisOriginAt0 { get { return _IsYAxisOriginAt0; } set { _IsYAxisOriginAt0 = value; OnPropertyChanged("IsYAxisOriginAt0"); ApplyAxisRange(); } }

        /// <summary>Restores a saved axis range in one step.</summary>
        public void SetSavedAxisRange(double minX, double maxX, double minY, double maxY)
        {
            _XMinCol = minX;
            _XMaxCol = maxX;
            _YMinCol = minY;
            _YMaxCol = maxY;
            ApplyAxisRange();
        }

        /// <summary>Keeps the curve options the user chose for the next plots.</summary>
        public void OnClosing()
        {
            Properties.Settings.Default.IsDrawAllCurves = IsDrawAllCurves;
            Properties.Settings.Default.IsLabelCurves = IsLabelCurves;
            Properties.Settings.Default.IsShadeDiagram = IsShadeDiagram;
        }

        /// <summary>
        /// With manual scaling and a non-empty range, sets the performance diagram's axes to it;
        /// an axis whose origin is at 0 starts at 0.
        /// </summary>
        private void ApplyAxisRange()
        {
            Graph graph = _PerformanceDiagram.PlotGraphSource;
            if (_Scaling != ManualScaling || graph == null || _XMaxCol <= _XMinCol || _YMaxCol <= _YMinCol)
            {
                return;
            }
            IGraphAxis xAxis = graph.Axes.GetAxis(PlotAxisID.XAxis1);
            IGraphAxis yAxis = graph.Axes.GetAxis(PlotAxisID.YAxis1);
            xAxis.ZoomReset();
            yAxis.ZoomReset();
            xAxis.DataRange.SetAbsolute(_IsXAxisOriginAt0 ? 0 : _XMinCol, _XMaxCol, false);
            yAxis.DataRange.SetAbsolute(_IsYAxisOriginAt0 ? 0 : _YMinCol, _YMaxCol, false);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

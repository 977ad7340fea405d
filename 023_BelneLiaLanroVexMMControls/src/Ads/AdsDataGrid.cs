using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.MMControls.Ads;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A grid of application database (ADS) data: a <see cref="GridControl"/> (PART_GridControl) whose columns are <see cref="AdsField"/>s.
    /// </summary>
    [TemplatePart(Name = "PART_GridControl", Type = typeof(GridControl))]
    public partial class AdsDataGrid : Control
    {
        public static readonly DependencyProperty ContainerViewModelProperty =
            DependencyProperty.Register("ContainerViewModel", typeof(CxvViewModel), typeof(AdsDataGrid));

        static AdsDataGrid()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AdsDataGrid), new FrameworkPropertyMetadata(typeof(AdsDataGrid)));
        }

        /// <summary>The view model of the form the grid is on.</summary>
        public CxvViewModel ContainerViewModel
        {
            get { return (CxvViewModel)GetValue(ContainerViewModelProperty); }
            set { SetValue(ContainerViewModelProperty, value); }
        }

        /// <summary>The provider of the database the grid reads; from the form's container when not set.</summary>
        public IAdbTopProvider AdbTopProvider
        {
            get { return _adbTopProvider ?? ContainerViewModel?.UnityContainer?.TryResolve<IAdbTopProvider>(); }
            set { _adbTopProvider = value; }
        }
        private IAdbTopProvider _adbTopProvider;

        /// <summary>The grid of the template.</summary>
        public GridControl InternalGridControl { get; private set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            InternalGridControl = GetTemplateChild("PART_GridControl") as GridControl;
            // Columns and rows set up before the template was applied are built now.
            UpdateDataGrid();
        }

        /// <summary>The CXS path of the data in a cell, kept in the cell's tag; null when the cell has none.</summary>
        public string GetCellCxsDataPath(DataCellInfo info)
        {
            var package = info.Row?[info.Column]?.Tag as NewCellDataPackage;
            return package?.CxsPath;
        }
    }
}

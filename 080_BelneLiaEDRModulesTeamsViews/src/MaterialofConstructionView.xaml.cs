/*
 * Shows the materials-of-construction table and prints it. When the data context becomes a
 * FixedReportViewModel, a two-column grid of component and material names is built. Resizing the
 * page caps the grid's height to the page height. Printing sends that single grid to PrintHelper
 * under a fixed title.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.TeamsViews
{

  public partial class MaterialsofConstructionView : EDRTabPage, IEDRPrintContent
  {
    public MaterialsofConstructionView()
    {
      InitializeComponent();
      DataContextChanged += MaterialsofConstructionView_DataContextChanged;
      EDRTabPage.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
    }

    #region IEDRPrintContent
    /// <summary>
    /// The one-item lists are parallel: the grid, an empty extra label and an extra-info entry with
    /// an empty label and default frozen settings.
    /// </summary>
    public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
    {
      List<FrameworkElement> dataGRids = new List<FrameworkElement>();
      dataGRids.Add(grdrTeaOutMats);
      List<string> extraLabels = new List<string>();
      extraLabels.Add(string.Empty);
      List<DataGridExtraInfo> dataGridExtraInfoList = new List<DataGridExtraInfo>();
      DataGridExtraInfo dataGridExtraInfoTpi = new DataGridExtraInfo();
      dataGridExtraInfoTpi.Frozen = new FrozenInfo();
      dataGridExtraInfoTpi.DataGridName = grdrTeaOutMats.Name;
      dataGridExtraInfoTpi.Label = "";
      dataGridExtraInfoList.Add(dataGridExtraInfoTpi);
      // The title passed to PrintHelper is a literal string, not the tab caption.
      PrintHelper.PrintElements(dataGRids, extraLabels, "Materials of Construction", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
    }
    #endregion
    private void MaterialsofConstructionView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
    {
      FixedReportViewModel vm = DataContext as FixedReportViewModel;
      if (vm is null)
        return;

      Create_grdrTeaOutMats(vm);
    }

    /// <summary>
    /// Both columns are read-only strings with fixed pixel widths of 240 and 280. Their captions
    /// are resolved through vm.App.GetCaption.
    /// </summary>
    private void Create_grdrTeaOutMats(FixedReportViewModel vm)
    {
      EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();

      Dictionary<string, DataInfo> cols = args.Info;

      bool generateUniqueKey = true;
      DataInfo di1 = new DataInfo();
      di1.Key = "ArMatsCompName";
      di1.Header = vm.App.GetCaption(ref di1.Key, ref generateUniqueKey) as string;
      di1.Width = 240;
      di1.ValueType = CellValueType.ReadOnlyString;
      DataInfo di2 = new DataInfo();
      di2.Key = "ArMatsMatName";
      di2.Header = vm.App.GetCaption(ref di2.Key, ref generateUniqueKey) as string;
      di2.Width = 280;
      di2.ValueType = CellValueType.ReadOnlyString;


      cols.Add(di1.Key, di1);
      cols.Add(di2.Key, di2);
      args.GridName = "grdrTeaOutMats";
      // HideEmptyColumns is handed to the grid view model along with the column definitions.
      args.HideEmptyColumns = true;
      args.TabViewModel = vm;

      grdrTeaOutMats.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
    }

    private void OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
      // 60 pixels are kept free for the rest of the page, and the result is clamped at zero. A
      // 500-pixel page gives 440, while a 40-pixel page gives 0 instead of -20, which avoids a
      // negative MaxHeight.
      grdrTeaOutMats.MaxHeight = Math.Max(0.0, e.NewSize.Height - 60);
    }
  }
}

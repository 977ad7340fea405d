/*
 * Builds and prints a read-only results grid for domes from the window's FixedReportViewModel.
 * When the data context changes, RefreshGrdbDomes checks its type and passes it to
 * Create_grdbDomes. That method describes each result row by a key, a caption taken from the
 * application object and, for measured quantities, a unit view model fetched from the report view
 * model by a composed key. It then sizes the row set from the designator result array and assigns
 * a fresh EDRResultsRowDataGridViewModel to grdbDomes. PrintElements hands that same grid to
 * PrintHelper as a single page.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
  /// <summary>
  /// This is the code behind for	 the Teams Domes.
  /// </summary>
  public partial class DomesView : IEDRPrintable
  {
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the DomesView
    /// </summary>
    public DomesView()
    {
      this.InitializeComponent();
      this.SizeChanged += Resize;
      // Rebuilding is tied to data context changes, so the grid is only filled once a report view
      // model reaches this view.
      this.DataContextChanged += DomesViewView_DataContextChanged;
    }
    #endregion Constructor

    #region Methods
    /// <summary>
    /// This is called when the tab is loaded
    /// </summary>	
    public void LoadPage()
    {
    }

    /// <summary>
    /// This is called when the tab needs to be unloaded
    /// </summary>
    public void UnloadPage()
    {
    }


    /// <summary>
    /// This method implements IEDRPrintable.PrintElements() and uses
    /// <see cref="PrintHelper"/> to do the actual printing.  This function is for just one page,
    /// the <see cref="FixedPage"/> must be put onto a <see cref="PageContent"/> element that is
    /// appended onto a <see cref="FixedDocument"/> element which can be seen by the print
    /// preview window.
    /// </summary>
    /// <param name="fixedDocument">
    /// The current <see cref="FixedDocument"/>.
    /// </param>
    /// <param name="paperSize">
    /// The current paper size.
    /// </param>
    /// <param name="printableArea">
    /// The printable area of the paper according to the printer
    /// </param>
    /// <param name="margin">
    /// The margin if applicable
    /// </param>
    /// <param name="landscape">
    /// The landscape setting if applicable
    /// </param>
    public void PrintElements(
      FixedDocument fixedDocument,
      Size paperSize,
      Rect printableArea,
      Thickness? margin,
      bool landscape)
    {
      // The three lists below each hold exactly one entry, at index zero, all describing the
      // single domes grid.
      List<FrameworkElement> elements = new List<FrameworkElement>();
      elements.Add(this.grdbDomes);

      List<string> headings = new List<string>();
      // The grid gets an empty heading, so any title for it comes from the other values passed to
      // PrintHelper.
      headings.Add(string.Empty);

      List<DataGridExtraInfo> extraInfo = new List<DataGridExtraInfo>();
      // DataGridName uses the grid's XAML name so this extra information refers to grdbDomes, with
      // a default FrozenInfo and an empty label.
      DataGridExtraInfo info = new DataGridExtraInfo()
      {
        Frozen = new FrozenInfo(),
        DataGridName = grdbDomes.Name,
        Label = string.Empty
      };
      extraInfo.Add(info);

      // The paper size, printable area and margin received here are passed through unchanged,
      // together with the lists built above.
      PrintHelper.PrintElements(
        elements,
        headings,
        "Domes",
        fixedDocument,
        paperSize,
        printableArea,
        margin,
        extraInfo);
    }
    #endregion Methods
    #region EventHandler

    /// <summary>
    /// Reloads the page upon window resize event.
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Arguments for window size change</param>
    private void Resize(object sender, EventArgs e)
    {
      this.LoadPage();
    }
    private void DomesViewView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      // Every data context change, including the first assignment, leads to a full rebuild of the
      // grid's view model.
      RefreshGrdbDomes();
    }
    /// <summary>
    /// This method creates the domes grid of the DomesView
    /// </summary>
    public void RefreshGrdbDomes()
    {
      // The as-cast yields null both for a missing data context and for one of another type, and
      // in either case the grid keeps whatever view model it already had.
      FixedReportViewModel reportViewModel = this.DataContext as FixedReportViewModel;
      if (reportViewModel == null)
      {
        return;
      }
      Create_grdbDomes(reportViewModel);
    }

    /// <summary>
    /// This methods creates the grid according to the spreadsheet
    /// </summary>
    /// <param name="vm">
    /// The view modeL
    /// </param>
    private void Create_grdbDomes(FixedReportViewModel vm)
    {
      // Get Result tab specific info
      EDRRowDataGridViewModelArgs argsDomes = new EDRRowDataGridViewModelArgs();

      // The same variable is passed by ref to every GetCaption call below, so whatever one call
      // writes into it is the value the next call receives.
      bool showAlways = true;

      // The designator row has no unit view model and no value type set, unlike the measured rows
      // that follow.
      RowDataInfo ArDomeDesignator = new RowDataInfo()
      {
        Key = "ArDomeDesignator",
        Header = vm.App.GetCaption("ArDomeDesignator", ref showAlways) as string
      };
      // This is the only row marked to show its values as checkboxes.
      RowDataInfo ArDomeShellTubes = new RowDataInfo()
      {
        Key = "ArDomeShellTubes",
        Header = vm.App.GetCaption("ArDomeShellTubes", ref showAlways) as string,
        ValueType = CellValueType.Checkbox
      };
      // Unit view models are fetched with a key of the form "Uom" plus the row key plus
      // "|true|true"; for this row that gives "UomArDomeCylOD|true|true". If the indexer returns
      // something that is not an EDRReadOnlyUOMViewModel, the as-cast leaves UOMViewModel null.
      RowDataInfo ArDomeCylOD = new RowDataInfo()
      {
        Key = "ArDomeCylOD",
        Header = vm.App.GetCaption("ArDomeCylOD", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylOD|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeOD = new RowDataInfo()
      {
        Key = "ArDomeOD",
        Header = vm.App.GetCaption("ArDomeOD", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeOD|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCylCalThk = new RowDataInfo()
      {
        Key = "ArDomeCylCalThk",
        Header = vm.App.GetCaption("ArDomeCylCalThk", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylCalThk|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCalThk = new RowDataInfo()
      {
        Key = "ArDomeCalThk",
        Header = vm.App.GetCaption("ArDomeCalThk", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCalThk|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCylMinThk = new RowDataInfo()
      {
        Key = "ArDomeCylMinThk",
        Header = vm.App.GetCaption("ArDomeCylMinThk", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylMinThk|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeMinThk = new RowDataInfo()
      {
        Key = "ArDomeMinThk",
        Header = vm.App.GetCaption("ArDomeMinThk", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeMinThk|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCylActThk = new RowDataInfo()
      {
        Key = "ArDomeCylActThk",
        Header = vm.App.GetCaption("ArDomeCylActThk", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylActThk|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeActThk = new RowDataInfo()
      {
        Key = "ArDomeActThk",
        Header = vm.App.GetCaption("ArDomeActThk", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeActThk|true|true"] as EDRReadOnlyUOMViewModel
      };
      // From here on, each plain entry is created before its Cyl counterpart, the reverse of the
      // outside diameter and thickness pairs above.
      RowDataInfo ArDomeRPOD = new RowDataInfo()
      {
        Key = "ArDomeRPOD",
        Header = vm.App.GetCaption("ArDomeRPOD", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeRPOD|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCylRPOD = new RowDataInfo()
      {
        Key = "ArDomeCylRPOD",
        Header = vm.App.GetCaption("ArDomeCylRPOD", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylRPOD|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeRPThk = new RowDataInfo()
      {
        Key = "ArDomeRPThk",
        Header = vm.App.GetCaption("ArDomeRPThk", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeRPThk|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCylRPThk = new RowDataInfo()
      {
        Key = "ArDomeCylRPThk",
        Header = vm.App.GetCaption("ArDomeCylRPThk", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylRPThk|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCorrAll = new RowDataInfo()
      {
        Key = "ArDomeCorrAll",
        Header = vm.App.GetCaption("ArDomeCorrAll", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCorrAll|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCylCorrAll = new RowDataInfo()
      {
        Key = "ArDomeCylCorrAll",
        Header = vm.App.GetCaption("ArDomeCylCorrAll", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylCorrAll|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeExtPres = new RowDataInfo()
      {
        Key = "ArDomeExtPres",
        Header = vm.App.GetCaption("ArDomeExtPres", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeExtPres|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCylExtPres = new RowDataInfo()
      {
        Key = "ArDomeCylExtPres",
        Header = vm.App.GetCaption("ArDomeCylExtPres", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylExtPres|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeLenExtPres = new RowDataInfo()
      {
        Key = "ArDomeLenExtPres",
        Header = vm.App.GetCaption("ArDomeLenExtPres", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeLenExtPres|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCylLenExtPres = new RowDataInfo()
      {
        Key = "ArDomeCylLenExtPres",
        Header = vm.App.GetCaption("ArDomeCylLenExtPres", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylLenExtPres|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeMaxExtPres = new RowDataInfo()
      {
        Key = "ArDomeMaxExtPres",
        Header = vm.App.GetCaption("ArDomeMaxExtPres", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeMaxExtPres|true|true"] as EDRReadOnlyUOMViewModel
      };
      RowDataInfo ArDomeCylMaxExtPres = new RowDataInfo()
      {
        Key = "ArDomeCylMaxExtPres",
        Header = vm.App.GetCaption("ArDomeCylMaxExtPres", ref showAlways) as string,
        UOMViewModel = vm["UomArDomeCylMaxExtPres|true|true"] as EDRReadOnlyUOMViewModel
      };
      // The 22 entries are added in this sequence: designator, shell and tubes, then paired
      // entries. For outside diameter and the three thickness pairs, the Cyl entry goes first;
      // from the reinforcing plate outside diameter onward, the plain entry goes first. Changing
      // the order of these calls changes the order of the entries in argsDomes.Info.
      argsDomes.Info.Add(ArDomeDesignator);
      argsDomes.Info.Add(ArDomeShellTubes);
      argsDomes.Info.Add(ArDomeCylOD);
      argsDomes.Info.Add(ArDomeOD);
      argsDomes.Info.Add(ArDomeCylCalThk);
      argsDomes.Info.Add(ArDomeCalThk);
      argsDomes.Info.Add(ArDomeCylMinThk);
      argsDomes.Info.Add(ArDomeMinThk);
      argsDomes.Info.Add(ArDomeCylActThk);
      argsDomes.Info.Add(ArDomeActThk);
      argsDomes.Info.Add(ArDomeRPOD);
      argsDomes.Info.Add(ArDomeCylRPOD);
      argsDomes.Info.Add(ArDomeRPThk);
      argsDomes.Info.Add(ArDomeCylRPThk);
      argsDomes.Info.Add(ArDomeCorrAll);
      argsDomes.Info.Add(ArDomeCylCorrAll);
      argsDomes.Info.Add(ArDomeExtPres);
      argsDomes.Info.Add(ArDomeCylExtPres);
      argsDomes.Info.Add(ArDomeLenExtPres);
      argsDomes.Info.Add(ArDomeCylLenExtPres);
      argsDomes.Info.Add(ArDomeMaxExtPres);
      argsDomes.Info.Add(ArDomeCylMaxExtPres);
      // The record count comes only from the ArDomeDesignator result array, so every row is sized
      // by that array rather than by its own. For example, if that array reports a size of 3,
      // TotalRecords is 3 for all 22 rows.
      argsDomes.TotalRecords = vm.App.ResultArrays["ArDomeDesignator"].GetSize();
      // The application object is handed on as well, the same one that supplied the captions and
      // the result arrays above.
      argsDomes.App = vm.App;
      // Converting 90.0 to DataGridLength gives a fixed width of 90 device-independent pixels.
      argsDomes.Width = (DataGridLength)90.0;
      // The header caption width of 250.0 is a separate setting from the 90 pixel Width above.
      argsDomes.HeaderCaptionWidth = 250.0;
      // The report view model itself is also passed in, the same one used for the unit lookups
      // above.
      argsDomes.TabViewModel = vm;
      // A new view model replaces any earlier one on each call, so the grid never keeps rows from
      // a previous data context.
      this.grdbDomes.DataContext = new EDRResultsRowDataGridViewModel(argsDomes);
    }
    #endregion EventHandler
  }
}

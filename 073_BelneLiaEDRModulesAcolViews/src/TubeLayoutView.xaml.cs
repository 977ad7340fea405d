namespace BelneLia.EDR.Modules.AcolViews
{
  using BelneLia.EDR.Infrastructure;
  using BelneLia.EDR.Infrastructure.CommonControls;
  using BelneLia.EDR.Infrastructure.Events;
  using BelneLia.EDR.Infrastructure.Interfaces;
  using BelneLia.Visualisation.CommonShell;

  using Microsoft.Practices.Composite.Presentation.Commands;
  using System;
  using System.Collections.Generic;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Documents;
  using System.Windows.Input;
  using System.Windows.Threading;

  /// <summary>
  /// Interaction logic for TubeLayoutView.xaml
  /// </summary>
  public partial class TubeLayoutView : EDRTabPage, IFormTabView, IShellZoomable, IEDRPrintContent, IGraphicContent
  {
    #region Private Members

    /// <summary>
    /// My App
    /// </summary>
    private ATVInterfacesVB.IATVApp mApp;

    /// <summary>
    /// ZoomToFit command.
    /// </summary>
    private ICommand m_cmdZoomToFitCommand;

    #endregion Private Members

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="TubeLayoutView"/> class.
    /// </summary>
    public TubeLayoutView()
    {
      this.InitializeComponent();
      // The constructor hooks the control created by the XAML, and each later control is hooked
      // again in InitDrawings.
      drawTubeLayout.ShellZoomChanged += new ATVBundleDiagram.ATVBundleDiagram.ShellZoomChangedEventHandler(drawTubeLayout_ShellZoomChanged);
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// aircooled diagram control
    /// </summary>
    public ATVBundleDiagram.ATVBundleDiagram drawTubeLayout
    {
      get { return this.bundleDiagram; }
    }

    #endregion Properties

    #region Public Functions

    /// <summary>
    /// InitView - Force a redraw to happen saves having to redraw from RunFinished handler if not displayed.
    /// </summary>
    /// <param name="pApp">The p app.</param>
    public void InitView(ATVInterfacesVB.IATVApp pApp)
    {
      mApp = pApp;
      if (mApp == null)
      {
        return;
      }
      // DestroyView removes the RunFinished handler, so the += below leaves a single subscription
      // even when InitView is called more than once.
      DestroyView();
      mApp.RunFinished += mApp_RunFinished;
      this.InitDrawings();

      this.TLCheck(this, null);
    }

    /// <summary>
    /// handler for when a run is completed
    /// </summary>
    private void mApp_RunFinished()
    {
      if (Application.Current != null)
      {
        // The rebuild is queued on the UI dispatcher because RunFinished may be raised from
        // another thread; with no Application the event is dropped.
        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
        {
          DestroyView();
          // The handler was removed by DestroyView and is added back here so the next run also
          // redraws the view.
          mApp.RunFinished += new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(mApp_RunFinished);
          // IsMatch is saved and restored so that building the new diagram leaves the app's flag
          // unchanged.
          bool mif = mApp.IsMatch;
          this.InitDrawings();
          mApp.IsMatch = mif;

          this.TLCheck(this, null);
        }), DispatcherPriority.Input);
      }
    }

    /// <summary>
    /// Inits the drawings.
    /// </summary>
    private void InitDrawings()
    {
      this.bundleDiagram = new ATVBundleDiagram.ATVBundleDiagram();
      if (this.bundleDiagram != null)
      {
        this.bundleDiagram.SetApp(mApp);
        drawTubeLayout.ShellZoomChanged += drawTubeLayout_ShellZoomChanged;
      }
    }

    /// <summary>
    /// Destroy The View.
    /// </summary>
    public void DestroyView()
    {
      if (this.bundleDiagram != null)
      {
        drawTubeLayout.ShellZoomChanged -= drawTubeLayout_ShellZoomChanged;
        this.bundleDiagram.Dispose();
      }

      // mApp must be set before this runs, so DestroyView must not be called before InitView has
      // been given an app.
      mApp.RunFinished -= mApp_RunFinished;
    }

    #endregion Public Functions    

    #region Private Functions

    /// <summary>
    /// TLCheck
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The e.</param>
    private void TLCheck(object sender, RoutedEventArgs e)
    {
      if (this.bundleDiagram != null)
      {
        // The loop breaks right after Remove because changing the collection during enumeration
        // would throw.
        foreach (UIElement uc in this.innerGrid.Children)
        {
          if (uc.GetType().Equals(typeof(ATVBundleDiagram.ATVBundleDiagram)))
          {
            this.innerGrid.Children.Remove(uc);
            break;
          }
        }

        this.innerGrid.Children.Add(this.bundleDiagram);
      }
    }

    #endregion Private Functions

    #region IPrintContent
    /// <summary>
    /// Printing use generic way to handle printing which includes creating the screen element
    /// </summary>
    /// <param name="fixedDocument">Printing document.</param>
    /// <param name="paperSize">Paper size.</param>
    /// <param name="printableArea">Printable area.</param>
    /// <param name="margin">Print Margin.</param>
    /// <param name="landscape">If true, prints in landscape mode.</param>
    public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
    {
      TubeLayoutViewModel currentTubeLayoutViewModel = this.DataContext as TubeLayoutViewModel;
      if (currentTubeLayoutViewModel == null)
      {
        return;
      }
      List<FrameworkElement> printElements = new List<FrameworkElement>();
      List<string> printLabels = new List<string>();
      printLabels.Add(string.Empty);

      ATVBundleDiagram.ATVBundleDiagram bundleDiagramGroup1 = new ATVBundleDiagram.ATVBundleDiagram();
      // The printed copy is built from the view model's app and is read-only, so the on-screen
      // diagram is left as it is.
      bundleDiagramGroup1.Editable = false;
      bundleDiagramGroup1.SetApp(currentTubeLayoutViewModel.App);

      ATVAcolBundleDiagram.BundleDiagram bundleDiagram = bundleDiagramGroup1.FindName("BundleDiagram1") as ATVAcolBundleDiagram.BundleDiagram;
      if (bundleDiagram == null)
      {
        // The temporary group owns the inner diagram, so it is disposed on every exit, including
        // this early one.
        bundleDiagramGroup1.Dispose();
        return;
      }

      bundleDiagram.IsPrinting = true;

      //calculate the preferred aspect ratio of the graphic
      double aspectRatio = bundleDiagram.PreferredAspectRatio;

      //remove the acDrawings from it's host
      Grid parentGrid = bundleDiagram.Parent as Grid;
      if (parentGrid != null)
      {
        parentGrid.Children.Remove(bundleDiagram);
      }

      // margin.Value throws if no margin is passed. Fitting then works as in the setting plan:
      // with a width of 700, a height of 500 and an aspect ratio of 0.5, the width stays 700
      // and the height becomes 350.
      double width = printableArea.Width - margin.Value.Left - margin.Value.Right;
      double height = printableArea.Height - margin.Value.Top - margin.Value.Bottom - 72; //72 is to leave space for labels etc.
      if (width * aspectRatio > height)
      {
        width = height / aspectRatio;
      }
      else
      {
        height = width * aspectRatio;
      }

      bundleDiagram.Width = width;
      bundleDiagram.Height = (bundleDiagram.Width * aspectRatio);

      // The diagram is shown once in an off-screen window that never takes focus, so layout runs
      // before the print without the user seeing it.
      Window window = new Window()
      {
        ShowInTaskbar = false,
        ShowActivated = false,
        Left = -10000,
        Top = -10000,
        Width = 100,
        Height = 100,
        Content = bundleDiagram
      };
      window.Show();

      bundleDiagram.EnableScrollBar = false;
      // The content is cleared before Close so the diagram can be added to the print document.
      window.Content = null;
      window.Close();

      printElements.Add(bundleDiagram);
      PrintHelper.PrintElements(printElements, printLabels, "Tube Layout", fixedDocument, paperSize, printableArea, margin, null);

      // The group is disposed only after PrintHelper has used the diagram.
      bundleDiagramGroup1.Dispose();
    }

    #endregion

    #region EventHandlers

#pragma warning disable SA1600 // Elements must be documented

    /// <summary>
    /// change zoom of DocumentScreen
    /// </summary>
    /// <param name="Sender">The Sender.</param>
    /// <param name="e">The e.</param>
    private void drawTubeLayout_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
    {
      double dZoomFactor = e.ZoomToSet;
      this.ShellZoomChanged(dZoomFactor);
    }

#pragma warning restore SA1600 // Elements must be documented

    #endregion

    #region Implement IShellZoomable

    /// <summary>
    /// change zoom of DocumentScreen
    /// </summary>
    /// <param name="dZoomFactor">The zoom factor.</param>
    private void ShellZoomChanged(double dZoomFactor)
    {
      CommonShellWindow shellWindow = Application.Current.MainWindow as CommonShellWindow;
      if (shellWindow == null)
      {
        return;
      }

      ScreenContentControl screen = shellWindow.ActiveDocumentScreen;
      if (screen == null)
      {
        return;
      }

      // A factor equal to either limit falls through to the branches below and is set to that
      // limit.
      if (dZoomFactor > screen.ZoomMinimum && dZoomFactor < screen.ZoomMaximum)
      {
        screen.Zoom = dZoomFactor;
        return;
      }

      if (dZoomFactor <= screen.ZoomMinimum)
      {
        screen.Zoom = screen.ZoomMinimum;
        return;
      }

      if (dZoomFactor >= screen.ZoomMaximum)
      {
        screen.Zoom = screen.ZoomMaximum;
        return;
      }
    }

    /// <summary>
    /// Gets if the drawing supports zoom
    /// </summary>
    bool IShellZoomable.SupportsZoom
    {
      get
      {
        IShellZoomable cad = this.drawTubeLayout;
        if (cad == null) { return false; }
        return cad.SupportsZoom;
      }
    }

    /// <summary>
    /// ignore zoom changes if neeeded
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public bool IgnoreZoom { get; set; }

    /// <summary>
    /// make zoom change if apply
    /// </summary>
    /// <param name="oldValue">The oldValue.</param>
    /// <param name="newValue">The newValue.</param>
    void IShellZoomable.Zoom(double oldValue, double newValue)
    {
      // Unlike the setting plan, this makes no check that the drawing already has the new value,
      // so the drawing is always asked to zoom unless IgnoreZoom is set.
      IShellZoomable cad = this.drawTubeLayout;
      if (cad != null && this.IgnoreZoom == false)
      {
        cad.Zoom(oldValue, newValue);
      }
    }

    /// <summary>
    /// Call ZoomToFit
    /// </summary>
    void IShellZoomable.ZoomToFit()
    {
      IShellZoomable cad = this.drawTubeLayout;
      if (cad != null)
      {
        cad.ZoomToFit();
        this.ShellZoomChanged(1);
      }
    }

    #endregion

    #region Implementation IGraphicContent

    /// <summary>
    /// gets the current zoom factor of the drawing
    /// </summary>
    public double GraphicZoomFactor
    {
      get { return this.drawTubeLayout.CurrentZoomFactor; }
    }

    #endregion

    #region Zoom ICommand associated functions

    /// <summary>
    /// ZoomToFitCommand
    /// </summary>
    public ICommand ZoomToFitCommand
    {
      get
      {
        if (m_cmdZoomToFitCommand == null)
        {
          m_cmdZoomToFitCommand = new DelegateCommand<object>(ExecuteZoomToFitCommand);
        }
        return m_cmdZoomToFitCommand;
      }
    }

    /// <summary>
    /// Executes the command by calling ZoomToFit
    /// </summary>
    /// <param name="parameter">parameter not used</param>
    private void ExecuteZoomToFitCommand(object parameter)
    {
      IShellZoomable cad = this.drawTubeLayout;
      if (cad != null)
      {
        cad.ZoomToFit();
        this.ShellZoomChanged(1);
      }
    }

    #endregion
  }
}

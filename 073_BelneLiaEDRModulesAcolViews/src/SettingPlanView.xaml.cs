namespace BelneLia.EDR.Modules.AcolViews
{
  using ATVAcolDrawings;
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
  /// Interaction logic for SettingPlanView.xaml
  /// </summary>
  public partial class SettingPlanView : EDRTabPage, IFormTabView, IEDRPrintContent, IShellZoomable, IGraphicContent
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
    /// Initializes a new instance of the <see cref="SettingPlanView"/> class.
    /// </summary>
    public SettingPlanView()
    {
      // The constructor hooks the control created by the XAML, and each later control is hooked
      // again in InitDrawings, so the field always holds the one that is listened to.
      this.InitializeComponent();
      drawSettingPlan.ShellZoomChanged += AirCooledDrawing_ShellZoomChanged;
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// aircooled diagram control
    /// </summary>
    public AcolDrawings drawSettingPlan
    {
      get { return this.acolDrawings; }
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
      // DestroyView also removes the RunFinished handler, so the += below leaves exactly one
      // subscription even when InitView is called more than once.
      DestroyView();
      mApp.RunFinished += mApp_RunFinished;
      this.InitDrawings();

      // The new control is not in the visual tree until TLCheck swaps it into innerGrid, so this
      // call makes the first drawing visible without waiting for a run.
      this.TLCheck(this, null);
    }

    /// <summary>
    /// handler for when a run is completed
    /// </summary>
    private void mApp_RunFinished()
    {
      if (Application.Current != null)
      {
        // RunFinished may be raised off the UI thread, so the rebuild is queued on the dispatcher;
        // with no Application there is nothing to draw into and the event is dropped.
        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
          {
            // DestroyView unsubscribes this handler, so it is added back straight away to catch
            // the next run.
            DestroyView();
            mApp.RunFinished += new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(mApp_RunFinished);
            // IsMatch is saved and restored around InitDrawings, so building the new control
            // leaves the app's flag as it was before the redraw.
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
      // A fresh control replaces the field on each call; the old one has already been disposed by
      // DestroyView and is removed from the grid later by TLCheck.
      this.acolDrawings = new ATVAcolDrawings.AcolDrawings();
      if (this.acolDrawings != null)
      {
        this.acolDrawings.DrawingName = "ACOL_Setting Plan";       
        this.acolDrawings.SetApp(mApp);
        drawSettingPlan.ShellZoomChanged += AirCooledDrawing_ShellZoomChanged;
      }
    }

    /// <summary>
    /// Destroy The View.
    /// </summary>
    public void DestroyView()
    {
      if (this.acolDrawings != null)
      {
        this.drawSettingPlan.ShellZoomChanged -= AirCooledDrawing_ShellZoomChanged;
        this.acolDrawings.Dispose();
      }

      // This needs mApp to be set, so DestroyView must not be called before InitView has been
      // given an app.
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
      if (this.acolDrawings != null)
      {
        // Only the first AcolDrawings child is removed, and the loop breaks at once because
        // removing an item while enumerating the collection would throw.
        foreach (UIElement uc in this.innerGrid.Children)
        {
          if (uc.GetType().Equals(typeof(AcolDrawings)))
          {
            this.innerGrid.Children.Remove(uc);
            break;
          }
        }

        this.innerGrid.Children.Add(this.acolDrawings);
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
      SettingPlanViewModel currentSettingPlanViewModel = this.DataContext as SettingPlanViewModel;
      if (currentSettingPlanViewModel == null)
      {
        return;
      }
      List<FrameworkElement> printElements = new List<FrameworkElement>();
      List<string> printLabels = new List<string>();
      printLabels.Add(string.Empty);

      // Printing builds its own control from the view model's app instead of reusing the one on
      // screen, so the displayed drawing keeps its zoom and parent.
      ATVAcolDrawings.AcolDrawings airCooledDrawing = new AcolDrawings();
      airCooledDrawing.DrawingName = "ACOL_Setting Plan";      
      airCooledDrawing.SetApp(currentSettingPlanViewModel.App);

      ATVACDrawings.ACDrawings bundleDiagram = airCooledDrawing.FindName("ACDrawings1") as ATVACDrawings.ACDrawings;
      if (bundleDiagram == null)
      {
        return;
      }

      bundleDiagram.IsPrinting = true;

      //calculate the preferred aspect ratio of the graphic
      double aspectRatio = bundleDiagram.PreferredAspectRatio;

      //remove the acDrawings from it's host
      Grid parentGrid = bundleDiagram.Parent as Grid;
      // The inner drawing is detached from its host grid because an element can have only one
      // parent, and it goes into the hidden window and then the print document.
      if (parentGrid != null)
      {
        parentGrid.Children.Remove(bundleDiagram);
      }

      // margin is read with .Value, so callers must always pass a margin; a null margin throws
      // here.
      double width = printableArea.Width - margin.Value.Left - margin.Value.Right;
      double height = printableArea.Height - margin.Value.Top - margin.Value.Bottom - 72; //72 is to leave space for labels etc.
      // The drawing is fitted inside the available area. With a width of 700, a height of 500 and an
      // aspect ratio of 0.5, the width stays 700; the height is then set again from the width
      // below, which gives 350.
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

      // The window is placed off screen and never activated, so the drawing can be shown and laid
      // out once before printing without the user seeing it.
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
      // The content is cleared before Close so the drawing is released from the window and can be
      // added to the print document.
      window.Content = null;
      window.Close();

      printElements.Add(bundleDiagram);
      PrintHelper.PrintElements(printElements, printLabels, "Setting Plan", fixedDocument, paperSize, printableArea, margin, null);

    }

    #endregion

    #region EventHandlers

#pragma warning disable SA1600 // Elements must be documented

    /// <summary>
    /// change zoom of DocumentScreen
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    private void AirCooledDrawing_ShellZoomChanged(object sender, ShellZoomChangedEventArgs args)
    {
      double dZoomFactor = args.ZoomToSet;
      this.ShellZoomChanged(dZoomFactor);
    }

#pragma warning restore SA1600 // Elements must be documented

    #endregion

    #region Implement IShellZoomable

    /// <summary>
    /// change zoom of DocumentScreen
    /// </summary>
    /// <param name="dZoomFactor">The dZoomFactor.</param>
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

      // The zoom is clamped to the screen's range. A factor equal to either limit falls through to
      // the branches below and is set to that limit.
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
        IShellZoomable cad = this.drawSettingPlan;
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
      //prevent Infinite loop
      if (drawSettingPlan.CurrentZoomFactor == newValue)
      {
        return;
      }

      IShellZoomable cad = this.drawSettingPlan;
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
      IShellZoomable cad = this.drawSettingPlan;
      if (cad != null)
      {
        cad.ZoomToFit();
      }
      // After a fit the shell zoom is reset to 1; unlike the command, this happens even when there
      // is no drawing.
      this.ShellZoomChanged(1);
    }

    #endregion

    #region Implementation IGraphicContent

    /// <summary>
    /// gets the current zoom factor of the drawing
    /// </summary>
    public double GraphicZoomFactor
    {
      get { return this.drawSettingPlan.CurrentZoomFactor; }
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
      IShellZoomable cad = this.drawSettingPlan;
      if (cad != null)
      {
        cad.ZoomToFit();
        this.ShellZoomChanged(1);
      }
    }

    #endregion
  }
}

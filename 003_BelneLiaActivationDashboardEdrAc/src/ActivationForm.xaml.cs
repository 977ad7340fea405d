/*
 * Supplies the code-behind for a WPF screen that shows an activation summary grid, with most of
 * the work handed to an ActivationSummaryViewModel. The constructor wires the Copy context menu
 * and the Help command, and the Loaded handler builds the view model from the screen subject.
 * Closed disposes that view model. Grid mouse events forward the clicked element's Tag to the view
 * model, a column resize changes the grid's own width, and a sort on a column whose rows all hold
 * the same value only flips the sort arrow.
 */
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Linq;
using System.ComponentModel;
using System.Windows.Shapes;
using BelneLia.ActivationDashboard.EdrActivation.Properties;

namespace BelneLia.ActivationDashboard.EdrActivation
{
  /// <summary>
  /// Interaction logic for ActivationForm.xaml
  /// </summary>
  public partial class ActivationForm : ScreenContentControl
  {
    /// <summary>
    /// Container passed to the view model and used to resolve the help agent.
    /// </summary>
    private IUnityContainer _container;
    /// <summary>
    /// Column tag and new width from the last resize that was applied, kept so a repeated
    /// notification for the same column and width is skipped.
    /// </summary>
    private string _columnTag;
    private double _newWidth;

    public ActivationForm( IUnityContainer container )
    {
      this.InitializeComponent();

      this._container = container;
      Loaded += this.ActivationForm_Loaded;
      this.Closed += this.ActivationForm_Closed;

      this.Tag = "EDRActivation";
      // Built after InitializeComponent because the Copy item targets the datagrid, which must
      // exist by then.
      this.datagrid.ContextMenu = this.BuildGridContextMenu();
      this.CommandBindings.Add( new CommandBinding( ApplicationCommands.Help, this.OnHelpExecuted ) );
    }

    #region Events
    private void ActivationForm_Closed( object sender, EventArgs e )
    {
      // ViewModel is null if DataContext was never set or holds another type, so there is nothing
      // to dispose.
      if( null != this.ViewModel )
      {
        this.ViewModel.Dispose();
      }
    }
    private void ActivationForm_Loaded( object sender, RoutedEventArgs e )
    {
      // The view model gets the subject's container key and name only when the subject is an
      // EdrActivationScreenSubject; otherwise it uses the constructor without them.
      EdrActivationScreenSubject subject = this.ScreenSubject as EdrActivationScreenSubject;

      if( null != subject )
      {
        this.DataContext = new ActivationSummaryViewModel( subject.ContainerKey, subject.ContainerName, this._container, this );
      }
      else
      {
        this.DataContext = new ActivationSummaryViewModel( this._container, this );
      }
    }
    private ActivationSummaryViewModel ViewModel
    {
      get
      {
        return this.DataContext as ActivationSummaryViewModel;
      }
    }
    /// <summary>
    /// Runs once for each row the grid loads, passing the grid itself to the view model's command.
    /// </summary>
    private void datagrid_LoadingRow( object sender, DataGridRowEventArgs e )
    {
      (this.DataContext as ActivationSummaryViewModel).DataGridLoadedCommand.Execute( this.datagrid );
    }
    private void Icon_MouseLeftButtonDown( object sender, MouseButtonEventArgs e )
    {
      // Marking the click handled keeps it from bubbling to the row or grid; an image without a
      // Tag does nothing.
      e.Handled = true;
      object tag = ( sender as Image ).Tag;
      if( null != tag )
      {
        (this.DataContext as ActivationSummaryViewModel).ExchangerRevert( tag );
      }
    }
    private void ExEllipse_MouseLeftButtonDown( object sender, MouseButtonEventArgs e )
    {
      e.Handled = true;
      object tag = ( sender as Ellipse ).Tag;
      if( null != tag )
      {
        (this.DataContext as ActivationSummaryViewModel).ShowRisk( tag );
      }
    }
    /// <summary>
    /// Only stops the click from reaching the row beneath the ellipse.
    /// </summary>
    private void Ellipse_MouseLeftButtonDown( object sender, MouseButtonEventArgs e )
    {
      e.Handled = true;
    }

    private void datagrid_PreviewMouseWheel( object sender, MouseWheelEventArgs e )
    {
    }

    private void column_SizeChanged( object sender, SizeChangedEventArgs e )
    {
      // A previous width of 0 means first layout rather than a user resize.
      if( e.PreviousSize.Width == 0 )
      {
        return;
      }
      // An Auto (NaN) width is fixed to ActualWidth first, because NaN plus any delta stays NaN.
      if( double.IsNaN( this.datagrid.Width ))
      {
        if( datagrid.ActualWidth != 0 )
        {
          datagrid.Width = datagrid.ActualWidth;
        }
      }
      // Example: dragging a column from 80 to 100 adds 20 to the grid width, so the other columns
      // keep their widths.
      if( (object)this._columnTag != (sender as FrameworkElement).Tag || this._newWidth != e.NewSize.Width )
      {
        this.datagrid.Width +=  e.NewSize.Width - e.PreviousSize.Width;//Only keep width,so the other columns width will expande or sharink.
        this._columnTag = (sender as FrameworkElement).Tag.ToString();
        this._newWidth = e.NewSize.Width;
      }

    }

    private void datagrid_Sorting( object sender, DataGridSortingEventArgs e )
    {
      // An empty or missing item list leaves the default sort in place.
      if( null == this.datagrid || null == this.datagrid.Items || 0 == this.datagrid.Items.Count )
      {
        return;
      }
      // When the first item is not an Exchanger, the default sort runs.
      ActivationSummaryViewModel.Exchanger exchanger = this.datagrid.Items[0] as ActivationSummaryViewModel.Exchanger;
      //If one column all cells's content are the same, then sort must disable.
      if( null != exchanger )
      {
        string abc;
        int index = e.Column.DisplayIndex;
        // Column 0 always sorts normally. Columns 1 to 3 sort normally as soon as any row differs
        // from the first row. Any other index skips the check.
        switch( index )
        {
          case 0:
            return;
          case 1:
            abc = exchanger.ContainerName;//container name
            for( int i = 1 ; i < this.datagrid.Items.Count ; i++ )
            {
              if( abc != ( this.datagrid.Items[i] as ActivationSummaryViewModel.Exchanger ).ContainerName.ToString() )
              {
                return;
              }
            }
            break;
          case 2:
            abc = exchanger.StatusSortIndex.ToString();//Exchanger formatted status
            for( int i = 1 ; i < this.datagrid.Items.Count ; i++ )
            {
              int tmp = ( this.datagrid.Items[i] as ActivationSummaryViewModel.Exchanger ).StatusSortIndex;
              if( abc != tmp.ToString() )
              {
                return;
              }
            }
            break;
          case 3:
            abc = exchanger.RiskSortIndex.ToString();//Risk level
            for( int i = 1 ; i < this.datagrid.Items.Count ; i++ )
            {
              int tmp = ( this.datagrid.Items[i] as ActivationSummaryViewModel.Exchanger ).RiskSortIndex;
              if( abc != tmp.ToString() )
              {
                return;
              }
            }
            break;
        }
        // Example: three rows all with RiskSortIndex 2 on column 3 only toggle the arrow; Handled
        // stops the grid from reordering them. A null direction becomes Ascending.
        if( e.Column.SortDirection == ListSortDirection.Ascending )
        {
          e.Column.SortDirection = ListSortDirection.Descending;
        }
        else
        {
          e.Column.SortDirection = ListSortDirection.Ascending;
        }
        e.Handled = true;
      }
    }
    #endregion

    #region Private methods
    private void OnHelpExecuted( object sender, ExecutedRoutedEventArgs args )
    {
      // When no agent is registered, pressing Help does nothing.
      IEdrActivationAgent agent = this._container.TryResolve<IEdrActivationAgent>();
      if( null != agent )
      {
        agent.ShowHelp( 10059 );
      }
    }
    private ContextMenu BuildGridContextMenu()
    {
      ContextMenu result = new ContextMenu();
      // Pack URI into the Images folder of this control's own assembly.
      string uri = "pack://application:,,,/" + typeof( ActivationForm ).Assembly.FullName + ";component/Images/";

      Image image = new Image()
      {
        Source = new BitmapImage( new System.Uri( uri + "Copy16.ico" ) )
      };
      result.Items.Add( new MenuItem()
      {
        Header = Properties.Resources.Copy,
        InputGestureText = "",
        Command = ApplicationCommands.Copy,
        CommandTarget = this.datagrid,
        Icon = image
      } );
      return result;
    }
    #endregion
  }
}

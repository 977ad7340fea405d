/*
 * View model for a grid page that shows EO variables for one flowsheet node. It finds that node
 * lazily, from a "main" path parameter or else a "handle" parameter. Once the Unity container is
 * set, it subscribes to view-filter, import and settings-saved events and to the case's message
 * stream. Each of these refreshes or restyles FormDataTable, and OnViewClosed detaches them again.
 * Copy requests are packaged from the current grid selection and published as an EOGridCopyEvent.
 * The show-only toggles build a query string for the table. Most sheet commands report themselves
 * unavailable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.EOGridForms.Data;
using BelneLia.RensaVex.Infrastructure;
using BelneLia.RensaVex.Infrastructure.Events;
using NavigationGroupKeys = BelneLia.LanroVex.Infrastructure.NavigationGroupKeys;

namespace BelneLia.RensaVex.EOGridForms
{
   public class EOEmbedVariableGridViewModel : HysGridPageViewModelBase
   {
      #region Private Fields
      /// <summary>
      /// Filled from the "main" parameter on first read of NodeCXSPath.
      /// </summary>
      private string _nodeCXSPath = null;
      private long? _nodeHandle = null;
      private IHysysViewable _nodeHysysViewable = null;
      /// <summary>
      /// The last value IsDataReadyToRender reported, kept so a change notification is raised only
      /// when the value flips.
      /// </summary>
      private bool _readyToRender;

      /// <summary>
      /// Kept so the Message handler can be detached from the same case object in OnViewClosed.
      /// </summary>
      private CxsCase _case;
      #endregion

      #region Public Properties
      public string NodeCXSPath {
         get {
            // If the parameter is missing or not a string, the field stays null and resolution is
            // retried on the next read.
            if ( _nodeCXSPath == null ) {
               _nodeCXSPath = ResolveParameter( "main" ) as string;
            }
            return _nodeCXSPath;
         }
      }

      public long? NodeHandle {
         get {
            // The "as long?" cast yields null for a missing or non-long parameter, so the lookup
            // repeats on later reads.
            if ( !_nodeHandle.HasValue ) {
               _nodeHandle = ResolveParameter( "handle" ) as long?;
            }
            return _nodeHandle;
         }
      }

      /// <summary>
      /// Gets the viewable object, which is resolved by unity container
      /// </summary>
      public override IHysysViewable MainNode {
         get {
            // The path route takes precedence over the handle route. The result is cached only
            // when a viewable is found, so failed lookups run again on each access.
            if ( _nodeHysysViewable == null ) {
               var hysysViewableCreator = UnityContainer.Resolve<IHysysViewableCreator>();
               if ( hysysViewableCreator != null && NodeCXSPath != null) {
                  // _nodeCXSPath has just been filled by the NodeCXSPath read in the condition
                  // above. A failed call or a zero handle leaves the node unresolved.
                  var result = ResolvedCxsProvider.InvokeAction( _nodeCXSPath, "GetViewable", false, null );
                  long handle = 0;
                  if ( result.Succeeded ) {
                     handle = (long)result.Result;
                  }
                  if( handle != 0 ) {
                     _nodeHysysViewable = hysysViewableCreator.GetViewableFromHandle( handle );
                  }
               } else if( hysysViewableCreator != null ) {
                  if ( NodeHandle != null && NodeHandle.Value != 0) {
                     _nodeHysysViewable = hysysViewableCreator.GetViewableFromHandle( NodeHandle.Value );
                  }
               }

            }
            return _nodeHysysViewable;
         }
      }

      /// <summary>
      /// Stays null until assigned internally. Every handler below checks for null before using it.
      /// </summary>
      public EOEmbedVariableFormDataTable FormDataTable {
         get;
         internal set;
      }

      public EOVariablePageWrapperManager WrapperManager {
         get {
            return BaseWrapperManager as EOVariablePageWrapperManager;
         }
      }

      public bool IsDataReadyToRender {
          get {
              // The getter compares with the stored value and raises PropertyChanged only on a
              // transition, so a binding that reads it learns about later flips.
              var readyToRender = ( WrapperManager != null && WrapperManager.IsDataReadyToRender() );
              if ( readyToRender != _readyToRender ) {
                  _readyToRender = readyToRender;
                  OnPropertyChanged( "IsDataReadyToRender" );
              }
              return readyToRender;
          }
      }

      public EOEmbedVariableFormDataTable ActiveDataTable {
         get {
            return FormDataTable;
         }
      }

      #endregion

      public EOEmbedVariableGridViewModel( )
      {
         // The manager is created here. WrapperManager reads it back through BaseWrapperManager
         // with a cast.
         BaseWrapperManager = new EOVariablePageWrapperManager( );
      }

      protected override void OnUnityContainerChanged( )
      {
         // Each subscription and the Message hook made here have a matching removal in
         // OnViewClosed. Without that removal, the handlers would keep firing after the view
         // closes.
         if( UnityContainer != null )
         {
            var ea = UnityContainer.Resolve<IEventAggregator>();
            var eggvfcea = ea.GetEvent<ViewFilterChangedEvent>();
            eggvfcea.Subscribe( OnViewFilterChanged );

            var eggroea = ea.GetEvent<EOVariableImportedEvent>();
            eggroea.Subscribe( OnEOVariableImportedEvent );

            var eggroea2 = ea.GetEvent<EOVariableFormSettingsSavedEvent>( );
            eggroea2.Subscribe( OnEOVariableFormSettingsSavedEvent );

            if( ResolvedCxsProvider != null )
            {
               _case = ResolvedCxsProvider.Case;

               if (_case != null)
                  _case.Message += Case_Message;
            }
         }

         base.OnUnityContainerChanged( );
      }
       /// <summary>
       /// Each GeneralInformation message whose text starts with "Integration step " triggers a
       /// refresh while the view is loaded. A batch holding several such messages refreshes several
       /// times.
       /// </summary>
       void Case_Message(object sender, CxsMessageEventArgs e)
       {
           foreach( CxsMessage message in e.Messages ) {
               if( message.MessageType == CxsMessageType.GeneralInformation ) {
                   if (message.Text.StartsWith("Integration step ") && !IsUnloaded) {
                       UpdateData( );
                   }
               }
           }
       }

      protected override void OnUpdateData( )
      {
         // The base update runs first, then the table rereads its data with no special option.
         base.OnUpdateData( );

         if ( FormDataTable != null ) {
            FormDataTable.Update( UpdateOption.None );
         }
      }

      /// <summary>
      /// Mirrors OnUnityContainerChanged and drops the case reference before the base closes the
      /// view.
      /// </summary>
      public override void OnViewClosed( )
      {
         if( UnityContainer != null )
         {
            var ea = UnityContainer.Resolve<IEventAggregator>();
            var eggvfcea = ea.GetEvent<ViewFilterChangedEvent>();
            eggvfcea.Unsubscribe( OnViewFilterChanged );

            var eggroea = ea.GetEvent<EOVariableImportedEvent>();
            eggroea.Unsubscribe( OnEOVariableImportedEvent );

            var eggroea2 = ea.GetEvent<EOVariableFormSettingsSavedEvent>( );
            eggroea2.Unsubscribe( OnEOVariableFormSettingsSavedEvent );
            if (_case != null)
               _case.Message -= Case_Message;
            _case = null;
         }

         base.OnViewClosed( );
      }

      private void OnEOVariableImportedEvent( EOVariableImportedEventArgs e )
      {
         if ( FormDataTable != null ) {
            FormDataTable.Update( UpdateOption.None );
         }
      }

      /// <summary>
      /// Reapplies the saved form settings to the existing table instead of rebuilding it.
      /// </summary>
      private void OnEOVariableFormSettingsSavedEvent( EOVariableFormSettingsSavedEventArgs e )
      {
         if( FormDataTable != null )
         {
            EOVariableFormSettings.Apply( FormDataTable );
         }
      }

      private void OnViewFilterChanged( ViewFilterChangedEventArgs e )
      {
         // Only filter changes for the simulation navigation group, matched without regard to
         // case, affect this page. Filter values other than the three handled leave Visibility as
         // it is.
         if( string.Equals( e.NavigatorGroupKey, NavigationGroupKeys.SimulationGroup, StringComparison.InvariantCultureIgnoreCase ) )
         {
            if( FormDataTable != null )
            {
               if( e.NewFilter == ViewsFilterOption.ShowAll )
                  FormDataTable.Visibility = Visibility.Visible;
               else if( e.NewFilter == ViewsFilterOption.ShowInput )
               {
                  var sheetView = FormDataTable.Wrapper.GetSheetView();
                  // Under ShowInput, the table is shown only when its sheet view is All or Input.
                  // Example: a Result-only sheet is collapsed.
                  if( sheetView == (int)EOVariableSheetView.All || sheetView == (int)EOVariableSheetView.Input )
                     FormDataTable.Visibility = Visibility.Visible;
                  else
                     FormDataTable.Visibility = Visibility.Collapsed;
               }
               else if( e.NewFilter == ViewsFilterOption.ShowResult )
               {
                  var sheetView = FormDataTable.Wrapper.GetSheetView();
                  if( sheetView == (int)EOVariableSheetView.All || sheetView == (int)EOVariableSheetView.Result )
                     FormDataTable.Visibility = Visibility.Visible;
                  else
                     FormDataTable.Visibility = Visibility.Collapsed;
               }
            }
         }
      }
      protected override void OnSimulationReinitialized()
      {
         if (FormDataTable != null)
         {
            // The table is reset before the base reacts to reinitialization.
            FormDataTable.Reset();
         }
         
         base.OnSimulationReinitialized();
      }

      protected override void OnUpdateDataRequiredByApp( UpdateOption option )
      {
         if( FormDataTable != null )
         {
            FormDataTable.Update( option );
         }

         base.OnUpdateDataRequiredByApp( option );
      }

      #region Public Methods

      /// <summary>
      /// Returns the first saved sheet, or null when there are none.
      /// </summary>
      public StyleSheetInfo GetSavedSheet()
      {
         return WrapperManager.GetSavedSheets().FirstOrDefault();
      }

      /// <summary>
      /// Builds the table and fills it once. It does not assign FormDataTable, so the caller
      /// decides where the table goes.
      /// </summary>
      public EOEmbedVariableFormDataTable CreateDataTableSource( StyleSheetInfo sheetInfo )
      {
         if ( sheetInfo == null ) {
            throw new ArgumentNullException( "sheetInfo" );
         }

         // create CXSDataTable(s)
         var result = new EOEmbedVariableFormDataTable( this, sheetInfo );
         result.Update( UpdateOption.None );

         return result;
      }

      public void CopyToClipboard( GridControlCopyEventArgs e )
      {
         // The event is marked handled only when a table exists. The copy is published with no
         // IDataObject attached.
         if ( ActiveDataTable != null ) {
            this.PublishDropPackage( null );
            e.Handled = true;
         }
      }

      /// <summary>
      /// Packages the selection into EOGridCopyEventArgs in the same precedence as the clipboard
      /// XML: columns, then rows, then cells. Each variable is keyed by the row's KeyColumn text.
      /// The data type defaults to Variable when none is set.
      /// </summary>
      internal void PublishDropPackage( IDataObject data )
      {
         var dataTable = ActiveDataTable;
         // The units column is found by its exact header text. When no such column exists, units
         // are never filled in.
         var columnUnit = dataTable.Columns.FirstOrDefault( c => c.Header == "Units" ) as EOVariableDataColumn;
         var copyEventArgs = new EOGridCopyEventArgs( (int)DataType.GetValueOrDefault( EOGridForms.DataType.Variable ), View ) { DataObject = data };

         if ( dataTable.GridControl.SelectedColumns.Count( ) > 0 ) {
            if ( dataTable.GridControl.DataGridControlInstance == null || dataTable.GridControl.DataGridControlInstance.ItemsSource == null ) {
               return;
            }
            // In column mode, a "Header" variable lists the selected column headers by display
            // index, ahead of the per-row variables.
            var variableHeader = copyEventArgs.FindVariable( "Header" );
            foreach ( var item in dataTable.GridControl.SelectedColumns ) {
               var eovdc = item as EOVariableDataColumn;
               if ( eovdc != null ) {
                  variableHeader.AddItem( eovdc.DisplayIndex, eovdc.Header, eovdc.Header.GetType( ) );
               }
            }

            // Rows come from the grid's ItemsSource. Reaching a null entry, or having no
            // ItemsSource, returns before anything is published.
            foreach ( var item in dataTable.GridControl.DataGridControlInstance.ItemsSource ) {
               if ( item == null ) {
                  return;
               }
               var variable = copyEventArgs.FindVariable( item[ dataTable.KeyColumn ].ToString( ) );
               // Wrapper row data is fetched by the row's position in dataTable.Rows, so wrapper
               // rows and table rows must stay in the same order.
               var rowData = dataTable.Wrapper.GetRowDataAt( dataTable.Rows.IndexOf( item ) );
               if ( columnUnit != null ) {
                  var unit = rowData[ columnUnit.WrapperFieldIndex ].Value as string;
                  if ( !string.IsNullOrEmpty( unit ) ) {
                     variable.Units = unit;
                  }
               }
               foreach ( var columnItem in dataTable.GridControl.SelectedColumns ) {
                  var eovdc = columnItem as EOVariableDataColumn;
                  if ( eovdc != null ) {
                     var cellValue = rowData[ eovdc.WrapperFieldIndex ];
                     if ( cellValue != null && cellValue.Value != null ) {
                        variable.AddItem( eovdc.DisplayIndex, cellValue.Value, cellValue.Value.GetType( ) );
                     }
                  }
               }
            }
            // Columns are registered once, after all rows have been added.
            foreach ( var item in dataTable.GridControl.SelectedColumns ) {
               copyEventArgs.AddColumn( item.DisplayIndex, item.Header );
            }
         } else if ( dataTable.GridControl.SelectedRows.Count( ) > 0 ) {
            // Row mode copies every visible EOVariableDataColumn, but registers the columns only
            // while handling the first selected row.
            var first = true;
            foreach ( var item in dataTable.GridControl.SelectedRows ) {
               var variable = copyEventArgs.FindVariable( item[ dataTable.KeyColumn ].ToString( ) );
               var rowData = dataTable.Wrapper.GetRowDataAt( dataTable.Rows.IndexOf( item ) );
               if ( columnUnit != null ) {
                  var unit = rowData[ columnUnit.WrapperFieldIndex ].Value as string;
                  if ( !string.IsNullOrEmpty( unit ) ) {
                     variable.Units = unit;
                  }
               }
               foreach ( var column in dataTable.Columns ) {
                  if ( column.Visibility == Visibility.Visible ) {
                     var eovdc = column as EOVariableDataColumn;
                     if ( eovdc != null ) {
                        var cellValue = rowData[ eovdc.WrapperFieldIndex ];
                        if ( cellValue != null && cellValue.Value != null ) {
                           variable.AddItem( eovdc.DisplayIndex, cellValue.Value, cellValue.Value.GetType( ) );
                        }
                        if ( first ) {
                           copyEventArgs.AddColumn( eovdc.DisplayIndex, eovdc.Header );
                        }
                     }
                  }
               }
               first = false;
            }
         } else {
            // Cell mode takes only cells that have data. It reads units from the table row rather
            // than from the wrapper row data.
            foreach ( var item in dataTable.GridControl.SelectedCells ) {
               if ( item.Data != null ) {
                  var variable = copyEventArgs.FindVariable( item.Row[ dataTable.KeyColumn ].ToString( ) );
                  variable.AddItem( item.Column.DisplayIndex, item.Data.Value, item.Data.ValueType );
                  if ( columnUnit != null ) {
                     var unit = item.Row[ columnUnit ].ValueAsString;
                     if ( !string.IsNullOrEmpty( unit ) ) {
                        variable.Units = unit;
                     }
                  }
                  copyEventArgs.AddColumn( item.Column.DisplayIndex, item.Column.Header );
               }
            }
         }
         // The package is handed to subscribers of EOGridCopyEvent and nothing is returned. Any
         // further handling is up to those subscribers.
         UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridCopyEvent>().Publish( copyEventArgs );
      }
      #endregion  
      #region IGridControlLine Members

      /// <summary>
      /// Each CanDo flag in this group returns false, and its Do method is empty or returns a
      /// default. DoCopySheet is the exception, because it delegates to the wrapper manager.
      /// </summary>
      public bool CanDoAddSheet
      {
         get
         {
            return false;
         }
      }

      public int DoAddSheet( string sheetName )
      {
         return 0;
      }

      public bool CanDoRemoveSheet
      {
         get
         {
            return false;
         }
      }
      public void DoRemoveSheet( StyleSheetInfo sheetInfo )
      {
      }

      public bool CanDoRenameSheet
      {
         get
         {
            return false;
         }
      }

      public bool DoRenameSheet( string oldSheetName, string newSheetName )
      {
         return false;
      }

      public bool CanDoCopySheet
      {
         get
         {
            return false;
         }
      }
      public long DoCopySheet( StyleSheetInfo sourceSheet, string targetSheetName )
      {
         // The new sheet's Handle is read after CopyStyleSheet has run, so it reflects whatever
         // the copy left in it.
         var newSheet = new StyleSheetInfo() { Name = targetSheetName };
         WrapperManager.CopyStyleSheet( sourceSheet, newSheet );

         return newSheet.Handle;
      }

      public bool CanDoQuery
      {
         get
         {
            return false;
         }
      }

      public void DoQuery()
      {
      }

      /// <summary>
      /// Every column's Tag is treated as an EOVariableField. Only queryable fields are listed. The
      /// first key field among them becomes the default selection, or null when there is none.
      /// </summary>
      private IEnumerable<QueryableFieldItem> GetQueryableFieldItems( out QueryableFieldItem defaultSelectedItem )
      {
         var items = new List<QueryableFieldItem>();
         defaultSelectedItem = null;
         foreach( var column in ActiveDataTable.Columns )
         {
            var eovf = column.Tag as EOVariableField;
            if( eovf.CanQuery )
            {
               var queryableItem = new QueryableFieldItem()
               {
                  DisplayName = eovf.Header,
                  EngineName = eovf.EngineName,
                  ItemsSource = eovf.ItemsSource,
                  DataType = eovf.DataType,
                  CanModify = eovf.CanModify
               };
               items.Add( queryableItem );
               if( eovf.IsKeyField && defaultSelectedItem == null )
               {
                  defaultSelectedItem = queryableItem;
               }
            }
         }
         return items;
      }

      public bool CanDoChangeType
      {
         get
         {
            return false;
         }
      }

      public void DoChangeType()
      {
      }

      public bool CanDoSave
      {
         get
         {
            return false;
         }
      }

      public void DoSave()
      {
      }

      public bool CanDoAutoSave
      {
         get
         {
            return false;
         }
      }

      public bool IsActiveSheetAutoSaved
      {
         get
         {
            return false;
         }
      }

      public void DoAutoSave()
      {
      }

      public bool CanDoDefault
      {
         get
         {
            // CanDoDefault follows CanDoChangeView, so it is currently false.
            return CanDoChangeView;  // block level property form not support default
         }
      }

      public bool IsActiveSheetDefault
      {
         get
         {
            return true;
         }
      }

      public void DoDefault()
      {
      }

      public bool CanDoChangeView
      {
         get
         {
            return false;
         }
      }

      public void DoChangeView()
      {
      }

      /// <summary>
      /// Returns null when there is no "main" parameter. A block path for an Acm data type keeps
      /// its full form with a "cxs:" scheme added, e.g. "Top.appModel.FlowSheetObjects.UnitOps.B1"
      /// becomes "cxs:Top.appModel.FlowSheetObjects.UnitOps.B1". That prefix is one of the two
      /// forms CombinePath quotes names after.
      /// </summary>
      private string GetTrimmedRecordPath()
      {
         var mainPath = ResolveParameter("main") as string;
         if (mainPath == null)
         {
            return null;
         }

         // If main path is already trimmed, return directly.
         if( mainPath.StartsWith( CxsPathBlocksPrefix ) && ( DataType == EOGridForms.DataType.AcmVariable ||
                                                                                         DataType == EOGridForms.DataType.AcmParameter ||
                                                                                         DataType == EOGridForms.DataType.AcmEqn ||
                                                                                         DataType == EOGridForms.DataType.AcmPort ) )
         {
            return mainPath.Replace( "Top.appModel.", "cxs:Top.appModel." );
         }

         // Other paths lose the block or stream prefix, then their category segments collapse.
         // Example: "Top.appModel.FlowSheetObjects.Streams.S1.Data.X" gives "S1.Data.X", then
         // "S1.X".
         var simpilfied = GetCurrentRecordPath( mainPath ).Replace( ".Data.", "." ).
                                                           Replace( ".Blocks.", "." ).
                                                           Replace( ".Streams.", "." ).
                                                           Replace( ".Flowsheeting Options.", "." ).
                                                           Replace( ".Design-Spec.", "." ).
                                                           Replace( ".Measurement.", "." ).
                                                           Replace( ".Calculator.", "." ).
                                                           Replace( ".EO Configuration", "." );
         return simpilfied;
      }

      private const string CxsPathBlocksPrefix = "Top.appModel.FlowSheetObjects.UnitOps.";
      private const string CxsPathStreamsPrefix = "Top.appModel.FlowSheetObjects.Streams.";

      /// <summary>
      /// Strips the first matching prefix, checking the blocks prefix before the streams prefix.
      /// Any other path is returned unchanged.
      /// </summary>
      private string GetCurrentRecordPath( string longPath )
      {
         if( longPath.StartsWith( CxsPathBlocksPrefix ) )
         {
            return longPath.Substring( CxsPathBlocksPrefix.Length );
         }
         else if( longPath.StartsWith( CxsPathStreamsPrefix ) )
         {
            return longPath.Substring( CxsPathStreamsPrefix.Length );
         }
         return longPath;
      }

      #endregion

      #region Variable Filtering Toggles

      /// <summary>
      /// Each of the three toggles rebuilds the query only when its value actually changes.
      /// </summary>
      private bool _showChangedOnly;
     
      public bool ShowChangedOnly
      {
         get
         {
            return _showChangedOnly;
         }
         set
         {
            if( _showChangedOnly != value )
            {
               _showChangedOnly = value;
               OnShowOnlyChanged();
            }
         }
      }

      private bool _showMarkedOnly;
      
      public bool ShowMarkedOnly
      {
         get
         {
            return _showMarkedOnly;
         }
         set
         {
            if( _showMarkedOnly != value )
            {
               _showMarkedOnly = value;
               OnShowOnlyChanged();
            }
         }
      }

      private bool _showAtBoundsOnly;
     
      public bool ShowAtBoundsOnly
      {
         get
         {
            return _showAtBoundsOnly;
         }
         set
         {
            if( _showAtBoundsOnly != value )
            {
               _showAtBoundsOnly = value;
               OnShowOnlyChanged();
            }
         }
      }

      /// <summary>
      /// Enabled conditions are joined with OR. Example: changed and marked give "(CHANGE &lt;&gt;
      /// 0 AND CHANGE &lt;&gt; -1e35) OR MARKED = TRUE". With all toggles off, an empty string is
      /// passed to the table.
      /// </summary>
      private void OnShowOnlyChanged( )
      {
         string search = "";

         if ( _showChangedOnly ) {
            search = "(CHANGE <> 0 AND CHANGE <> -1e35)";
         }

         if( _showMarkedOnly )
         {
            if( !string.IsNullOrEmpty( search ) )
               search += " OR ";
            search += "MARKED = TRUE";
         }

         if( _showAtBoundsOnly )
         {
            if( !string.IsNullOrEmpty( search ) )
               search += " OR ";
            search += "ACTIVE_BOUND <> 0";
         }

         FormDataTable.UpdateSpecialQueryString( search );
      }

      #endregion
   }
}

/*
 * A Windows Forms user control that shows a node collection in an UltraGrid and keeps the grid's
 * first band in step with a list of column specs. The grid is bound through a BindingSource to a
 * node-and-overrides wrapper that lives as long as the control. The specs are applied only after
 * the grid has raised InitializeLayout and only outside a BeginInit/EndInit pair.
 * SynchronizeColumnSpecsWithGrid copies the grid's current columns back into the specs. Grid
 * activation and selection events are turned into a mirrored selection collection and two public
 * events, and rows can get an icon based on the kind of node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using BelneLia.CydaRa;

namespace BelneLia.CydaRa.InfragisticsControls
{
  public class CxsNodeGrid : UserControl, ISupportInitialize
  {
    /// <summary>
    /// Set once the grid raises InitializeLayout; until then SynchronizeGridWithColumnSpecs returns
    /// at once, because there is no band to configure.
    /// </summary>
    private bool _LayoutInitialized = false;
    /// <summary>
    /// True between BeginInit and EndInit, so spec edits made during designer initialization do not
    /// each resync the grid; EndInit does a single sync instead.
    /// </summary>
    private bool _WaitingForEndInit = false;

    private System.ComponentModel.IContainer components = null;
    private UltraGrid _gridControl;
    private BindingSource _bindingSourceNodeCollectionWithOverrides;

    /// <summary>
    /// The wrapper object is created once and is never replaced: the DataSource setter swaps its
    /// Nodes, so the binding source stays attached to the same object.
    /// </summary>
    private CxsNodeCollectionWithOverrides _DataSource = new CxsNodeCollectionWithOverrides();
    /// <summary>
    /// Kept equal to the nodes behind the grid's selected rows by AfterSelectChange, and emptied
    /// whenever a different node collection is assigned.
    /// </summary>
    private CxsNodeCollection _SelectedNodes = new CxsNodeCollection();
    /// <summary>
    /// User-supplied specs; while the list is empty, _DefaultColumns is used instead, and it is
    /// also the baseline for ShouldSerializeColumns.
    /// </summary>
    private CxsNodeGridColumnCollection _Columns = new CxsNodeGridColumnCollection();
    private CxsNodeGridColumnCollection _DefaultColumns = new CxsNodeGridColumnCollection();
    /// <summary>
    /// Key of the grid column whose cells get a node icon; an empty string turns the icons off.
    /// </summary>
    private string _NodeImageColumn = String.Empty;

    public CxsNodeGrid()
    {
      InitializeComponent();
 
      // The handler is attached before the defaults are built, which does no harm because the
      // defaults go into _DefaultColumns, whose changes are not watched.
      _Columns.ListChanged += new ListChangedEventHandler(_Columns_ListChanged);

      CxsNodeGridColumn lc = new CxsNodeGridColumn();
      lc.Key = "Label";
      lc.Caption = Global.GetString("CxsNodeGrid_Label");
      this._DefaultColumns.Add(lc);

      CxsNodeGridColumn vc = new CxsNodeGridColumn();
      vc.Key = "DisplayValue";
      vc.Caption = Global.GetString("CxsNodeGrid_Value");
      this._DefaultColumns.Add(vc);

      CxsNodeGridColumn uc = new CxsNodeGridColumn();
      uc.Key = "Units";
      uc.Caption = Global.GetString("CxsNodeGrid_Units");
      this._DefaultColumns.Add(uc);

      CxsNodeGridColumn dc = new CxsNodeGridColumn();
      dc.Key = "Dimension";
      dc.Caption = Global.GetString("CxsNodeGrid_Dimension");
      this._DefaultColumns.Add(dc);

      // The underlying value stays bound but hidden, and it is left out of the column chooser so
      // users cannot show it.
      CxsNodeGridColumn rvc = new CxsNodeGridColumn();
      rvc.Key = "Value";
      rvc.Caption = "Raw Value";
      rvc.Hidden = true;
      rvc.ExcludeFromColumnChooser = true;
      this._DefaultColumns.Add(rvc);

      // The grid is already bound to the binding source inside InitializeComponent, so this step
      // is what gives the grid its rows.
      _bindingSourceNodeCollectionWithOverrides.DataSource = this._DataSource;
    }

    private void _gridControl_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      _LayoutInitialized = true;
      SynchronizeGridWithColumnSpecs();
    }

    /// <summary>
    /// Adds, deletes, item edits and resets trigger a full resync; every other change type, such as
    /// ItemMoved, is ignored.
    /// </summary>
    void _Columns_ListChanged(object sender, ListChangedEventArgs e)
    {
      switch (e.ListChangedType)
      {
        case ListChangedType.Reset:
        case ListChangedType.ItemAdded:
        case ListChangedType.ItemDeleted:
        case ListChangedType.ItemChanged:
          SynchronizeGridWithColumnSpecs();
          break;

        default:
          break;
      }
    }

    /// <summary>
    /// Matches each spec to a band-0 grid column by key, adding a grid column when none matches,
    /// and applies the caption, position, hidden state, width and chooser flag. Grid columns that
    /// no spec claims are hidden and moved to the end.
    /// </summary>
    public void SynchronizeGridWithColumnSpecs()
    {
      if (this._LayoutInitialized == false || this._WaitingForEndInit == true)
      {
        return;
      }

      if (_gridControl.DisplayLayout.Bands.Count == 0)
      {
        return;
      }

      UltraGridBand band = _gridControl.DisplayLayout.Bands[0];
      // Grid columns not yet claimed by a spec; whatever is left after the spec loop gets hidden.
      List<UltraGridColumn> uncategorizedColumns = new List<UltraGridColumn>();
      foreach (UltraGridColumn gridColumn in band.Columns)
      {
        uncategorizedColumns.Add(gridColumn);
      }

      CxsNodeGridColumnCollection configColumns;
      int nextVisiblePosition;

      if (_Columns.Count > 0)
      {
        configColumns = _Columns;
      }
      else
      {
        configColumns = _DefaultColumns;
      }

      // Starts one past the explicit position of the last spec in list order that has one. For
      // positions 3, -1, 1 this gives 2, so the -1 spec lands at 2 and any leftover grid columns
      // follow at 3 and up.
      nextVisiblePosition = 0;
      foreach (CxsNodeGridColumn configColumn in configColumns)
      {
        if (configColumn.VisiblePosition >= 0)
        {
          nextVisiblePosition = configColumn.VisiblePosition + 1;
        }
      }

      foreach (CxsNodeGridColumn configColumn in configColumns)
      {
        // Specs without a key are skipped completely, so they neither claim nor create a column.
        if (!String.IsNullOrEmpty(configColumn.Key))
        {
          UltraGridColumn gridColumn = null;
          foreach (UltraGridColumn testGridColumn in uncategorizedColumns)
          {
            if (testGridColumn.Key == configColumn.Key)
            {
              gridColumn = testGridColumn;
              break;
            }
          }
          if (gridColumn != null)
          {
            uncategorizedColumns.Remove(gridColumn);
          }
          else
          {
            // Reached for a key that has no bound property, which yields an added column that has
            // no data source field behind it.
            gridColumn = band.Columns.Add(configColumn.Key, configColumn.Caption);
          }

          // Configure the column...
          if (!String.IsNullOrEmpty(configColumn.Caption))
          {
            gridColumn.Header.Caption = configColumn.Caption;
          }
          // A negative position means "append": the spec takes the next free slot, and the counter
          // moves on for the following spec.
          if (configColumn.VisiblePosition >= 0)
          {
            gridColumn.Header.VisiblePosition = configColumn.VisiblePosition;
          }
          else
          {
            gridColumn.Header.VisiblePosition = nextVisiblePosition;
            nextVisiblePosition++;
          }
          
          gridColumn.Hidden = configColumn.Hidden;
          // A width of -1 or less keeps whatever width the grid already has.
          if (configColumn.Width > -1)
          {
            gridColumn.Width = configColumn.Width;
          }
          // The nullable flag maps onto three states: null becomes Default, and true or false are
          // set explicitly.
          if (configColumn.ExcludeFromColumnChooser.HasValue)
          {
            if (configColumn.ExcludeFromColumnChooser.Value)
            {
              gridColumn.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            }
            else
            {
              gridColumn.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
            }
          }
          else
          {
            gridColumn.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.Default;
          }
        }
      }

      foreach (UltraGridColumn gridColumn in uncategorizedColumns)
      {
        gridColumn.Hidden = true;
        gridColumn.Header.VisiblePosition = nextVisiblePosition;
        nextVisiblePosition++;
      }
    }

    /// <summary>
    /// Rebuilds the specs from band 0 in grid column order, capturing every property that the
    /// forward sync sets. While the list is refilled, ListChanged events are switched off so that
    /// each Add does not resync the grid. They are restored in finally, even if reading a column
    /// throws.
    /// </summary>
    public void SynchronizeColumnSpecsWithGrid()
    {
      if (_gridControl.DisplayLayout.Bands.Count == 0)
      {
        return;
      }

      bool currentRaiseListChangedEvents = _Columns.RaiseListChangedEvents;
      try
      {
        UltraGridBand band = _gridControl.DisplayLayout.Bands[0];
        _Columns.RaiseListChangedEvents = false;
        _Columns.Clear();
        foreach (UltraGridColumn gridColumn in band.Columns)
        {
          CxsNodeGridColumn configColumn = new CxsNodeGridColumn();
          configColumn.Key = gridColumn.Key;
          configColumn.Caption = gridColumn.Header.Caption;
          configColumn.Hidden = gridColumn.Hidden;
          configColumn.VisiblePosition = gridColumn.Header.VisiblePosition;
          configColumn.Width = gridColumn.Width;
          // Any value other than these three leaves the new spec's default in place.
          switch (gridColumn.ExcludeFromColumnChooser)
          {
            case Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.Default:
              configColumn.ExcludeFromColumnChooser = null;
              break;

            case Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True:
              configColumn.ExcludeFromColumnChooser = true;
              break;

            case Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False:
              configColumn.ExcludeFromColumnChooser = false;
              break;

            default:
              break;
          }
          this._Columns.Add(configColumn);
        }
      }
      finally
      {
        _Columns.RaiseListChangedEvents = currentRaiseListChangedEvents;
      }
    }

    #region ISupportInitialize Members

    public void BeginInit()
    {
      _WaitingForEndInit = true;
      ((ISupportInitialize)(this._gridControl)).BeginInit();
    }

    /// <summary>
    /// The pending sync runs before the grid's own EndInit, so the grid finishes initialization
    /// with the columns already configured.
    /// </summary>
    public void EndInit()
    {
      _WaitingForEndInit = false;
      SynchronizeGridWithColumnSpecs();
      ((ISupportInitialize)(this._gridControl)).EndInit();
    }

    #endregion
    
    #region Public Functions

    /// <summary>
    /// Any click action other than RowSelect counts as editable, but the setter only ever writes
    /// CellSelect or RowSelect.
    /// </summary>
    public bool AllowCellEdit
    {
      get
      {
        return _gridControl.DisplayLayout.Override.CellClickAction != CellClickAction.RowSelect;
      }
      set
      {
        if (value)
        {
          _gridControl.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
        }
        else
        {
          _gridControl.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
        }
      }
    }

    /// <summary>
    /// Turning this off sets a plain vertical band view and does not restore whatever view was
    /// there before.
    /// </summary>
    public bool ShowGroupBy
    {
      get
      {
        return _gridControl.DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy;
      }
      set
      {
        if (value)
        {
          _gridControl.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
        }
        else
        {
          _gridControl.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
        }
      }
    }

    #endregion

    #region Public Events

    public event EventHandler<EventArgs> FocusedNodeChanged;
    public event EventHandler<EventArgs> SelectedNodesChanged;

    #endregion

    #region Public Properties

    public UltraGrid GridControl
    {
      get
      {
        return this._gridControl;
      }
    }

    /// <summary>
    /// Only the single-row select types count as false; Extended and every other value, including
    /// the default, report true.
    /// </summary>
    public bool MultiSelectRows
    {
      get
      {
        bool result = true;

        SelectType selectType = _gridControl.DisplayLayout.Override.SelectTypeRow;
        switch (selectType)
        {
          case SelectType.Single:
          case SelectType.SingleAutoDrag:
            result = false;
            break;
          default:
            break;
        }

        return result;
      }
      set
      {
        if (value == true)
        {
          _gridControl.DisplayLayout.Override.SelectTypeRow =  SelectType.Extended;
        }
        else
        {
          _gridControl.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
        }
      }
    }

    /// <summary>
    /// Assigning a new collection (compared by reference) clears the mirrored selection first, so
    /// it never holds nodes from the old collection; assigning the same collection again does
    /// nothing.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CxsNodeCollection DataSource
    {
      get
      {
        return this._DataSource.Nodes;
      }
      set
      {
        if (this._DataSource.Nodes != value)
        {
          this._SelectedNodes.Clear();
          this._DataSource.Nodes = value;
        }
      }
    }

    /// <summary>
    /// Subscriptions are forwarded straight to the wrapper, so handlers attach to the wrapper and
    /// not to this control.
    /// </summary>
    public event EventHandler<CxsNodeOverrideEventArgs> OnAccessUnboundOverride
    {
      add
      {
        _DataSource.OnAccessUnboundOverride += value;
      }
      remove
      {
        _DataSource.OnAccessUnboundOverride -= value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public CxsNodeOverrideCollection BindingOverrides
    {
      get
      {
        return this._DataSource.Overrides;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public CxsNodeGridColumnCollection Columns
    {
      get
      {
        return this._Columns;
      }
    }

    /// <summary>
    /// Called by the designer to decide whether Columns is written out. It returns true when the
    /// count differs from the defaults or when any spec at the same index fails Equals, so
    /// reordering the defaults also counts as a change.
    /// </summary>
    public bool ShouldSerializeColumns()
    {
      if (_Columns.Count != _DefaultColumns.Count)
      {
        return true;
      }
      for (int i = 0; i < _Columns.Count; i++)
      {
        if (!_Columns[i].Equals(_DefaultColumns[i]))
        {
          return true;
        }
      }
      return false;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CxsNode FocusedNode
    {
      // Returns null when no row is active or when the active row's object is not a node.
      get
      {
        CxsNode result = null;
        UltraGridRow activeRow = _gridControl.ActiveRow;
        if (activeRow != null)
        {
          result = activeRow.ListObject as CxsNode;
        }
        return result;
      }
      set
      {
        // Activates the first data row in band 0 whose object is the given node; if no row
        // matches, the active row stays as it was.
        if (_gridControl.DisplayLayout.Bands.Count == 0)
        {
          return;
        }
        foreach (UltraGridRow row in _gridControl.DisplayLayout.Bands[0].GetRowEnumerator(GridRowType.DataRow))
        {
          if (row.ListObject as CxsNode == value)
          {
            _gridControl.ActiveRow = row;
            return;
          }
        }
      }
    }

    /// <summary>
    /// Marks every data row in band 0 as selected; with no band, nothing happens.
    /// </summary>
    public void SelectAll()
    {
      if (_gridControl.DisplayLayout.Bands.Count == 0)
      {
        return;
      }
      foreach (UltraGridRow row in _gridControl.DisplayLayout.Bands[0].GetRowEnumerator(GridRowType.DataRow))
      {
        row.Selected = true;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CxsNodeCollection SelectedNodes
    {
      get
      {
        return _SelectedNodes;
      }
    }

    #endregion

    #region Event Handling

    private void _gridControl_AfterRowActivate(object sender, EventArgs e)
    {
      if (this.FocusedNodeChanged != null)
      {
        this.FocusedNodeChanged(this, new EventArgs());
      }
    }

    /// <summary>
    /// Compares the grid's current selection with _SelectedNodes and changes the collection in
    /// place. For example, if it holds {A, B} and the grid now has B and C selected, B is matched,
    /// A is removed and C is added, giving {B, C}. The comparison uses IndexOf, so it relies on
    /// node equality.
    /// </summary>
    private void _gridControl_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
      List<CxsNode> uncategorizedNodes = new List<CxsNode>();
      // Capacity is preset to the number of selected rows; rows whose object is not a node are
      // dropped.
      uncategorizedNodes.Capacity = this._gridControl.Selected.Rows.Count;
      foreach (UltraGridRow row in this._gridControl.Selected.Rows)
      {
        CxsNode node = row.ListObject as CxsNode;
        if (node != null)
        {
          uncategorizedNodes.Add(node);
        }
      }

      // Iterate through the existing selection and:
      //   * Remove from the uncategorized list anything that is in the existing selection.
      //   * Remove from the existing selection anything that isn't in the uncategorized list.
      bool raiseChangedEvent = false;
      // Collected first and removed after the loop, because _SelectedNodes cannot be changed while
      // it is being enumerated.
      List<CxsNode> nodesToBeDeselected = new List<CxsNode>();
      foreach (CxsNode existingSelectedNode in this._SelectedNodes)
      {
        int indexOfNode = uncategorizedNodes.IndexOf(existingSelectedNode);
        if (indexOfNode >= 0)
        {
          uncategorizedNodes.RemoveAt(indexOfNode);
          raiseChangedEvent = true;
        }
        else
        {
          nodesToBeDeselected.Add(existingSelectedNode);
        }
      }

      // Raise selection changed event if anything is newly selected or unselected.
      if (uncategorizedNodes.Count > 0 || nodesToBeDeselected.Count > 0)
      {
        raiseChangedEvent = true;
      }

      // Deselect any nodes that are no longer selected.
      foreach (CxsNode nodeToBeDeselected in nodesToBeDeselected)
      {
        this._SelectedNodes.Remove(nodeToBeDeselected);
      }

      // Select any nodes that are now selected.
      foreach (CxsNode nodeToBeSelected in uncategorizedNodes)
      {
        this._SelectedNodes.Add(nodeToBeSelected);
      }

      if (raiseChangedEvent)
      {
        if (this.SelectedNodesChanged != null)
        {
          this.SelectedNodesChanged(this, new EventArgs());
        }
      }
    }

    /// <summary>
    /// Only Ctrl+A with no other modifier triggers this; Ctrl+Shift+A does not.
    /// </summary>
    private void _gridControl_KeyUp(object sender, KeyEventArgs e)
    {
      if ((e.KeyCode == Keys.A) && (e.Modifiers == Keys.Control))
      {
        this.SelectAll();
      }
    }

    /// <summary>
    /// Runs as each row is initialized: leaf nodes get an icon that depends on their value type,
    /// and every non-leaf node gets a closed-folder icon.
    /// </summary>
    private void _gridControl_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      CxsNode node = e.Row.ListObject as CxsNode;
      if (node != null)
      {
        // Optionally add a graphical representation...
        if (!String.IsNullOrEmpty(this._NodeImageColumn))
        {
          Image image = null;
          if (node.IsLeaf)
          {
            switch (node.ValueType)
            {
              case CxsNodeValueType.String:
                {
                  image = BelneLia.CydaRa.InfragisticsControls.Properties.Resources.LeafString_16;
                  break;
                }
              case CxsNodeValueType.Integer:
                {
                  image = BelneLia.CydaRa.InfragisticsControls.Properties.Resources.LeafInteger_16;
                  break;
                }
              case CxsNodeValueType.Real:
                {
                  image = BelneLia.CydaRa.InfragisticsControls.Properties.Resources.LeafReal_16;
                  break;
                }
              case CxsNodeValueType.Boolean:
                {
                  image = BelneLia.CydaRa.InfragisticsControls.Properties.Resources.LeafBoolean_16;
                  break;
                }
              case CxsNodeValueType.Enumeration:
                {
                  image = BelneLia.CydaRa.InfragisticsControls.Properties.Resources.LeafEnum_16;
                  break;
                }
              // None, Unknown and any value not listed all share the unknown-leaf icon.
              case CxsNodeValueType.None:
              case CxsNodeValueType.Unknown:
              default:
                {
                  image = BelneLia.CydaRa.InfragisticsControls.Properties.Resources.LeafUnknown_16;
                  break;
                }
            }
          }
          else
          {
            image = BelneLia.CydaRa.InfragisticsControls.Properties.Resources.folder_closed_16;
          }
          e.Row.Cells[this._NodeImageColumn].Appearance.Image = image;
        }
      }
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// The setting is read only in InitializeRow, so changing it does not update rows that have
    /// already been initialized.
    /// </summary>
    public String NodeImageColumn
    {
      get
      {
        return this._NodeImageColumn;
      }
      set
      {
        this._NodeImageColumn = value;
      }
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// The designer container owns the binding source, so disposing the container disposes the
    /// binding source too.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the grid and the binding source, and binds the grid to the binding source. It starts
    /// the grid as a single band with row-select clicks, extended row selection and the group-by
    /// box hidden. It also hooks the five grid handlers this control depends on, including
    /// InitializeLayout, which enables column syncing.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CxsNodeGrid));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      this._gridControl = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this._bindingSourceNodeCollectionWithOverrides = new System.Windows.Forms.BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this._gridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._bindingSourceNodeCollectionWithOverrides)).BeginInit();
      this.SuspendLayout();
      // 
      // _gridControl
      // 
      this._gridControl.DataSource = this._bindingSourceNodeCollectionWithOverrides;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
      resources.ApplyResources(appearance1, "appearance1");
      appearance1.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.Appearance = appearance1;
      this._gridControl.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this._gridControl.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
      resources.ApplyResources(appearance2, "appearance2");
      appearance2.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
      resources.ApplyResources(appearance3, "appearance3");
      appearance3.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this._gridControl.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this._gridControl.DisplayLayout.GroupByBox.Hidden = true;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
      resources.ApplyResources(appearance4, "appearance4");
      appearance4.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this._gridControl.DisplayLayout.MaxColScrollRegions = 1;
      this._gridControl.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
      resources.ApplyResources(appearance5, "appearance5");
      appearance5.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
      resources.ApplyResources(appearance6, "appearance6");
      appearance6.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this._gridControl.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this._gridControl.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
      this._gridControl.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
      this._gridControl.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this._gridControl.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
      this._gridControl.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this._gridControl.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this._gridControl.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
      resources.ApplyResources(appearance8, "appearance8");
      appearance8.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.Override.CellAppearance = appearance8;
      this._gridControl.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this._gridControl.DisplayLayout.Override.CellPadding = 0;
      this._gridControl.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
      this._gridControl.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
      resources.ApplyResources(appearance9, "appearance9");
      appearance9.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      resources.ApplyResources(appearance10, "appearance10");
      resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
      appearance10.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.Override.HeaderAppearance = appearance10;
      this._gridControl.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this._gridControl.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      this._gridControl.DisplayLayout.Override.MultiCellSelectionMode = Infragistics.Win.UltraWinGrid.MultiCellSelectionMode.Snaking;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
      resources.ApplyResources(appearance11, "appearance11");
      appearance11.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.Override.RowAppearance = appearance11;
      this._gridControl.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButtonFixedSize;
      this._gridControl.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.None;
      this._gridControl.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this._gridControl.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
      this._gridControl.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow;
      this._gridControl.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
      this._gridControl.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
      this._gridControl.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
      resources.ApplyResources(appearance12, "appearance12");
      appearance12.ForceApplyResources = "FontData|";
      this._gridControl.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this._gridControl.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
      this._gridControl.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this._gridControl.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this._gridControl.DisplayLayout.UseFixedHeaders = true;
      this._gridControl.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      resources.ApplyResources(this._gridControl, "_gridControl");
      this._gridControl.Name = "_gridControl";
      this._gridControl.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this._gridControl_InitializeLayout);
      this._gridControl.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this._gridControl_InitializeRow);
      this._gridControl.AfterRowActivate += new System.EventHandler(this._gridControl_AfterRowActivate);
      this._gridControl.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this._gridControl_AfterSelectChange);
      this._gridControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this._gridControl_KeyUp);
      // 
      // CxsNodeGrid
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._gridControl);
      this.Name = "CxsNodeGrid";
      ((System.ComponentModel.ISupportInitialize)(this._gridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._bindingSourceNodeCollectionWithOverrides)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}

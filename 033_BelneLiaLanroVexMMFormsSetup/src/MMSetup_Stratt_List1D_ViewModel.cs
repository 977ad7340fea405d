/*
 * Backs a grid tab that lists the child nodes of the node at "@main" and offers commands to add,
 * open, delete, copy, paste, rename, hide, reveal and export those children. Selected grid rows
 * turn into child IDs through GetSelectedIds, which reads the name cell of each selected row.
 * Those IDs, together with the parent node text from ResolveParameter("main"), go to base-class
 * helpers, or to GoToNodeEx for navigation. Most commands are enabled by declared logical tests on
 * AllSelectedRecordsCount, on the actions the "@main" node allows, or on CanPaste.
 * SelectedRowIndexes and AllSelectedRecordsCount must therefore be kept in step, as
 * SetSelectedRowFromScript does for a single row.
 */
namespace BelneLia.LanroVex.MMForms.Setup
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using BelneLia.CydaRa;
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.CydaRa.CxsViewModel.ViewData;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.WpfControls.Engineering;
  using System.IO;
  using System.Windows;
  using System.Windows.Input;
  using System.Linq;
  using Microsoft.Practices.Composite.Presentation.Commands;
  using BelneLia.LanroVex.Happ;
  using BelneLia.LanroVex.Localization;
  using System.Text.RegularExpressions;

  public class MMSetup_Stratt_List1D_ViewModel : MMTabPageViewModel
  {
    #region Fields
    private ICommand _grid_RowDoubleClickCommand;
    private ICommand _cmdExport_Command;
    /// <summary>
    /// Export is enabled only when exactly one record is selected; the test reads
    /// AllSelectedRecordsCount on this view model.
    /// </summary>
    public static CxvPropertyDeclaration cmdExportCanExecuteProperty = CxvPropertyDeclaration.Register("cmdExportCanExecute", typeof(MMSetup_Stratt_List1D_ViewModel), new CxvLogicalProperty
    {
      PropertyPath = "AllSelectedRecordsCount",
      Operator = CxvLogicalOperator.IsEqualTo,
      Value = 1
    }); 

    private ICommand _cmdAdd_Command;
    public static CxvPropertyDeclaration cmdAddCanExecuteProperty = CxvPropertyDeclaration.Register("cmdAddCanExecute", typeof(MMSetup_Stratt_List1D_ViewModel), new CxvLogicalProperty
    {
      DataPath = "@main",
      Operator = CxvLogicalOperator.CanPerformNodeAction,
      Value = "InsertChild"
    });

    private ICommand _cmdEdit_Command;
    public static CxvPropertyDeclaration cmdEditCanExecuteProperty = CxvPropertyDeclaration.Register("cmdEditCanExecute", typeof(MMSetup_Stratt_List1D_ViewModel), new CxvLogicalProperty
    {
      PropertyPath = "AllSelectedRecordsCount",
      Operator = CxvLogicalOperator.IsEqualTo,
      Value = 1
    });

    private ICommand _cmdDelete_Command;
    public static CxvPropertyDeclaration cmdDeleteCanExecuteProperty = CxvPropertyDeclaration.Register("cmdDeleteCanExecute", typeof(MMSetup_Stratt_List1D_ViewModel), new CxvLogicalProperty
     {
       Operator = CxvLogicalOperator.And,
       Tests = 
       { 
         new CxvLogicalTest
         {
           PropertyPath = "AllSelectedRecordsCount",
           Operator = CxvLogicalOperator.IsGreaterThan ,
           Value = 0
         },
         new CxvLogicalTest
         {
           DataPath = "@main",
           Operator = CxvLogicalOperator.CanPerformNodeAction,
           Value = "DeleteChild"
         }
       }
     });

    private DelegateCommand<object> _cmdCopy_Command;

    private ICommand _cmdRename_Command;
    public static CxvPropertyDeclaration cmdRenameCanExecuteProperty = CxvPropertyDeclaration.Register("cmdRenameCanExecute", typeof(MMSetup_Stratt_List1D_ViewModel), new CxvLogicalProperty
     {
       Operator = CxvLogicalOperator.And,
       Tests = 
       { 
         new CxvLogicalTest
         {
           PropertyPath = "AllSelectedRecordsCount",
           Value = 1
         },
         new CxvLogicalTest
         {
           DataPath = "@main",
           Operator = CxvLogicalOperator.CanPerformNodeAction,
           Value = "RenameChild"
         }
       }
     });

    private ICommand _cmdHide_Command;
    public static CxvPropertyDeclaration cmdHideCanExecuteProperty = CxvPropertyDeclaration.Register("cmdHideCanExecute", typeof(MMSetup_Stratt_List1D_ViewModel), new CxvLogicalProperty
     {
       Operator = CxvLogicalOperator.And,
       Tests = 
       { 
         new CxvLogicalTest
         {
           PropertyPath = "AllSelectedRecordsCount",
           Operator = CxvLogicalOperator.IsGreaterThan ,
           Value = 0
         },
         new CxvLogicalTest
         {
           DataPath = "@main",
           Operator = CxvLogicalOperator.CanPerformNodeAction,
           Value = "HideChild"
         }
       }
     });

    private ICommand _cmdReveal_Command;
    public static CxvPropertyDeclaration cmdRevealCanExecuteProperty = CxvPropertyDeclaration.Register("cmdRevealCanExecute", typeof(MMSetup_Stratt_List1D_ViewModel), new CxvLogicalProperty
    {
      DataPath = "@main",
      Operator = CxvLogicalOperator.CanPerformNodeAction,
      Value = "RevealChild"
    });
    private ICommand _cmdPaste_Command;
    /// <summary>
    /// Paste enablement follows the computed CanPaste property, so every evaluation of this test
    /// runs the clipboard checks in CanPaste.
    /// </summary>
    public static CxvPropertyDeclaration cmdPaste_CommandCanExecuteProperty = CxvPropertyDeclaration.Register("cmdPaste_CommandCanExecute", typeof(MMSetup_Stratt_List1D_ViewModel), new CxvLogicalProperty
     {
       Operator = CxvLogicalOperator.IsEqualTo,
       PropertyPath = "CanPaste",
       Value = true
     });

    /// <summary>
    /// Backing field for AllSelectedRecordsCount; the command tests above read this count, not
    /// SelectedRowIndexes.
    /// </summary>
    private int _allSelectedRecordsCount;
    #endregion Fields
    /// <summary>
    /// Indexes into grdChild_GridData of the selected rows; null until assigned or until
    /// SetSelectedRowFromScript creates it.
    /// </summary>
    private ObservableCollection<int> _SelectedRowIndexes;

    #region Properties
    /// <summary>
    /// Each command property creates its command on first read and caches it in the matching field.
    /// </summary>
    public System.Windows.Input.ICommand grid_RowDoubleClickCommand
    {
      get
      {
        if (_grid_RowDoubleClickCommand == null)
        {
          // Built without a can-execute argument, so a double-click always reaches the handler,
          // which itself copes with an empty selection.
          _grid_RowDoubleClickCommand = new CxvDelegateCommand<object>(this.grid_RowDoubleClickCommandExecute);
        }

        return _grid_RowDoubleClickCommand;
      }
    }
    
    public System.Windows.Input.ICommand cmdExport_Command
    {
      get
      {
        if (_cmdExport_Command == null)
        {
          // The third argument names the Value of the declared export test on this view model, so
          // the command's enablement follows that logical property; the other declared commands
          // are wired the same way.
          _cmdExport_Command = new CxvDelegateCommand<object>(this.cmdExport_CommandExecute, this, cmdExportCanExecuteProperty.Name + ".Value");
        }

        return _cmdExport_Command;
      }
    }

    public CxvLogicalPropertyData cmdExportCanExecute
    {
      get
      {
        return GetValue(cmdExportCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }

    private void cmdExport_CommandExecute(object parameter)
    {
      if (AllSelectedRecordsCount != 1)
      {
        return;  // A 0 value will also get here so we have to guard against it.
      }
      
      // After the guard at most one ID is expected; each ID is appended to "@main", so an ID "B1"
      // is expanded from "@main.B1" before the custom action is invoked.
      foreach (var id in GetSelectedIds())
      {
        string dataPath = ExpandDataPath("@main." + id);
        // Only a successful result that is an IHNode gets exported; a failed action or any other
        // result type is skipped silently.
        var result = InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, dataPath);
        if (result.Succeeded)
        {
          BelneLia.LanroVex.Happ.IHNode docNode = result.Result as BelneLia.LanroVex.Happ.IHNode;
          if (docNode != null)
          {
            docNode.Export("");
          }
        }
      }
    }

    public System.Windows.Input.ICommand cmdAdd_Command
    {
      get
      {
        if (_cmdAdd_Command == null)
        {
          _cmdAdd_Command = new CxvDelegateCommand<object>(this.cmdAdd_CommandExecute, this, cmdAddCanExecuteProperty.Name + ".Value");
        }

        return _cmdAdd_Command;
      }
    }

    public CxvLogicalPropertyData cmdAddCanExecute
    {
      get
      {
        return GetValue(cmdAddCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }

    private void cmdAdd_CommandExecute(object parameter)
    {
      // The parent node text is shown in the add dialog, which returns the new child's name
      // through the out parameter.
      string srtParentNodeName = CxsConverter.ValueToString(ResolveParameter("main"));
      string sNewChildNodeName = null;
      bool? AddNewChildResult = ShowAddChildDialog(srtParentNodeName, out sNewChildNodeName);
      // A null result or false, such as a cancelled dialog, leaves the view where it is.
      if (AddNewChildResult.HasValue && AddNewChildResult.Value)
      {
        // The ".!" prefix marks a child-relative path; GoToNodeEx strips these two characters
        // again when it builds a full path.
        string path = ".!" + sNewChildNodeName;
        GoToNodeEx(path);
      }
    }
 
    public System.Windows.Input.ICommand cmdEdit_Command
    {
      get
      {
        if (_cmdEdit_Command == null)
        {
          _cmdEdit_Command = new CxvDelegateCommand<object>(this.cmdEdit_CommandExecute, this, cmdEditCanExecuteProperty.Name + ".Value");
        }

        return _cmdEdit_Command;
      }
    }

    public CxvLogicalPropertyData cmdEditCanExecute
    {
      get
      {
        return GetValue(cmdEditCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }

    private void cmdEdit_CommandExecute(object parameter)
    {
      if (AllSelectedRecordsCount != 1)
      {
        return;  // A 0 value will also get here so we have to guard against it.
      }

      foreach (var id in GetSelectedIds())
      {
        string path = ".!" + id;
        GoToNodeEx(path);
        return;  // There should only be one but even if there is more ...
      }
    }

    public System.Windows.Input.ICommand cmdDelete_Command
    {
      get
      {
        if (_cmdDelete_Command == null)
        {
          _cmdDelete_Command = new CxvDelegateCommand<object>(this.cmdDelete_CommandExecute, this, cmdDeleteCanExecuteProperty.Name + ".Value");
        }

        return _cmdDelete_Command;
      }
    }

    public CxvLogicalPropertyData cmdDeleteCanExecute
    {
      get
      {
        return GetValue(cmdDeleteCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }

    private void cmdDelete_CommandExecute(object parameter)
    {
      // The lazy ID sequence is copied into a Collection because DeleteChildren takes one, and so
      // the IDs are fixed before the call.
      Collection<string> mySelectedIds = new Collection<string>();
      foreach (var id in GetSelectedIds())
      {
        mySelectedIds.Add(id);
      }

      // The parent node text tells DeleteChildren whose children the IDs belong to.
      string sNodeInfo = CxsConverter.ValueToString(ResolveParameter("main"));
      DeleteChildren(sNodeInfo, mySelectedIds);
    }

    public System.Windows.Input.ICommand cmdCopy_Command
    {
      get
      {
        if (_cmdCopy_Command == null)
        {
          _cmdCopy_Command = new DelegateCommand<object>(this.cmdCopy_CommandExecute, this.cmdCopy_CanExecute);
        }
        return _cmdCopy_Command;
      }
    }

    private bool cmdCopy_CanExecute(object parameter)
    {
      return false;
    }

    private void cmdCopy_CommandExecute(object parameter)
    {
      // Copy gathers IDs the same way as delete, and hands them with the parent node text to
      // CopyChildren.
      Collection<string> mySelectedIds = new Collection<string>();
      foreach (var id in GetSelectedIds())
      {
        mySelectedIds.Add(id);
      }

      string sNodeInfo = CxsConverter.ValueToString(ResolveParameter("main"));
      CopyChildren(sNodeInfo, mySelectedIds);
      // Copying may change what is on the clipboard, so the paste state is announced again after
      // the copy.
      OnCanPasteChanged();
    }

    #region CanRenameLogic

    public System.Windows.Input.ICommand cmdRename_Command
    {
      get
      {
        if (_cmdRename_Command == null)
        {
          _cmdRename_Command = new CxvDelegateCommand<object>(this.cmdRename_CommandExecute, this, cmdRenameCanExecuteProperty.Name + ".Value");
        }

        return _cmdRename_Command;
      }
    }

    public CxvLogicalPropertyData cmdRenameCanExecute
    {
      get
      {
        return GetValue(cmdRenameCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }

    private void cmdRename_CommandExecute(object parameter)
    {
      // The count is read once so both guards test the same value.
      int selectedRecordCount = AllSelectedRecordsCount;
      if (selectedRecordCount == 0)  // Total guard code - this shouldn't happen since the button isn't enabled.
      {
        return;  
      }

      if (selectedRecordCount > 1)  // Forced count of one for rename so just going to quietly exit if the button somehow gets clicked.
      {
        return;
      }

      string sNodeInfo = CxsConverter.ValueToString(ResolveParameter("main"));
      // First throws on an empty sequence, so this call depends on the guards above having ensured
      // exactly one selected record.
      string sOldChildNodeName = GetSelectedIds().First();
      ShowRenameChildDialog(sNodeInfo, ref sOldChildNodeName);
    }

    #endregion CanRenameLogic

    #region CanHideLogic

    public System.Windows.Input.ICommand cmdHide_Command
    {
      get
      {
        if (_cmdHide_Command == null)
        {
          _cmdHide_Command = new CxvDelegateCommand<object>(this.cmdHide_CommandExecute, this, cmdHideCanExecuteProperty.Name + ".Value");
        }

        return _cmdHide_Command;
      }
    }

    public CxvLogicalPropertyData cmdHideCanExecute
    {
      get
      {
        return GetValue(cmdHideCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }

    private void cmdHide_CommandExecute(object parameter)
    {
      // Hides every selected child in one call, with IDs gathered as for delete.
      Collection<string> mySelectedIds = new Collection<string>();
      foreach (var id in GetSelectedIds())
      {
        mySelectedIds.Add(id);
      }

      string sNodeInfo = CxsConverter.ValueToString(ResolveParameter("main"));
      HideNodeChildren(sNodeInfo, mySelectedIds);
    }

    #endregion CanHideLogic

    #region CanRevealLogic

    public System.Windows.Input.ICommand cmdReveal_Command
    {
      get
      {
        if (_cmdReveal_Command == null)
        {
          _cmdReveal_Command = new CxvDelegateCommand<object>(this.cmdReveal_CommandExecute, this, cmdRevealCanExecuteProperty.Name + ".Value");
        }

        return _cmdReveal_Command;
      }
    }

    public CxvLogicalPropertyData cmdRevealCanExecute
    {
      get
      {
        return GetValue(cmdRevealCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }
    
    private void cmdReveal_CommandExecute(object parameter)
    {
      // The reveal dialog needs only the parent node text, because the hidden children are not
      // rows that can be selected.
      string sParentNodeInfo = CxsConverter.ValueToString(ResolveParameter("main"));
      ShowRevealNodeDialog(sParentNodeInfo);
    }

    #endregion CanRevealLogic

    public System.Windows.Input.ICommand cmdPaste_Command
    {
      get
      {
        if (_cmdPaste_Command == null)
        {
          _cmdPaste_Command = new CxvDelegateCommand<object>(this.cmdPaste_CommandExecute, this, cmdPaste_CommandCanExecuteProperty.Name + ".Value");
        }

        return _cmdPaste_Command;
      }
    }

    public bool CanPaste  // This is actively being computed whenever any grid cell is clicked on or whatever gets this to show up.  BE Aware!
    {
      get
      {
        // Here's the deal:  PASTE ONLY WORKS IF AN OBJECT OF THE CORRECT TYPE (tm) IS ON THE CLIPBOARD.
        //                   The view model still gets instantiated so you have to handle what happens when the clipboard is empty or not!
        //                   Worse you can't really tell what the source type of the data is!
        //                   SO
        // 1. Always return false if the clipboard doesn't even smell like LanroVex Data in Array format.
        if (!ClipboardWrapper.ContainsData("LanroVex Selection"))
        {
          return false;
        }

        // 2.  If the LanroVex Selection Type is available, use the engine to get an extra layer of security
        if (ClipboardWrapper.ContainsData("LanroVex Selection Type"))
        {
          // Reached only when a type entry sits beside the selection data; if the data object or
          // its stream is unavailable, control falls through to the final true.
          var dataObject = ClipboardWrapper.GetDataObject();
          if (dataObject != null)
          {
            var xData = dataObject.GetData("LanroVex Selection Type") as MemoryStream;
            if (xData != null)
            {
              // The source type is read as text from the stream's current position to its end.
              var sourceType = new StreamReader(xData).ReadToEnd();
              string locationInfo = ExpandDataPath("@main");
              try
              {
                string actionText = "CanPaste:" + sourceType;
                // The engine is asked for the action status of "CanPaste:" plus the source type at
                // the "@main" location; a source type "T" gives the action text "CanPaste:T".
                var result = ResolvedCxsProvider.BatchGet(locationInfo, "action_status", actionText);
                CxsActionStatusDetails detailsStruct = CxsConverter.ValueToActionStatusDetails(result);
                return detailsStruct.CanInvoke;
              }
              catch (Exception)
              {
                return true;  // It might not have implemented canpaste - hard to tell, just act as if it was implemented and return true!
              }
            }
          }
        }
        // Selection data with no usable type information is treated as pasteable, leaving the
        // final check to the paste itself.
        return true;
      }
    }



    public event EventHandler CanPasteChanged;
    
    /// <summary>
    /// Raises the class's own event first, then a property change for CanPaste so that bindings,
    /// including the declared paste test, can read the new value.
    /// </summary>
    void OnCanPasteChanged()
    {
      if (this.CanPasteChanged != null)
      {
        CanPasteChanged(this, EventArgs.Empty);
      }
      OnPropertyChanged("CanPaste");
    }

    public BelneLia.CydaRa.CxsViewModel.ViewData.CxvLogicalPropertyData cmdPaste_CommandCanExecute
    {
      get
      {
        return GetValue(cmdPaste_CommandCanExecuteProperty) as BelneLia.CydaRa.CxsViewModel.ViewData.CxvLogicalPropertyData;
      }
    }

    private void cmdPaste_CommandExecute(object parameter)
    {
      // The paste target is the "@main" parent node, whatever the current selection is.
      var srtParentNodeInfo = CxsConverter.ValueToString(ResolveParameter("main"));
      DoPaste(srtParentNodeInfo);
    }

    private void grid_RowDoubleClickCommandExecute(object parameter)
    {
      // Taking just the first element of the lazy sequence means an empty selection does nothing,
      // and extra selected rows are never looked up.
      var iter = GetSelectedIds().GetEnumerator();  
      if (iter.MoveNext())  // Force just 1 id out of the selected IDs.
      {
        string path = ".!" + iter.Current;
        GoToNodeEx(path);
      }
    }



    public int AllSelectedRecordsCount
    {
      get { return _allSelectedRecordsCount; }
      // Setting the same value again raises no events, so listeners only see real changes to the
      // count.
      set
      {
        if (value != _allSelectedRecordsCount)
        {
          _allSelectedRecordsCount = value;
          OnAllSelectedRecordsCountChanged();
        }
      }
    }

    public event EventHandler AllSelectedRecordsCountChanged;
    
    /// <summary>
    /// Notifies plain event subscribers and then property-change listeners such as the count-based
    /// command tests.
    /// </summary>
    void OnAllSelectedRecordsCountChanged()
    {
      if (this.AllSelectedRecordsCountChanged != null)
      {
        AllSelectedRecordsCountChanged(this, EventArgs.Empty);
      }
      OnPropertyChanged("AllSelectedRecordsCount");
    }

    /// <summary>
    /// The setter raises no change notification and leaves AllSelectedRecordsCount alone, so
    /// whoever assigns it must update the count as well.
    /// </summary>
    public ObservableCollection<int> SelectedRowIndexes
    {
      get { return _SelectedRowIndexes; }
      set { _SelectedRowIndexes = value; }
    }

    /// <summary>
    /// The body runs lazily on each enumeration, so the indexes are read when the caller iterates,
    /// not when this method is called.
    /// </summary>
    private IEnumerable<string> GetSelectedIds()  // This grabs all IDs, even those that are off screen
    {
      // The grid data must be an IList, and each selected index must fall within it and hold an
      // item-template row; otherwise the lookup fails.
      var gridData = this.grdChild_GridData as IList;
      foreach (var row in this.SelectedRowIndexes)
      {
        var itemTemplate = gridData[row] as grdChild_GridData_ItemTemplate;
        // The ID is the row's name cell, the same text used to build node paths.
        yield return itemTemplate.GetId();
      }
    }

    protected override void OnUpdateData()
    {
      base.OnUpdateData();
    }

    private void GoToNodeEx(string path)
    {
      string locationInfo = ExpandDataPath("@main");
      if (locationInfo.EndsWith("Design-Spec"))
      {
        GoToNode("Simulation!Flowsheeting Options.Design Spec." + path.Substring(2));  // Passing null for a locationInfo means the tree will go there if it is visible.
      }
      else if (locationInfo.EndsWith(@"Model Analysis Tools.Sensitivity"))
      {
        GoToNode(@"Simulation!Model Analysis Tools.Sensitivity." + path.Substring(2));  // Passing null for a locationInfo means the tree will go there if it is visible.
      }
      else if (locationInfo.EndsWith(@"Data-Set"))
      {
        GoToNode(@"Simulation!Model Analysis Tools.Data Fit.Data Set." + path.Substring(2));  // Passing null for a locationInfo means the tree will go there if it is visible.
      }
      else if (locationInfo.EndsWith(@"Generation"))
      {
        GoToNode(@"Properties!Components.Petro Characterization.Generation." + path.Substring(2));  // Passing null for a locationInfo means the tree will go there if it is visible.
      }
      else
      {
        // Any other location navigates with the relative ".!" path unchanged.
        GoToNode(path);  // Passing null for a locationInfo means the tree will go there if it is visible.
      }
    }

    #region PropertyGrid_grdChild_GridData
    /// <summary>
    /// View data mapping to 'grdChild_GridData' grid
    /// </summary>
    /// <remarks>
    /// Auto-generated, do not modify
    /// </remarks>
    public object grdChild_GridData
    {
      get
      {
        return GetValue(grdChild_GridData_Property);
      }
    }
    public static readonly CxvPropertyDeclaration grdChild_GridData_Property = CxvPropertyDeclaration.Register(
      "grdChild_GridData", 
      typeof(MMSetup_Stratt_List1D_ViewModel),
      new CxvVectorProperty
      {
        ItemType = typeof(MMSetup_Stratt_List1D_ViewModel.grdChild_GridData_ItemTemplate),
        IndexBasis = 
          new CxvChildCountIndexBasis
          {
            Name = "y",
            DataPath = "@main",
            UseChildId = true,
            ProxyRow = false
          },
        AllowCollectionChange = false
      });
    #endregion PropertyGrid_grdChild_GridData
    /// <summary>
    /// A single grid row, whose declared properties read values from the child node selected by the
    /// current "y" index.
    /// </summary>
    public class grdChild_GridData_ItemTemplate : MMViewModel
    {
      public string GetId()  // Not a property thank god!
      {
        // Resolves the Value of the name cell and converts it to a string; an empty name gives
        // whatever ValueToString returns for that value.
        return CxsConverter.ValueToString(ResolveViewPropertyPath("txtName_var1.Value", null));
      }
      #region PropertyGrid_grdChild_GridData_Item_txtName_var1
      public object txtName_var1
      {
        get
        {
          return GetValue(txtName_var1_Property);
        }
      }

      /// <summary>
      /// View data mapping to 'txtName_var1' property on a Grid Control.
      /// </summary>
      /// <remarks>
      /// Auto-generated, do not modify.
      /// </remarks>
      public static readonly CxvPropertyDeclaration txtName_var1_Property = CxvPropertyDeclaration.Register(
            "txtName_var1",
            typeof(grdChild_GridData_ItemTemplate),
            new CxvVariableProperty
            {
              ExposeAs = CxvVariableTypeCode.String,
              DataPath = "@main.@y",
              IsCalculated = false
            });
      #endregion PropertyGrid_grdChild_GridData_Item_txtName_var1      

      #region PropertyGrid_grdChild_GridData_Item_txtType_var1
      public object txtType_var1
      {
        get
        {
          // Null data, a null value or an empty value is returned unchanged, so the grid shows the
          // raw cell.
          var val = GetValue(txtType_var1_Property) as CxvVariableData;

          if (val != null && val.Value != null && !String.IsNullOrEmpty(val.Value.ToString()))
          {
            // A value "Lo-Hi" gives the key "psdtype_Lo-Hi", which the lookup turns into
            // "psdtype_lo_hi"; the raw value "Lo-Hi" is the fallback.
            string localizedText = GetLocalizedColType(@"psdtype_" + val.Value.ToString(), val.Value.ToString());

            // A fresh read-only wrapper is built on every read, so this cell is not linked to the
            // underlying variable data.
            return new CxvManualVariableData()
            {
              Value = localizedText,
              IsReadOnly = true,
              IsCalculated = false
            };
          }
          else
          {
            return val;
          }
        }
      }

      /// <summary>
      /// View data mapping to 'txtType_var1' property on a Grid Control.
      /// </summary>
      /// <remarks>
      /// Auto-generated, do not modify.
      /// </remarks>
      public static readonly CxvPropertyDeclaration txtType_var1_Property = CxvPropertyDeclaration.Register(
            "txtType_var1",
            typeof(grdChild_GridData_ItemTemplate),
            new CxvVariableProperty
            {
              ExposeAs = CxvVariableTypeCode.Enum,
              DataPath = "@main.@y.Input.TYPE",
              IsReadOnly = true,
              IsCalculated = false
            });
      #endregion PropertyGrid_grdChild_GridData_Item_txtType_var1      

      #region PropertyGrid_grdChild_GridData_Item_txtIncrements_var1
      /// <summary>
      /// View data mapping to 'txtIncrements_var1' property on a Grid Control.
      /// </summary>
      /// <remarks>
      /// Auto-generated, do not modify.
      /// </remarks>
      public static readonly CxvPropertyDeclaration txtIncrements_var1_Property = CxvPropertyDeclaration.Register(
            "txtIncrements_var1",
            typeof(grdChild_GridData_ItemTemplate),
            new CxvVariableProperty
            {
              ExposeAs = CxvVariableTypeCode.Enum,
              DataPath = "@main.@y.Input.INTERVALS",
              IsReadOnly = true,
              IsCalculated = false
            });
      #endregion PropertyGrid_grdChild_GridData_Item_txtIncrements_var1 

      #region PropertyGrid_grdChild_GridData_Item_txtStart_var1
      public object txtIncrements_var1
      {
        get
        {
          return GetValue(txtIncrements_var1_Property);
        }
      }

      /// <summary>
      /// View data mapping to 'txtStart_var1' property on a Grid Control.
      /// </summary>
      /// <remarks>
      /// Auto-generated, do not modify.
      /// </remarks>
      public static readonly CxvPropertyDeclaration txtStart_var1_Property = CxvPropertyDeclaration.Register(
            "txtStart_var1",
            typeof(grdChild_GridData_ItemTemplate),
            new CxvVariableProperty
            {
              DataPath = "@main.@y.Input.LOWER",
              IsReadOnly = true,
              IsCalculated = false
            });
      #endregion PropertyGrid_grdChild_GridData_Item_txtStart_var1      

      #region PropertyGrid_grdChild_GridData_Item_txtEnd_var1
      public object txtStart_var1
      {
        get
        {
          return GetValue(txtStart_var1_Property);
        }
      }

      /// <summary>
      /// View data mapping to 'txtEnd_var1' property on a Grid Control.
      /// </summary>
      /// <remarks>
      /// Auto-generated, do not modify.
      /// </remarks>
      public static readonly CxvPropertyDeclaration txtEnd_var1_Property = CxvPropertyDeclaration.Register(
            "txtEnd_var1",
            typeof(grdChild_GridData_ItemTemplate),
            new CxvVariableProperty
            {
              DataPath = "@main.@y.Input.UPPER",
              IsReadOnly = true,
              IsCalculated = false
            });
      #endregion PropertyGrid_grdChild_GridData_Item_txtEnd_var1      

      #region PropertyGrid_grdChild_GridData_Item_txtUnits_var1
      public object txtEnd_var1
      {
        get
        {
          return GetValue(txtEnd_var1_Property);
        }
      }

      /// <summary>
      /// View data mapping to 'txtUnits_var1' property on a Grid Control.
      /// </summary>
      /// <remarks>
      /// Auto-generated, do not modify.
      /// </remarks>
      public static readonly CxvPropertyDeclaration txtUnits_var1_Property = CxvPropertyDeclaration.Register(
            "txtUnits_var1",
            typeof(grdChild_GridData_ItemTemplate),
            new CxvVariableProperty
            {
              DataPath = "@main.@y.Input.PARTICLESIZE",
              ExtraDataPaths = { "@main.@y.Input.PARTICLESIZ2" },
              IsReadOnly = true,
              IsCalculated = false
            });
      #endregion PropertyGrid_grdChild_GridData_Item_txtUnits_var1      

      #region PropertyGrid_grdChild_GridData_Item_cboStatus_Status

      public object txtUnits_var1
      {
        get
        {
          return GetValue(txtUnits_var1_Property);
        }
      }

      public object cboStatus_Status
      {
        get
        {
          return GetValue(cboStatus_Status_Property);
        }
      }

      protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
      {
        // The getter above returns a new wrapper object, so a change to the underlying Value has
        // to be announced as a change of the whole property for the grid to read it again.
        if (pd.Name == "txtType_var1" && subPropertyName == "Value")
        {
          OnPropertyChanged("txtType_var1");
        }
        base.OnSubPropertyDataChanged(pd, subPropertyName);
      }

      private string GetLocalizedColType(string key, string defaultOptionValue)
      {
        var optionText = string.Empty;
        if (!string.IsNullOrEmpty(key))
        {
          // Every character other than an ASCII letter or digit becomes an underscore, and the
          // result is lower-cased to form the resource key.
          var compatibleKey = Regex.Replace(key, @"[^a-zA-Z0-9]", "_").ToLower();
          optionText = TormedorRecTypeResource.ResourceManager.GetObject(compatibleKey, TormedorRecTypeResource.Culture) as string;
        }

        // An empty key, a missing resource or an empty resource string all fall back to the
        // default value.
        return !string.IsNullOrEmpty(optionText) ? optionText : defaultOptionValue;
      }

      /// <summary>
      /// View data mapping to 'cboStatus_Status' property on a Grid Control.
      /// </summary>
      /// <remarks>
      /// Auto-generated, do not modify.
      /// </remarks>
      public static CxvPropertyDeclaration cboStatus_Status_Property = CxvPropertyDeclaration.Register(
            "cboStatus_Status",
            typeof(grdChild_GridData_ItemTemplate),
            new CxvVariableProperty
            {
              ExposeAs = CxvVariableTypeCode.Enum,
              DataPath = "@main.@y",
              DataAttribute = "status",
              IsReadOnly = true,
              IsCalculated = false
            });
      #endregion PropertyGrid_grdChild_GridData_Item_cboStatus_Status
    }
    #endregion Properties

    #region Public Methods
    /// <summary>
    /// Replaces any current selection with the single given row, creating the index collection if
    /// it was never assigned.
    /// </summary>
    public void SetSelectedRowFromScript(int row)
    {
      if (this.SelectedRowIndexes == null)
      {
        this.SelectedRowIndexes = new ObservableCollection<int>();
      }

      this.SelectedRowIndexes.Clear();
      this.SelectedRowIndexes.Add(row);

      // The count is set after the indexes, so the count-based command tests are re-evaluated only
      // once the selection matches; if the count was already one, no change events are raised.
      AllSelectedRecordsCount = 1;
    }
    #endregion Public Methods
  }
}

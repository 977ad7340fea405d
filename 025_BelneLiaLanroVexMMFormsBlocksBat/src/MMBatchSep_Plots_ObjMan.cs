/*
 * Backs a grid of plot children under the "@main" node, where the user can add, open, delete and
 * duplicate plots. Grid rows come from the grdChild_GridData vector, which has one row per child
 * of "@main". Each row reads the plot's id and its Input values through paths that use the row's
 * child id as "@y". Selection arrives as row positions in SelectedRowIndexes and as a count in
 * AllSelectedRecordsCount, and that count gates Duplicate. Add and row double-click navigate with
 * a ".!" + child id path, Delete removes children and then asks the provider to clear its cache,
 * and Duplicate appends a child and copies the selected row's inputs into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Input;
using System.ComponentModel;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using Infragistics.Windows.DataPresenter.Events;
using System.Collections.ObjectModel;
using Infragistics.Windows.DataPresenter;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	public class MMBatchSep_Plots_ObjMan_ViewModel : MMTabPageViewModel 
	{
		/// <summary>
		/// Holds grid row positions, not plot ids. GetSelectedIds and OnDuplicate turn them into
		/// rows by indexing grdChild_GridData.
		/// </summary>
		private ObservableCollection<int> _selectedRowIndexes;
		public ObservableCollection<int> SelectedRowIndexes
		{
			get
			{
				return this._selectedRowIndexes;
			}
			set
			{
				// The change notification is raised on every set, even when the same collection
				// instance is assigned again.
				this._selectedRowIndexes = value;
				OnPropertyChanged("SelectedRowIndexes");
			}
		}
		/// <summary>
		/// Read by the second test of DuplicateCanExecuteProperty, so Duplicate is enabled only
		/// while this equals 1.
		/// </summary>
		private int _allSelectedRecordsCount;
		public int AllSelectedRecordsCount
		{
			get
			{
				return _allSelectedRecordsCount;
			}
			set
			{
				if (_allSelectedRecordsCount != value)
				{
					_allSelectedRecordsCount = value;
					OnPropertyChanged("AllSelectedRecordsCount");
				}
			}
		}

        #region "Command Property cmdAdd->AddCommand"
        private ICommand _addCommand;
		public static CxvPropertyDeclaration cmdAddNewPlotCanExecuteProperty = CxvPropertyDeclaration.Register("cmdAddNewPlotCanExecute", typeof(MMBatchSep_Plots_ObjectManager_ViewModel), new CxvLogicalProperty() { DataPath = "@main", Operator = CxvLogicalOperator.Contains, Value = "InsertChild" });
		public ICommand AddCommand
		{
			get
			{
				if (this._addCommand == null)
				{
					// Created on first access and reused after that. The property path
					// "cmdAddNewPlotCanExecute.Value" ties the command's can-execute state to the
					// declaration above.
					this._addCommand = new CxvDelegateCommand<object>(this.OnAddNewPlot, this, cmdAddNewPlotCanExecuteProperty.Name + ".Value");
				}
				return this._addCommand;
			}
		}
		public CxvLogicalPropertyData cmdAddNewPlotCanExecute
		{
			get
			{
				return GetValue(cmdAddNewPlotCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}
		private void OnAddNewPlot(object pParameter)
		{
			// The parent path is the "main" view parameter converted to a string, and the dialog
			// creates the child under it.
			string sParentDataPath = CxsConverter.ValueToString(this.ResolveParameter("main", null));

			bool? showAddChildDialog;
			string childDataPath;
			string childId;

			// The dialog returns a nullable bool together with the new child's id and path. Only
			// true navigates, so a false or null result leaves the view where it is.
			showAddChildDialog = base.ShowAddChildDialog(sParentDataPath, out childId, out childDataPath, false, false);

			if (showAddChildDialog == true)
			{
				//go down to child node
				//"next level" of data path.
				String sPath = ".!" + childId;

				base.GoToNode(sPath, null, false);
			}
		}
        #endregion

        #region "Command Property dblRow->RowDoubleClickCommand"
        private ICommand _rowDoubleClickCommand;
		public ICommand RowDoubleClickCommand
		{
			get
			{
				if (_rowDoubleClickCommand == null)
				{
					_rowDoubleClickCommand = new CxvDelegateCommand<object>(this.OnRowDoubleClick);
				}
				return _rowDoubleClickCommand;
			}
		}

		/// <summary>
		/// Opens only the first selected id, in the order of SelectedRowIndexes. With nothing
		/// selected the enumerator is empty and nothing happens.
		/// </summary>
		private void OnRowDoubleClick(object parameter)
		{
			//  go to selected item
			IEnumerator<string> enumerator = GetSelectedIds().GetEnumerator();
			if (enumerator.MoveNext())
			{
				//"next level" of data path.
				String sPath = ".!" + enumerator.Current;

				base.GoToNode(sPath, null, false);
			}
		}
        #endregion

        #region "Command Property cmdDelete1->DeleteCommand"
        private ICommand _deleteCommand;
		public ICommand DeleteCommand
		{
			get
			{
				if (_deleteCommand == null)
				{			
					_deleteCommand = new CxvDelegateCommand<object>(this.OnDelete);
				}
				return _deleteCommand;
			}
		}
		private void OnDelete(object pParameter)
		{
			IEnumerable<string> deleteIds;

			// A non-null parameter is taken as a single id to delete, and the grid selection is
			// ignored. Otherwise every selected row's id is deleted.
			if (pParameter != null)
			{
				deleteIds = new System.Collections.ObjectModel.Collection<string>()
					{
						pParameter as string
						};
			}
			else
			{
				deleteIds = GetSelectedIds();
			}
			
			DeleteChildren(ExpandDataPath("@main"), deleteIds, false);

			// The cache-clear action runs only after DeleteChildren, and it is skipped when no
			// provider is resolved.
			if (ResolvedCxsProvider != null)
			{
				ResolvedCxsProvider.InvokeAction("Top.appModelV8.Custom Actions", "CAClearCache", false, null);
			}
        }
        #endregion
        #region "Command Property cmdDuplicate->DuplicateCommand"
        private ICommand _duplicateCommand;
		public ICommand DuplicateCommand
		{
			get
			{
				if (this._duplicateCommand == null)
				{
					this._duplicateCommand = new CxvDelegateCommand<object>(this.OnDuplicate, this, DuplicateCanExecuteProperty.Name + ".Value");
				}
				return this._duplicateCommand;
			}
		}
		public CxvLogicalPropertyData DuplicateCanExecute
		{
			get
			{
				return GetValue(DuplicateCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}
		/// <summary>
		/// Duplicate requires at least one existing plot and exactly one selected record.
		/// </summary>
		public static CxvPropertyDeclaration DuplicateCanExecuteProperty = CxvPropertyDeclaration.Register("DuplicateCanExecute", typeof(MMBatchSep_Plots_ObjectManager_ViewModel), new CxvLogicalProperty()
		{
			Tests = 
			{ 
				new CxvLogicalTest() { DataPath = "@main", DataAttribute = "child_count", Operator = CxvLogicalOperator.GreaterThan, Value = 0 },
				new CxvLogicalTest() { PropertyPath = "AllSelectedRecordsCount", Operator = CxvLogicalOperator.Equals, Value = 1 }
			},
			Operator = CxvLogicalOperator.And
		});
		private void OnDuplicate(object parameter)
		{
            // The new child's index is the current child_count, which defaults to 0 when that is
            // null, so the copy goes at the end. For example, with three plots at #0 to #2, pIndex
            // is 3 and the new child is "@main.#3".
            int pIndex = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main", "child_count")) ?? 0;

            this.AddChild(ExpandDataPath("@main"), pIndex);

            IList InstantiatedItems = grdChild_GridData as IList;
            // Values are copied only when the grid data is a list, exactly one row is selected and
            // that index is inside the list. Otherwise the new child keeps whatever AddChild gave
            // it.
            if (InstantiatedItems != null && this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count == 1 && InstantiatedItems.Count > this.SelectedRowIndexes[0])
            {
                var selectedRow = InstantiatedItems[this.SelectedRowIndexes[0]] as grdChild_GridData_ItemTemplate;
                if (selectedRow != null)
                {
                    // child_ids is read after AddChild, so it already includes the new child.
                    System.Collections.ObjectModel.Collection<string> setupPlotIds = CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main", "child_ids"));

                    string newId = null;
                    int i = 0;
                    // Tries suffixes DP1, DP2 and so on until the name is not in child_ids. For
                    // example, with "PLOT1" selected the first candidate is "PLOT1DP1", and if
                    // that exists the next is "PLOT1DP2".
                    do
                    {
                        newId = this.CreateNewVariableName(selectedRow.Id, string.Format("DP{0}", ++i));
                    } while (setupPlotIds.Contains(newId));

                    // Renames the child that was just added at #pIndex.
                    this.ExpandDataPathAndSet(string.Format("@main.#{0}", pIndex), "id", newId);

					// Prefix of the new child's Input node. Each field below is written at
					// ".#pIndex" under its own input name.
					string slotDataPathTemplateFormat = String.Format("@main.#{0}.Input.", pIndex);

                    // The values come from the selected row's getters, which read through that
                    // row's "@y" child id.
                    this.ExpandDataPathAndSet(String.Format("{0}TITLE.#{1}", slotDataPathTemplateFormat, pIndex), "value", selectedRow.Title);
                    this.ExpandDataPathAndSet(String.Format("{0}PLOTVARS.#{1}", slotDataPathTemplateFormat, pIndex), "value", selectedRow.Variables);
                    this.ExpandDataPathAndSet(String.Format("{0}PLOTDESC.#{1}", slotDataPathTemplateFormat, pIndex), "value", selectedRow.Description);
                    this.ExpandDataPathAndSet(String.Format("{0}TYPE.#{1}", slotDataPathTemplateFormat, pIndex), "value", selectedRow.PlotType);
                    this.ExpandDataPathAndSet(String.Format("{0}PLOTXML.#{1}", slotDataPathTemplateFormat, pIndex), "value",selectedRow.PlotXML);
                }
            }
        }
        #endregion

        public object grdChild_GridData
        {
            get
            {
                return GetValue(grdChild_GridData_Property);
            }
        }

		public class grdChild_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Exposes the child id itself as an editable value. Id and the delete button's
			/// visibility test both read it through "Name_var.Value".
			/// </summary>
			public static readonly CxvPropertyDeclaration Name_var_Property = CxvPropertyDeclaration.Register("Name_var", typeof(MMBatchSep_Plots_ObjMan_ViewModel.grdChild_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Id, DataPath = "@main.@y", IsReadOnly = false });
			public object Name_var
			{
				get
				{
					return GetValue(Name_var_Property);
				}
			}
			/// <summary>
			/// Uses NullValueWhitespaceConverter even for null values, so a title stored as a
			/// single space shows as empty and an empty edit is saved as a space.
			/// </summary>
			public static readonly CxvPropertyDeclaration Title_var_Property = CxvPropertyDeclaration.Register("Title_var", typeof(MMBatchSep_Plots_ObjMan_ViewModel.grdChild_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@y.Input.TITLE.@y", Converter = typeof(MMBatchSep_Plots_ObjMan_ViewModel.grdChild_GridData_ItemTemplate.NullValueWhitespaceConverter), CallConverterEvenWhenValueIsNull = true });
			public CxvVariableData Title_var
			{
				get
				{
					return (CxvVariableData)GetValue(Title_var_Property);
				}
			}
			public static readonly CxvPropertyDeclaration PlotVars_var_Property = CxvPropertyDeclaration.Register("PlotVars_var", typeof(MMBatchSep_Plots_ObjMan_ViewModel.grdChild_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@y.Input.PLOTVARS.@y", IsReadOnly = true });
			public object PlotVars_var
			{
				get
				{
					return GetValue(PlotVars_var_Property);
				}
			}
			public static readonly CxvPropertyDeclaration Description_var_Property = CxvPropertyDeclaration.Register("Description_var", typeof(MMBatchSep_Plots_ObjMan_ViewModel.grdChild_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@y.Input.PLOTDESC.@y" });
			public object Description_var
			{
				get
				{
					return GetValue(Description_var_Property);
				}
			}
			/// <summary>
			/// Id, Variables and Description read through the view properties above, while Title,
			/// PlotType and PlotXML read the data path directly.
			/// </summary>
			public string Id
			{
				get
				{
					return CxsConverter.ValueToString(this.ResolveViewPropertyPath("Name_var.Value"));
				}
			}
			public string Title
			{
				get
				{
					return CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.@y.Input.TITLE.@y"));
				}
			}
			public string Variables
			{
				get
				{
					return CxsConverter.ValueToString(ResolveViewPropertyPath("PlotVars_var.Value"));
				}
			}
			public string Description
			{
				get
				{
					return CxsConverter.ValueToString(ResolveViewPropertyPath("Description_var.Value"));
				}
			}
			public string PlotType
			{
				get
				{
					return CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.@y.Input.TYPE.@y"));
				}
			}
			public string PlotXML
			{
				get
				{
					return CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.@y.Input.PLOTXML.@y"));
				}
			}
			/// <summary>
			/// Each row's delete button is visible only when the row's Name_var value is not "".
			/// </summary>
			public static readonly CxvPropertyDeclaration cmdDelete_var1_Property = CxvPropertyDeclaration.Register("cmdDelete_var1", typeof(MMBatchSep_Plots_ObjMan_ViewModel.grdChild_GridData_ItemTemplate), new CxvCmdButtonProperty() { IsVisibleCondition = new CxvLogicalTest() { PropertyPath = "Name_var.Value", Operator = CxvLogicalOperator.NotEquals, Value = "" } });
			public object cmdDelete_var1
			{
				get
				{
					return GetValue(cmdDelete_var1_Property);
				}
			}
			#region "partial ctor to support custom converters"
			public class NullValueWhitespaceConverter : IValueConverter
			{
				/// <summary>
				/// Only a string that is exactly one space becomes null. All other values,
				/// including "" and longer whitespace, pass through unchanged.
				/// </summary>
				public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
				{
					string stringValue = value as string;

					switch (stringValue)
					{
						case " ":
							value = null;
							break;
					}

					return value;
				}

				public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
				{
					string stringValue;
					// Null, empty and whitespace-only strings are all stored as " ". For example,
					// clearing a title to "" stores " ", and Convert turns that back into null for
					// display. Non-string values pass through unchanged.
					if (value == null || ((stringValue = value as string) != null && string.IsNullOrWhiteSpace(stringValue)))
					{
						value = " ";
					}

					return value;
				}
			}
			#endregion

		} //--End-grdChild_GridData_ItemTemplate

        #region "Vector: grdChild_GridData"
        public static readonly CxvPropertyDeclaration grdChild_GridData_Property = CxvPropertyDeclaration.Register("grdChild_GridData", typeof(MMBatchSep_Plots_ObjectManager_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdChild_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main", UseChildId = true, Name = "y", ProxyRow = false } });
        #endregion

		/// <summary>
		/// Keeps the result to 8 characters by cutting the name to make room for the suffix. For
		/// example, "AB" with "DP1" gives "ABDP1" (2 &lt; 5), and "LONGPLOTNAME" with "DP12" gives
		/// "LONGDP12".
		/// </summary>
		private String CreateNewVariableName(string name, string suffix)
		{
			if (name.Length < (8 - suffix.Length))
			{
				return name + suffix;
			}
			else
			{
				return name.Substring(0, 8 - suffix.Length) + suffix;
			}
		}
		/// <summary>
		/// A lazy iterator that yields ids in the order of SelectedRowIndexes and skips any index
		/// outside the grid. It yields nothing when no selection collection is set.
		/// </summary>
		private IEnumerable<string> GetSelectedIds()
        {
            if (this.SelectedRowIndexes != null)
            {
                IList gridData = grdChild_GridData as IList;
                foreach (int i in this.SelectedRowIndexes)
                {
                    if (i >= 0 && i < gridData.Count)
                    {
                        var item = gridData[i] as grdChild_GridData_ItemTemplate;
                        yield return item.Id;
                    }
                }
            }
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	[ProgId("MMBatchSep.MMBatchSep_Plots_ObjMan")]
	public partial class MMBatchSep_Plots_ObjMan : MMTabPagePastable 
	{
		public MMBatchSep_Plots_ObjMan()
		{
            // ViewModelType is set before InitializeComponent, and this ordering applies to all
            // three view classes in these files.
            this.ViewModelType = typeof(MMBatchSep_Plots_ObjMan_ViewModel);
            this.InitializeComponent();
		}
	}
}

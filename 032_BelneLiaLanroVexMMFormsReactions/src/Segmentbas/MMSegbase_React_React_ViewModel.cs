/*
 * Drives a tab page that lists the reactions stored as children of @main.Input.COEF, one grid row
 * per child, showing reactants, products, an active check box and a completeness mark. The add
 * command creates a COEF child with a fresh id and opens the stoichiometry form for it. The edit
 * command opens the same form for the first selected row, and delete asks for confirmation before
 * removing a child. On every data update the page copies each reaction's INCRXP active value into
 * INURXA, INCRX and INCRX1, and records inactive rows in GrayedOutRowIds. The nested row view
 * model builds its text columns from the data tree and watches the paths it read, so it can raise
 * change notifications when they change.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.Timers;
	
	using BelneLia.LanroVex.Localization.Properties;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.CompositeEvents;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.ViewData;
	using static BelneLia.CydaRa.CxsConverter;

	public class MMSegbase_React_React_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Zero-based row positions, in COEF child order, of reactions whose INCRXP value is NO;
		/// HiddenReacts adds and removes entries.
		/// </summary>
		private ObservableCollection<int> _GrayedOutRowIds = new ObservableCollection<int>();
		/// <summary>
		/// Registered in the static constructor; its Name plus ".Value" is what the edit command
		/// watches to decide whether it can run.
		/// </summary>
		public static CxvPropertyDeclaration cmdRxnEditCanExecuteProperty;
		public static readonly CxvPropertyDeclaration grdReacList_GridData_Property;
		/// <summary>
		/// Grid row indexes supplied through SelectedRowIndexes; only the first entry is read, by
		/// the edit command.
		/// </summary>
		private ObservableCollection<int> _selectedRowIndexes;

		/// <summary>
		/// Each command is created on first access and then reused, so every binding gets the same
		/// instance.
		/// </summary>
		public System.Windows.Input.ICommand cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    _cmdDelete_Command = new CxvDelegateCommand<object>(cmdDelete_CommandExecute);
                }
                return _cmdDelete_Command;
            }
        }
	
		public System.Windows.Input.ICommand cmdRxnAdd_Command
        {
            get
            {
                if (_cmdRxnAdd_Command == null)
                {
                    _cmdRxnAdd_Command = new CxvDelegateCommand<object>(cmdRxnAdd_CommandExecute);
                }
                return _cmdRxnAdd_Command;
            }
        }
	
		public System.Windows.Input.ICommand cmdRxnParam_Command
        {
            get
            {
                if (_cmdRxnParam_Command == null)
                {
                    _cmdRxnParam_Command = new CxvDelegateCommand<object>(cmdRxnParam_CommandExecute);
                }
                return _cmdRxnParam_Command;
            }
        }
	
		public System.Windows.Input.ICommand cmdRxnEdit_Command
        {
            get
            {
                if (_cmdRxnEdit_Command == null)
                {
                    // Unlike the other commands, this one is tied to this view model and the
                    // cmdRxnEditCanExecute value, so it is enabled only while that logical test
                    // holds.
                    _cmdRxnEdit_Command = new CxvDelegateCommand<object>(cmdRxnEdit_CommandExecute, this, cmdRxnEditCanExecuteProperty.Name + ".Value");
                }
                return _cmdRxnEdit_Command;
            }
        }

        #region Generated Code - Do Not Modify
        static MMSegbase_React_React_ViewModel()
        {
			#region cmdRxnEditCanExecute Generated Code
			cmdRxnEditCanExecuteProperty = CxvPropertyDeclaration.Register("cmdRxnEditCanExecute", typeof(MMSegbase_React_React_ViewModel), new CxvLogicalProperty()
			{
				Operator = CxvLogicalOperator.None,
				Tests = 
				{
					new CxvLogicalTest()
 					{
						// The test is true only while COEF has children, so with Operator None
						// the edit button is enabled only when a reaction exists.
						DataPath = "@main.Input.COEF", DataAttribute = "child_count", Operator = CxvLogicalOperator.NotEqual, Value="0",
					},
				}
			});
			#endregion cmdRxnEditCanExecute Generated Code
			#region grdReacList_GridData Generated Code
			// One grid item per COEF child, with ReacNo as the row parameter taken from the child
			// id; AllowCollectionChange is false, and reactions are added and deleted through the
			// commands on the data tree instead.
			grdReacList_GridData_Property = CxvPropertyDeclaration.Register("grdReacList_GridData", typeof(MMSegbase_React_React_ViewModel), new CxvVectorProperty()
			{
				ItemType = typeof(grdReacList_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.COEF", Name = "ReacNo", UseChildId = true, ProxyRow = false },
				AllowCollectionChange = false,
			});
			#endregion grdReacList_GridData Generated Code
		}
		#endregion // Generated Code - Do Not Modify
		private System.Windows.Input.ICommand _cmdDelete_Command;
		private System.Windows.Input.ICommand _cmdRxnAdd_Command;
		private System.Windows.Input.ICommand _cmdRxnParam_Command;
		private System.Windows.Input.ICommand _cmdRxnEdit_Command;

		/// <summary>
		/// Deletes one reaction; the parameter, read as a string, is the COEF child shown in the
		/// confirmation and passed to DeleteChild.
		/// </summary>
		private void cmdDelete_CommandExecute(object parameter)
        {
			DeleteChildren(new List<string>() { "@main.Input.COEF" }, new List<string>() { parameter as String });
		}
	
		/// <summary>
		/// Asks about each child in turn, then deletes the accepted ones under every parent path.
		/// With one child the box offers OK and Cancel, and only OK deletes. With several, Yes
		/// deletes the current one, YesToAll deletes it and all remaining ones without asking,
		/// NoToAll stops but keeps those already accepted, and Cancel stops and deletes nothing.
		/// Example: for children a, b and c, answering Yes and then YesToAll deletes all three, and
		/// no box is shown for c.
		/// </summary>
		private void DeleteChildren(IEnumerable<string> parentPath, IEnumerable<string> children)
        {
			var child = Resources.MsgBox_Message48;
	        var removeOtherChildren = false;
	        List<string> removedChildren = new List<string>();
	
	        for (var index = 0; index < children.Count(); index++)
	        {
	            // After YesToAll, each remaining child is accepted without showing a box.
	            if (removeOtherChildren)
	            {
	                removedChildren.Add(children.ElementAt(index));
	                continue;
	            }
	
	            child = string.Format(Resources.MsgBox_Message49, children.ElementAt(index));
	
	            // DialogResult is preset to OK before the box is shown; the answer is read back
	            // from this same object afterwards.
	            var e = new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMMMessageBoxEventArgs()
	            {
	                Title = Resources.MsgBox_Title_Confirm,
	                Message = child,
	                MsgBoxButton = (children.Count() == 1) ? CxvMsgBoxButton.OKCancel : CxvMsgBoxButton.YesNoCancelYesToAllNoToAll,
	                MsgBoxImage = CxvMsgBoxIcon.Question,
	                DialogResult = CxvMsgBoxResult.OK
	            };
	
	            ShowMMMessageBox(e);
	            if (children.Count() == 1)
	            {
	                if (e.DialogResult == CxvMsgBoxResult.OK)
	                {
						removedChildren.Add(children.ElementAt(index));
	                }
	            }
	            else
	            {
	                // This is reassigned on every prompt, so a YesToAll answer switches the loop
	                // into non-prompting mode for all following children.
	                removeOtherChildren = (e.DialogResult == CxvMsgBoxResult.YesToAll);
	                bool removeChild = (e.DialogResult == CxvMsgBoxResult.Yes) || removeOtherChildren;
	                if (removeChild)
	                {
						removedChildren.Add(children.ElementAt(index));
	                }
	
	                if (e.DialogResult == CxvMsgBoxResult.NoToAll)
	                {
	                    break;
	                }

	                if (e.DialogResult == CxvMsgBoxResult.Cancel)
	                {
	                    // Cancel discards earlier Yes answers too, so nothing at all is deleted.
	                    removedChildren.Clear();
	                    break;
	                }
	            }
	        }
	
	        // Deletion and the display refresh run only after all answers are in, so a cancelled
	        // run changes nothing in the data tree.
	        if (removedChildren.Count > 0)
	        {
	            foreach (var child_1 in removedChildren)
	            {
	                foreach (var parent in parentPath)
	                {
	                    // Each accepted child is deleted under each parent path; the delete
	                    // command passes only COEF.
	                    InvokeAction(parent, "DeleteChild", true, new object[] { child_1 });
	                }
	            }
	
	            //  Since this is a delete of an item in a list, the GUI will have to be updated because the
	            //  data tree will be out of sync with the GUI. Even though we may not be on the active page,
	            //  pass the generate an update on all page call, because a data change on one page really
	            //  affects everyplace else as well.
	            UpdateDisplay(null);
	            UpdateAll();
	        }
        }
	
        /// <summary>
        /// Adds a new COEF child with a fresh id, then opens the stoichiometry form for it, passing
        /// that id as RXNNO.
        /// </summary>
        private void cmdRxnAdd_CommandExecute(object parameter)
        {
			var e = new DisplayFormEventArgs
			{
				FormProgId = "MMSegbase.MMSegbase_React_Add",
				LegacyFlags = 0, // Set to 1 if legacy form
				HelpId = 66,
				HelpFile = "polyfrms.hlp", // Context Help file name 
				ShowPrompts = true,
				ShortName = Resources.ShortName_Edit_Stoichiometry,
				CompleteDataPaths = new string[] { "REAC1", "RXNRSC", "RXNPSC", "KIN" },
				ResizeMode = System.Windows.ResizeMode.CanResize
			};

			// The starting maximum is the child count, which is then raised to the largest
			// existing id that parses as an integer; ids that do not parse are ignored. Example:
			// three children with ids 1, 2 and 5 give maxId 5 and rxnno "6"; ids 1, 2 and 3 give
			// maxId 3 and rxnno "4".
			int? childCount = ValueToInt32(ExpandDataPathAndGet("@main.Input.COEF", "child_count"));
			string rxnno = "1";
			if (childCount != null)
			{
				int maxId = childCount.Value;
				string[] existingIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.COEF", "child_ids"));
				if (existingIds != null)
				{
					foreach (string existingId in existingIds)
					{
						int n;
						if (int.TryParse(existingId, out n) && n > maxId)
						{
							maxId = n;
						}
					}
				}
				rxnno = (maxId + 1).ToString();
			}
			else {
				// With no readable count, the new child is added at position 0 and keeps the
				// default id "1".
				childCount = 0;
			}
			// The old count is passed as the new child's position, and the next step addresses the
			// child with # and that same count to set its id.
			AddChild("@main.Input.COEF", childCount.Value);
			// The id is set from the highest existing id or the count, whichever is larger,
			// plus one, so it does not match an id already in use.
			ExpandDataPathAndSet("@main.Input.COEF.#" + childCount.ToString(), "id", rxnno);
			((Dictionary<string, object>)e.Parameters).Add("RXNNO", rxnno);
            // The form opens only after the child exists in the data tree with its id.
            DisplayForm(e);
        }
	
		public CxvLogicalPropertyData cmdRxnEditCanExecute 
		{
			get { return GetValue(cmdRxnEditCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		
		public object grdReacList_GridData 
		{
			get { return GetValue(grdReacList_GridData_Property); }
		}
		
        /// <summary>
        /// Opens the same form as add, with a different help id, for the reaction in the first
        /// selected row; with no selection, RXNNO defaults to "1".
        /// </summary>
        private void cmdRxnEdit_CommandExecute(object parameter)
        {
			var e = new DisplayFormEventArgs
			{
				FormProgId = "MMSegbase.MMSegbase_React_Add",
				LegacyFlags = 0, // Set to 1 if legacy form
				HelpId = 67,
				HelpFile = "polyfrms.hlp", // Context Help file name 
				ShowPrompts = true,
				ShortName = Resources.ShortName_Edit_Stoichiometry,
				CompleteDataPaths = new string[] { "REAC1", "RXNRSC", "RXNPSC", "KIN" }
			};

			string rowNum = "1";
			if ((_selectedRowIndexes != null) && (_selectedRowIndexes.Count > 0))
            {
                var index = _selectedRowIndexes[0];
                // The row's txtDisUrno_Reacno value is its ReacNo parameter, so RXNNO names the
                // reaction by id, not by row position.
                rowNum = (((grdReacList_GridData as IList)[index]) as grdReacList_GridData_ItemTemplate).ResolveViewPropertyPath("txtDisUrno_Reacno.Value") as string;
            }

			((Dictionary<string, object>)e.Parameters).Add("RXNNO", rowNum);
            DisplayForm(e);
		}
		
        private void cmdRxnParam_CommandExecute(object parameter)
        {
		}
		
		/// <summary>
		/// The setter stores the new collection only when it is a different instance and raises no
		/// change notification.
		/// </summary>
		public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _selectedRowIndexes;
            }
            set
            {
                if (value != _selectedRowIndexes)
                {
                    _selectedRowIndexes = value;
                }
            }
        }
	    
	    public ObservableCollection<int> GrayedOutRowIds
	    {
	        get
	        {
	            return _GrayedOutRowIds;
	        }
	        set
	        {
	            _GrayedOutRowIds = value;
	        }
	    }

        /// <summary>
        /// Before the base update runs, walks the COEF child ids in order and syncs each reaction's
        /// active flag, using the position in that list as the row index for GrayedOutRowIds.
        /// </summary>
        protected override void OnUpdateData()
        {
            string[] ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(@"@main.Input.COEF", "child_ids"));
			if (ids != null)
			{
				int rowIndex = 0;
				foreach (string rownum in ids)
				{
					HiddenReacts(rownum, rowIndex);
					++rowIndex;
				}
			}
            base.OnUpdateData();
        }

        /// <summary>
        /// Copies one reaction's INCRXP value to INURXA and to every child of INCRX and INCRX1 for
        /// that reaction, then updates the grayed-out set by row position. YES removes the row, and
        /// NO adds it once; any other value, including null, leaves the set as it was.
        /// </summary>
        private void HiddenReacts(string rownum, int rowIndex)
        {
            string value_active = ValueToString(ExpandDataPathAndGet(@"@main.Input.INCRXP." + rownum, "value"));
            ExpandDataPathAndSet(@"@main.Input.INURXA." + rownum, "value", value_active);
            // If the reaction has no INCRX children, the ids are null and the loop is skipped;
            // INCRX1 below is handled the same way.
            string[] id = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(@"@main.Input.INCRX." + rownum, "child_ids"));
            if (id != null)
            {
                foreach (string idNum in id)
                {
                    ExpandDataPathAndSet(@"@main.Input.INCRX." + rownum + "." + idNum, "value", value_active);
                }
            }
            string[] idx = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(@"@main.Input.INCRX1." + rownum, "child_ids"));
            if (idx != null)
            {
                foreach (string idxNum in idx)
                {
                    ExpandDataPathAndSet(@"@main.Input.INCRX1." + rownum + "." + idxNum, "value", value_active);
                }
            }
            if (value_active == "YES")
            {
                GrayedOutRowIds.Remove(rowIndex);
            }
            else if ((value_active == "NO") && (!GrayedOutRowIds.Contains(rowIndex)))
            {
                GrayedOutRowIds.Add(rowIndex);
            }
        }
		public class grdReacList_GridData_ItemTemplate : MMViewModel
        {
			public static readonly CxvPropertyDeclaration Arrow_var_Property;
			public static readonly CxvPropertyDeclaration txtDisUrno_Reacno_Property;
			public static readonly CxvPropertyDeclaration Reactants_var_Property;
			public static readonly CxvPropertyDeclaration Products_var_Property;
			public static readonly CxvPropertyDeclaration Complete_var_Property;
			public static CxvPropertyDeclaration chkActive_var1_Property;

			public object Arrow_var
	        {
	            get { return GetValue(Arrow_var_Property); }
	        }
	        
	        public string ArrowText
	        {
	            get { return @"->"; }
	        }
	        
			/// <summary>
			/// Detaches and empties the reactant and product watches, so they stop raising
			/// notifications for this row.
			/// </summary>
			public override void Unload()
			{
				if (reactantDependencies != null)
				{
					reactantDependencies.PropertyDependencyChanged -= reactantDependencies_PropertyDependencyChangedHandler;
				}
				if (reactantDependencies != null)
				{
					reactantDependencies.Clear();
				}
				if (productDependencies != null)
				{
					productDependencies.PropertyDependencyChanged -= productDependencies_PropertyDependencyChangedHandler;
				}
				if (productDependencies != null)
				{
					productDependencies.Clear();
				}
				
				base.Unload();
			}
			public object txtDisUrno_Reacno
	        {
	            get { return GetValue(txtDisUrno_Reacno_Property); }
	        }
	        
			private EventHandler _reactantDependencies_PropertyDependencyChangedHandler;
			
	        /// <summary>
	        /// Created once and cached, so the delegate removed with -= is the same instance that
	        /// was added with +=.
	        /// </summary>
	        private EventHandler reactantDependencies_PropertyDependencyChangedHandler
	        {
	            get
	            {
	                if (_reactantDependencies_PropertyDependencyChangedHandler == null)
	                {
	                    _reactantDependencies_PropertyDependencyChangedHandler = (sender, e) =>
	                    {
	                        OnPropertyChanged("ReactantsText");
	                    };
	                }
	                return _reactantDependencies_PropertyDependencyChangedHandler;
	            }
	        }
	        private CxvPropertyWatch reactantDependencies;
	        
	        /// <summary>
	        /// Builds the reactant side from this reaction's COEF children, ignoring the sign and
	        /// omitting a coefficient of 1. Example: children A at -2 and B at -1 give "2 A + B"; a
	        /// child whose value is not a number is skipped.
	        /// </summary>
	        public string ReactantsText
	        {
	            get
	            {
	                // The old subscription is dropped and the watch cleared first, so the paths
	                // recorded below replace the previous ones instead of adding to them.
	                if (reactantDependencies != null)
	                {
	                    reactantDependencies.PropertyDependencyChanged -= reactantDependencies_PropertyDependencyChangedHandler;
	                }
	                if (reactantDependencies != null)
	                {
	                    reactantDependencies.Clear();
	                }
	                else
	                {
	                    reactantDependencies = new CxvPropertyWatch();
	                }
	                string text = @"";
	                // Passing the watch records each path read, so a later change to any of them
	                // fires the handler, which makes the binding read this property again.
	                string[] ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(@"@main.Input.COEF.@ReacNo", "child_ids", null, reactantDependencies));
	                if (ids != null)
	                {
	                    foreach (string id in ids)
	                    {
	                        double? d = ValueToDouble(ExpandDataPathAndGet(@"@main.Input.COEF.@ReacNo." + id, "value", null, reactantDependencies));
	                        if (d != null)
	                        {
	                            d = Math.Abs((double) d);
	                            if (d == 1)
	                            {
	                                text += id;
	                            }
	                            else
	                            {
	                                text += d.ToString();
	                                text += @" ";
	                                text += id;
	                            }
	                            text += " + ";
	                        }
	                    }
	                    // Removes the separator left after the last term.
	                    if (text.Length > @" + ".Length && text.Substring(text.Length - @" + ".Length).Equals(@" + "))
	                    {
	                        text = text.Remove(text.Length - @" + ".Length);
	                    }
	                }
	                // Subscribes only if paths were recorded; otherwise the watch is dropped and a
	                // new one is created on the next read.
	                if (!reactantDependencies.IsEmpty)
	                {
	                    reactantDependencies.PropertyDependencyChanged += reactantDependencies_PropertyDependencyChangedHandler;
	                }
	                else
	                {
	                    reactantDependencies = null;
	                }
	                return text;
	            }
	        }
	        
	        public object Reactants_var
	        {
	            get { return GetValue(Reactants_var_Property); }
	        }
	        
	        public object Products_var
	        {
	            get { return GetValue(Products_var_Property); }
	        }
	        
			private EventHandler _productDependencies_PropertyDependencyChangedHandler;
			
	        private EventHandler productDependencies_PropertyDependencyChangedHandler
	        {
	            get
	            {
	                if (_productDependencies_PropertyDependencyChangedHandler == null)
	                {
	                    _productDependencies_PropertyDependencyChangedHandler = (sender, e) =>
	                    {
	                        OnPropertyChanged("ProductsText");
	                    };
	                }
	                return _productDependencies_PropertyDependencyChangedHandler;
	            }
	        }
	        private CxvPropertyWatch productDependencies;
	        
	        /// <summary>
	        /// Same scheme as ReactantsText, reading COEF1 for the product side.
	        /// </summary>
	        public string ProductsText
	        {
	            get
	            {
	                if (productDependencies != null)
	                {
	                    productDependencies.PropertyDependencyChanged -= productDependencies_PropertyDependencyChangedHandler;
	                }
	                if (productDependencies != null)
	                {
	                    productDependencies.Clear();
	                }
	                else
	                {
	                    productDependencies = new CxvPropertyWatch();
	                }
	                string text = @"";
	                string[] ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(@"@main.Input.COEF1.@ReacNo", "child_ids", null, productDependencies));
	                if (ids != null)
	                {
	                    foreach (string id in ids)
	                    {
	                        double? d = ValueToDouble(ExpandDataPathAndGet(@"@main.Input.COEF1.@ReacNo." + id, "value", null, productDependencies));
	                        if (d != null)
	                        {
	                            d = Math.Abs((double) d);
	                            if (d == 1)
	                            {
	                                text += id;
	                            }
	                            else
	                            {
	                                text += d.ToString();
	                                text += @" ";
	                                text += id;
	                            }
	                            text += " + ";
	                        }
	                    }
	                    if (text.Length > @" + ".Length && text.Substring(text.Length - @" + ".Length).Equals(@" + "))
	                    {
	                        text = text.Remove(text.Length - @" + ".Length);
	                    }
	                }
	                if (!productDependencies.IsEmpty)
	                {
	                    productDependencies.PropertyDependencyChanged += productDependencies_PropertyDependencyChangedHandler;
	                }
	                else
	                {
	                    productDependencies = null;
	                }
	                return text;
	            }
	        }
	        
	        public object Complete_var
	        {
	            get { return GetValue(Complete_var_Property); }
	        }
	        
			private EventHandler _completeDependencies_PropertyDependencyChangedHandler;
			
	        private EventHandler completeDependencies_PropertyDependencyChangedHandler
	        {
	            get
	            {
	                if (_completeDependencies_PropertyDependencyChangedHandler == null)
	                {
	                    _completeDependencies_PropertyDependencyChangedHandler = (sender, e) =>
	                    {
	                        OnPropertyChanged("CompleteText");
	                    };
	                }
	                return _completeDependencies_PropertyDependencyChangedHandler;
	            }
	        }
	        private CxvPropertyWatch completeDependencies;
	        
	        /// <summary>
	        /// Marks a reaction as incomplete: "x" when INCRXP is YES and any of REAC2, CREAC,
	        /// CPROD or RCON under CC Nodes is not "1", otherwise empty. NO, and any other INCRXP
	        /// value, give an empty mark. Example: YES with REAC2, CREAC and RCON at 1 but CPROD at
	        /// 0 gives "x".
	        /// </summary>
	        public string CompleteText
	        {
	            get
	            {
	                if (completeDependencies != null)
	                {
	                    completeDependencies.PropertyDependencyChanged -= completeDependencies_PropertyDependencyChangedHandler;
	                }
	                if (completeDependencies != null)
	                {
	                    completeDependencies.Clear();
	                }
	                else
	                {
	                    completeDependencies = new CxvPropertyWatch();
	                }
	                string text = @"";
	                string active = ValueToString(ExpandDataPathAndGet(@"@main.Input.INCRXP.@ReacNo", "value", null, completeDependencies));
	                string vreac = ValueToString(ExpandDataPathAndGet(@"@main.CC Nodes.REAC2.@ReacNo", "value", null, completeDependencies));
	                string vcreac = ValueToString(ExpandDataPathAndGet(@"@main.CC Nodes.CREAC.@ReacNo", "value", null, completeDependencies));
	                string vcprod = ValueToString(ExpandDataPathAndGet(@"@main.CC Nodes.CPROD.@ReacNo", "value", null, completeDependencies));
	                string vrcon = ValueToString(ExpandDataPathAndGet(@"@main.CC Nodes.RCON.@ReacNo", "value", null, completeDependencies));
	                // OPTASSIG is not read per reaction; when it is "1", the RCON check counts as
	                // passed for every row.
	                string rflsmpd = ValueToString(ExpandDataPathAndGet(@"@main.CC Nodes.OPTASSIG", "value", null, completeDependencies));
	                if (rflsmpd == @"1")
	                {
	                    vrcon = @"1";
	                }
	                if (active == @"NO")
	                {
	                    text = @"";
	                }
	                else if (active == @"YES")
	                {
	                    if ((vreac == @"1") && (vcreac == @"1") && (vcprod == @"1") && (vrcon == @"1"))
	                    {
	                        text = @"";
	                    }
	                    else
	                    {
	                        text = @"x";
	                    }
	                }
	                if (!completeDependencies.IsEmpty)
	                {
	                    completeDependencies.PropertyDependencyChanged += completeDependencies_PropertyDependencyChangedHandler;
	                }
	                else
	                {
	                    completeDependencies = null;
	                }
	                return text;
	            }
	        }
	        
	        public object chkActive_var1
	        {
	            get { return GetValue(chkActive_var1_Property); }
	        }
	        

	        /// <summary>
	        /// Each parameter property shows the value its Parameter names, either a member of this
	        /// class such as ArrowText or ReactantsText, or the ReacNo row parameter; Complete_var
	        /// is the only one not marked read-only.
	        /// </summary>
	        static grdReacList_GridData_ItemTemplate()
	        {
	            #region Arrow_var Generated Code
	            Arrow_var_Property = CxvPropertyDeclaration.Register("Arrow_var", typeof(grdReacList_GridData_ItemTemplate), new CxvParameterProperty()
	            {
	                Parameter = "ArrowText",
	                IsReadOnly = true
	            });
	            #endregion Arrow_var Generated Code
	            #region txtDisUrno_Reacno Generated Code
	            txtDisUrno_Reacno_Property = CxvPropertyDeclaration.Register("txtDisUrno_Reacno", typeof(grdReacList_GridData_ItemTemplate), new CxvParameterProperty()
	            {
	                Parameter = "ReacNo",
	                IsReadOnly = true
	            });
	            #endregion txtDisUrno_Reacno Generated Code
	            #region Reactants_var Generated Code
	            Reactants_var_Property = CxvPropertyDeclaration.Register("Reactants_var", typeof(grdReacList_GridData_ItemTemplate), new CxvParameterProperty()
	            {
	                Parameter = "ReactantsText",
	                IsReadOnly = true
	            });
	            #endregion Reactants_var Generated Code
	            #region Products_var Generated Code
	            Products_var_Property = CxvPropertyDeclaration.Register("Products_var", typeof(grdReacList_GridData_ItemTemplate), new CxvParameterProperty()
	            {
	                Parameter = "ProductsText",
	                IsReadOnly = true
	            });
	            #endregion Products_var Generated Code
	            #region Complete_var Generated Code
	            Complete_var_Property = CxvPropertyDeclaration.Register("Complete_var", typeof(grdReacList_GridData_ItemTemplate), new CxvParameterProperty()
	            {
	                Parameter = "CompleteText"
	            });
	            #endregion Complete_var Generated Code
	            #region chkActive_var1 Generated Code
	            // Check box bound directly to this reaction's INCRXP value, writing YES or NO and
	            // checked by default; HiddenReacts and CompleteText read the same value.
	            chkActive_var1_Property = CxvPropertyDeclaration.Register("chkActive_var1", typeof(grdReacList_GridData_ItemTemplate), new CxvBooleanProperty()
	            {
	                DataPath = "@main.Input.INCRXP.@ReacNo",
	                TrueValue = "YES",
	                FalseValue = "NO",
	                DefaultValue = true,
	            });
	            #endregion chkActive_var1 Generated Code
	        }
        }
	}
}

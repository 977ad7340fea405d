/*
 * Drives the crystallization reaction grid tab. rxn_GridData exposes one row per child of
 * @main.Input.COEF, and each row template reads that reaction's phase, solute, salt and
 * stoichiometry through data paths keyed by the reaction id. The New, Edit, Copy, Paste and Delete
 * commands act on that reaction list, mostly through base-class helpers such as AddChild,
 * DeleteChildren, CopyObjectRows and DisplayForm. The view supplies the selection state
 * (SelectedRowIndexes, AllSelectedRecordsCount). Changes to that state raise notifications, so the
 * enablement of Edit, Copy and Paste is recomputed.
 */
using Microsoft.Practices.Composite.Presentation.Commands;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;
using System.Linq;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Crystallization
{
	/// <summary>
	/// Tab view model for the reaction list. Its static CxvPropertyDeclaration fields register
	/// bindable, data-path-backed properties, and the instance members turn grid selection into
	/// command actions.
	/// </summary>
	public class MMCrystallization_Input_Crystallization_ViewModel : MMTabPageViewModel
	{
        #region MMCrystallization_Input_Crystallization_ViewModel.rxn_GridData_ItemTemplate

        internal class rxn_GridData_ItemTemplate : MMViewModel
		{
			// Declare properties
			public static readonly CxvPropertyDeclaration rxnNo_Property;
            public static readonly CxvPropertyDeclaration rxnStoi_Property;
            public static readonly CxvPropertyDeclaration solute_Property;
            /// <summary>
            /// Registered under the view name "salt", so bindings use "salt" rather than this field
            /// name.
            /// </summary>
            public static readonly CxvPropertyDeclaration salt_Proeprty;
            public static readonly CxvPropertyDeclaration phase_Property;

			// Define accessor properties
			public object rxnNo
			{
				get 
				{
					return GetValue(rxnNo_Property);
				}
			}

            public object rxnStoi
            {
                get
                {
                    return GetValue(rxnStoi_Property);
                }
            }

            public object solute
            {
                get
                {
                    return GetValue(solute_Property);
                }
            }
            public object salt
            {
                get
                {
                    return GetValue(salt_Proeprty);
                }
            }
            public object phase
            {
                get
                {
                    return GetValue(phase_Property);
                }
            }
            // Register properties
            static rxn_GridData_ItemTemplate()
			{
				// Reads the "id" attribute of the reaction's PHASE entry as a read-only string.
				// Edit and Delete resolve "rxnNo.Value" as a string to learn which reaction a grid
				// row refers to.
				rxnNo_Property = CxvPropertyDeclaration.Register("rxnNo", typeof(@rxn_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PHASE.@reactionNo", DataAttribute = "id", ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String, IsReadOnly = true });
                // The only row property without IsReadOnly, and it is the only one rooted under
                // @main.Custom rather than @main.Input.
                rxnStoi_Property = CxvPropertyDeclaration.Register("rxnStoi", typeof(@rxn_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Custom.Reactions.@reactionNo" });
                solute_Property = CxvPropertyDeclaration.Register("solute", typeof(@rxn_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.KEY_CID.@reactionNo", IsReadOnly = true });
                salt_Proeprty = CxvPropertyDeclaration.Register("salt", typeof(@rxn_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.RP_SALT.@reactionNo", IsReadOnly = true });
                // Maps the stored PHASE code to a display option. For example, a stored "L1"
                // resolves to the option whose Value is "Liquid1", and its text comes from the
                // matching DisplayResourceKey. Only the three codes L, L1 and L2 have options.
                phase_Property = CxvPropertyDeclaration.Register("phase", typeof(@rxn_GridData_ItemTemplate), new CxvMultiMapProperty
				{
                    IsReadOnly = true,
                    Variables =
                    {
                        new CxvMultiMapVariable { Name = "phase_variable", DataPath = "@main.Input.PHASE.@reactionNo" },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = "Liquid", DisplayResourceKey = "MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid", Value = "Liquid",
                            Values =
                            {
                                new CxvMultiMapValue { Variable = "phase_variable", Value = "L" }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Liquid1", DisplayResourceKey = "MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid1", Value = "Liquid1",
                            Values =
                            {
                                new CxvMultiMapValue { Variable = "phase_variable", Value = "L1" }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Liquid2", DisplayResourceKey = "MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid2", Value = "Liquid2",
                            Values =
                            {
                                new CxvMultiMapValue { Variable = "phase_variable", Value = "L2" }
                            }

                        }
                    }
                });
			}
		}

		#endregion

        /// <summary>
        /// Row positions in rxn_GridData that the grid reports as selected. These are positions,
        /// not reaction ids, so callers map them through rxnNo.
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            set
            {
                // Assigning the same instance again is ignored, so the handler is not attached
                // twice to one collection. A null value is stored without attaching anything.
                if (value != _selectedRowIndexes)
                {
                    _selectedRowIndexes = value;
                    // attach listener on selected items collection to track change
                    if (_selectedRowIndexes != null)
                        _selectedRowIndexes.CollectionChanged += _selectedRowIndexes_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Each add or remove in the selection can change what CanPaste reports, so the paste state
        /// is re-announced.
        /// </summary>
        private void _selectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // notify change in status of can paste property
            OnCanPasteChanged();
        }

        /// <summary>
        /// Count of selected records as reported by the view. Edit and Copy are enabled only while
        /// it equals 1.
        /// </summary>
        private int _allSelectedRecordsCount;
        public int AllSelectedRecordsCount
        {
            get { return _allSelectedRecordsCount; }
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
        /// The order is the event, then PropertyChanged, then the Copy refresh. CopyCommand is a
        /// plain DelegateCommand whose predicate reads this count directly, so it is not bound to a
        /// property and would keep a stale enabled state without RaiseCanExecuteChanged. The cast
        /// holds because the CopyCommand getter always creates a DelegateCommand&lt;object&gt;.
        /// </summary>
        private void OnAllSelectedRecordsCountChanged()
        {
            // Raise event for observers
            if (AllSelectedRecordsCountChanged != null)
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            OnPropertyChanged("AllSelectedRecordsCount");

            (CopyCommand as DelegateCommand<object>).RaiseCanExecuteChanged();
        }
        #region Add New Reaction
        private ICommand _newCommand;
		public static CxvPropertyDeclaration NewCommand_CanExecuteProperty = CxvPropertyDeclaration.Register("NewCommand_CanExecute", typeof(@MMCrystallization_Input_Crystallization_ViewModel), new CxvLogicalProperty
		{
			PropertyPath = ""
		});
		public ICommand NewCommand
		{
			// Created lazily and cached, so bindings always receive the same command instance.
			get { return _newCommand ?? (_newCommand = new CxvDelegateCommand<object>(NewCommand_Execute)); }
		}
		public CxvLogicalPropertyData NewCommand_CanExecute
		{
			get { return GetValue(NewCommand_CanExecuteProperty) as CxvLogicalPropertyData; }
		}
		void NewCommand_Execute(object parameter)
		{
			string reactionVectorDataPath = "@main.Input.COEF";

            // Hard cap on the reaction count. When child_count cannot be converted, childCount has
            // no value and the cap check is skipped.
            int maxReactions = 999;
            int i = 0;
            int? childCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(reactionVectorDataPath, "child_count"));
            if (childCount.HasValue && childCount != null && childCount >= maxReactions)
            {
                //Max allowed limit reached for number of reactions.
                ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                {
                    Message = string.Format(global::BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message52, maxReactions.ToString()),
                    Title = Resources.MsgBox_Title_New_Reaction,
                    MsgBoxButton = MessageBoxButton.OK,
                });
                return;
            }

            // Reaction ids are read as strings, and they are compared with the decimal text of
            // integers below.
            string[] allReactionIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(reactionVectorDataPath, "child_ids"));
            int numOfExistingReactions = 0;
            int nextReactionIndex = 0, nextId = 0;
            if (allReactionIds != null)
                numOfExistingReactions = allReactionIds.Length;
            if (numOfExistingReactions == 0)
            {
                //No reactions so far. Index will be 0. And next id will be default 1.
                nextId = 1;
                nextReactionIndex = 0;
            }
            else
            {
                //There are existing reactions. Find next available index and id. 
                //Id's need not be sorted.
                //It is quite possible that, some reactions are removed from the middle. Example: There are 5 reactions and Id's
                //might be like: 1, 2, 3, 4, 5. If we remove reaction 4, then id's will be 1, 2, 3, 5.
                //Now, when we add a reaction, index and id should be 4. 
                //So id's and index might not align.
                var reactionIds = new List<string>(allReactionIds);

                // The loop returns the first gap in 1..Count, or Count+1 when there is no gap. For
                // example, ids "1","2","3","5" give Count 4; i=4 is missing, so nextId is 4. Ids
                // "2","3" give nextId 1.
                nextId = reactionIds.Count + 1; //Assume the highest possible
                for (i = 1; i <= reactionIds.Count; i++)
                {
                    if (!reactionIds.Contains(i.ToString()))
                    {
                        nextId = i;
                        break;
                    }
                }
                // The new child is always appended after the existing ones, whatever id it
                // receives. For example, with ids 1,2,3,5 the new reaction sits at index 4 but
                // gets id 4, while the reaction at index 3 has id 5.
                nextReactionIndex = reactionIds.Count;
            }
            // The child must exist before its id can be set through the "#index" path on the next
            // line.
            AddChild(reactionVectorDataPath, nextReactionIndex);
            ExpandDataPathAndSet(reactionVectorDataPath + ".#" + nextReactionIndex, "id", nextId);

            //Show the form
            DisplayFormEventArgs eventArgs = new DisplayFormEventArgs();
            eventArgs.FormProgId = "MMCrystallization.MMCrystallization_Input_Edit";
            eventArgs.LegacyFlags = 0;
            eventArgs.ShowPrompts = true;
            eventArgs.ResizeMode = ResizeMode.CanResize;
            eventArgs.ShortName = Resources.ShortName_Edit_Reaction;
            eventArgs.CompleteDataPaths = new[] { "CRYSTAL" };
            eventArgs.HelpFile = "Reaction.chm"; //DO NOT LOCALIZE
            eventArgs.HelpId = 310;
            
            // The form receives the reaction id, not the row index, because the two can differ.
            eventArgs.Parameters.Add("reactionNoPassed", nextId);
            DisplayForm(eventArgs);
		}

        /// <summary>
        /// Removes the deleted gap and causes the remaining reaction IDs to sync up.
        /// </summary>
        private void ReorderReactions()
        {
            // Walks the child ids in list order and renames every child whose id differs from its
            // one-based position. For example, ids "1","2","3","5" lead to one rename, "5" to "4".
            const string REACTION_LIST_DATA_PATH = "@main.Input.COEF";

            string[] stringReactionIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(REACTION_LIST_DATA_PATH, "child_ids"));
            // A missing child_ids value means there are no reactions, so there is nothing to
            // rename.
            if (stringReactionIds == null)
            {
                //Nothing to do
                return;
            }
            for (int i = 0; i < stringReactionIds.Length; i++)
            {
                // The name of each child should match the one-based index (1, 2, 3, ...) in
                // the reaction ID list.
                if (stringReactionIds[i] != (i + 1).ToString())
                {
                    // Reorder one child, ignoring errors.
                    InvokeAction(REACTION_LIST_DATA_PATH, "RenameChild", true, new object[] { stringReactionIds[i], (i + 1).ToString() });
                }
            }
        }
        #endregion

        #region Edit Reaction
        private ICommand _editCommand;
		/// <summary>
		/// Enabled only while exactly one record is selected. The command re-evaluates through the
		/// "EditCommand_CanExecute.Value" path given below.
		/// </summary>
		public static CxvPropertyDeclaration EditCommand_CanExecute_Property = CxvPropertyDeclaration.Register("EditCommand_CanExecute", typeof(@MMCrystallization_Input_Crystallization_ViewModel), new CxvLogicalProperty
		{
            PropertyPath = "AllSelectedRecordsCount",
            Operator = CxvLogicalOperator.Equal,
            Value = 1
		});
		public ICommand EditCommand
		{
            get { return _editCommand ?? (_editCommand = new CxvDelegateCommand<object>(EditCommand_Execute, this, EditCommand_CanExecute_Property.Name + ".Value")); }
        }
		public CxvLogicalPropertyData EditCommand_CanExecute
		{
			get { return GetValue(EditCommand_CanExecute_Property) as CxvLogicalPropertyData; }
		}
		void EditCommand_Execute(object parameter)
		{
            // The enablement rule uses AllSelectedRecordsCount, while this code uses
            // SelectedRowIndexes, which is a separate value. The guard therefore shows a message
            // instead of indexing when the two disagree.
            if (SelectedRowIndexes == null || SelectedRowIndexes.Count != 1)
            {
                ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                {
                    Message = Resources.MsgBox_Message47,
                    Title = Resources.MsgBox_Title_Edit_Reaction,
                    MsgBoxButton = MessageBoxButton.OK,
                });

                return;
            }

            //Get index of selected reaction
            int index = SelectedRowIndexes[0];
            // Turns the selected row position into the reaction id stored on that row. An empty id
            // leaves rxnId at 0, and Convert.ToInt32 throws FormatException for non-numeric text.
            string strId = ((rxn_GridData as System.Collections.IList)[index] as rxn_GridData_ItemTemplate).ResolveViewPropertyPath("rxnNo.Value") as string;
            int rxnId = 0;
            if (!string.IsNullOrEmpty(strId))
            {
                rxnId = Convert.ToInt32(strId);
            }
            //Show the form
            DisplayFormEventArgs eventArgs = new DisplayFormEventArgs();
            eventArgs.FormProgId = "MMCrystallization.MMCrystallization_Input_Edit";
            eventArgs.LegacyFlags = 0;
            eventArgs.ShowPrompts = true;
            eventArgs.ResizeMode = ResizeMode.CanResize;
            eventArgs.ShortName = Resources.ShortName_Edit_Reaction;
            eventArgs.CompleteDataPaths = new[] { "CRYSTAL" };
            eventArgs.HelpFile = "Reaction.chm"; //DO NOT LOCALIZE
            eventArgs.HelpId = 310;
            eventArgs.Parameters.Add("reactionNoPassed", rxnId);
            DisplayForm(eventArgs);
        }
        #endregion

        #region Copy Command
        private ICommand _copyCommand;
        public static CxvPropertyDeclaration CopyCommand_CanExecute_Property = CxvPropertyDeclaration.Register("CopyCommand_CanExecute", typeof(@MMCrystallization_Input_Crystallization_ViewModel), new CxvLogicalProperty
        {
            PropertyPath = "AllSelectedRecordsCount",
            Operator = CxvLogicalOperator.Equal,
            Value = 1
        });

        public ICommand CopyCommand
        {
            // Uses the Composite DelegateCommand with a method predicate rather than
            // CxvDelegateCommand. Its enabled state is refreshed only when
            // OnAllSelectedRecordsCountChanged calls RaiseCanExecuteChanged.
            get { return _copyCommand ?? (_copyCommand = new DelegateCommand<object>(CopyCommand_Execute, CopyCommand_CanExecute)); }
        }


        private bool CopyCommand_CanExecute(object arg)
        {
            // As copy menu item is visible even in section below header, to make it invisible, we used a smart way to check selected record count.
            // User is not allowed to copy multiple data ranges at same time. So, allowed selected item count to only '1'.
            return AllSelectedRecordsCount == 1;
        }

        void CopyCommand_Execute(object obj)
        {
            //// Get the path to the reaction
            string tabPathToMe = CxsConverter.ValueToString(ResolveParameter("main", null));
            // Call a utility method on the base class that implements copy of a reaction
            this.CopyObjectRows(tabPathToMe, "CRYSTAL.REACTION", _selectedRowIndexes);
            // A copy may put rows where paste can find them, so CanPaste is re-announced right
            // away.
            OnCanPasteChanged();
        }
        #endregion

        #region Paste Command
        /// <summary>
        /// This property is used to see whether paste command is enabled or not.
        /// UI binds to this property and receives notifications when the property changes.
        /// </summary>
        public bool CanPaste
        {
            get
            {
                const string ACTIVITY = "REACTION";
                // Computed by the base class on each read and never cached. Anything that may
                // change paste availability must therefore call OnCanPasteChanged.
                return this.CanPasteObjectRows(ACTIVITY);
            }
        }
        public event EventHandler CanPasteChanged;

        /// <summary>
        /// Raising PropertyChanged for "CanPaste" lets the PasteCommand_CanExecute logical
        /// property, which watches CanPaste, re-evaluate the Paste command.
        /// </summary>
        private void OnCanPasteChanged()
        {
            // Raise event for observers
            if (CanPasteChanged != null)
                CanPasteChanged(this, EventArgs.Empty);
            OnPropertyChanged("CanPaste");
        }

        public ICommand _pasteCommand;
		/// <summary>
		/// Enables Paste only while CanPaste is true.
		/// </summary>
		public static CxvPropertyDeclaration PasteCommand_CanExecute_Property = CxvPropertyDeclaration.Register("PasteCommand_CanExecute", typeof(@MMCrystallization_Input_Crystallization_ViewModel), new CxvLogicalProperty
		{
			Operator = CxvLogicalOperator.Equal,
			PropertyPath = "CanPaste",
			Value = true
		});
		public ICommand PasteCommand
		{
			get { return _pasteCommand ?? (_pasteCommand = new CxvDelegateCommand<object>(PasteCommand_Execute, this, PasteCommand_CanExecute_Property.Name + ".Value")); }
		}
		public CxvLogicalPropertyData PasteCommand_CanExecute
		{
			get { return GetValue(PasteCommand_CanExecute_Property) as CxvLogicalPropertyData; }
		}
		/// <summary>
		/// Pastes the copied reaction rows into this tab's CRYSTAL.REACTION data.
		/// </summary>
		void PasteCommand_Execute(object parameter)
		{
            //// Get the path to the reaction
            string tabPathToMe = CxsConverter.ValueToString(ResolveParameter("main", null));
            //// Get the path to the list of reactions
            string vectorReactionsDataPath = @"@main.Input.COEF";
            //// Get the child ids of the reactions
            string[] childIDs = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(vectorReactionsDataPath, "child_ids"));
            // The current reaction count, 0 when child_ids is missing, is passed to the paste
            // helper.
            int count = 0;
            if (childIDs != null)
            {
                count = childIDs.Length;
            }
            // Call a utility method on the base class that implements paste of a reaction
            this.PasteObjectRows(tabPathToMe, "CRYSTAL.REACTION", count);
		}
		#endregion

		#region Delete Command
		public ICommand _deleteCommand;
		public static CxvPropertyDeclaration DeleteCommand_CanExecute_Property = CxvPropertyDeclaration.Register("DeleteCommand_CanExecute", typeof(@MMCrystallization_Input_Crystallization_ViewModel), new CxvLogicalProperty
		{
		});
		public ICommand DeleteCommand
		{
			get { return _deleteCommand ?? (_deleteCommand = new CxvDelegateCommand<object>(DeleteCommand_Execute)); }
		}
		public CxvLogicalPropertyData DeleteCommand_CanExecute
		{
			get { return GetValue(DeleteCommand_CanExecute_Property) as CxvLogicalPropertyData; }
		}
		/// <summary>
		/// Deletes one reaction by id when the caller passes one as the parameter, otherwise every
		/// selected row. It also deletes solubility entries for solutes that no remaining reaction
		/// uses.
		/// </summary>
		void DeleteCommand_Execute(object parameter)
        {
            //Get list of reactions selected for deletion
            IEnumerable<string> keysList = null;
            if (parameter != null)
            {
                keysList = new List<string>() { (parameter as string) };
            }
            else if ((_selectedRowIndexes != null) && (_selectedRowIndexes.Count > 0))
            {
                // Maps the selected row positions, sorted ascending, to their rxnNo ids. The query
                // is deferred, so it runs again on each enumeration below (foreach, Count,
                // ElementAt and DeleteChildren), reading the selection and rows as they are at
                // that moment.
                keysList = _selectedRowIndexes.Select(index => new { index, dataList = rxn_GridData as System.Collections.IList })
                    .Select(e => new { e, itemTemplate = e.dataList[e.index] as rxn_GridData_ItemTemplate })
                    .OrderBy(e => e.e.index)
                    .Select(e => e.itemTemplate.ResolveViewPropertyPath("rxnNo.Value") as string);
            }
            // Ids of all reactions that have a KEY_CID solute entry. These become the starting
            // list from which the deleted ones are removed.
            string [] ret = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.KEY_CID", "child_ids"));
            List<string> ReactionSolutes = new List<string>();
            List<string> nonSelectedReaction = new List<string>(ret.ToList());
            List<string> selectedSolutesFromRemaining = new List<string>();
            // Collects the solute of each reaction being deleted and removes that reaction from
            // the remaining list.
            foreach (string reactionNo in keysList)
            {
                ReactionSolutes.Add(CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.KEY_CID." + reactionNo, "value")));
                nonSelectedReaction.Remove(reactionNo);
            }
            // Collects the solutes still referenced by the reactions that stay.
            foreach (string reactionNo in nonSelectedReaction)
            {
                selectedSolutesFromRemaining.Add(CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.KEY_CID." + reactionNo, "value")));
            }

            // Solutes used only by deleted reactions. For example, if reactions 1 and 2 both use
            // solute A and only 2 is deleted, A is excluded and its solubility entry is kept. This
            // sequence is also deferred and runs when DeleteChildren enumerates it.
            var allReactionSelected = ReactionSolutes.Where(x => !selectedSolutesFromRemaining.Contains(x));
            //Show the confirmation message
            string strMessage = null;
            // Uses the plural confirmation for several reactions. A single reaction is named
            // either from the parameter or from the first selected id.
            if (keysList.Count() > 1)
                strMessage = (TormedorResources.ConfirmDeleteReactions);
            else if (!string.IsNullOrEmpty((parameter as string)))
                strMessage = BelneLia.LanroVex.MMControls.Properties.Resources.Delete + " " + parameter + "?";
            else
                strMessage = BelneLia.LanroVex.MMControls.Properties.Resources.Delete + " " + keysList.ElementAt(0) + "?";
            // DialogResult is preset to OK, and the chosen button is read back from the same args
            // object after the box closes.
            var args = new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMMMessageBoxEventArgs
            {
                Title = BelneLia.LanroVex.MMControls.Properties.Resources.Confirm,
                Message = strMessage,
                MsgBoxButton = (int)MessageBoxButton.OKCancel,
                MsgBoxImage = (int)MessageBoxImage.Question,
                DialogResult = (int)MessageBoxResult.OK,
            };
            ShowMMMessageBox(args);
            if (args.DialogResult == (int)MessageBoxResult.OK)
            {
                // Reactions are removed first, then the SOLUB_A entries keyed by the solutes
                // collected above. Both deletions happen only when the user confirms.
                DeleteChildren("@main.Input.COEF", keysList, true);
                DeleteChildren("@main.Input.SOLUB_A", allReactionSelected, true); //To delete entries in the Solubility (RP-2) form 
            }
        }
        #endregion

		#region XAML Data
		public object rxn_GridData
        {
            get { return GetValue(rxn_GridData_Property); }
        }
		public static readonly CxvPropertyDeclaration rxn_GridData_Property = CxvPropertyDeclaration.Register("rxn_GridData", typeof(@MMCrystallization_Input_Crystallization_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(@MMCrystallization_Input_Crystallization_ViewModel.rxn_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.COEF",
				Name = "reactionNo",
				UseChildId = true,
				ProxyRow = false
			}
        });

        #endregion
    }
}

/*
 * Backs a batch-operation tab page whose view model binds on-screen fields to paths in the block's
 * data tree. Each field is declared once as a static registration and read through an object-typed
 * getter. Boolean switches store YES or NO strings, and group boxes and fields are enabled by
 * logical tests on other paths. A grid shows one row per child of the ACT_VALUE input, and an edit
 * command reads the first reaction-set ID and navigates to that reaction's node. Each data update
 * first deletes ACT_VALUE children whose IDs contain '#', refreshing the cache after each removal,
 * and then lets the base class continue.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Input;
using static BelneLia.LanroVex.MMForms.Blocks.BatchOp.MMBatchOp_Kinetics_Kinetics_ViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    using BelneLia.LanroVex.MMControls;

    public partial class MMBatchOp_Kinetics_Kinetics_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Stored as the string YES or NO at REACSYS; with no stored value the switch reads as
        /// true, whereas the crystallization switch below defaults to false.
        /// </summary>
        public static readonly CxvPropertyDeclaration reaction_Property = CxvPropertyDeclaration.Register("reaction", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.REACSYS", TrueValue = "YES", FalseValue = "NO", DefaultValue = true});
		public static readonly CxvPropertyDeclaration crystallization_Property = CxvPropertyDeclaration.Register("crystallization", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.CRYSTSYS", TrueValue = "YES", FalseValue = "NO", DefaultValue = false});
		/// <summary>
		/// Group-box state only: the box is enabled when the logical test at the RXSYS path passes,
		/// and it binds no value of its own.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpRxnSet_state_Property = CxvPropertyDeclaration.Register("lstpRxnSet_state", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.RXSYS" } });
		/// <summary>
		/// Picks a reaction set from the Blocks variables with sorting off; a newly created set is
		/// offered a default name starting with R-, and its prompt and title text are looked up by
		/// resource key.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpRxnSet_rxnid_Property = CxvPropertyDeclaration.Register("lstpRxnSet_rxnid", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Blocks, DataPath = "@main.Input.RXN_ID", AllowSort = false, CreateNewPrompt = "Enter a name or accept default name for Reaction Set", CreateNewPromptResourceKey = "MMBatchOp_Reactions_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n", CreateNewTitle = "New Reaction Set", CreateNewTitleResourceKey = "MMBatchOp_Reactions_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set", CreateNewPrefix = "R-"});
		public static readonly CxvPropertyDeclaration crystRxnSet_state_Property = CxvPropertyDeclaration.Register("crystRxnSet_state", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CRYSR" } });
		/// <summary>
		/// Mirrors the reaction-set selector but reads and writes CRYST_ID, and its group box is
		/// enabled through the CRYSR test; new names use the same R- prefix.
		/// </summary>
		public static readonly CxvPropertyDeclaration crystRxnSet_rxnid_Property = CxvPropertyDeclaration.Register("crystRxnSet_rxnid", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Blocks, DataPath = "@main.Input.CRYST_ID", AllowSort = false, CreateNewPrompt = "Enter a name or accept default name for Crystallization Set", CreateNewPromptResourceKey = "MMBatchOp_Crystallization_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n", CreateNewTitle = "New Crystallization Set", CreateNewTitleResourceKey = "MMBatchOp_Crystallization_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set", CreateNewPrefix = "R-"});
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ACTLK" } });
		
		/// <summary>
		/// Each getter returns the current value of its registered declaration as object, and none
		/// of these properties has a setter here.
		/// </summary>
		public object reaction {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.reaction_Property); }
        }
		
		public object crystallization {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.crystallization_Property); }
        }
		
		public object lstpRxnSet_state {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.lstpRxnSet_state_Property); }
        }
		
		public object lstpRxnSet_rxnid {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.lstpRxnSet_rxnid_Property); }
        }
		
		public object crystRxnSet_state {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.crystRxnSet_state_Property); }
        }
		
		public object crystRxnSet_rxnid {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.crystRxnSet_rxnid_Property); }
        }
		
		public object MMFrame2_state {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.MMFrame2_state_Property); }
        }
		
		/// <summary>
		/// Created on first access and cached in the field below, so every later read returns the
		/// same command instance; it forwards its parameter to cmdEdit_CommandExecute, which does
		/// not use it.
		/// </summary>
		public ICommand cmdEdit_Command {
            get {
                if  (_cmdEdit_Command == null) {
                    _cmdEdit_Command = new CxvDelegateCommand<object>(this.cmdEdit_CommandExecute);
                }
                return _cmdEdit_Command;
            }
        }
		private ICommand _cmdEdit_Command;
		
		public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.ACT_VALUE", UseChildId = true, Name = "x"} });
		
		public object MMScrollArea2_GridData {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.MMScrollArea2_GridData_Property); }
        }
		/// <summary>
		/// Row view model for the grid; both of its fields bind the same ACT_VALUE.@x entry, one
		/// exposed as a Measurements variable and one as a plain value.
		/// </summary>
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel {
		    
		    public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Measurements, DataPath = "@main.Input.ACT_VALUE.@x" });
			/// <summary>
			/// A row's text box is enabled only when the ACTVAL test for that same row passes, so
			/// each row can be enabled on its own.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ACT_VALUE.@x", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ACTVAL.@x" } });
			
		    public object MMComboBox1_var1 {
                get { return GetValue(MMComboBox1_var1_Property); }
            }
		    
		    public object MMTextBox2_var1 {
                get { return GetValue(MMTextBox2_var1_Property); }
            }
		}
		
		/// <summary>
		/// Agitator switch stored as YES or NO, off by default, and enabled by the CRYSA test
		/// rather than the AGIT test used by the agitation fields below.
		/// </summary>
		public static readonly CxvPropertyDeclaration agitator_Property = CxvPropertyDeclaration.Register("agitator", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.AGITATOR", TrueValue = "YES", FalseValue = "NO", DefaultValue = false, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CRYSA" } });
		public static readonly CxvPropertyDeclaration fraAgitator_state_Property = CxvPropertyDeclaration.Register("fraAgitator_state", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.AGIT" } });
		/// <summary>
		/// Agitation rate, impeller diameter and power number share the AGIT enabling test with the
		/// group box above, so they enable and disable together.
		/// </summary>
		public static readonly CxvPropertyDeclaration agitrate_Property = CxvPropertyDeclaration.Register("agitrate", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.AGITRATE", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.AGIT" } });
		public static readonly CxvPropertyDeclaration impellr_diam_Property = CxvPropertyDeclaration.Register("impellr_diam", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IMPELLR_DIAM", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.AGIT" } });
		public static readonly CxvPropertyDeclaration Power_Number_Property = CxvPropertyDeclaration.Register("Power_Number", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.POWERNUMBER", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.AGIT" } });
		/// <summary>
		/// The three size fields carry no enabling condition, so this declaration never disables
		/// them.
		/// </summary>
		public static readonly CxvPropertyDeclaration min_size_Property = CxvPropertyDeclaration.Register("min_size", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MIN_SIZE" });
		public static readonly CxvPropertyDeclaration max_size_Property = CxvPropertyDeclaration.Register("max_size", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MAX_SIZE" });
		public static readonly CxvPropertyDeclaration size_ratio_Property = CxvPropertyDeclaration.Register("size_ratio", typeof(MMBatchOp_Kinetics_Kinetics_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SIZE_RATIO" });
		
		
		public object agitator {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.agitator_Property); }
        }
		
		public object fraAgitator_state {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.fraAgitator_state_Property); }
        }
		
		public object agitrate {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.agitrate_Property); }
        }
		
		public object impellr_diam {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.impellr_diam_Property); }
        }
		
		public object Power_Number {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.Power_Number_Property); }
        }
		
		public object min_size {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.min_size_Property); }
        }
		
		public object max_size {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.max_size_Property); }
        }
		
		public object size_ratio {
            get { return GetValue(MMBatchOp_Kinetics_Kinetics_ViewModel.size_ratio_Property); }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMBatchOp.MMBatchOp_Setup_React")]
    public partial class MMBatchOp_Kinetics_Kinetics : MMTabPage {
        /// <summary>
        /// Ties the page to its view model type before InitializeComponent loads the markup.
        /// </summary>
        public MMBatchOp_Kinetics_Kinetics() : base() {
            this.ViewModelType = typeof(MMBatchOp_Kinetics_Kinetics_ViewModel);
            this.InitializeComponent();
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    using BelneLia.LanroVex.MMControls;

    public partial class MMBatchOp_Kinetics_Kinetics_ViewModel
    {
        /// <summary>
        /// Takes the value of the first child (#0) under the expanded RXN_ID path. An unset or
        /// empty ID ends the command with no navigation; otherwise an ID such as R-1 leads to the
        /// node Simulation!Reactions.R-1.
        /// </summary>
        void cmdEdit_CommandExecute(object parameter)
        {
            string reactionIDPath = base.ExpandDataPath("@main.Input.RXN_ID.#0");
            string reactionID = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(reactionIDPath, "value", null));
            if (string.IsNullOrEmpty(reactionID))
                return;

            string reactionElement = "Simulation!Reactions." + reactionID;

            base.GoToNode(reactionElement, null, true);
        }
	
        /// <summary>
        /// Prunes ACT_VALUE before delegating, so the base update runs against the list after any
        /// '#' entries have been removed.
        /// </summary>
        protected override void OnUpdateData()
        {
            UpdateActivity();
            base.OnUpdateData();
        }
        /// <summary>
        /// Reads the child IDs of ACT_VALUE once, then deletes by position each child whose ID
        /// contains '#'. For IDs a, #1, b: a is kept and the index becomes 1, #1 is deleted at
        /// index 1, and then b, now at index 1, is kept. A null ID list means nothing is done.
        /// </summary>
        private void UpdateActivity()
        {
            string actValuePath = base.ExpandDataPath("@main.Input.ACT_VALUE");
            var childIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(actValuePath, "child_ids"));

            if (childIds != null)
            {
                int childCount = 0;
                foreach (var childId in childIds)
                {
                    if (childId.Contains("#"))
                    {
                        DeleteChild(actValuePath, childCount);
                        // Refreshed after every single deletion so the cache matches the shortened
                        // list before the next deletion by index.
                        ResolvedCxsProvider.UpdateDataCache();
                    }
                    else
                    {
                        // The index advances only past entries that were kept, since a deletion
                        // shifts the later entries down.
                        childCount++;
                    }
                }
            }

        }
    }
}

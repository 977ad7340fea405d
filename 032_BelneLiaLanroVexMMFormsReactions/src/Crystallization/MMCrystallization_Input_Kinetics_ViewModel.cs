/*
 * Backs the kinetics input tab of a crystallization model. Each static declaration maps a view
 * property onto a path in the input data tree, and most paths are scoped by two parameters: the
 * selected reaction and the selected salt. Picking an entry in the reaction list writes
 * selectedReactionParameter. OnSubPropertyDataChanged reacts to that write by resolving
 * selectedSalt from the reaction's RP_SALT entry, so every salt-scoped path follows the new
 * reaction. The nucleation grid builds one row per child of the KN node, up to three rows, and
 * SetNuclid renumbers those children whenever the row count changes. DeleteCommand removes rows,
 * chosen either by an explicit id or by the selected grid rows, and then refreshes the data cache.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Crystallization
{
    // View model for plugin: MMCrystallization_Input_Kinetics
    public class MMCrystallization_Input_Kinetics_ViewModel : MMTabPageViewModel
    {
        #region ViewPropertyDeclarations

        /// <summary>
        /// The selected list item is bound into selectedReactionParameter.Value. That exact
        /// property and sub-property pair is what OnSubPropertyDataChanged watches before it
        /// refreshes the salt parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration reactions_Property = CxvPropertyDeclaration.Register(
            "reactions", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvReactionListProperty
            {
                DataPath = "@main.Input.COEF",
                SelectedItemBinding = "selectedReactionParameter.Value",
                ReactionType = CxvReactionListProperty.eReactionType.Combo
            });
        /// <summary>
        /// There are two options, and each pairs an option value with one string for
        /// optEquation_var: option 1 with GENERAL and option 2 with GENERAL-TREF. The chosen option
        /// therefore corresponds to one of these two strings at the GEQN_OPT path for the current
        /// reaction and salt.
        /// </summary>
        public static readonly CxvPropertyDeclaration optEquation_MultiMap_Property = CxvPropertyDeclaration.Register(
            "optEquation_MultiMap", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "optEquation_var",
                        DataPath = "@main.Input.GEQN_OPT.@selectedReaction.@selectedSalt"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        Value = "optEquation_MultiMapOption_1", Values =
                        {
                            new CxvMultiMapValue() {Variable = "optEquation_var", Value = "GENERAL"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Value = "optEquation_MultiMapOption_2", Values =
                        {
                            new CxvMultiMapValue() {Variable = "optEquation_var", Value = "GENERAL-TREF"}
                        }
                    }
                }
            });
        /// <summary>
        /// KgBasis and kg both bind the same KG node; they differ only in that kg is exposed as
        /// NameOnly.
        /// </summary>
        public static readonly CxvPropertyDeclaration KgBasis_Property = CxvPropertyDeclaration.Register("KgBasis",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.KG.@selectedReaction.@selectedSalt"
            });
        /// <summary>
        /// The field is enabled only while the TREF node under CC Nodes tests true for the same
        /// reaction and salt.
        /// </summary>
        public static readonly CxvPropertyDeclaration RefTemp_Property = CxvPropertyDeclaration.Register("RefTemp",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.T_REF.@selectedReaction.@selectedSalt",
                IsEnabledCondition =
                    new CxvLogicalTest() { DataPath = "@main.CC Nodes.TREF.@selectedReaction.@selectedSalt" }
            });

        /// <summary>
        /// The flag is stored in the data tree as the string YES or NO rather than as a boolean,
        /// with false as the declared default.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkDiffusion_Property = CxvPropertyDeclaration.Register("chkDiffusion",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvBooleanProperty
            {
                DataPath = "@main.Input.DIFFUSION.@selectedReaction.@selectedSalt",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });
        /// <summary>
        /// Shares its data path with KgBasis, so both properties read and write one node.
        /// </summary>
        public static readonly CxvPropertyDeclaration kg_Property = CxvPropertyDeclaration.Register("kg",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.KG.@selectedReaction.@selectedSalt",
                ExposeAs = CxvVariableTypeCode.NameOnly
            });
        public static readonly CxvPropertyDeclaration alpha_Property = CxvPropertyDeclaration.Register("alpha",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.GP_ALPHA.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration beta_Property = CxvPropertyDeclaration.Register("beta",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.GP_BETA.@selectedReaction.@selectedSalt"
            });
        /// <summary>
        /// Exposed as NameOnly, like kg.
        /// </summary>
        public static readonly CxvPropertyDeclaration m_Property = CxvPropertyDeclaration.Register("m",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.GP_SIZE_EXP.@selectedReaction.@selectedSalt",
                ExposeAs = CxvVariableTypeCode.NameOnly
            });
        public static readonly CxvPropertyDeclaration SatExp_Property = CxvPropertyDeclaration.Register("SatExp",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.GP_SAT_EXP.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration SatConcExp_Property = CxvPropertyDeclaration.Register(
            "SatConcExp", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.GSATCONC_EXP.@selectedReaction.@selectedSalt"
            });
        /// <summary>
        /// The registered name is p, while the C# field is o_Property and the getter is o.
        /// </summary>
        public static readonly CxvPropertyDeclaration o_Property = CxvPropertyDeclaration.Register("p",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.GP_TIP_EXP.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration energy_Property = CxvPropertyDeclaration.Register("energy",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.ACT_ENERGY.@selectedReaction.@selectedSalt"
            });
        /// <summary>
        /// Unlike the rate parameters, this path is scoped only by the selected reaction parameter
        /// and has no salt level, so one flag covers all salts of a reaction.
        /// </summary>
        public static readonly CxvPropertyDeclaration nucleation_Property = CxvPropertyDeclaration.Register(
            "nucleation", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvBooleanProperty
            {
                DataPath = "@main.Input.NUCLEATION.@selectedReactionParameter",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });
        /// <summary>
        /// Uses the same NUCLENABLE test as KnBasis, so the group box and the basis field are
        /// enabled and disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration Nucleation_state_Property = CxvPropertyDeclaration.Register(
            "Nucleation_state", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition =
                    new CxvLogicalTest() { DataPath = "@main.CC Nodes.NUCLENABLE.@selectedReactionParameter" }
            });
        public static readonly CxvPropertyDeclaration KnBasis_Property = CxvPropertyDeclaration.Register("KnBasis",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.KN.@selectedReaction.@selectedSalt",
                IsEnabledCondition =
                    new CxvLogicalTest() { DataPath = "@main.CC Nodes.NUCLENABLE.@selectedReactionParameter" }
            });

        public static readonly CxvPropertyDeclaration nucleationReaction_GridData_Property =
            CxvPropertyDeclaration.Register("nucleationReaction_GridData",
                typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVectorProperty
                {
                    ItemType = typeof(nucleationReaction_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "index",
                        DataPath = "@main.Input.KN.@selectedReaction.@selectedSalt",
                        UseChildId = true,
                        MaximumRows = 3
                    }
                });
        /// <summary>
        /// Stored as YES or NO, scoped only by reaction, matching the pattern of the nucleation
        /// flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration dissolution_Property = CxvPropertyDeclaration.Register(
            "dissolution", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvBooleanProperty
            {
                DataPath = "@main.Input.DISSOLUTION.@selectedReactionParameter",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });
        /// <summary>
        /// Enabled by the DISSENABLE node; KdBasis below uses the same test, so the box and the
        /// field switch together.
        /// </summary>
        public static readonly CxvPropertyDeclaration Dissolution_state_Property = CxvPropertyDeclaration.Register(
            "Dissolution_state", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition =
                    new CxvLogicalTest() { DataPath = "@main.CC Nodes.DISSENABLE.@selectedReactionParameter" }
            });
        public static readonly CxvPropertyDeclaration KdBasis_Property = CxvPropertyDeclaration.Register("KdBasis",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.KD.@selectedReaction.@selectedSalt",
                IsEnabledCondition =
                    new CxvLogicalTest() { DataPath = "@main.CC Nodes.DISSENABLE.@selectedReactionParameter" }
            });
        /// <summary>
        /// Binds the same KD node as KdBasis but carries no enable condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration kd_Property = CxvPropertyDeclaration.Register("kd",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.KD.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration dpAlpha_Property = CxvPropertyDeclaration.Register("dpAlpha",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DP_ALPHA.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration dpBeta_Property = CxvPropertyDeclaration.Register("dpBeta",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DP_BETA.@selectedReaction.@selectedSalt"
            });
        /// <summary>
        /// The registered name is expG, while the field and the getter use expM.
        /// </summary>
        public static readonly CxvPropertyDeclaration expM_Property = CxvPropertyDeclaration.Register("expG",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DP_SIZE_EXP.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration expSat_Property = CxvPropertyDeclaration.Register("expSat",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DP_SAT_EXP.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration expSatConc_Property = CxvPropertyDeclaration.Register(
            "expSatConc", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DSATCONC_EXP.@selectedReaction.@selectedSalt"
            });

        /// <summary>
        /// Agglomeration flag, stored as YES or NO, scoped by reaction only.
        /// </summary>
        public static readonly CxvPropertyDeclaration Agglomeration_Property = CxvPropertyDeclaration.Register(
            "Agglomeration", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvBooleanProperty
            {
                DataPath = "@main.Input.AGGLOMERAT.@selectedReactionParameter",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });
        public static readonly CxvPropertyDeclaration Agglomeration_state_Property = CxvPropertyDeclaration.Register(
            "Agglomeration_state", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition =
                    new CxvLogicalTest() { DataPath = "@main.CC Nodes.AGGLENABLE.@selectedReactionParameter" }
            });
        /// <summary>
        /// Enabled by the same AGGLENABLE test as the Agglomeration_state group box.
        /// </summary>
        public static readonly CxvPropertyDeclaration Kagg_Property = CxvPropertyDeclaration.Register("Kagg",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.KAGG.@selectedReaction.@selectedSalt",
                IsEnabledCondition =
                    new CxvLogicalTest() { DataPath = "@main.CC Nodes.AGGLENABLE.@selectedReactionParameter" }
            });
        public static readonly CxvPropertyDeclaration Shearexp_Property = CxvPropertyDeclaration.Register(
            "Shearexp", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.SHEAR_EXP.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration Fitgexp_Property = CxvPropertyDeclaration.Register("Fitgexp",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.FITG_EXP.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration Fitexp_Property = CxvPropertyDeclaration.Register("Fitexp",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.FIT_EXP.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration Dissrate_Property = CxvPropertyDeclaration.Register("Dissrate",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DISS_RATE.@selectedReaction.@selectedSalt"
            });
        public static readonly CxvPropertyDeclaration Fitparam_Property = CxvPropertyDeclaration.Register("Fitparam",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.FIT_PARAM.@selectedReaction.@selectedSalt"
            });
        /// <summary>
        /// ExposeAs None is set here, unlike the other variable properties, which either leave it
        /// unset or use NameOnly.
        /// </summary>
        public static readonly CxvPropertyDeclaration Kernel_Property = CxvPropertyDeclaration.Register("Kernel",
            typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.None,
                DataPath = "@main.Input.KERNEL.@selectedReaction.@selectedSalt"
            });
        #endregion

        #region ViewProperties

        /// <summary>
        /// Each getter is a read-only wrapper that returns GetValue for its declaration; none of
        /// them adds logic.
        /// </summary>
        public object reactions
        {
            get { return GetValue(reactions_Property); }
        }
        public object optEquation_MultiMap
        {
            get { return GetValue(optEquation_MultiMap_Property); }
        }
        public object KgBasis
        {
            get { return GetValue(KgBasis_Property); }
        }
        public object RefTemp
        {
            get { return GetValue(RefTemp_Property); }
        }

        public object chkDiffusion
        {
            get { return GetValue(chkDiffusion_Property); }
        }
        public object kg
        {
            get { return GetValue(kg_Property); }
        }
        public object alpha
        {
            get { return GetValue(alpha_Property); }
        }
        public object beta
        {
            get { return GetValue(beta_Property); }
        }
        public object m
        {
            get { return GetValue(m_Property); }
        }
        public object SatExp
        {
            get { return GetValue(SatExp_Property); }
        }
        public object SatConcExp
        {
            get { return GetValue(SatConcExp_Property); }
        }
        public object o
        {
            get { return GetValue(o_Property); }
        }
        public object energy
        {
            get { return GetValue(energy_Property); }
        }
        public object nucleation
        {
            get { return GetValue(nucleation_Property); }
        }
        public object Nucleation_state
        {
            get { return GetValue(Nucleation_state_Property); }
        }
        public object KnBasis
        {
            get { return GetValue(KnBasis_Property); }
        }

        public object nucleationReaction_GridData
        {
            get { return GetValue(nucleationReaction_GridData_Property); }
        }
        public object dissolution
        {
            get { return GetValue(dissolution_Property); }
        }
        public object Dissolution_state
        {
            get { return GetValue(Dissolution_state_Property); }
        }
        public object KdBasis
        {
            get { return GetValue(KdBasis_Property); }
        }
        public object kd
        {
            get { return GetValue(kd_Property); }
        }
        public object dpAlpha
        {
            get { return GetValue(dpAlpha_Property); }
        }
        public object dpBeta
        {
            get { return GetValue(dpBeta_Property); }
        }
        public object expM
        {
            get { return GetValue(expM_Property); }
        }
        public object expSat
        {
            get { return GetValue(expSat_Property); }
        }
        public object expSatConc
        {
            get { return GetValue(expSatConc_Property); }
        }
        public object Agglomeration
        {
            get { return GetValue(Agglomeration_Property); }
        }
        public object Agglomeration_state
        {
            get { return GetValue(Agglomeration_state_Property); }
        }
        public object Kagg
        {
            get { return GetValue(Kagg_Property); }
        }
        public object Shearexp
        {
            get { return GetValue(Shearexp_Property); }
        }
        public object Fitgexp
        {
            get { return GetValue(Fitgexp_Property); }
        }
        public object Fitexp
        {
            get { return GetValue(Fitexp_Property); }
        }
        public object Dissrate
        {
            get { return GetValue(Dissrate_Property); }
        }
        public object Fitparam
        {
            get { return GetValue(Fitparam_Property); }
        }
        public object Kernel
        {
            get { return GetValue(Kernel_Property); }
        }



        #endregion

        #region Custom Mode
        #region Members
        /// <summary>
        /// Row indexes into nucleationReaction_GridData. DeleteCommand_Execute reads them when it
        /// is given no explicit id; nothing in this class assigns them except the public setter.
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;
        /// <summary>
        /// Backing field for AllSelectedRecordsCount; change notification is raised only through
        /// its setter.
        /// </summary>
        private int _allSelectedRecordsCount;
        #endregion

        #region public properties
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            // Assigns only a different collection instance and, unlike AllSelectedRecordsCount,
            // raises no change notification. Bindings therefore see a new collection only if they
            // read the property again.
            set
            {
                if (value != _selectedRowIndexes)
                {
                    _selectedRowIndexes = value;
                }

            }
        }

        public int AllSelectedRecordsCount
        {
            get { return _allSelectedRecordsCount; }
            set
            {
                // An equal value is ignored, so setting the same count twice raises no
                // notifications.
                if (value != _allSelectedRecordsCount)
                {
                    _allSelectedRecordsCount = value;
                    OnAllSelectedRecordsCountChanged();
                }
            }
        }
        #endregion

        #region Events

        public event System.EventHandler AllSelectedRecordsCountChanged;
        /// <summary>
        /// The plain .NET event is raised first and the PropertyChanged notification for
        /// AllSelectedRecordsCount second, and both fire for every actual change.
        /// </summary>
        private void OnAllSelectedRecordsCountChanged()
        {
            if (AllSelectedRecordsCountChanged != null)
            {
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            }
            this.OnPropertyChanged("AllSelectedRecordsCount");

        }

        #endregion

        #region DeleteCommand
        /// <summary>
        /// Created lazily on first access of DeleteCommand, after which the same instance is
        /// returned.
        /// </summary>
        public System.Windows.Input.ICommand _deleteCommand;

        public System.Windows.Input.ICommand DeleteCommand
        {
            get { if (_deleteCommand == null) { _deleteCommand = new DelegateCommand<object>(DeleteCommand_Execute, DeleteCommand_CanExecute); } return _deleteCommand; }
        }

        /// <summary>
        /// Returns true for every argument, so the command is always enabled.
        /// </summary>
        private bool DeleteCommand_CanExecute(object args)
        {
            return true;
        }

        /// <summary>
        /// Builds the list of row ids to delete, removes them from the data tree, and then
        /// refreshes the cache. An explicit parameter wins over the grid selection. With neither a
        /// parameter nor any selected rows, idList stays null when it is passed to DeleteChildren.
        /// </summary>
        private void DeleteCommand_Execute(object parameter)
        {
            IEnumerable<string> idList = null;
            if (parameter != null)
            { 
                // A single id is taken from the parameter's ToString, for example the indexLabel
                // value that a row's delete button passes.
                idList = new List<string>() { parameter.ToString() };
            }
            else if (null != _selectedRowIndexes && _selectedRowIndexes.Count > 0)
            {
                // Each selected index is looked up in the grid list, sorted ascending, and turned
                // into that row's indexLabel.Value string. For example, selected indexes {2, 0}
                // give the labels of row 0 and then row 2. The query is lazy and runs only when
                // DeleteChildren enumerates it, so the indexes must still be valid grid positions
                // at that moment.
                idList = _selectedRowIndexes
                    .Select(index => new {index = index, dataList = nucleationReaction_GridData as IList})
                    .Select(e =>
                        new {index = e.index, itemTemplate = e.dataList[e.index] as nucleationReaction_GridData_ItemTemplate})
                    .OrderBy(e => e.index) // to sort selected indexes
                    .Select(e => e.itemTemplate.ResolveViewPropertyPath("indexLabel.Value") as string);
            }

            // The ids are deleted from children of the NP_SAT_EXP node for the current reaction
            // and salt, while the grid itself is sized from the KN node.
            DeleteChildren("@main.Input.NP_SAT_EXP.@selectedReaction.@selectedSalt", idList, false);

            // The cache is refreshed after the delete so that the grid's row count and bound
            // values are re-read from the changed tree.
            ResolvedCxsProvider.UpdateDataCache();
        }
        #endregion

        #region others

        /// <summary>
        /// Routes two specific sub-property changes to extra work, and always forwards to the base
        /// afterwards. A change of selected reaction re-resolves the salt parameter. A change of
        /// grid row count renumbers the KN children.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "selectedReactionParameter" && subPropertyName == "Value")
            {
                // *** update Reaction Salt list for selected reaction 

                updateSaltParameter();
            }
            else if (pd.Name == "nucleationReaction_GridData" && subPropertyName == "Count")
            {
                // Renumbers the ids of the KN children after rows were added or removed, so the
                // index labels stay in sequence.
                SetNuclid("@main.Input.KN.@selectedReaction.@selectedSalt");
            }
            // The base is called after either branch, so the base class sees the change only after
            // the salt or the ids were updated.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        private void updateSaltParameter()
        {
            // Reads the value of the RP_SALT entry for the selected reaction and resolves
            // selectedSalt to it. Every data path containing @selectedSalt then points at that
            // salt's entries.
            ResolveUpdateParameter("selectedSalt", ExpandDataPathAndGet("@main.Input.RP_SALT.@selectedReactionParameter", "value"));
        }

        /// <summary>
        /// Adds nothing beyond the base update.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
        }
        #endregion


        #region parameters

        /// <summary>
        /// Declares the two data path parameters as view properties: selectedReaction, written
        /// through the reaction list binding, and selectedSalt, resolved in updateSaltParameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration selectedReactionParameter_Property = CxvPropertyDeclaration.Register("selectedReactionParameter", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvParameterProperty() { Parameter = "selectedReaction" });
        public static readonly CxvPropertyDeclaration selectedSaltParameter_Property = CxvPropertyDeclaration.Register("selectedSaltParameter", typeof(MMCrystallization_Input_Kinetics_ViewModel), new CxvParameterProperty() { Parameter = "selectedSalt" });
        #endregion





        #region AddButtonCommands


        public object selectedReactionParameter
        {
            get { return GetValue(selectedReactionParameter_Property); }
        }
        public object selectedSaltParameter
        {
            get { return GetValue(selectedSaltParameter_Property); }
        }


        #endregion

        #region Helper functions
        #region Nuclide ID

        /// <summary>
        /// Reads the child ids of the node at path as a string collection and writes a numeric id
        /// onto each child. If there are no children, or the value can't be converted to a
        /// collection, it returns without writing anything.
        /// </summary>
        private void SetNuclid(string path)
        {
            var aa = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(path, "child_ids")); // convert to collection<string>

            if (aa == null || aa.Count < 1) return;
            
            // Counts the children whose id has no # and serves as the suffix for the node name
            // that each of them is written to.
            int unkownIDCount = 0;
            foreach (string child_id in aa)
            {
                // For an id containing #, the # is removed, the remainder is parsed as an integer,
                // and 1 is added. For example, #0 gets id 1 and #2 gets id 3. A remainder that is
                // not an integer makes int.Parse throw.
                if (child_id.Contains("#"))
                {
                    ResolvedCxsProvider.BatchSet(ExpandDataPath(path) + "." + child_id, "id", null,
                        (int.Parse(child_id.Replace("#", "")) + 1).ToString());
                }
                else
                {
                    // For an id without #, the write goes to a node named # plus the current
                    // counter, and the id is the counter after incrementing. The first such child
                    // writes id 1 at #0, the second writes id 2 at #1, and so on.
                    ResolvedCxsProvider.BatchSet(ExpandDataPath(path) + "." + "#" + unkownIDCount, "id", null,
                        (++unkownIDCount).ToString());
                }
            }
        }

        #endregion
        #endregion

        #endregion

        internal class nucleationReaction_GridData_ItemTemplate : MMViewModel
        {
            #region ViewPropertyDeclarations

            /// <summary>
            /// Read-only and exposed as IndexNumber. DeleteCommand_Execute reads its Value as the
            /// id of the row to delete, and the delete button's visibility depends on it.
            /// </summary>
            public static readonly CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.IndexNumber,
                DataPath = "@main.Input.KN.@selectedReaction.@selectedSalt.@index",
                IsReadOnly = true
            });
            public static readonly CxvPropertyDeclaration Nucl_Param_KN_Property = CxvPropertyDeclaration.Register("Nucl_Param_KN", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.KN.@selectedReaction.@selectedSalt.@index"
            });
            public static readonly CxvPropertyDeclaration Nucl_Param_KN2_Property = CxvPropertyDeclaration.Register("Nucl_Param_KN2", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.KN2.@selectedReaction.@selectedSalt.@index"
            });
            public static readonly CxvPropertyDeclaration NP_SAT_EXP_Property = CxvPropertyDeclaration.Register("NP_SAT_EXP", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.NP_SAT_EXP.@selectedReaction.@selectedSalt.@index"
            });
            public static readonly CxvPropertyDeclaration NP_SATCONC_EXP_Property = CxvPropertyDeclaration.Register("NP_SATCONC_EXP", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.NSATCONC_EXP.@selectedReaction.@selectedSalt.@index"
            });
            /// <summary>
            /// The registered name is NP_EXP_A, while the field is NP_EXP_O_Property and the getter
            /// is NP_EXP_O.
            /// </summary>
            public static readonly CxvPropertyDeclaration NP_EXP_O_Property = CxvPropertyDeclaration.Register("NP_EXP_A", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.NP_TIP_EXP.@selectedReaction.@selectedSalt.@index"
            });
            /// <summary>
            /// The registered name is NP_EXP_N, while the field is EXP_P_Property and the getter is
            /// NP_EXP_P.
            /// </summary>
            public static readonly CxvPropertyDeclaration EXP_P_Property = CxvPropertyDeclaration.Register("NP_EXP_N", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAGMA_EXP.@selectedReaction.@selectedSalt.@index"
            });
            public static readonly CxvPropertyDeclaration NP_EXP_Q_Property = CxvPropertyDeclaration.Register("NP_EXP_Q", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.GROWTH_EXP.@selectedReaction.@selectedSalt.@index"
            });
            public static readonly CxvPropertyDeclaration NP_TEMP_EXP_Property = CxvPropertyDeclaration.Register("NP_TEMP_EXP", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.TEMP_EXP.@selectedReaction.@selectedSalt.@index"
            });
            public static readonly CxvPropertyDeclaration NP_SUPSAT_EXP_Property = CxvPropertyDeclaration.Register("NP_SUPSAT_EXP", typeof(nucleationReaction_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.SUPSAT_EXP.@selectedReaction.@selectedSalt.@index"
            });
          
            
            /// <summary>
            /// The button is shown only when both sub-tests pass on indexLabel.Value. The second
            /// test excludes the empty string; the first uses NotEqual without setting a Value.
            /// </summary>
            public static readonly CxvPropertyDeclaration deleteBtn_Property = CxvPropertyDeclaration.Register("deleteBtn", typeof(nucleationReaction_GridData_ItemTemplate), new CxvCmdButtonProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    Operator = CxvLogicalOperator.And,
                    SubConditions =
                    {
                        new CxvLogicalTest() { PropertyPath = "indexLabel.Value", Operator = CxvLogicalOperator.NotEqual},
                        new CxvLogicalTest()
                        {
                            PropertyPath = "indexLabel.Value",
                            Operator = CxvLogicalOperator.NotEqual,
                            Value = string.Empty
                        }
                    }
                }
            });


            /// <summary>
            /// Adds nothing; the call is forwarded straight to the base.
            /// </summary>
            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }
            #endregion

            #region ViewProperties

            /// <summary>
            /// Each row getter is a read-only wrapper that returns GetValue for its declaration.
            /// </summary>
            public object indexLabel
            {
                get { return GetValue(indexLabel_Property); }
            }
            public object Nucl_Param_KN
            {
                get { return GetValue(Nucl_Param_KN_Property); }
            }
            public object Nucl_Param_KN2
            {
                get { return GetValue(Nucl_Param_KN2_Property); }
            }
            public object NP_SAT_EXP
            {
                get { return GetValue(NP_SAT_EXP_Property); }
            }
            public object NP_SATCONC_EXP
            {
                get { return GetValue(NP_SATCONC_EXP_Property); }
            }
            public object NP_EXP_O
            {
                get { return GetValue(NP_EXP_O_Property); }
            }
            public object NP_EXP_P
            {
                get { return GetValue(EXP_P_Property); }
            }
            public object NP_EXP_Q
            {
                get { return GetValue(NP_EXP_Q_Property); }
            }
            public object NP_TEMP_EXP
            {
                get { return GetValue(NP_TEMP_EXP_Property); }
            }
            public object NP_SUPSAT_EXP
            {
                get { return GetValue(NP_SUPSAT_EXP_Property); }
            }
            public object deleteBtn
            {
                get { return GetValue(deleteBtn_Property); }
            }
            #endregion
        }
    }
}

/*
 * Backs a dialog that creates a new pure-component parameter record in one of three modes: scalar,
 * temperature-dependent correlation, or the mode stored as type 2. Setting one of the three
 * Is...Checked flags to true stores a type code in _paramType and sets the read-only and label
 * visibility properties. For scalar and type 2 it fetches a default ID from SmgeHelper; for
 * correlation it lists parameters from SmgeHelper into a tree grouped under class names. Picking a
 * leaf in that tree copies its ID into Param and its text from PromptArray into Prompt. The OK
 * command checks Param, passes _paramType and Param to SmgeHelper.SMCreateRecordM, and closes the
 * window given as the command argument only on success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls.Properties;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Practices.Composite.Presentation.Commands;
namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Each property setter raises PropertyChanged with its own name on every assignment, even when
    /// the value is unchanged, so bound controls refresh on each write.
    /// </summary>
    public class NewPureCompParamViewModel : INotifyPropertyChanged
    {
        private string _param;
        private string _prompt;
        private bool _isParamReadonly;
        private Visibility _labelDefaultVisible;
        private Visibility _labelTDependentVisible;
        private bool _isScalarChecked;
        private bool _isCorrelationChecked;
        private bool _isNonconvChecked;
        /// <summary>
        /// Holds only TreeNode instances; SelectedTreeNode stores null for any other object.
        /// </summary>
        private TreeNode _selectedTreeNode;

        /// <summary>
        /// Mode code passed to SMCreateRecordM: 0 after IsScalarChecked, 1 after
        /// IsCorrelationChecked, 2 after IsNonconvChecked. Assigning false to a flag leaves it as
        /// it was.
        /// </summary>
        private int _paramType;
        /// <summary>
        /// Root nodes are group headings with PromptIndex -1; their child nodes carry parameter IDs
        /// and an index into PromptArray.
        /// </summary>
        private ObservableCollection<TreeNode> _treeNodeList = new ObservableCollection<TreeNode>();

        private static readonly int NUM_T_DEP_CLASSES = 35;
        /// <summary>
        /// Display names for the parameter classes, indexed by the class constants below, so
        /// ClassName0 is the heading for Alpha_function_for_equations_of_state (0) and ClassName34
        /// is the heading for COSMO_SAC (34). The order must stay in step with those constants.
        /// </summary>
        private static readonly string[] csClassNames =
        {
            WpfFindComponentResources.ClassName0,
            WpfFindComponentResources.ClassName1,
            WpfFindComponentResources.ClassName2,
            WpfFindComponentResources.ClassName3,
            WpfFindComponentResources.ClassName4,
            WpfFindComponentResources.ClassName5,
            WpfFindComponentResources.ClassName6,
            WpfFindComponentResources.ClassName7,
            WpfFindComponentResources.ClassName8,
            WpfFindComponentResources.ClassName9,
            WpfFindComponentResources.ClassName10,
            WpfFindComponentResources.ClassName11,
            WpfFindComponentResources.ClassName12,
            WpfFindComponentResources.ClassName13,
            WpfFindComponentResources.ClassName14,
            WpfFindComponentResources.ClassName15,
            WpfFindComponentResources.ClassName16,
            WpfFindComponentResources.ClassName17,
            WpfFindComponentResources.ClassName18,
            WpfFindComponentResources.ClassName19,
            WpfFindComponentResources.ClassName20,
            WpfFindComponentResources.ClassName21,
            WpfFindComponentResources.ClassName22,
            WpfFindComponentResources.ClassName23,
            WpfFindComponentResources.ClassName24,
            WpfFindComponentResources.ClassName25,
            WpfFindComponentResources.ClassName26,
            WpfFindComponentResources.ClassName27,
            WpfFindComponentResources.ClassName28,
            WpfFindComponentResources.ClassName29,
            WpfFindComponentResources.ClassName30,
            WpfFindComponentResources.ClassName31,
            WpfFindComponentResources.ClassName32,
            WpfFindComponentResources.ClassName33,
            WpfFindComponentResources.ClassName34
        };
        /// <summary>
        /// Upper bound of the scan over ParamClassList in IsCorrelationChecked; entries at or past
        /// this index are never compared.
        /// </summary>
        private readonly int NUM_T_DEP_PARAM = 164;

        /// <summary>
        /// Class codes stored in ParamClassList; each is a position in csClassNames, so renumbering
        /// one requires moving the matching display name.
        /// </summary>
        private static readonly int Alpha_function_for_equations_of_state = 0;
        private static readonly int Aqueous_heat_capacity = 1;
        private static readonly int Atom_count = 2;
        private static readonly int BWRS_parameters = 3;
        private static readonly int Dielectric_constant = 4;
        private static readonly int Flory_Huggins_size_parameter = 5;
        private static readonly int Heat_of_vaporization = 6;
        private static readonly int Helgeson_model_parameters = 7;
        private static readonly int HF_model_parameters = 8;
        private static readonly int Ideal_gas_heat_capacity = 9;
        private static readonly int Liquid_heat_capacity = 10;
        private static readonly int Liquid_molar_volume = 11;
        private static readonly int Liquid_thermal_conductivity = 12;
        private static readonly int Liquid_vapor_pressure = 13;
        private static readonly int Liquid_viscosity = 14;
        private static readonly int Liquid_viscosity_for_electrolytes = 15;
        private static readonly int Molecular_parameters = 16;
        private static readonly int Nothnagel_parameters = 17;
        private static readonly int Number_of_atoms_in_molecule = 18;
        private static readonly int Solid_heat_capacity = 19;
        private static readonly int Solid_molar_volume = 20;
        private static readonly int Solid_thermal_conductivity = 21;
        private static readonly int Solid_vapor_pressure = 22;
        private static readonly int Submodel_selection_option = 23;
        private static readonly int Surface_tension = 24;
        private static readonly int UNIFAC_group_count = 25;
        private static readonly int van_Krevelen_crystalline_heat_capacity = 26;
        private static readonly int van_Krevelen_density = 27;
        private static readonly int van_Krevelen_group_count = 28;
        private static readonly int van_Krevelen_thermal_conductivity = 29;
        private static readonly int Vapor_thermal_conductivity = 30;
        private static readonly int Vapor_viscosity = 31;
        private static readonly int Solubility = 32;
        private static readonly int NRTL_SAC_eNRTL_SAC = 33;
        private static readonly int COSMO_SAC = 34;
        #region ==== constructor ====
        /// <summary>
        /// Assigning IsScalarChecked runs its setter, so a new instance starts in scalar mode with
        /// type 0, an editable ID and the default from SMgetpurescalarIDM already in Param.
        /// </summary>
        public NewPureCompParamViewModel()
        {
            PromptArray.Clear();
            IsScalarChecked = true;
        }
        #endregion

        #region ==== notify changed ====

        /// <summary>
        /// Parameter ID the record is created with; read by ExecuteCommandOnOK and filled from the
        /// tree, from SmgeHelper defaults, or by the user when not read-only.
        /// </summary>
        public string Param
        {
            get { return _param; }
            set
            {
                _param = value;
                OnPropertyChanged("Param");
            }
        }

        /// <summary>
        /// Text shown for the selected correlation parameter; emptied in scalar and type 2 modes
        /// and when a group heading is selected.
        /// </summary>
        public string Prompt
        {
            get { return _prompt; }
            set
            {
                _prompt = value;
                OnPropertyChanged("Prompt");
            }
        }

        /// <summary>
        /// True only in correlation mode, where the ID comes from the tree instead of being typed.
        /// </summary>
        public bool IsParamReadonly
        {
            get { return _isParamReadonly; }
            set
            {
                _isParamReadonly = value;
                OnPropertyChanged("IsParamReadonly");
            }
        }

        /// <summary>
        /// Each mode setter sets this opposite to LabelTDependentVisible: visible in scalar and
        /// type 2 modes, collapsed in correlation mode.
        /// </summary>
        public Visibility LabelDefaultVisible
        {
            get { return _labelDefaultVisible; }
            set
            {
                _labelDefaultVisible = value;
                OnPropertyChanged("LabelDefaultVisible");
            }
        }

        public Visibility LabelTDependentVisible
        {
            get { return _labelTDependentVisible; }
            set
            {
                _labelTDependentVisible = value;
                OnPropertyChanged("LabelTDependentVisible");
            }
        }

        /// <summary>
        /// Only a true value changes state; writing false just stores the flag and raises the
        /// notification, so tree, prompt and type stay as they were until another flag is set true.
        /// </summary>
        public bool IsScalarChecked
        {
            get { return _isScalarChecked; }
            set
            {
                _isScalarChecked = value;
                OnPropertyChanged("IsScalarChecked");
                // TreeNodeList and Prompt are emptied before Param is set, so no correlation
                // selection from earlier remains beside the fetched scalar default.
                if (value)
                {
                    _paramType = 0;

                    IsParamReadonly = false;
                    LabelTDependentVisible = Visibility.Collapsed;
                    LabelDefaultVisible = Visibility.Visible;
                    TreeNodeList.Clear();
                    Prompt = "";
                    Param = SmgeHelper.SMgetpurescalarIDM();
                }
            }
        }

        /// <summary>
        /// Rebuilds the correlation tree from scratch each time it is set true, by asking
        /// SmgeHelper for the parameter list and filing each entry under a class group.
        /// </summary>
        public bool IsCorrelationChecked
        {
            get { return _isCorrelationChecked; }
            set
            {
                _isCorrelationChecked = value;
                OnPropertyChanged("IsCorrelationChecked");
                if (value)
                {
                    IsParamReadonly = true;
                    LabelTDependentVisible = Visibility.Visible;
                    LabelDefaultVisible = Visibility.Collapsed;
                    // Clearing first keeps repeated selections from duplicating groups;
                    // PromptArray, by contrast, is only appended to, so indices already stored in
                    // nodes stay valid.
                    TreeNodeList.Clear();
                    _paramType = 1;

                    int iClassification = -1;
                    string csParamID;
                    string csPrompt;
                    String csClassName;
                    bool bFound = false;
                    // The call with third argument 1 decides whether enumeration runs at all; when
                    // it returns 0 the tree stays empty. Each following call with 0 yields the
                    // next ID and prompt, and a 0 result ends the loop.
                    if (SmgeHelper.SMlistparamsM(1, out csParamID, 1, out csPrompt) != 0)
                    {
                        while (SmgeHelper.SMlistparamsM(1, out csParamID, 0, out csPrompt) != 0)
                        {
                            bFound = false;
                            // IndexOf returns the first position of equal text, so two parameters
                            // with identical prompts share one index; both still display that same
                            // text.
                            PromptArray.Add(csPrompt);
                            // add to TreeView
                            int promptIndex = PromptArray.IndexOf(csPrompt);
                            // Matching is by prefix: an entry matches when its stored string
                            // begins with the ID, so "KSPOLY" matches "KSPOLY-1" and lands under
                            // csClassNames[21], Solid_thermal_conductivity. An ID that is a prefix
                            // of several entries matches each of them and adds one child per
                            // match.
                            for (int index = 0; index < NUM_T_DEP_PARAM; ++index)
                            {
                                if (ParamClassList[index].csParamList.StartsWith(csParamID))
                                {
                                    bFound = true;
                                    // bFound is set before the class check, so IDs whose entries
                                    // are classed as UNIFAC_group_count or Atom_count, such as
                                    // "UFGRP" or "NOATOM", appear in no group, not even
                                    // Miscellaneous.
                                    iClassification = ParamClassList[index].iClassification;
                                    // 25:"UNIFAC Group Count"; 2:"Atom Count";
                                    if (iClassification != UNIFAC_group_count && iClassification != Atom_count)
                                    {
                                        csClassName = csClassNames[iClassification];
                                        // Groups are created on demand: the first parameter of a
                                        // class adds its root node, and later ones find and reuse
                                        // it.
                                        TreeNode rootNode = FindItemInTree(csClassName);
                                        if (rootNode == null)
                                        {
                                            rootNode = new TreeNode(csClassName, -1);
                                            TreeNodeList.Add(rootNode);
                                        }
                                        rootNode.Nodes.Add(new TreeNode(csParamID, promptIndex));
                                    }
                                }
                            }
                            // An ID matching no entry goes under the Miscellaneous heading,
                            // created on first use in the same way.
                            if (!bFound)
                            {
                                csClassName = WpfFindComponentResources.ClassName_Miscellaneous;
                                TreeNode rootNode = FindItemInTree(csClassName);
                                if (rootNode == null)
                                {
                                    rootNode = new TreeNode(csClassName, -1);
                                    TreeNodeList.Add(rootNode);
                                }
                                rootNode.Nodes.Add(new TreeNode(csParamID, promptIndex));
                            }
                        }
                    }
                    // ObservableCollection has no in-place sort, so roots are copied into a list
                    // ordered by heading text with the default culture-aware comparison, then the
                    // collection is refilled; children keep the order the enumeration produced.
                    var treeList = TreeNodeList.OrderBy(p => p.Text).ToList();
                    TreeNodeList.Clear();
                    foreach (var node in treeList)
                    {
                        TreeNodeList.Add(node);
                    }
                    // Param is emptied so nothing can be submitted until a leaf is picked; Prompt
                    // is left for SelectedTreeNode to set.
                    Param = "";
                }
            }
        }

        /// <summary>
        /// Same steps as IsScalarChecked, but records type 2 and takes its default ID from
        /// SMgetNCIDM.
        /// </summary>
        public bool IsNonconvChecked
        {
            get { return _isNonconvChecked; }
            set
            {
                _isNonconvChecked = value;
                OnPropertyChanged("IsNonconvChecked");
                if (value)
                {
                    _paramType = 2;
                    TreeNodeList.Clear();
                    IsParamReadonly = false;
                    LabelTDependentVisible = Visibility.Collapsed;
                    LabelDefaultVisible = Visibility.Visible;
                    Prompt = "";
                    Param = SmgeHelper.SMgetNCIDM();
                }
            }
        }

        /// <summary>
        /// No setter, so bindings keep one collection instance; all changes go through Clear and
        /// Add, which raise collection-change notifications.
        /// </summary>
        public ObservableCollection<TreeNode> TreeNodeList
        {
            get { return _treeNodeList; }
        }

        /// <summary>
        /// Searches root nodes only, with exact case-sensitive ordinal equality, and returns null
        /// when no heading matches.
        /// </summary>
        private TreeNode FindItemInTree(string csText)
        {
            return TreeNodeList.FirstOrDefault(p => p.Text.Equals(csText));
        }

        /// <summary>
        /// Prompt texts in enumeration order; a leaf's PromptIndex points here. Cleared only in the
        /// constructor.
        /// </summary>
        private List<string> PromptArray = new List<string>();

        /// <summary>
        /// Typed as object so it can take a tree's selected item directly; the cast stores null for
        /// anything that is not a TreeNode.
        /// </summary>
        public object SelectedTreeNode
        {
            get { return _selectedTreeNode; }
            set
            {
                _selectedTreeNode = value as TreeNode;
                OnPropertyChanged("SelectedTreeNode");
                // The range check sends group headings (PromptIndex -1), non-TreeNode values and
                // null to the else branch, which blanks Param and Prompt; only leaves fill them.
                if (_selectedTreeNode != null && _selectedTreeNode.PromptIndex >= 0 && _selectedTreeNode.PromptIndex < PromptArray.Count)
                {
                    Param = _selectedTreeNode.Text;
                    Prompt = PromptArray[_selectedTreeNode.PromptIndex];
                }
                else
                {
                    Param = "";
                    Prompt = "";
                }
            }
        }

        #region ==== commands ====

        private DelegateCommand<object> _commandOnOK = null;

        /// <summary>
        /// Created on first read and cached, so every binding gets the same command object.
        /// </summary>
        public ICommand CommandOnOK
        {
            get
            {
                if (null == _commandOnOK)
                {
                    _commandOnOK = new DelegateCommand<object>(this.ExecuteCommandOnOK);
                }
                return _commandOnOK;
            }
        }

        /// <summary>
        /// Expects the dialog's Window as argument; it serves as message-box owner and is closed on
        /// success.
        /// </summary>
        void ExecuteCommandOnOK(object arg)
        {
            var owner = arg as Window;
            // Each failed check shows an information box and returns, leaving the dialog open and
            // its state unchanged.
            if (String.IsNullOrEmpty(Param))
            {
                MMMessageBox.Show(owner, WpfFindComponentResources.SpecifyParameterID, MMVersionHelper.MVGetI18nProductNameM(),
                            MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                return;
            }

            // Matches any character outside code points 0 to 127, so "CPIGé" is rejected while
            // "CPIG-1" passes.
            if (Regex.IsMatch(Param, @"[^\u0000-\u007F]"))
            {
                MMMessageBox.Show(owner, Resources.CannotInputNonASCIICharAsID, MMVersionHelper.MVGetI18nProductNameM(),
                            MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                return;

            }

            string csMessage;
            // A result of 0 means failure, with the reason in csMessage shown as-is; any other
            // result counts as success.
            if (SmgeHelper.SMCreateRecordM(_paramType, Param, out csMessage) == 0)
            {
                MMMessageBox.Show(owner, csMessage, MMVersionHelper.MVGetI18nProductNameM(),
                            MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                return;
            }
            // DialogResult true tells the code that showed the dialog that the record was created.
            owner.DialogResult = true;
            owner.Close();
        }

        private DelegateCommand<object> _commandOnCancel = null;

        /// <summary>
        /// Created on first read and cached, like CommandOnOK.
        /// </summary>
        public ICommand CommandOnCancel
        {
            get
            {
                if (null == _commandOnCancel)
                {
                    _commandOnCancel = new DelegateCommand<object>(this.ExecuteCommandOnCancel);
                }
                return _commandOnCancel;
            }
        }

        /// <summary>
        /// Sets DialogResult false so the caller sees a cancellation, then closes the window passed
        /// in.
        /// </summary>
        void ExecuteCommandOnCancel(object arg)
        {
            (arg as Window).DialogResult = false;
            (arg as Window).Close();
        }
        #endregion

        #endregion

        #region ==== Mappings ====
        /// <summary>
        /// Pairs a parameter entry string with its class code; IsCorrelationChecked prefix-matches
        /// the string and reads the code.
        /// </summary>
        private class ParamAndClass
        {
            public ParamAndClass(string _csParamList, int _iClassification)
            {
                csParamList = _csParamList;
                iClassification = _iClassification;
            }

            public string csParamList { set; get; }
            public int iClassification { set; get; }
        }

        /// <summary>
        /// Lookup from parameter entry strings to class codes, scanned in order; one class can have
        /// many entries, e.g. "CPIG-1" and "CPIGDP-1" both map to Ideal_gas_heat_capacity. An entry
        /// with a new class code also needs a matching name in csClassNames, and only the first
        /// NUM_T_DEP_PARAM entries are scanned.
        /// </summary>
        private static readonly ParamAndClass[] ParamClassList = {
                new ParamAndClass("AHGPAR-1", Helgeson_model_parameters),
                new ParamAndClass("ATOMNO-1", Atom_count),
                new ParamAndClass("BWRSA-1", BWRS_parameters),
                new ParamAndClass("CHGPAR-1", Helgeson_model_parameters),
                new ParamAndClass("CPAQ0-1", Aqueous_heat_capacity),
                new ParamAndClass("CPCVK-1", van_Krevelen_crystalline_heat_capacity),
                new ParamAndClass("CPCVKM-1", van_Krevelen_crystalline_heat_capacity),
                new ParamAndClass("CPDIEC-1", Dielectric_constant),
                new ParamAndClass("CPIAPI-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIG-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIGDP-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIGDS-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIGPO-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIGYM-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIALE-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPITML-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIWEO-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIXP1-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIXP2-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPIXP3-1", Ideal_gas_heat_capacity),
                new ParamAndClass("CPLBPS-1", Liquid_heat_capacity),
                new ParamAndClass("CPLDIP-1", Liquid_heat_capacity),
                new ParamAndClass("CPLPDS-1", Liquid_heat_capacity),
                new ParamAndClass("CPLIKC-1", Liquid_heat_capacity),
                new ParamAndClass("CPLPO-1", Liquid_heat_capacity),
                new ParamAndClass("CPLTDE-1", Liquid_heat_capacity),
                new ParamAndClass("CPLTML-1", Liquid_heat_capacity),
                new ParamAndClass("CPLVK-1", Liquid_heat_capacity),
                new ParamAndClass("CPLVKM-1", Liquid_heat_capacity),
                new ParamAndClass("CPLXP1-1", Liquid_heat_capacity),
                new ParamAndClass("CPLXP2-1", Liquid_heat_capacity),
                new ParamAndClass("CPSDIP-1", Solid_heat_capacity),
                new ParamAndClass("CPSPO-1", Solid_heat_capacity),
                new ParamAndClass("CPSPO1-1", Solid_heat_capacity),
                new ParamAndClass("CPSTML-1", Solid_heat_capacity),
                new ParamAndClass("CPSXP1-1", Solid_heat_capacity),
                new ParamAndClass("CPSXP2-1", Solid_heat_capacity),
                new ParamAndClass("CPSXP3-1", Solid_heat_capacity),
                new ParamAndClass("CPSXP4-1", Solid_heat_capacity),
                new ParamAndClass("CPSXP5-1", Solid_heat_capacity),
                new ParamAndClass("CPSXP6-1", Solid_heat_capacity),
                new ParamAndClass("CPSXP7-1", Solid_heat_capacity),
                new ParamAndClass("DHVLDP-1", Heat_of_vaporization),
                new ParamAndClass("DHVLDS-1", Heat_of_vaporization),
                new ParamAndClass("DHVLPO-1", Heat_of_vaporization),
                new ParamAndClass("DHVLTD-1", Heat_of_vaporization),
                new ParamAndClass("DHVLWT-1", Heat_of_vaporization),
                new ParamAndClass("DNCVK-1", van_Krevelen_density),
                new ParamAndClass("DNCVKM-1", van_Krevelen_density),
                new ParamAndClass("DNGVK-1", van_Krevelen_density),
                new ParamAndClass("DNGVKM-1", van_Krevelen_density),
                new ParamAndClass("DNLCOS-1", Liquid_molar_volume),
                new ParamAndClass("DNLDIP-1", Liquid_molar_volume),
                new ParamAndClass("DNLEXS-1", Liquid_molar_volume),
                new ParamAndClass("DNLPDS-1", Liquid_molar_volume),
                new ParamAndClass("DNLRAC-1", Liquid_molar_volume),
                new ParamAndClass("DNLTML-1", Liquid_molar_volume),
                new ParamAndClass("DNLVK-1", van_Krevelen_density),
                new ParamAndClass("DNLVKM-1", van_Krevelen_density),
                new ParamAndClass("DNSDIP-1", Solid_molar_volume),
                new ParamAndClass("DNSTML-1", Solid_molar_volume),
                new ParamAndClass("ECPIG-1", Ideal_gas_heat_capacity),
                new ParamAndClass("ESHFK-1", HF_model_parameters),
                new ParamAndClass("FHSIZE-1", Flory_Huggins_size_parameter),
                new ParamAndClass("IONMOB-1", Liquid_viscosity_for_electrolytes),
                new ParamAndClass("IONMUB-1", Liquid_viscosity_for_electrolytes),
                new ParamAndClass("IONTHG-1", Helgeson_model_parameters),
                new ParamAndClass("KLDIP-1", Liquid_thermal_conductivity),
                new ParamAndClass("KLPDS-1", Liquid_thermal_conductivity),
                new ParamAndClass("KLPO-1", Liquid_thermal_conductivity),
                new ParamAndClass("KLPPDS-1", Liquid_thermal_conductivity),
                new ParamAndClass("KLTMLP-1", Liquid_thermal_conductivity),
                new ParamAndClass("KLVKC-1", van_Krevelen_thermal_conductivity),
                new ParamAndClass("KLVKG-1", van_Krevelen_thermal_conductivity),
                new ParamAndClass("KLVKL-1", van_Krevelen_thermal_conductivity),
                new ParamAndClass("KSPOLY-1", Solid_thermal_conductivity),
                new ParamAndClass("KVDIP-1", Vapor_thermal_conductivity),
                new ParamAndClass("KVPDS-1", Vapor_thermal_conductivity),
                new ParamAndClass("KVPO-1", Vapor_thermal_conductivity),
                new ParamAndClass("KVTMLP-1", Vapor_thermal_conductivity),
                new ParamAndClass("LJPAR-1", Molecular_parameters),
                new ParamAndClass("LNPR1-1", Liquid_vapor_pressure),
                new ParamAndClass("LNPR2-1", Liquid_vapor_pressure),
                new ParamAndClass("LNVP1-1", Liquid_vapor_pressure),
                new ParamAndClass("LNVPEQ-1", Liquid_vapor_pressure),
                new ParamAndClass("LOGPR1-1", Liquid_vapor_pressure),
                new ParamAndClass("LOGPR2-1", Liquid_vapor_pressure),
                new ParamAndClass("LOGVP1-1", Liquid_vapor_pressure),
                new ParamAndClass("MULAND-1", Liquid_viscosity),
                new ParamAndClass("MULBPS-1", Liquid_viscosity),
                new ParamAndClass("MULDIP-1", Liquid_viscosity),
                new ParamAndClass("MULIKC-1", Liquid_viscosity),
                new ParamAndClass("MULMH-1", Liquid_viscosity),
                new ParamAndClass("MULMK-1", Liquid_viscosity),
                new ParamAndClass("MULNVE-1", Liquid_viscosity),
                new ParamAndClass("MULPDS-1", Liquid_viscosity),
                new ParamAndClass("MULPO-1", Liquid_viscosity),
                new ParamAndClass("MULPPD-1", Liquid_viscosity),
                new ParamAndClass("MULVK-1", Liquid_viscosity),
                new ParamAndClass("MUVCEB-1", Vapor_viscosity),
                new ParamAndClass("MUVDIP-1", Vapor_viscosity),
                new ParamAndClass("MUVPDS-1", Vapor_viscosity),
                new ParamAndClass("MUVPO-1", Vapor_viscosity),
                new ParamAndClass("MUVSUT-1", Vapor_viscosity),
                new ParamAndClass("MUVTML-1", Vapor_viscosity),
                new ParamAndClass("NATOM-1", Number_of_atoms_in_molecule),
                new ParamAndClass("NOATOM-1", Atom_count),
                new ParamAndClass("NTHA-1", Nothnagel_parameters),
                new ParamAndClass("NTHK-1", Nothnagel_parameters),
                new ParamAndClass("PDSNEL-1", Vapor_thermal_conductivity),
                new ParamAndClass("PLPO-1", Liquid_vapor_pressure),
                new ParamAndClass("PLTDEP-1", Liquid_vapor_pressure),
                new ParamAndClass("PLXANT-1", Liquid_vapor_pressure),
                new ParamAndClass("PRGLP-1", Alpha_function_for_equations_of_state),
                new ParamAndClass("PRMCP-1", Alpha_function_for_equations_of_state),
                new ParamAndClass("PRSRP-1", Alpha_function_for_equations_of_state),
                new ParamAndClass("PRTWUP-1", Alpha_function_for_equations_of_state),
                new ParamAndClass("PSANT-1", Solid_vapor_pressure),
                new ParamAndClass("PSXANT-1", Solid_vapor_pressure),
                new ParamAndClass("PSTDEP-1", Solid_vapor_pressure),
                new ParamAndClass("PSTMLP-1", Solid_vapor_pressure),
                new ParamAndClass("RACKET-1", Liquid_molar_volume),
                new ParamAndClass("RKSMCP-1", Alpha_function_for_equations_of_state),
                new ParamAndClass("RKSSRP-1", Alpha_function_for_equations_of_state),
                new ParamAndClass("SIGDIP-1", Surface_tension),
                new ParamAndClass("SIGIST-1", Surface_tension),
                new ParamAndClass("SIGP14-1", Surface_tension),
                new ParamAndClass("SIGPDS-1", Surface_tension),
                new ParamAndClass("SIGPO-1", Surface_tension),
                new ParamAndClass("SIGTDE-1", Surface_tension),
                new ParamAndClass("SRKGLP-1", Alpha_function_for_equations_of_state),
                new ParamAndClass("STKPAR-1", Molecular_parameters),
                new ParamAndClass("THRSWT-1", Submodel_selection_option),
                new ParamAndClass("TRNSWT-1", Submodel_selection_option),
                new ParamAndClass("UFGRP-1", UNIFAC_group_count),
                new ParamAndClass("UFGRP-2", UNIFAC_group_count),
                new ParamAndClass("UFGRPD-1", UNIFAC_group_count),
                new ParamAndClass("UFGRPL-1", UNIFAC_group_count),
                new ParamAndClass("VKGRP-1", van_Krevelen_group_count),
                new ParamAndClass("VLBROC-1", Liquid_molar_volume),
                new ParamAndClass("VLPO-1", Liquid_molar_volume),
                new ParamAndClass("VLTAIT-1", Liquid_molar_volume),
                new ParamAndClass("VSPO-1", Solid_molar_volume),
                new ParamAndClass("VSPOLY-1", Solid_molar_volume),
                new ParamAndClass("WAGNER-1", Liquid_vapor_pressure),
                new ParamAndClass("WAGN25-1", Liquid_vapor_pressure),
                new ParamAndClass("WATSOL-1", Solubility),
                new ParamAndClass("HCSOL-1", Solubility),
                new ParamAndClass("XYZE-1", NRTL_SAC_eNRTL_SAC),
                new ParamAndClass("SGPRF1-1", COSMO_SAC),
                new ParamAndClass("SGPRF2-1", COSMO_SAC),
                new ParamAndClass("SGPRF3-1", COSMO_SAC),
                new ParamAndClass("SGPRF4-1", COSMO_SAC),
                new ParamAndClass("SGPRF5-1", COSMO_SAC),
                new ParamAndClass("SGPRF6-1", COSMO_SAC),
                new ParamAndClass("SGPRF7-1", COSMO_SAC),
                new ParamAndClass("SGPRE1-1", COSMO_SAC),
                new ParamAndClass("SGPRE2-1", COSMO_SAC),
                new ParamAndClass("SGPRE3-1", COSMO_SAC),
                new ParamAndClass("SGPRE4-1", COSMO_SAC),
                new ParamAndClass("SGPRE5-1", COSMO_SAC),
                new ParamAndClass("SGPRE6-1", COSMO_SAC),
                new ParamAndClass("SGPRE7-1", COSMO_SAC),
                new ParamAndClass("MRKZRA-1", Liquid_molar_volume)
                };

        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised by OnPropertyChanged on every property write.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local first means a handler removed on another thread between
        /// the null check and the call cannot cause a null invocation; virtual so derived classes
        /// can extend the notification.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (null != handler)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        #endregion
    }
}

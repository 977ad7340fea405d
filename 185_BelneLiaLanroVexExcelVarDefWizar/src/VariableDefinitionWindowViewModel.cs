using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using BelneLia.LanroVex.Happ;
using System.Collections.ObjectModel;
using System.Collections;
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    public partial class VariableDefinitionWindowViewModel :DependencyObject ,INotifyPropertyChanged
    {
        #region public members
        /// <summary>
        /// Property change event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Prepare for data binding
        /// </summary>
        /// <param name="propName"></param>
        public void OnPropertyChanged(string propName)
        {
            // Raises PropertyChanged for the named property; nothing happens when no listener is
            // attached.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
        }
        #endregion


        #region private fields

        // Address of the cell on a spreadsheet
        private string _cellName;
        // Name of the variable
        private string _currentVar;
        // Type of the variable
        private string _currentVarType;
        // Node of the variable
        private IHNode _currentNode;
        // Input node
        private IHNode _mainInput;
        // Input node collection
        private IHNodeCol _mInodecol;
        // READ_VAR collection
        private IHNodeCol _readCollection;
        // WRITE_VAR collection
        private IHNodeCol _writeCollection;
        // TEAR_VAR collection
        private IHNodeCol _scaleCollection;
        // old index of option check box
        private int _oldIndex;
        #region 1st prompt - Variable category
        private VarType _selectedType;
        private ObservableCollection<VarType> _varTypes = new ObservableCollection<VarType>();
        // All Variables category
        private bool _isCategoryAll = true;
        // Block Variable category
        private bool _isCategoryBlock;
        // Stream Variable category
        private bool _isCategoryStream;
        // Utility Variable category
        private bool _isCategoryUtility;
        // Parameter Variable category
        private bool _isCategoryParameter;
        // Reaction Variable category
        private bool _isCategoryReaction;
        #endregion
        #region 2nd prompt(wizard engine operations command)
        // Import Var
        private bool _isImportVar;
        // Export Var
        private bool _isExportVar;
        // Tear Var
        private bool _isTearVar;
        #endregion
        private VarType[] _allVarTypes;
        // All variable prompt infor
        private PromptType[] _prompts;

        #region 3rd prompt
        // Dynamic step prompt visibility
        private Visibility[] _comboStepVisibilities = new Visibility[]
        {
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed
        };
        // Dynamic step prompt visibility
        private Visibility[] _textStepVisibilities = new Visibility[]
        {
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed
        };
        // Dynamic step prompt visibility
        private Visibility[] _labelStepVisibilities = new Visibility[]
        {
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed,
            Visibility.Collapsed
        };
        // Combobox IsEnabled
        private bool[] _isComboStepEnabled = new bool[]
        {
            true,true,true,true,
            true,true,true,true
        };
        // TextBox IsEnabled
        private bool[] _isTextStepEnabled = new bool[]
        {
            true,true,true,true,
            true,true,true,true
        };
        // dynamic step caption
        private string[] _labelStepCaptions = new string[]
        {
            "","","","",
            "","","","",
        };
        //textbox MaxLentgh
        private int[] _textMaxLentgh = new int[]
        {
            10,10,10,10,
            10,10,10,10
        };
        // Variables of each step
        private string[] _stepVariables = new string[8];

        private ObservableCollection<string>[] _comboStepSources = new ObservableCollection<string>[]
        {
            new ObservableCollection<string>(),
            new ObservableCollection<string>(),
            new ObservableCollection<string>(),
            new ObservableCollection<string>(),
            new ObservableCollection<string>(),
            new ObservableCollection<string>(),
            new ObservableCollection<string>(),
            new ObservableCollection<string>()
        };

        #endregion
        #region 4th prompt
        // Var prompt
        private Dictionary<string, string> _categoryPrompts = new Dictionary<string, string>();
        // Var type prompt
        private Dictionary<string, string> _varTypePrompts = new Dictionary<string, string>();
        // Step prompt
        private Dictionary<string, string>[] _cboStepPrompts = new Dictionary<string, string>[]
        {
            new Dictionary<string, string>(),
            new Dictionary<string, string>(),
            new Dictionary<string, string>(),
            new Dictionary<string, string>(),
            new Dictionary<string, string>(),
            new Dictionary<string, string>(),
            new Dictionary<string, string>(),
            new Dictionary<string, string>()
        };
        #endregion
        #endregion

        #region ctor
        /// <summary>
        /// VariableDefinitionWindowViewModel constructor
        /// </summary>
        /// <param name="addInHandle"></param>
        /// <param name="mainNode"></param>
        /// <param name="cellName"></param>
        public VariableDefinitionWindowViewModel(object addInHandle, IHNode mainNode, string cellName)
        {
            // Store the User Interface's data model
            this.AddInHandle = addInHandle;
            // MainNode must be set before CellName, because the CellName setter reads the Input
            // tree through MainNode.
            this.MainNode = mainNode;
            this.CellName = cellName;

            // Initialize the user interface
            Init();
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Gets the Add-In handle of the user interface
        /// </summary>
        public object AddInHandle { get; private set; }

        /// <summary>
        /// Gets the node that represents the LanroVex model when the Add-In is activated for LanroVex
        /// </summary>
        public IHNode MainNode { get; private set; }

        /// <summary>
        /// Gets or sets the name of the cell on the spreadsheet
        /// </summary>
        public string CellName
        {
            get { return _cellName; }
            set
            {
                // Null or empty names are ignored and raise no notification, so the previous cell
                // name and variable stay current.
                if (!string.IsNullOrEmpty(value))
                {
                    // Update current var
                    SetCurrentVar(value);

                    // Update the cell names only
                    _cellName = value;
                    OnPropertyChanged("CellName");
                }
            }
        }

        /// <summary>
        /// Gets or sets a Boolean indicating if the Add-In user interface is closed
        /// </summary>
        public bool IsClosed { get; private set; }

        /// <summary>
        /// Current var Type
        /// </summary>
        public VarType SelectedType
        {
            get { return _selectedType; }
        }
        /// <summary>
        /// vartype options
        /// </summary>
        public ObservableCollection<VarType> VarTypes
        {
            get { return _varTypes; }
        }
        /// <summary>
        /// All Variables category
        /// </summary>
        public bool IsCategoryAll
        {
            get { return _isCategoryAll; }
            set
            {
                // The field is written and the change announced before the type list is refreshed;
                // clearing a category leaves the list as it is.
                _isCategoryAll = value;
                OnPropertyChanged("IsCategoryAll");
                if (value)
                {
                    UpdateVarTypeOptions("ALL");
                }
            }
        }
        /// <summary>
        /// Block Variable category
        /// </summary>
        public bool IsCategoryBlock
        {
            get { return _isCategoryBlock; }
            set
            {
                _isCategoryBlock = value;
                OnPropertyChanged("IsCategoryBlock");
                if (value)
                {
                    UpdateVarTypeOptions("BLOCK");
                }
            }
        }
        /// <summary>
        /// Stream Variables category
        /// </summary>
        public bool IsCategoryStream
        {
            get { return _isCategoryStream; }
            set
            {
                _isCategoryStream = value;
                OnPropertyChanged("IsCategoryStream");
                if (value)
                {
                    UpdateVarTypeOptions("STREAM");
                }
            }
        }
        /// <summary>
        /// Utility Variables category
        /// </summary>
        public bool IsCategoryUtility
        {
            get { return _isCategoryUtility; }
            set
            {
                _isCategoryUtility = value;
                OnPropertyChanged("IsCategoryUtility");
                if (value)
                {
                    UpdateVarTypeOptions("MODUT");
                }
            }
        }
        /// <summary>
        /// Parameter Variables category
        /// </summary>
        public bool IsCategoryParameter
        {
            get { return _isCategoryParameter; }
            set
            {
                _isCategoryParameter = value;
                OnPropertyChanged("IsCategoryParameter");
                if (value)
                {
                    UpdateVarTypeOptions("PROP");
                }
            }
        }
        /// <summary>
        /// Reaction Variables category
        /// </summary>
        public bool IsCategoryReaction
        {
            get { return _isCategoryReaction; }
            set
            {
                _isCategoryReaction = value;
                OnPropertyChanged("IsCategoryReaction");
                if (value)
                {
                    UpdateVarTypeOptions("REACT");
                }
            }
        }
        /// <summary>
        /// ComboBox visibilities for dynmic step prompt
        /// </summary>
        public Visibility[] ComboStepVisibilities
        {
            get { return _comboStepVisibilities; }
        }
        /// <summary>
        /// TextBox visibilities for dynmic step prompt
        /// </summary>
        public Visibility[] TextStepVisibilities
        {
            get { return _textStepVisibilities; }
        }
        /// <summary>
        /// Label visibilities for dynmic step prompt
        /// </summary>
        public Visibility[] LabelStepVisibilities
        {
            get { return _labelStepVisibilities; }
        }
        /// <summary>
        /// ComboBox IsEnabled for dynmic step prompt
        /// </summary>
        public bool[] IsComboStepEnabled
        {
            get { return _isComboStepEnabled; }
        }
        /// <summary>
        /// TextBox IsEnabled for dynmic step prompt
        /// </summary>
        public bool[] IsTextStepEnabled
        {
            get { return _isTextStepEnabled; }
        }
        /// <summary>
        /// Step captions for dynmic step prompt
        /// </summary>
        public string[] LabelStepCaptions
        {
            get { return _labelStepCaptions; }
        }
        /// <summary>
        /// TextBox max lengths for dynmic step prompt
        /// </summary>
        public int[] TextMaxLentgh
        {
            get { return _textMaxLentgh; }
        }

        /// <summary>
        /// Iterator for step combobox list
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="varname"></param>
        /// <param name="bMixedCase"></param>
        /// <returns></returns>
        IEnumerable<string> GetOptionsList(string variable, string varname, bool bMixedCase)
        {
            // Find input node
            IHNode inputNode = _mainInput.FindNode(variable + "\\" + varname);
            if (inputNode != null)
            {
                // Get option list
                IHNode optionlist = inputNode.get_AttributeValue(VarAccessing.ATTRIBUTE.DEFINITION);
                if (optionlist != null)
                {
                    // Extract options from options node
                    string[] arrays = VarAccessing.ValueToStringArray(optionlist[Type.Missing]);
                    if (arrays != null)
                    {
                        // Return options
                        foreach (string opt in arrays)
                        {
                            // Mixed case is for display; otherwise options are uppercased to match
                            // tree values.
                            if (bMixedCase)
                            {
                                yield return VarAccessing.StrConvMixCase(opt);
                            }
                            else
                            {
                                yield return opt.ToUpper();
                            }
                        }
                    }
                }
            }
        }

        public Collection<string>[] ComboStepSources
        {
            get
            {
                return _comboStepSources;
            }
        }
        /// <summary>
        /// Step 1 combobox value
        /// </summary>
        public string StepComboValue0
        {
            get
            {
                // Get step input node
                IHNode fvn_inNode = MainNode.FindNode(string.Format("Input\\{0}\\{1}", _stepVariables[0], _currentVar));
                // Tree values are uppercased so they match the uppercase keys in _cboStepPrompts;
                // the result is null when the node or its value is missing.
                return fvn_inNode != null && fvn_inNode[Type.Missing] != null ? fvn_inNode[Type.Missing].ToString().ToUpper() : null;
            }
        }
        /// <summary>
        /// Step 2 combobox value
        /// </summary>
        public string StepComboValue1
        {
            get
            {
                // Get step input node
                IHNode fvn_inNode = MainNode.FindNode(string.Format("Input\\{0}\\{1}", _stepVariables[1], _currentVar));
                return fvn_inNode != null && fvn_inNode[Type.Missing] != null ? fvn_inNode[Type.Missing].ToString().ToUpper() : null;
            }
        }
        /// <summary>
        /// Step 3 combobox value
        /// </summary>
        public string StepComboValue2
        {
            get
            {

                // Get step input node
                IHNode fvn_inNode = MainNode.FindNode(string.Format("Input\\{0}\\{1}", _stepVariables[2], _currentVar));
                return fvn_inNode != null && fvn_inNode[Type.Missing] != null ? fvn_inNode[Type.Missing].ToString().ToUpper() : null;
            }
        }
        /// <summary>
        /// Step 4 combobox value
        /// </summary>
        public string StepComboValue3
        {
            get
            {
                // Get step input node
                IHNode fvn_inNode = MainNode.FindNode(string.Format("Input\\{0}\\{1}", _stepVariables[3], _currentVar));
                return fvn_inNode != null && fvn_inNode[Type.Missing] != null ? fvn_inNode[Type.Missing].ToString().ToUpper() : null;
            }
        }
        /// <summary>
        /// Step 5 combobox value
        /// </summary>
        public string StepComboValue4
        {
            get
            {
                // Get step input node
                IHNode fvn_inNode = MainNode.FindNode(string.Format("Input\\{0}\\{1}", _stepVariables[4], _currentVar));
                return fvn_inNode != null && fvn_inNode[Type.Missing] != null ? fvn_inNode[Type.Missing].ToString().ToUpper() : null;
            }
        }
        /// <summary>
        /// Step 6 combobox value
        /// </summary>
        public string StepComboValue5
        {
            get
            {
                // Get step input node
                IHNode fvn_inNode = MainNode.FindNode(string.Format("Input\\{0}\\{1}", _stepVariables[5], _currentVar));
                return fvn_inNode != null && fvn_inNode[Type.Missing] != null ? fvn_inNode[Type.Missing].ToString().ToUpper() : null;
            }
        }
        /// <summary>
        /// Step 7 combobox value
        /// </summary>
        public string StepComboValue6
        {
            get
            {
                // Get step input node
                IHNode fvn_inNode = MainNode.FindNode(string.Format("Input\\{0}\\{1}", _stepVariables[6], _currentVar));
                return fvn_inNode != null && fvn_inNode[Type.Missing] != null ? fvn_inNode[Type.Missing].ToString().ToUpper() : null;
            }
        }
        /// <summary>
        /// Step 8 combobox value
        /// </summary>
        public string StepComboValue7
        {
            get
            {
                // Get step input node
                IHNode fvn_inNode = MainNode.FindNode(string.Format("Input\\{0}\\{1}", _stepVariables[7], _currentVar));
                return fvn_inNode != null && fvn_inNode[Type.Missing] != null ? fvn_inNode[Type.Missing].ToString().ToUpper() : null;
            }
        }
        #region 2nd prompt(wizard engine operations command)
        /// <summary>
        /// Import Var
        /// </summary>
        public bool IsImportVar
        {
            get { return _isImportVar; }
            set
            {
                _isImportVar = value;
                OnPropertyChanged("IsImportVar");
                OptInformationFlowChanged();
            }
        }
        /// <summary>
        /// Export Var
        /// </summary>
        public bool IsExportVar
        {
            get { return _isExportVar; }
            set
            {
                _isExportVar = value;
                OnPropertyChanged("IsExportVar");
                OptInformationFlowChanged();
            }
        }
        /// <summary>
        /// Tear Var
        /// </summary>
        public bool IsTearVar
        {
            get { return _isTearVar; }
            set
            {
                _isTearVar = value;
                OnPropertyChanged("IsTearVar");
                OptInformationFlowChanged();
            }
        }
        #endregion
        #region 4th prompt
        // var prompt
        string _prompt;
        // cellname prompt
        string _cellNamePrompt;
        /// <summary>
        /// get pompt from up screen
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
        /// Get all old varaible's prompt from Happ tree
        /// </summary>
        private void GetAllPrompts()
        {
            // Store cellname prompt
            IHNode temp_node = MainNode.FindNode(string.Format("Input\\FVN_VARIABLE"));
            // FVN_VARIABLE must exist under Input; a missing node throws here.
            _cellNamePrompt = temp_node.get_AttributeValue(VarAccessing.ATTRIBUTE.PROMPT);
            // Store category prompt
            temp_node = MainNode.FindNode(string.Format("Input\\OPT_CATEG"));
            IHNode opt_node = temp_node.get_AttributeValue(VarAccessing.ATTRIBUTE.DEFINITION);
            FillPromptDictionary(_categoryPrompts, opt_node);

            // Store vartype prompt
            opt_node = MainNode.FindNode(string.Format("Input\\FVN_VARTYPE")).get_AttributeValue(VarAccessing.ATTRIBUTE.DEFINITION);
            FillPromptDictionary(_varTypePrompts, opt_node);
            // Store step prompt
            for (int i = 0; i < 8; i++)
            {
                // Append only updated variable variable
                temp_node = MainNode.FindNode(string.Format("Input\\{0}\\{1}", _stepVariables[i], _currentVar));
                if (temp_node != null)
                {
                    opt_node = temp_node.get_AttributeValue(VarAccessing.ATTRIBUTE.DEFINITION);
                    FillPromptDictionary(_cboStepPrompts[i], opt_node);
                }
            }
        }
        /// <summary>
        /// Fill all prompts into collection dictionary
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="optionlist"></param>
        private void FillPromptDictionary(Dictionary<string, string> dict, IHNode optionlist)
        {
            // Clear prompt dictionary
            dict.Clear();
            // return if no option is found
            if (optionlist == null)
                return;
            // Get option list
            IHNodeCol options = optionlist.Elements;
            // Extend prompt for type
            for (int idx = 0; idx < options.Count; idx++)
            {
                // Get option name
                string label = options.get_Label(0, idx);
                // Get option prompt
                string prompt = optionlist.Elements[label].get_AttributeValue(VarAccessing.ATTRIBUTE.PROMPT);
                // Store into dictionary only when prompt is availiable
                if (!String.IsNullOrEmpty(label) && !String.IsNullOrEmpty(prompt) && !dict.ContainsKey(label))
                {
                    dict.Add(label, prompt);
                }
            }
        }
        /// <summary>
        /// Update varType's prompts.
        /// </summary>
        /// <param name="itemContent"></param>
        public void UpdateVarTypeComboPrompts(string itemContent)
        {
            if (_varTypePrompts.ContainsKey(itemContent))
            {
                Prompt = _varTypePrompts[itemContent];
            }
        }
        /// <summary>
        /// Update prompts of dynamic steps
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="itemContent"></param>
        public void UpdateStepComboPrompts(int index, string itemContent)
        {
            if (_cboStepPrompts[index].ContainsKey(itemContent))
            {
                Prompt = _cboStepPrompts[index][itemContent];
            }
        }
        /// <summary>
        /// Update prompt when mouse enters different controls
        /// </summary>
        /// <param name="controlName"></param>
        public void UpdatePrompts(string controlName)
        {
            // Do nothing if mouse enters prompt pane
            if (controlName == "txtPromptPane")
            {
                return;
            }
            // CellName prompt
            else if (controlName == "txtCellName")
            {
                Prompt = _cellNamePrompt;
                return;
            }
            // Show category prompts
            else if (controlName == "rdAll")
            {
                // These lookups throw KeyNotFoundException if the category has no prompt in the
                // OPT_CATEG definition.
                Prompt = _categoryPrompts["ALL"];
                return;
            }
            else if (controlName == "rdBlocks")
            {
                Prompt = _categoryPrompts["BLOCK"];
                return;
            }
            else if (controlName == "rdStreams")
            {
                Prompt = _categoryPrompts["STREAM"];
                return;
            }
            else if (controlName == "rdUtility")
            {
                Prompt = _categoryPrompts["MODUT"];
                return;
            }
            else if (controlName == "rdParameters")
            {
                Prompt = _categoryPrompts["PROP"];
                return;
            }
            else if (controlName == "rdReactions")
            {
                Prompt = _categoryPrompts["REACT"];
                return;
            }
            // Show varType prompts
            else if (controlName == "cboVarType")
            {
                // Show prompt of FVN_VARTYPE
                IHNode fvn_vartype_node = MainNode.FindNode(string.Format("Input\\FVN_VARTYPE"));
                if (SelectedType == null)
                {
                    Prompt = fvn_vartype_node.get_AttributeValue(VarAccessing.ATTRIBUTE.PROMPT);
                }
                else
                {
                    // Keys in _varTypePrompts are tree labels, so the mixed-case type name is
                    // uppercased before the lookup.
                    string upperCaseOption = SelectedType.MCase.ToUpper();
                    if (_varTypePrompts.ContainsKey(upperCaseOption))
                    {
                        Prompt = _varTypePrompts[upperCaseOption];
                    }
                }
                return;
            }
            // Show prompts of dynamic steps
            else if (controlName.StartsWith("textStep") || controlName.StartsWith("comboStep"))
            {
                // The last character of the control name gives the step number from 1 to 8, so
                // "comboStep3" becomes index 2; a name ending in anything but a digit throws
                // FormatException.
                int idx = Int32.Parse(controlName[controlName.Length - 1].ToString()) - 1;
                IHNode temp_node = MainNode.FindNode(string.Format("Input\\{0}", _stepVariables[idx]));
                // The general step prompt is shown first and is replaced by the prompt of the
                // chosen option when one exists.
                Prompt = temp_node.get_AttributeValue(VarAccessing.ATTRIBUTE.PROMPT);

                if (controlName == "comboStep1")
                {
                    if ((StepComboValue0 != null) && _cboStepPrompts[0].ContainsKey(StepComboValue0))
                    {
                        Prompt = _cboStepPrompts[0][StepComboValue0];
                    }
                    return;
                }
                else if (controlName == "comboStep2")
                {
                    if ((StepComboValue1 != null) && _cboStepPrompts[1].ContainsKey(StepComboValue1))
                    {
                        Prompt = _cboStepPrompts[1][StepComboValue1];
                    }
                    return;
                }
                else if (controlName == "comboStep3")
                {
                    if ((StepComboValue2 != null) && _cboStepPrompts[2].ContainsKey(StepComboValue2))
                    {
                        Prompt = _cboStepPrompts[2][StepComboValue2];
                    }
                    return;
                }
                else if (controlName == "comboStep4")
                {
                    if ((StepComboValue3 != null) && _cboStepPrompts[3].ContainsKey(StepComboValue3))
                    {
                        Prompt = _cboStepPrompts[3][StepComboValue3];
                    }
                    return;
                }
                else if (controlName == "comboStep5")
                {
                    if ((StepComboValue4 != null) && _cboStepPrompts[4].ContainsKey(StepComboValue4))
                    {
                        Prompt = _cboStepPrompts[4][StepComboValue4];
                    }
                    return;
                }
                else if (controlName == "comboStep6")
                {
                    if ((StepComboValue5 != null) && _cboStepPrompts[5].ContainsKey(StepComboValue5))
                    {
                        Prompt = _cboStepPrompts[5][StepComboValue5];
                    }
                    return;
                }
                else if (controlName == "comboStep7")
                {
                    if ((StepComboValue6 != null) && _cboStepPrompts[6].ContainsKey(StepComboValue6))
                    {
                        Prompt = _cboStepPrompts[6][StepComboValue6];
                    }
                    return;
                }
                else if (controlName == "comboStep8")
                {
                    if ((StepComboValue7 != null) && _cboStepPrompts[7].ContainsKey(StepComboValue7))
                    {
                        Prompt = _cboStepPrompts[7][StepComboValue7];
                    }
                    return;
                }
            }
            // Hide prompts for other controls
            else
            {
                // Controls that are not handled above clear the prompt pane.
                Prompt = null;
            }
        }

        #endregion
        #endregion

        #region Private methods

        /// <summary>
        /// Initializes the user interface
        /// </summary>
        private void Init()
        {
            // Get all prompts
            _prompts = VarAccessing.Prompts;
            // Get all variable types
            IHNode optionNode = MainNode.FindNode(@"Input\FVN_VARTYPE").get_AttributeValue(VarAccessing.ATTRIBUTE.DEFINITION);
            _allVarTypes = VarAccessing.VAVarTypeInit(optionNode);

            // Point to currently selected variable
            string cellName = _currentVar;
            _currentNode = MainNode.FindNode(@"Input\FVN_VARTYPE\" + cellName);
            if (_currentNode != null)
            {
                // Get variable type
                _currentVarType = _currentNode[Type.Missing];
                // Initialize the current var type
                _selectedType = _allVarTypes.FirstOrDefault(p => p.UCase == _currentVarType);
            }
            // Initialize var category from opt_categ node
            switch ((string)MainNode.FindNode(@"Input\OPT_CATEG\" + cellName)[Type.Missing])
            {
                case "ALL":
                    IsCategoryAll = true;
                    break;
                case "BLOCK":
                    IsCategoryBlock = true;
                    break;
                case "STREAM":
                    IsCategoryStream = true;
                    break;
                case "MODUT":
                    IsCategoryUtility = true;
                    break;
                case "REACT":
                    IsCategoryReaction = true;
                    break;
                case "PROP":
                    IsCategoryParameter = true;
                    break;
                default:
                    IsCategoryAll = true;
                    break;
            }
            // Initialize step 
            Display();

            // Get all prompts
            GetAllPrompts();
        }
        /// <summary>
        /// Display wizard steps
        /// </summary>
        private void Display()
        {
            // Get variable name
            string cellName = CellName;
            int idx = 0;
            // Check user variable definition
            for (int i = 0; i < _prompts.Length; i++)
            {
                // Each prompt definition is checked against the current variable; only prompts
                // with a node under Input for this variable take one of the 8 step slots, in the
                // order of _prompts.
                IHNode tmp_Node = _mainInput.FindNode(_prompts[i].Variable + "\\" + cellName);
                if (tmp_Node != null)
                {
                    // Attribute 7 equal to 1 marks a non-sentence entry; a sentence step is shown
                    // only when it is a "Units:" prompt that has a value.
                    bool isSentence = tmp_Node.get_AttributeValue(7) != 1;
                    if (!isSentence || ((_prompts[i].Text == "Units:") && (tmp_Node[Type.Missing] != null)))
                    {
                        _labelStepVisibilities[idx] = Visibility.Visible;
                        _labelStepCaptions[idx] = _prompts[i].Text;

                        // Displaying a string e.g. REACAID
                        if (tmp_Node.get_AttributeType(5) == 0)
                        {
                            _comboStepVisibilities[idx] = Visibility.Collapsed;
                            _textStepVisibilities[idx] = Visibility.Visible;
                            // The max length is taken from attribute 8 only for value type 3 with
                            // attribute 8 set; otherwise it falls back to 10.
                            if (((int)tmp_Node.ValueType == 3) && (tmp_Node.get_AttributeType(8) != 0) && (tmp_Node.get_AttributeValue(8) != null))
                            {
                                _textMaxLentgh[idx] = tmp_Node.get_AttributeValue(8);
                            }
                            else
                                _textMaxLentgh[idx] = 10;
                        }
                        // Displaying a list e.g. F
                        else
                        {
                            _comboStepVisibilities[idx] = Visibility.Visible;
                            _textStepVisibilities[idx] = Visibility.Collapsed;
                        }
                        // Sentence: enable and show textbox
                        if (isSentence || (_prompts[i].Text == "Sentence:"))
                        {
                            // Enable ComboBox and TextBox both
                            _isComboStepEnabled[idx] = true;
                            _isTextStepEnabled[idx] = true;
                            // Show TextBox only
                            _comboStepVisibilities[idx] = Visibility.Collapsed;
                            _textStepVisibilities[idx] = Visibility.Visible;
                        }
                        else
                        {
                            // Disable both combobox and textbox
                            _isComboStepEnabled[idx] = false;
                            _isTextStepEnabled[idx] = false;
                        }
                        // Record cell variables
                        _stepVariables[idx] = _prompts[i].Variable;

                        // map list
                        if (_comboStepVisibilities[idx] == Visibility.Visible)
                        {
                            IEnumerable<string> options = GetOptionsList(_prompts[i].Variable, cellName, _prompts[i].ConvertToMixedCase);
                            // The combo source is rebuilt only when its options differ, so an
                            // unchanged list keeps the current selection in the bound ComboBox.
                            if (!options.SequenceEqual(ComboStepSources[idx]))
                            {
                                ComboStepSources[idx].Clear();
                                foreach (string opt in options)
                                {
                                    ComboStepSources[idx].Add(opt);
                                }
                            }
                        }
                        OnPropertyChanged("StepComboValue" + idx);
                        // Increase step count
                        idx++;
                        // Only 8 step slots exist; further prompts are dropped once all are
                        // filled.
                        if (idx > 7)
                            break;
                    }
                }
            }
            #region hide extension
            // hide
            for (int i = idx; i < 8; i++)
            {
                LabelStepVisibilities[i] =
                ComboStepVisibilities[i] =
                TextStepVisibilities[i] = Visibility.Collapsed;
            }

            // Notify views
            OnPropertyChanged("LabelStepVisibilities");
            OnPropertyChanged("LabelStepCaptions");
            OnPropertyChanged("ComboStepVisibilities");
            OnPropertyChanged("IsComboStepEnabled");
            OnPropertyChanged("TextStepVisibilities");
            OnPropertyChanged("IsTextStepEnabled");
            OnPropertyChanged("TextMaxLentgh");
            // Step prompts
            OnPropertyChanged("ComboStepSources");
            #endregion
            // Regenerate prompts
            GetAllPrompts();
        }

        /// <summary>
        /// Notifies the listener attached to this user interface that the cell name changed
        /// </summary>
        public void NotifyNameChanged()
        {
            // Raises NameChanged with the cell name now stored, for listeners outside the view
            // model.
            if (NameChanged != null)
            {
                NameChanged(this, new NameChangedEventArgs(CellName));
            }
        }

        /// <summary>
        /// Associate selected cell with variable category,type and update step prompts
        /// </summary>
        private void SetCurrentVar(string name)
        {
            // Find input node
            if (_mainInput == null)
            {
                // Save this var in the case of the first time
                _mainInput = MainNode.Elements["Input"];
                _mInodecol = _mainInput.Elements;
                // Find read var node
                _readCollection = _mInodecol["READ_VAR"].Elements;
                // Find write var node
                _writeCollection = _mInodecol["WRITE_VAR"].Elements;
                // Find scale node
                _scaleCollection = _mInodecol["SCALE"].Elements;
            }
            // Get all variable category
            IHNodeCol Declared_VarNameList = _mInodecol["FVN_VARTYPE"].Elements;
            IHNode name_node = null;
            // Check the variable name whether the current is new one
            if (!string.IsNullOrEmpty(name))
            {
                name_node = Declared_VarNameList[name];
                if (name_node == null)
                {
                    // New variable name and no Happ control node
                    // Share one FVN_VARIABLE node for all Excel cells
                    if (string.IsNullOrEmpty(_currentVar))
                    {
                        // Set the variable according to the value of excel cell
                        int count = Declared_VarNameList.Count;
                        // A COMException from InsertRow is swallowed, so the label is still
                        // written at index count even when the insert fails.
                        try
                        {
                            Declared_VarNameList.InsertRow(0, count);
                        }
                        catch (System.Runtime.InteropServices.COMException)
                        {
                        }
                        Declared_VarNameList.set_Label(0, count, Type.Missing, name);
                    }
                    // Change name of variable
                    else
                    {
                        // A variable is already current, so the new name replaces its label in
                        // place instead of adding a row.
                        if (_currentVar != name)
                        {
                            // Find old variable name
                            int index = Declared_VarNameList.get_LabelLocation(_currentVar);
                            if (index != -1)
                            {
                                // The option flags are cleared and then restored after the rename,
                                // so the tree entries are rewritten for the new name through
                                // OptInformationFlowChanged: clearing removes the old option with
                                // its entries, and re-setting adds them again under the new
                                // _currentVar.
                                int old_index = _oldIndex;
                                if (old_index != -1)
                                {
                                    IsImportVar = false;
                                    IsExportVar = false;
                                    IsTearVar = false;
                                }
                                Declared_VarNameList.set_Label(0, index, Type.Missing, name);
                                _currentVar = name;
                                if (old_index != -1)
                                {
                                    // _oldIndex is reset to -1 before the option is re-set, so the
                                    // handler treats it as a fresh selection and inserts rather
                                    // than swaps.
                                    _oldIndex = -1;
                                    switch (old_index)
                                    {
                                        // 0 restores import, 1 export, and any other value (2)
                                        // restores tear.
                                        case 0:
                                            IsImportVar = true;
                                            IsExportVar = false;
                                            IsTearVar = false;
                                            break;
                                        case 1:
                                            IsImportVar = false;
                                            IsExportVar = true;
                                            IsTearVar = false;
                                            break;
                                        default:
                                            IsImportVar = false;
                                            IsExportVar = false;
                                            IsTearVar = true;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Get changed node
            _currentVar = name;
            _currentNode = _mainInput.Elements["FVN_VARTYPE"].Elements[_currentVar];
            _currentVarType = _currentNode[Type.Missing];
            // Notify name changed
            if (NameChanged != null)
            {
                // Listeners get the new name before the option buttons are refreshed for it.
                NameChanged(this, new NameChangedEventArgs(name));
            }
            // Update the option buttons
            SetOptInformationFlow();
        }
        /// <summary>
        /// hide the dyanmic step prompt extesion
        /// </summary>
        private void HideExtension()
        {

            // Collapses every step slot, whatever the count of filled ones.
            for (int i = 0; i < LabelStepVisibilities.Length; i++)
            {
                LabelStepVisibilities[i] =
                ComboStepVisibilities[i] =
                TextStepVisibilities[i] = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Update read/write var and toggle button value based on current node
        /// </summary>
        private void SetOptInformationFlow()
        {
            string name = _currentVar;
            _isImportVar = false;
            _isExportVar = false;
            _isTearVar = false;
            OnPropertyChanged("IsImportVar");
            OnPropertyChanged("IsExportVar");
            OnPropertyChanged("IsTearVar");
            // Set Tear Tear variable button if current variable is stored in _scaleCollection
            if (IsVarTearVar(name))
            {
                _oldIndex = 2;
                IsTearVar = true;
                return;
            }
            // Set Import variable button if current variable is stored in _readCollection
            if (IsVarRWVar(name, _readCollection))
            {
                _oldIndex = 0;
                IsImportVar = true;
                return;
            }
            // Set Export variable button if current variable is stored in _writeCollection
            if (IsVarRWVar(name, _writeCollection))
            {
                _oldIndex = 1;
                IsExportVar = true;
                return;
            }
            // The variable has no option, so the next selection is handled as a fresh insert.
            _oldIndex = -1;
        }
        /// <summary>
        /// Confirm whether variable is stored in Tear var node
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        bool IsVarTearVar(string name)
        {
            // SCALE holds variables by label, while READ_VAR and WRITE_VAR hold them as row
            // values, so the two need different lookups.
            return _scaleCollection.get_LabelLocation(name) != -1;
        }
        /// <summary>
        /// Confirm whether variable is stored in read/write var node
        /// </summary>
        /// <param name="name"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        bool IsVarRWVar(string name, IHNodeCol col)
        {
            for (int i = 0; i < col.Count; i++)
            {
                // Rows with no value are skipped; names are matched by exact, case-sensitive
                // equality.
                if ((col[i] != null) && (col[i][Type.Missing] != null) && (col[i][Type.Missing].Equals(name)))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Set tear var
        /// </summary>
        /// <param name="value"></param>
        void SetTearVar(bool value)
        {
            if (!value)
            {
                // Removing a variable that has no SCALE label does nothing.
                int index = _scaleCollection.get_LabelLocation(_currentVar);
                if (index != -1)
                {
                    _scaleCollection.RemoveRow(0, index);
                }
            }
            else
            {
                // A new label is appended at the end of SCALE, and no check is made for one that
                // is already there.
                int count = _scaleCollection.Count;
                _scaleCollection.InsertRow(0, count);
                _scaleCollection.set_Label(0, count, Type.Missing, _currentVar);
            }
        }

        /// <summary>
        /// Only import or export var option can be updated at each time,to avoid error
        /// </summary>
        private bool AreAllOptionsUpdated
        {
            get
            {
                int count = 0;
                if (IsImportVar)
                {
                    count++;
                }
                if (IsExportVar)
                {
                    count++;
                }
                if (IsTearVar)
                {
                    count++;
                }
                // True while no more than one of the three options is set, which is the state in
                // which the tree may be updated.
                return count <= 1;
            }
        }
        /// <summary>
        /// Display different tips of under command buttom according to selected options
        /// </summary>
        private void OptInformationFlowChanged()
        {
            // With two or more options set at once the selection is still mid-change (a bound
            // radio button sets the new flag before clearing the old one), so the tree is left
            // alone until at most one flag is true.
            if (!AreAllOptionsUpdated)
            {
                return;
            }

            // _oldIndex holds the option that was active before this change (-1 none, 0 import, 1
            // export, 2 tear); each branch undoes that option's tree entries and applies the new
            // one, so it must be read before it is reassigned below.
            switch (_oldIndex)
            {
                case (-1):  // with the command button unchecked  
                    if (IsImportVar)
                    {
                        SetRWVar(0, _readCollection, true);
                    }
                    else if (IsExportVar)
                    {
                        SetRWVar(1, _writeCollection, true);
                    }
                    else if (IsTearVar)
                    {
                        // A tear value is also registered under WRITE_VAR, so choosing tear from
                        // nothing adds both a write entry and a SCALE label.
                        SetRWVar(1, _writeCollection, true);
                        SetTearVar(true);
                    }
                    break;
                case (0):
                    if (!IsImportVar)
                    {
                        if (IsExportVar)
                        {
                            SetRWVar(0, _readCollection, false);
                            SetRWVar(1, _writeCollection, true);
                        }
                        else if (IsTearVar)
                        {
                            SetRWVar(0, _readCollection, false);
                            SetRWVar(1, _writeCollection, true);
                            SetTearVar(true);
                        }
                        else
                        {
                            SetRWVar(0, _readCollection, false);
                            SetRWVar(1, _writeCollection, false);
                            SetTearVar(false);
                        }
                    }
                    break;
                case (1):
                    if (IsImportVar)
                    {
                        SetRWVar(1, _writeCollection, false);
                        SetRWVar(0, _readCollection, true);
                    }
                    else
                    {
                        if (!IsExportVar)
                        {
                            if (IsTearVar)
                            {
                                // Coming from export, the WRITE_VAR entry already exists, so
                                // switching to tear only adds the SCALE label.
                                SetTearVar(true);
                            }
                            else
                            {
                                SetRWVar(0, _readCollection, false);
                                SetRWVar(1, _writeCollection, false);
                                SetTearVar(false);
                            }
                        }
                    }
                    break;
                case (2):
                    if (IsImportVar)
                    {
                        // Leaving tear removes the SCALE label first and then the write entry that
                        // tear had added, before registering the new option.
                        SetTearVar(false);
                        SetRWVar(1, _writeCollection, false);
                        SetRWVar(0, _readCollection, true);
                    }
                    else if (IsExportVar)
                    {
                        SetTearVar(false);
                        SetRWVar(0, _readCollection, false);
                        SetRWVar(1, _writeCollection, true);
                    }
                    else if (!IsTearVar)
                    {
                        SetRWVar(0, _readCollection, false);
                        SetRWVar(1, _writeCollection, false);
                        SetTearVar(false);
                    }
                    break;
            }

            // Record the option now in effect so the next toggle knows what to undo; with none
            // set, -1 makes the next selection a fresh insert.
            if (IsImportVar)
            {
                _oldIndex = 0;
            }
            else if (IsExportVar)
            {
                _oldIndex = 1;
            }
            else if (IsTearVar)
            {
                _oldIndex = 2;
            }
            else
            {
                _oldIndex = -1;
            }
        }
        #endregion

        #region public events
        /// <summary>
        /// Event occurring when the cell name changes
        /// </summary>
        public event EventHandler<NameChangedEventArgs> NameChanged;

        #endregion
    }
}

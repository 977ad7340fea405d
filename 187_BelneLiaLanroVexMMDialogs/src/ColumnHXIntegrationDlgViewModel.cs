/*
 * Sets up a column's reboiler to work with a heat exchanger block, a flash block and one or two
 * calculator blocks, reached through paths relative to the native node m_pNode. Construction reads
 * the column's stored wizard values through ColumnHXHelper, decides between a new setup and a
 * reopen, fills the combo lists and sets which fields are editable. The OK command validates names
 * and can move the column into a hierarchy block. It then writes the column, exchanger, flash,
 * push calculator, pull calculator and wizard records in that order, because later steps use names
 * and flags that earlier steps set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Forms;

using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Holds the dialog state as bindable properties and raises PropertyChanged only when a value
    /// really changes. Every model read and write goes through ColumnHXHelper, using a list of path
    /// segments evaluated relative to m_pNode. Registration calls such as SetGRcrehystm and
    /// GetGRgetbcn take full names that carry the m_hierName prefix.
    /// </summary>
    internal class ColumnHXIntegrationDlgViewModel : INotifyPropertyChanged
    {
        #region Private Fields

        /// <summary>
        /// Owner dialog. OK sets its DialogResult to true only after every write step has run, and
        /// Cancel sets it to false.
        /// </summary>
        private MMDialog m_parent;

        /// <summary>
        /// True when the column's Input REBWIZ reads exactly "YES", meaning wizard records already
        /// exist; Initialize sets it back to false when all stored IDs are empty. While it is true,
        /// OK skips the name checks and InitDiffBlock calls and deletes and recreates the
        /// calculators instead.
        /// </summary>
        public bool m_bReOpen = false;

        /// <summary>
        /// Set only when a reopen finds some, but not all, of the stored stream, exchanger, flash
        /// and first calculator IDs; Initialize stops at that point.
        /// </summary>
        private bool m_bDelete = false;

        /// <summary>
        /// Anchor for every relative path: "..\\..\\" climbs from this node. After a successful
        /// move, ExecuteCommandOnOK replaces it with the node returned by MoveColumnToHier, so
        /// every later write goes into the hierarchy.
        /// </summary>
        public IntPtr m_pNode;

        /// <summary>
        /// Starts true and becomes false only on the partial-reopen path; a node with no Input
        /// block also leaves it true.
        /// </summary>
        private bool initialized = true;

        /// <summary>
        /// Hierarchy prefix taken from GetHierName, and replaced by MoveToBlock plus "." after a
        /// move. It is prepended to names passed to the registration calls, and each use checks for
        /// null or empty first.
        /// </summary>
        private string m_hierName;

        /// <summary>
        /// Full name of the default stream that SetHeatxBlock registers on a new exchanger.
        /// SetFlashBlock passes it to InitDiffBlock, so the exchanger must be set up first. It
        /// stays empty on reopen, where neither call runs.
        /// </summary>
        private string m_hxColdStreamOut = "";

        /// <summary>
        /// Column block name from the constructor. It keeps this value after a move, because paths
        /// are resolved against the replaced m_pNode.
        /// </summary>
        private string m_columnid = string.Empty;
        /// <summary>
        /// REB_UTIL from the column, read only when REBOILER is not "NONE". SetHeatxBlock copies it
        /// to HOT_UTIL for a ColumnHeatxType2 exchanger when it is non-empty.
        /// </summary>
        private string m_strRebUtil = string.Empty;
        /// <summary>
        /// OPT_TH_REB from the column. Its "FLOW" and "OUTLET" substrings decide which specs
        /// CheckDistillationSpecs probes, and SetWizardInfo writes it back as REB_TH_OPT.
        /// </summary>
        private string m_strRebOption = string.Empty;
        private string _reboilerType = string.Empty; //Hot Stream

        private string _reboilerID = string.Empty; //Hot Stream

        private string _blockID;

        private string _selectedBlockID;

        private string _blockType;

        private string _selectedBlockType;

        private string _blockMode;

        private string _circulationType;

        /// <summary>
        /// Combo-list backing fields. The three ID lists are filled through FindeComboxItems' out
        /// parameters, so the list setters and their notifications are skipped for them.
        /// </summary>
        private List<string> _blockComboListID;

        private List<string> _blockComboListType;

        private List<string> _blockComboListMode;

        private List<string> _circulationComboListType;

        private string _flashBlockID;

        private string _selectedFlashBlockID;

        private List<string> _flashBlockComboListID;

        private string _1stblockID;

        private string _2ndblockID;
        private string _dampingfactor = Convert.ToString(0.5.ToString(System.Globalization.CultureInfo.CurrentCulture.NumberFormat));

        private bool _isMoveToChecked;

        private string _moveToBlock;

        private string _selectedMoveToBlock;

        private List<string> _moveToComboListBlock;

        /// <summary>
        /// Defaults to true. When true, each write step ends by setting REBWIZ to "YES" on what it
        /// touched and SetWizardInfo stores the IDs; when false, "NO" is written instead.
        /// </summary>
        private bool _isLinkToChecked = true;

        private string _hxInputFile = string.Empty;

        /// <summary>
        /// Backing slots for the IsEable* flags. The properties use slots 1, 2, 5 and 8 through 13;
        /// IsEableInputFile has its own field.
        /// </summary>
        private bool[] _bEable = new bool[14];

        private bool _isEableInputFile;

        private DelegateCommand<object> _commandOnOK;

        private DelegateCommand<object> _commandOnBrowse;

        private DelegateCommand<object> _commandOnCancel;

        /// <summary>
        /// Spec flags set to true by CheckDistillationSpecs. SetPullCalculatorBlock clears each
        /// flag as it writes the matching variables, and no other code in this class resets them.
        /// In ColumnHeatxMode3, OK refuses to continue when all five are false.
        /// </summary>
        private bool m_bQn = false;
        private bool m_bFlow = false;
        private bool m_bTemp = false;
        private bool m_bDelt = false;
        private bool m_bVfrac = false;

        /// <summary>
        /// NSTAGE from the column; stays 0 when the read fails.
        /// </summary>
        private int m_nstage = 0;

        #endregion Private Fields

        #region Constructor

        /*****************************************************************************
        Function:       ColumnHXIntegrationDlgViewModel       
        Description:    Constructor of class ColumnHXIntegrationDlgModel
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        public ColumnHXIntegrationDlgViewModel()
        {
        }

        /*****************************************************************************
        Function:       ColumnHXIntegrationDlgViewModel       
        Description:    Constructor of class ColumnHXIntegrationDlgModel
        Calls:          None
        Input Param:    Owner:dialog current instance;
                        pNodeNew:pModelWizard;
                        szModelName: model name;
                        szBlockName: model block name;
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        public ColumnHXIntegrationDlgViewModel(MMDialog Owner, IntPtr pNode, string szModelName, string szBlockName)
        {
            // m_pNode and m_columnid must be set before Initialize, which builds its paths from
            // them.
            m_pNode = pNode;
            m_columnid = szBlockName;
            m_parent = Owner;
            // Initialize may show a message and leave Initialized false; the caller can read
            // Initialized afterwards.
            Initialize();
        }

        /*****************************************************************************
        Function:       CheckDistillationSpecs       
        Description:    CheckDistillationSpecs
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        private void CheckDistillationSpecs()
        {
            // Reads the column's reboiler setup and sets the spec flags. The path always holds
            // four segments rooted at the column's Input. Each step drops the last segment,
            // whether it is a variable name or VARTYPE, and appends the next one, so the probes
            // run in sequence without rebuilding the root. Called by Initialize, again after
            // InitHeatx on reopen, and by CirculationType when it becomes ColumnHeatxCir1, because
            // m_bFlow depends on BlockType and CirculationType.
            List<String> strPath = new List<String>();
            strPath.Add("..\\..\\");
            strPath.Add("\\Blocks");
            strPath.Add(m_columnid + "\\Input");
            strPath.Add("NSTAGE");

            Object objReboilerType;

            if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out objReboilerType))
            {
                // NSTAGE is converted with Convert.ToInt32; m_nstage keeps its earlier value when
                // the read fails.
                m_nstage = Convert.ToInt32(objReboilerType);
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("REBOILER");

            // One object variable is reused for every read. REBOILER's raw value goes into
            // ReboilerType and is mapped to display text below; if the read fails, the current
            // ReboilerType goes through that mapping instead.
            if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out objReboilerType))
            {
                ReboilerType = Convert.ToString(objReboilerType);
            }
            if (ReboilerType != "NONE")
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("REB_UTIL");
                if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out objReboilerType))
                {
                    m_strRebUtil = Convert.ToString(objReboilerType);
                }
            }
            // Maps raw tokens to localized text. "KETTLE" gets the Kettle text, and both
            // "THERMOSYPHON" and "THERMOSIPHON" get the Thermosiphon text. Anything else, "NONE"
            // included, becomes the None text. Every later comparison uses these display strings,
            // not the raw token.
            if (ReboilerType == "KETTLE")
            {
                ReboilerType = Localization.Properties.Resources.MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle;
            }
            else if (ReboilerType == "THERMOSYPHON" || ReboilerType == "THERMOSIPHON")
            {
                ReboilerType = Localization.Properties.Resources.MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Thermosiphon;
            }
            else
            {
                ReboilerType = Localization.Properties.Resources.MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_1;
            }
            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("OPT_TH_REB");
            if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out objReboilerType))
            {
                m_strRebOption = Convert.ToString(objReboilerType);
            }

            // Flow and outlet specs are probed only for ColumnHXComStr1 or ColumnHXComStr3
            // reboilers; any other type gets only the QN check below.
            if (ReboilerType == WpfMMDialogResources.ColumnHXComStr1 || ReboilerType == WpfMMDialogResources.ColumnHXComStr3)
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("TH_FLOW");

                if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out objReboilerType))
                {
                    // m_bFlow is set only when all of these hold: the TH_FLOW read succeeds,
                    // OPT_TH_REB contains "FLOW", GetVaryType returns false for "RFLOW", the
                    // exchanger is ColumnHeatxType1 and circulation is ColumnHeatxCir1.
                    if (m_strRebOption.Contains("FLOW"))
                    {
                        strPath.RemoveAt(strPath.Count - 1);
                        strPath.Add("VARTYPE");
                        if (!ColumnHXHelper.GetVaryType(m_pNode, strPath, "RFLOW"))
                        {
                            if (BlockType == WpfMMDialogResources.ColumnHeatxType1 && CirculationType == WpfMMDialogResources.ColumnHeatxCir1)
                            {
                                m_bFlow = true;
                            }
                        }
                    }
                }

                // Each outlet spec follows the same pattern. Read TH_TEMP, TH_DELT or TH_VFRAC; if
                // the read succeeds, swap in VARTYPE and set the flag when GetVaryType returns
                // false for TREB, DTREB or VREB. For example, OPT_TH_REB "FLOW+OUTLET" probes the
                // flow spec and all three outlet specs.
                if (m_strRebOption.Contains("OUTLET"))
                {
                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("TH_TEMP");

                    if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out objReboilerType))
                    {
                        strPath.RemoveAt(strPath.Count - 1);
                        strPath.Add("VARTYPE");
                        if (!ColumnHXHelper.GetVaryType(m_pNode, strPath, "TREB"))
                        {
                            m_bTemp = true;
                        }
                    }

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("TH_DELT");

                    if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out objReboilerType))
                    {
                        strPath.RemoveAt(strPath.Count - 1);
                        strPath.Add("VARTYPE");
                        if (!ColumnHXHelper.GetVaryType(m_pNode, strPath, "DTREB"))
                        {
                            m_bDelt = true;
                        }
                    }

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("TH_VFRAC");

                    if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out objReboilerType))
                    {
                        strPath.RemoveAt(strPath.Count - 1);
                        strPath.Add("VARTYPE");
                        if (!ColumnHXHelper.GetVaryType(m_pNode, strPath, "VREB"))
                        {
                            m_bVfrac = true;
                        }
                    }
                }
            }

            // The path may end in a TH_ variable, VARTYPE, or OPT_TH_REB when no probe ran.
            // Removing the last segment gives back the Input root in every case.
            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("QN");

            if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out objReboilerType))
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("VARTYPE");
                if (!ColumnHXHelper.GetVaryType(m_pNode, strPath, "QN"))
                {
                    // For any reboiler type other than ColumnHXComStr3, a duty spec sets m_bQn and
                    // ends the method. For ColumnHXComStr3 it is set unless OPT_TH_REB is exactly
                    // "FLOW+OUTLET". That comparison is whole-string and case-sensitive, so "FLOW"
                    // alone still sets m_bQn.
                    if (ReboilerType.ToUpper() != WpfMMDialogResources.ColumnHXComStr3.ToUpper())
                    {
                        m_bQn = true;
                        return;
                    }

                    if (m_strRebOption != "FLOW+OUTLET")
                    {
                        m_bQn = true;
                    }
                }
            }
        }

        /*****************************************************************************
        Function:       Initialize       
        Description:    Initialize
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        private void Initialize()
        {
            // With no Input block the method returns at once, leaving Initialized true, no combo
            // lists built and no enable flags set.
            if (!ColumnHXHelper.IsBlockExist(m_pNode, "Input"))
                return;
            Object obj;
            List<String> strPath = new List<String>();

            strPath.Add("Input");
            strPath.Add("REBWIZ");

            // The read's result is not checked; only an exact "YES" switches to reopen mode.
            ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj);

            if (Convert.ToString(obj) == "YES")
            {
                m_bReOpen = true;
            }
            if (m_bReOpen)
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("PSTRID");

                // Each stored ID is assigned only when its read succeeds. A missing value keeps
                // the property's default: empty for ReboilerID, null for the block and calculator
                // IDs, and "0.5" for the damping factor.
                if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj))
                {
                    ReboilerID = Convert.ToString(obj);
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("HXID");

                if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj))
                {
                    BlockID = Convert.ToString(obj);
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FLASHID");

                if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj))
                {
                    FlashBlockID = Convert.ToString(obj);
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("CALC1ID");

                if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj))
                {
                    FirstblockID = Convert.ToString(obj);
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("CALC2ID");

                if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj))
                {
                    SecondblockID = Convert.ToString(obj);
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("DAMPF");

                if (ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj))
                {
                    Dampingfactor = Convert.ToString(obj);
                }

                // There are three outcomes. If all five IDs are empty, the flag is stale: REBWIZ
                // is written back as "NO" and the dialog goes on as a new setup, without default
                // names, because that branch belongs to the outer else. If any of the first four
                // is missing, the method stops with a message. Otherwise the reopen continues, and
                // SecondblockID may be empty because only ColumnHeatxMode3 creates that
                // calculator.
                if (string.IsNullOrEmpty(ReboilerID)
                    && string.IsNullOrEmpty(BlockID)
                    && string.IsNullOrEmpty(FlashBlockID)
                    && string.IsNullOrEmpty(FirstblockID)
                    && string.IsNullOrEmpty(SecondblockID))
                {
                    strPath.Clear();
                    strPath.Add("Input");
                    strPath.Add("REBWIZ");
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "NO");
                    m_bReOpen = false;
                }
                else if (string.IsNullOrEmpty(ReboilerID)
                        || string.IsNullOrEmpty(BlockID)
                        || string.IsNullOrEmpty(FlashBlockID)
                        || string.IsNullOrEmpty(FirstblockID))
                {
                    m_bDelete = true;
                    // The message is a base text plus one line for each ID that is present, with
                    // labels padded to 24, 30, 30 and 29 characters so the values line up; missing
                    // IDs are left out.
                    string strMessageBoxText = WpfMMDialogResources.ColumnHXTipErrMsgBase + "\n";

                    if (!string.IsNullOrEmpty(ReboilerID))
                    {
                        strMessageBoxText = strMessageBoxText + "\n" + WpfMMDialogResources.ColumnHXTipErrMsgReboilerStream.PadRight(24) + ReboilerID;
                    }

                    if (!string.IsNullOrEmpty(BlockID))
                    {
                        strMessageBoxText = strMessageBoxText + "\n" + WpfMMDialogResources.ColumnHXTipErrMsgHeatX.PadRight(30) + BlockID;
                    }

                    if (!string.IsNullOrEmpty(FlashBlockID))
                    {
                        strMessageBoxText = strMessageBoxText + "\n" + WpfMMDialogResources.ColumnHXTipErrMsgFlashBlock.PadRight(30) + FlashBlockID;
                    }

                    if (!string.IsNullOrEmpty(FirstblockID))
                    {
                        strMessageBoxText = strMessageBoxText + "\n" + WpfMMDialogResources.ColumnHXTipErrMsgCalculator.PadRight(29) + FirstblockID;
                    }

                    MMMessageBox.Show(strMessageBoxText, MMVersionHelper.MVGetI18nProductNameM());
                    // On this path the combo lists, defaults and enable flags are never set.
                    initialized = false;
                    return;
                }
            }
            else
            {
                // New setup: the reboiler stream and first calculator get the helper's default
                // names from Streams and from Calculator, and the second calculator name is
                // derived from the first.
                string defaultName;
                strPath.Clear();
                strPath.Add("..\\..\\");
                strPath.Add("Streams");
                ColumnHXHelper.GetDefaultName(m_pNode, strPath, out defaultName);
                ReboilerID = defaultName;

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("Flowsheeting Options\\Calculator");
                ColumnHXHelper.GetDefaultName(m_pNode, strPath, out defaultName);
                FirstblockID = defaultName;

                // Splits at the last '-' and adds one to the numeric tail. "C-1" gives index 1,
                // name "C-", num "1" and SecondblockID "C-2"; "C-9" gives "C-10". Without a '-',
                // index is -1, name is empty, and the whole name is parsed as a number in the
                // current culture.
                int index = _1stblockID.LastIndexOf('-');

                string name = _1stblockID.Substring(0, index + 1);

                string num = _1stblockID.Substring(index + 1, _1stblockID.Length - index - 1);

                SecondblockID = name + (Convert.ToDouble(num) + 1).ToString();
            }

            if (m_bDelete)
                return;
            // Each list and its default are set only while the list is null. BlockMode's setter
            // calls InitDialogDisplay here, ahead of the final call that recomputes every flag
            // anyway.
            if (BlockComboListType == null)
            {
                BlockComboListType = new List<string>();
                BlockComboListType.Add(WpfMMDialogResources.ColumnHeatxType1);
                BlockComboListType.Add(WpfMMDialogResources.ColumnHeatxType2);
                BlockType = WpfMMDialogResources.ColumnHeatxType1;
            }

            if (BlockComboListMode == null)
            {
                BlockComboListMode = new List<string>();
                BlockComboListMode.Add(WpfMMDialogResources.ColumnHeatxMode1);
                BlockComboListMode.Add(WpfMMDialogResources.ColumnHeatxMode2);
                BlockComboListMode.Add(WpfMMDialogResources.ColumnHeatxMode3);
                BlockMode = WpfMMDialogResources.ColumnHeatxMode1;
            }

            if (CirculationComboListType == null)
            {
                CirculationComboListType = new List<string>();
                CirculationComboListType.Add(WpfMMDialogResources.ColumnHeatxCir1);
                CirculationComboListType.Add(WpfMMDialogResources.ColumnHeatxCir2);
                // The default ColumnHeatxCir2 does not trigger CheckDistillationSpecs; only
                // ColumnHeatxCir1 does.
                CirculationType = WpfMMDialogResources.ColumnHeatxCir2;
            }

            // These empty lists are replaced by FindeComboxItems below: C# requires it to assign
            // its out parameters, and it writes the backing fields directly, so no PropertyChanged
            // is raised for them.
            if (_blockComboListID == null)
            {
                _blockComboListID = new List<string>();
            }

            if (_flashBlockComboListID == null)
            {
                _flashBlockComboListID = new List<string>();
            }

            if (_moveToComboListBlock == null)
            {
                _moveToComboListBlock = new List<string>();
            }

            // The hierarchy name must be read before FindeComboxItems, which takes it as an
            // argument.
            m_hierName = ColumnHXHelper.GetHierName(m_pNode);

            ColumnHXHelper.FindeComboxItems(m_pNode, "..\\..\\", "\\Blocks", m_hierName, out _blockComboListID, out _flashBlockComboListID, out _moveToComboListBlock);

            // Identify Radfrac status/configurations in order to handle with 'LINK TO COLUMN SPECS'.
            CheckDistillationSpecs();

            // On reopen, InitHeatx copies type, mode and circulation from the saved exchanger. The
            // specs are then checked again because m_bFlow depends on those values; flags set by
            // the first pass stay set.
            if (m_bReOpen)
            {
                InitHeatx();
                CheckDistillationSpecs();
            }

            InitDialogDisplay();
        }

        /*****************************************************************************
        Function:       InitDialogDisplay       
        Description:    InitDialogDisplay
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        private void InitDialogDisplay()
        {
            // Recomputes every enable flag from the current state. It is called at the end of
            // Initialize and by the BlockMode, SelectedBlockType and SelectedBlockID setters. On
            // reopen, an ID field is editable only when its stored value is empty. In a new
            // ColumnHeatxMode1 setup, every ID field except the second calculator is enabled, and
            // the damping factor is disabled.
            IsEableSTREAMID = (!m_bReOpen || string.IsNullOrEmpty(ReboilerID));
            IsEableHEATXID = (!m_bReOpen || string.IsNullOrEmpty(BlockID));
            // The flow-type choice needs ColumnHeatxMode3, ColumnHeatxType1, and a ColumnHXComStr1
            // or ColumnHXComStr3 reboiler.
            IsEableHXFLOWTYPE = ((BlockMode == WpfMMDialogResources.ColumnHeatxMode3) && (BlockType == WpfMMDialogResources.ColumnHeatxType1) && (ReboilerType == WpfMMDialogResources.ColumnHXComStr1 || ReboilerType == WpfMMDialogResources.ColumnHXComStr3));
            IsEableInputFile = BlockType == WpfMMDialogResources.ColumnHeatxType1;
            IsEableFLASHID = (!m_bReOpen || string.IsNullOrEmpty(FlashBlockID));
            IsEableCALCULATOR1ID = (!m_bReOpen || string.IsNullOrEmpty(FirstblockID));
            IsEableCALCULATOR2ID = (BlockMode == WpfMMDialogResources.ColumnHeatxMode3 && (!m_bReOpen || string.IsNullOrEmpty(SecondblockID)));
            IsEableDAMPINGFACTOR = BlockMode == WpfMMDialogResources.ColumnHeatxMode3;
            IsEableMoveTo = !m_bReOpen;
            // This flag depends on IsMoveToChecked here, but the IsMoveToChecked setter also sets
            // it straight to the checkbox value.
            IsEableHIERID = (!m_bReOpen && IsMoveToChecked);
        }

        /*****************************************************************************
        Function:       InitHeatx       
        Description:    InitHeatx
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        private void InitHeatx()
        {
            // Loads settings from the saved exchanger named BlockID. The path keeps BlockID as its
            // own segment and swaps only the last "Input\\..." segment, so every read targets the
            // same block. Called on reopen and whenever an exchanger is picked from the list.
            object obj;
            string err;
            List<string> strPath = new List<string>();
            strPath.Add("..\\..\\");
            strPath.Add("\\Blocks");
            strPath.Add(BlockID);
            strPath.Add("Input\\EXCH_TYPE");
            ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj);
            string strExchType = Convert.ToString(obj);
            // EXCH_TYPE must equal the reboiler display text in upper case, or the upper-cased
            // ColumnHXComStr3 text. Error texts from the three checks build up and are shown
            // together.
            if (strExchType == ReboilerType.ToUpper() || strExchType == WpfMMDialogResources.ColumnHXComStr3.ToUpper())
            {
                err = "";
            }
            else
            {
                err = WpfMMDialogResources.ColumnHXTipErrMsg0;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("Input\\MODE");
            ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj);
            string strMode = Convert.ToString(obj);
            // MODE maps back to BlockType: the upper-cased ColumnHeatxType2 text, or
            // "TASCPLUS-RIG", which SetHeatxBlock writes for ColumnHeatxType1. Any other value
            // adds an error and leaves BlockType as it was.
            if (strMode.ToUpper() == WpfMMDialogResources.ColumnHeatxType2.ToUpper())
            {
                BlockType = WpfMMDialogResources.ColumnHeatxType2;
            }
            else if (strMode.ToUpper() == "TASCPLUS-RIG")
            {
                BlockType = WpfMMDialogResources.ColumnHeatxType1;
            }
            else
            {
                err = err + WpfMMDialogResources.ColumnHXTipErrMsg1;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("Input\\PROGRAM_MODE");
            ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj);
            strMode = Convert.ToString(obj);

            // PROGRAM_MODE is compared, ignoring case, with the three mode texts. BlockMode's
            // setter refreshes the enable flags.
            if (strMode.ToUpper() == WpfMMDialogResources.ColumnHeatxMode1.ToUpper())
            {
                BlockMode = WpfMMDialogResources.ColumnHeatxMode1;
            }
            else if (strMode.ToUpper() == WpfMMDialogResources.ColumnHeatxMode2.ToUpper())
            {
                BlockMode = WpfMMDialogResources.ColumnHeatxMode2;
            }
            else if (strMode.ToUpper() == WpfMMDialogResources.ColumnHeatxMode3.ToUpper())
            {
                BlockMode = WpfMMDialogResources.ColumnHeatxMode3;
            }
            else
            {
                err = err + WpfMMDialogResources.ColumnHXTipErrMsg2;
            }

            // On any error BlockID is set to null, which makes the exchanger field editable again
            // on reopen. The path still holds the old name, so INPUT_FILE and CIRC_TYPE below are
            // still read from that block.
            if (!string.IsNullOrEmpty(err))
            {
                err = err + WpfMMDialogResources.ColumnHXTipErrMsg3;
                MMMessageBox.Show(err, MMVersionHelper.MVGetI18nProductNameM());
                BlockID = null;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("Input\\INPUT_FILE");
            ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj);

            // HxInputFile's setter turns a stored "0" into an empty string.
            HxInputFile = Convert.ToString(obj);

            // Circulation is read only for a ColumnHXComStr3 reboiler whose option contains
            // "FLOW". "FIND-FLOW" selects ColumnHeatxCir1, whose setter re-runs
            // CheckDistillationSpecs; any other value selects ColumnHeatxCir2.
            if (ReboilerType == WpfMMDialogResources.ColumnHXComStr3 && m_strRebOption.Contains("FLOW"))
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("Input\\CIRC_TYPE");
                ColumnHXHelper.GetVarValue(m_pNode, strPath, out obj);
                strMode = Convert.ToString(obj);
                if (strMode == "FIND-FLOW")
                {
                    CirculationType = WpfMMDialogResources.ColumnHeatxCir1;
                }
                else
                {
                    CirculationType = WpfMMDialogResources.ColumnHeatxCir2;
                }
            }
        }

        #endregion Constructor

        #region Property Change Logic

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // Raises the event only when a handler is attached; the setters call this only on a
            // real change.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion Property Change Logic

        #region Properties

        // Whether viewmodel init successfully
        public bool Initialized
        {
            get
            {
                return this.initialized;
            }
            // Only Initialize changes the value, through the backing field.
            protected set
            {
                this.initialized = value;
            }
        }

        /// <summary>
        /// Each IsEable* property reads and writes one fixed _bEable slot and notifies only on
        /// change; this one uses slot 1.
        /// </summary>
        public bool IsEableSTREAMID
        {
            get
            {
                return _bEable[1];
            }
            set
            {
                if (_bEable[1] != value)
                {
                    _bEable[1] = value;
                    OnPropertyChanged("IsEableSTREAMID");
                }
            }
        }

        /// <summary>
        /// Slot 2; editable for a new setup, or on reopen when BlockID is empty.
        /// </summary>
        public bool IsEableHEATXID
        {
            get
            {
                return _bEable[2];
            }
            set
            {
                if (_bEable[2] != value)
                {
                    _bEable[2] = value;
                    OnPropertyChanged("IsEableHEATXID");
                }
            }
        }

        /// <summary>
        /// Slot 5; the flow-type choice.
        /// </summary>
        public bool IsEableHXFLOWTYPE
        {
            get
            {
                return _bEable[5];
            }
            set
            {
                if (_bEable[5] != value)
                {
                    _bEable[5] = value;
                    OnPropertyChanged("IsEableHXFLOWTYPE");
                }
            }
        }

        /// <summary>
        /// Slot 8; the flash block name.
        /// </summary>
        public bool IsEableFLASHID
        {
            get
            {
                return _bEable[8];
            }
            set
            {
                if (_bEable[8] != value)
                {
                    _bEable[8] = value;
                    OnPropertyChanged("IsEableFLASHID");
                }
            }
        }

        /// <summary>
        /// Slot 9; the first calculator name.
        /// </summary>
        public bool IsEableCALCULATOR1ID
        {
            get
            {
                return _bEable[9];
            }
            set
            {
                if (_bEable[9] != value)
                {
                    _bEable[9] = value;
                    OnPropertyChanged("IsEableCALCULATOR1ID");
                }
            }
        }

        /// <summary>
        /// Slot 10; enabled only in ColumnHeatxMode3.
        /// </summary>
        public bool IsEableCALCULATOR2ID
        {
            get
            {
                return _bEable[10];
            }
            set
            {
                if (_bEable[10] != value)
                {
                    _bEable[10] = value;
                    OnPropertyChanged("IsEableCALCULATOR2ID");
                }
            }
        }

        /// <summary>
        /// Slot 11; enabled only in ColumnHeatxMode3, the only mode in which Dampf is written.
        /// </summary>
        public bool IsEableDAMPINGFACTOR
        {
            get
            {
                return _bEable[11];
            }
            set
            {
                if (_bEable[11] != value)
                {
                    _bEable[11] = value;
                    OnPropertyChanged("IsEableDAMPINGFACTOR");
                }
            }
        }

        /// <summary>
        /// Slot 12; the move-to choice is offered only for a new setup.
        /// </summary>
        public bool IsEableMoveTo
        {
            get
            {
                return _bEable[12];
            }
            set
            {
                if (_bEable[12] != value)
                {
                    _bEable[12] = value;
                    OnPropertyChanged("IsEableMoveTo");
                }
            }
        }

        /// <summary>
        /// Slot 13; also set directly by the IsMoveToChecked setter.
        /// </summary>
        public bool IsEableHIERID
        {
            get
            {
                return _bEable[13];
            }
            set
            {
                if (_bEable[13] != value)
                {
                    _bEable[13] = value;
                    OnPropertyChanged("IsEableHIERID");
                }
            }
        }

        /// <summary>
        /// Constant help file name.
        /// </summary>
        public string HelpFile
        {
            get
            {
                return "radfrac.chm";
            }
        }
        #endregion Properties

        #region Commands

        /// <summary>
        /// Created on first access and cached, so bindings always get the same instance.
        /// </summary>
        public ICommand CommandOnOK
        {
            get
            {
                if (_commandOnOK == null)
                {
                    _commandOnOK = new DelegateCommand<object>(ExecuteCommandOnOK);
                }

                return _commandOnOK;
            }
        }

        private void ExecuteCommandOnOK(object arg)
        {
            // Validates first, then writes. Each check shows its message and returns, leaving the
            // dialog open. Name checks run only for a new setup; on reopen the stored names are
            // reused, and only the input file, the second calculator and the spec flags are
            // checked.
            string strErr = MMVersionHelper.MVGetI18nProductNameM();
            if (!m_bReOpen)
            {
                if (string.IsNullOrEmpty(ReboilerID))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg13, strErr);
                    return;
                }

                if (!CheckUniqueStreamName())
                {
                    return;
                }

                if (string.IsNullOrEmpty(FirstblockID))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg14, strErr);
                    return;
                }
                else
                {
                    if (!CheckUniqueClaculatorName(FirstblockID))
                    {
                        return;
                    }
                }

                if (string.IsNullOrEmpty(BlockID))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg15, strErr);
                    return;
                }

                if (!string.IsNullOrEmpty(MoveToBlock))
                {
                    // BlockID is compared with the move-to block ignoring case. The flash
                    // comparison below is case-sensitive and runs before FlashBlockID is
                    // upper-cased.
                    if (String.Compare(BlockID, MoveToBlock, true) == 0)
                    {
                        MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg10, strErr);
                        return;
                    }
                }

                // Check if block id is unique only when the block id is not the same as re-open.
                BlockID = BlockID.ToUpper();
                // BlockID was just upper-cased (the assignment raises PropertyChanged), so the
                // check and every later write use the upper-case name.
                if (!CheckUniqueBlockName(BlockID))
                {
                    return;
                }

                if (string.IsNullOrEmpty(FlashBlockID))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg16, strErr);
                    return;
                }
                else
                {
                    if (!string.IsNullOrEmpty(MoveToBlock))
                    {
                        if (String.Compare(FlashBlockID, MoveToBlock) == 0)
                        {
                            MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg12, strErr);
                            return;
                        }
                    }
                }

                // With both IDs upper-cased, the ordinal equality check below catches names that
                // differ only in case: "hx1" and "HX1" both become "HX1" and are rejected.
                FlashBlockID = FlashBlockID.ToUpper();

                if (String.Compare(BlockID, FlashBlockID) == 0)
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg9, strErr);
                    return;
                }

                if (!CheckUniqueBlockName(FlashBlockID))
                {
                    return;
                }

                // MoveColumnToHier takes the column, exchanger and flash names, and writes the
                // resolved target into _moveToBlock directly, so no PropertyChanged is raised for
                // it. The move counts as a success only if it returns a non-zero node whose
                // "..\\..\\" root exists.
                if (IsMoveToChecked)
                {
                    if (string.IsNullOrEmpty(MoveToBlock))
                    {
                        MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg17, strErr);
                        return;
                    }

                    MoveToBlock = MoveToBlock.ToUpper();

                    if (!CheckUniqueBlockName(MoveToBlock))
                    {
                        return;
                    }

                    IntPtr newpNode = ColumnHXHelper.MoveColumnToHier(m_pNode, m_columnid, BlockID, FlashBlockID, out _moveToBlock, m_hierName);

                    if ((newpNode != IntPtr.Zero) && ColumnHXHelper.IsBlockExist(newpNode, "..\\..\\"))
                    {
                        // reset the current variable status.
                        m_pNode = newpNode;

                        // From here on, registration names carry this prefix; moving into "H1"
                        // gives the exchanger the full name "H1.HX1".
                        m_hierName = MoveToBlock + ".";
                    }
                    else
                    {
                        // A failed move leaves the dialog open, with no message from this method.
                        return;
                    }
                }
            }

            // Check hx input file name
            if ((!string.IsNullOrEmpty(HxInputFile)) && ((HxInputFile.IndexOfAny(System.IO.Path.GetInvalidPathChars()) > -1)
              || (HxInputFile.IndexOf("\\") == 0)
              || ((HxInputFile.LastIndexOf("\\") > 0) && (HxInputFile.Substring(HxInputFile.LastIndexOf("\\") + 1).IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > -1))
              || ((HxInputFile.LastIndexOf("\\") < 0) && (HxInputFile.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > -1))))
            {
                // The name is rejected if it holds invalid path characters, starts with a
                // backslash, or has invalid file-name characters in its last segment (the text
                // after the last backslash, or the whole name when there is none). "\\a.edr" fails
                // on the leading backslash, and "a|b.edr" fails on '|'.
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg25, strErr);
                return;
            }

            // The second calculator exists only in ColumnHeatxMode3, so only then is its name
            // required and checked. CheckUniqueClaculatorName also rejects it when it equals
            // FirstblockID.
            if (BlockMode == WpfMMDialogResources.ColumnHeatxMode3)
            {
                if (string.IsNullOrEmpty(SecondblockID))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg14, strErr);
                    return;
                }

                SecondblockID = SecondblockID.ToUpper();
                if (!CheckUniqueClaculatorName(SecondblockID))
                {
                    return;
                }

                // With no spec flag set, the pull loop would write no variables. The message shown
                // depends on whether the reboiler is ColumnHXComStr2.
                if (!m_bQn && !m_bFlow && !m_bTemp && !m_bDelt && !m_bVfrac)
                {
                    if (ReboilerType == WpfMMDialogResources.ColumnHXComStr2)
                    {
                        MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg18, strErr);
                        return;
                    }
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg19, strErr);
                    return;
                }
            }

            // Runs before the setting value is changed, so its failure needs no restore.
            if (!SetDistillationColumn())
            {
                return;
            }

            // The helper's setting value is saved, forced to 1 for the block writes, and restored
            // on every later exit, success included.
            int nOldSetValue = ColumnHXHelper.GetSettingValue();
            ColumnHXHelper.SetSettingValue(1);

            // Order matters: on a new setup SetHeatxBlock fills m_hxColdStreamOut, which
            // SetFlashBlock passes to InitDiffBlock. A failing step stops the sequence, and writes
            // from earlier steps are not undone here.
            if (!SetHeatxBlock())
            {
                ColumnHXHelper.SetSettingValue(nOldSetValue);
                return;
            }

            if (!SetFlashBlock())
            {
                ColumnHXHelper.SetSettingValue(nOldSetValue);
                return;
            }

            if (!SetPushCalculatorBlock())
            {
                ColumnHXHelper.SetSettingValue(nOldSetValue);
                return;
            }

            // Neither of the last two steps reports failure. SetPullCalculatorBlock clears the
            // spec flags as it uses them.
            SetPullCalculatorBlock();
            SetWizardInfo();

            ColumnHXHelper.SetSettingValue(nOldSetValue);
            // Reached only when every checked step returned true.
            m_parent.DialogResult = true;
        }

        private void SetWizardInfo()
        {
            // Records the wizard state on the column's Input so a later Initialize can reopen it.
            // REB_TH_OPT is always written. The stream, exchanger and flash IDs are written only
            // on a new linked setup, and the calculator IDs and damping factor on every linked
            // run. An unlinked run writes REBWIZ "NO", so the next Initialize treats the column as
            // new.
            List<String> strPath = new List<String>();
            strPath.Add("..\\..\\");
            strPath.Add("\\Blocks\\" + m_columnid + "\\Input");

            strPath.Add("REB_TH_OPT");
            ColumnHXHelper.SetBlockVariable(m_pNode, strPath, m_strRebOption);

            if (IsLinkToChecked)
            {
                if (!m_bReOpen)
                {
                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("REBWIZ");
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "YES");

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("PSTRID");
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, ReboilerID);

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("HXID");
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, BlockID);

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FLASHID");
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, FlashBlockID);
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("CALC1ID");
                ColumnHXHelper.SetBlockVariable(m_pNode, strPath, FirstblockID);

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("CALC2ID");
                ColumnHXHelper.SetBlockVariable(m_pNode, strPath, SecondblockID);

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("DAMPF");
                ColumnHXHelper.SetBlockVariable(m_pNode, strPath, Dampingfactor);
            }
            else
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("REBWIZ");
                ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "NO");
            }

            // On reopen, each of the six REBWIZARD nodes under the column's CC Nodes is written
            // through the numeric overload with arguments 1 and 1. The segment is added and
            // removed for each node, so the base path is reused.
            if (m_bReOpen)
            {
                strPath.Clear();
                strPath.Add("..\\..\\");
                strPath.Add("\\Blocks\\" + m_columnid + "\\CC Nodes");

                string[] extensions = { "REBWIZARD1", "REBWIZARD2", "REBWIZARD3", "REBWIZARD4", "REBWIZARD5", "REBWIZARD6" };
                foreach (var extension in extensions)
                {
                    strPath.Add("\\" + extension);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, 1, 1);
                    strPath.RemoveAt(strPath.Count - 1);
                }
            }
        }

        /*****************************************************************************
        Function:       SetPullCalculatorBlock       
        Description:    SetPullCalculatorBlock
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        private void SetPullCalculatorBlock()
        {
            // Builds the second calculator, which in ColumnHeatxMode3 imports a column variable
            // and a computed value for each flagged spec and writes back a damped update. On
            // reopen the old calculator is deleted first, even when the mode no longer uses it, so
            // leaving ColumnHeatxMode3 removes it.
            List<String> strPath = new List<String>();
            strPath.Add("..\\..\\");
            strPath.Add("\\Flowsheeting Options\\Calculator");

            if (m_bReOpen)
            {
                ColumnHXHelper.DeleteBlock(m_pNode, strPath, SecondblockID);
            }

            // Outside ColumnHeatxMode3 nothing more is written, not even TEAR_VAR.
            if (BlockMode != WpfMMDialogResources.ColumnHeatxMode3)
                return;
            ColumnHXHelper.CreateCalculatorBlock(m_pNode, SecondblockID);

            // strPath now points at the calculator's Input; each later step swaps only the last
            // segment.
            strPath.Add(SecondblockID + "\\Input");

            strPath.Add("REBWIZ");
            ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "NO");

            // nCalculateSeqNo moves on by two each pass, or three when STEMP is added. nWriteSeqNo
            // is the write and read slot: 0 on the first pass, then one higher after each Fortran
            // expression.
            int nCalculateSeqNo = 0; //! Counter for import variable
            int nWriteSeqNo = 0; //! Counter for write back info.
            // Each pass handles one linked spec and clears its flag, so the loop ends once every
            // flag it handled is false. Because && binds tighter than ||, a set m_bFlow on its own
            // keeps the loop going only while CirculationType and BlockType are both set.
            while (m_bQn || m_bTemp || m_bDelt || m_bVfrac || m_bFlow && !string.IsNullOrEmpty(CirculationType) && !string.IsNullOrEmpty(BlockType))
            {
                // The first chain picks the variable names. The second chain tests the same
                // conditions in the same order, fills the names in and clears the flag. Priority
                // runs m_bQn (or a ColumnHXComStr2 reboiler), then m_bTemp, m_bDelt, m_bVfrac and
                // m_bFlow.
                string csQVarTitle = "";
                string csPullVarTitle = "";

                if (m_bQn || ReboilerType == WpfMMDialogResources.ColumnHXComStr2)
                {
                    csQVarTitle = "DUTY";
                    csPullVarTitle = "QCALC";
                }
                else if (m_bTemp)
                {
                    csQVarTitle = "TEMP";
                    csPullVarTitle = "TCALC";
                }
                else if (m_bDelt)
                {
                    csQVarTitle = "DTEMP";
                    csPullVarTitle = "DTCALC";
                }
                else if (m_bVfrac)
                {
                    csQVarTitle = "VFRAC";
                    csPullVarTitle = "VCALC";
                }
                else if (m_bFlow)
                {
                    csQVarTitle = "FLOW";
                    csPullVarTitle = "FCALC";
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_VARIABLE");
                // Both names are registered as imported variables at consecutive positions; on the
                // first pass, DUTY goes to 0 and QCALC to 1.
                ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csQVarTitle, nCalculateSeqNo++);
                ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csPullVarTitle, nCalculateSeqNo++);

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("WRITE_VAR");
                // The column variable is written back and scaled at slot nWriteSeqNo, and the
                // computed value is read at the same slot.
                ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csQVarTitle, nWriteSeqNo, false);

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("SCALE");
                ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csQVarTitle, nWriteSeqNo);

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("READ_VAR");
                ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csPullVarTitle, nWriteSeqNo, false);

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_VARTYPE\\" + csQVarTitle);
                ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "BLOCK-VAR");

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_VARTYPE\\" + csPullVarTitle);
                ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "BLOCK-VAR");

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_BLOCK\\" + csQVarTitle);
                // The column variable always comes from the column block. The computed one comes
                // from the exchanger in the duty and flow cases, and from the flash in the other
                // three.
                ColumnHXHelper.SetBlockVariable(m_pNode, strPath, m_columnid);

                string strPrefixTempVarTitle = "";
                if (m_bQn || ReboilerType == WpfMMDialogResources.ColumnHXComStr2)
                {
                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE\\" + csQVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "QN");

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_BLOCK\\" + csPullVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, BlockID);

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE\\" + csPullVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "QCALC");

                    m_bQn = false;
                }
                else if (m_bTemp)
                {
                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE\\" + csQVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TH-TEMP");

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_BLOCK\\" + csPullVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, FlashBlockID);

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE\\" + csPullVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TCALC");

                    m_bTemp = false;
                }
                else if (m_bDelt)
                {
                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE\\" + csQVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TH-DELT");

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_BLOCK\\" + csPullVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, FlashBlockID);

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE\\" + csPullVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TCALC");

                    // The temperature-difference case also imports the reboiler stream's TEMP as
                    // STEMP, read at the next write slot, so the expression can subtract it.
                    strPrefixTempVarTitle = "STEMP";

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE");
                    ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, strPrefixTempVarTitle, nCalculateSeqNo++);

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("READ_VAR");
                    ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, strPrefixTempVarTitle, nWriteSeqNo + 1, false);

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARTYPE\\" + strPrefixTempVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "STREAM-VAR");

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_STREAM\\" + strPrefixTempVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, ReboilerID);

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE\\" + strPrefixTempVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TEMP");

                    m_bDelt = false;
                }
                else if (m_bVfrac)
                {
                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE\\" + csQVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TH-VFRAC");

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_BLOCK\\" + csPullVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, FlashBlockID);

                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FVN_VARIABLE\\" + csPullVarTitle);
                    ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "VCALC");

                    m_bVfrac = false;
                }
                else if (m_bFlow)
                {
                    // The flow case rebuilds the path to read TH_BASIS from the column, then
                    // rebuilds it again at the calculator's Input. MASS, MOLE and STDVOL each
                    // choose a flow variable and its computed partner; the pull block is set
                    // whenever TH_BASIS is non-empty.
                    strPath.Clear();
                    strPath.Add("..\\..\\");
                    strPath.Add("Blocks\\" + m_columnid + "\\Input");

                    strPath.Add("TH_BASIS");
                    object objTHBasis;

                    ColumnHXHelper.GetVarValue(m_pNode, strPath, out objTHBasis);
                    string strTHBasis = Convert.ToString(objTHBasis);

                    strPath.Clear();
                    strPath.Add("..\\..\\");
                    strPath.Add("\\Flowsheeting Options\\Calculator");
                    strPath.Add(SecondblockID + "\\Input");

                    if (!string.IsNullOrEmpty(strTHBasis))
                    {
                        strPath.Add("FVN_BLOCK\\" + csPullVarTitle);
                        ColumnHXHelper.SetBlockVariable(m_pNode, strPath, BlockID);

                        if (strTHBasis.ToUpper() == "MASS")
                        {
                            strPath.RemoveAt(strPath.Count - 1);
                            strPath.Add("FVN_VARIABLE\\" + csQVarTitle);
                            ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TH-MASS-FLOW");

                            strPath.RemoveAt(strPath.Count - 1);
                            strPath.Add("FVN_VARIABLE\\" + csPullVarTitle);
                            ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "CSMFCALC");
                        }

                        if (strTHBasis.ToUpper() == "MOLE")
                        {
                            strPath.RemoveAt(strPath.Count - 1);
                            strPath.Add("FVN_VARIABLE\\" + csQVarTitle);
                            ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TH-MOLE-FLOW");

                            strPath.RemoveAt(strPath.Count - 1);
                            strPath.Add("FVN_VARIABLE\\" + csPullVarTitle);
                            ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "CSMOLFCALC");
                        }

                        if (strTHBasis.ToUpper() == "STDVOL")
                        {
                            // ! set the variable
                            strPath.RemoveAt(strPath.Count - 1);
                            strPath.Add("FVN_VARIABLE\\" + csQVarTitle);
                            ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TH-VOL-FLOW");

                            // ! set the variable
                            strPath.RemoveAt(strPath.Count - 1);
                            strPath.Add("FVN_VARIABLE\\" + csPullVarTitle);
                            ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "CSVOLFCALC");
                        }
                    }

                    m_bFlow = false;
                }

                // Only the first pass declares Dampf and assigns it at slot 0. Dampingfactor "0.5"
                // is parsed in the current culture and passed through DoublewithSignToString with
                // argument 2 before it is written.
                if (nWriteSeqNo == 0)
                {
                    string strFortranOption = "F      REAL*8 Dampf";
                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FORTRAN_DEC");

                    ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, strFortranOption, nWriteSeqNo, false);
                    string strDampingFactor = ColumnHXHelper.DoublewithSignToString(Convert.ToDouble(Dampingfactor), 2);
                    strFortranOption = "F      Dampf = " + strDampingFactor;
                    strPath.RemoveAt(strPath.Count - 1);
                    strPath.Add("FORTRAN_EXEC");

                    ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, strFortranOption, nWriteSeqNo, false);
                }

                string strExpression;
                // The update moves the variable a Dampf fraction toward the computed value: "DUTY
                // = DUTY + Dampf*(QCALC - DUTY)". With Dampf 0.5, DUTY 100 and QCALC 140, this
                // gives 120. The temperature-difference form also subtracts STEMP: "DTEMP = DTEMP
                // + Dampf*(TCALC - STEMP - DTEMP)".
                if (string.IsNullOrEmpty(strPrefixTempVarTitle))
                {
                    strExpression = csQVarTitle + " = " + csQVarTitle + " + Dampf*(" + csPullVarTitle + " - " + csQVarTitle + ")";
                }
                else
                {
                    strExpression = csQVarTitle + " = " + csQVarTitle + " + Dampf*(" + csPullVarTitle + " - " + strPrefixTempVarTitle + " - " + csQVarTitle + ")";
                }

                string strMessageExpression = "F      " + strExpression;
                // The pre-increment places the first expression at index 1, after the Dampf
                // assignment at index 0. strPath is pointed at FORTRAN_EXEC before the write.
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FORTRAN_EXEC");
                ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, strMessageExpression, ++nWriteSeqNo, false);
            }

            // After the loop the last segment is FORTRAN_EXEC, or REBWIZ if the loop never ran;
            // either way it is replaced by REBWIZ.
            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("REBWIZ");

            if (IsLinkToChecked)
            {
                ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "YES");
            }
            else
            {
                ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "NO");
            }

            // Sets the flowsheet's TEAR_VAR convergence option to "YES"; this point is reached
            // only in ColumnHeatxMode3.
            strPath.Clear();
            strPath.Add("..\\..\\");
            strPath.Add("\\Convergence\\Conv-Options\\Input");
            strPath.Add("TEAR_VAR");
            ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "YES");
        }

        /*****************************************************************************
        Function:       SetPushCalculatorBlock       
        Description:    SetPushCalculatorBlock
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        private bool SetPushCalculatorBlock()
        {
            // Builds the first calculator, which copies one column value into another block.
            // Outside ColumnHeatxMode3 the column's REB-DUTY goes into the exchanger's DUTY; in
            // ColumnHeatxMode3 the column's TH-REB-PRES goes into the flash's PRES. Returns false
            // at the first failed write, and the variable-insert failures return without a
            // message.
            bool bValue = true;
            List<String> strPath = new List<String>();
            strPath.Add("..\\..\\");
            strPath.Add("\\Flowsheeting Options\\Calculator");

            // Insert and set the variables
            string strMessageErr = MMVersionHelper.MVGetI18nProductNameM();

            // On reopen the calculator with this name is deleted and recreated from defaults,
            // which is why CheckUniqueClaculatorName accepts existing names on reopen.
            if (m_bReOpen)
            {
                ColumnHXHelper.DeleteBlock(m_pNode, strPath, FirstblockID);
            }

            // Add the new blocks using the defaults.
            bValue = ColumnHXHelper.CreateCalculatorBlock(m_pNode, FirstblockID);
            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg21, strMessageErr);
                return false;
            }

            strPath.Add(FirstblockID + "\\Input");

            strPath.Add("REBWIZ");
            bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "NO");
            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            // Set FVN VARIABLE Sentences.
            string csPullVarTitle;
            string csQVarTitle;
            if (BlockMode != WpfMMDialogResources.ColumnHeatxMode3)
            {
                csPullVarTitle = "QCALC";
                csQVarTitle = "DUTY";
            }
            else // external E-mode
            {
                csPullVarTitle = "PCALC";
                csQVarTitle = "PRES";
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("FVN_VARIABLE");
            // The imported column value takes import position 0 and read slot 0; the exported
            // variable takes import position 1 and write slot 0.
            bValue = ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csPullVarTitle, 0);
            if (!bValue)
            {
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("READ_VAR");
            bValue = ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csPullVarTitle, 0, false);
            if (!bValue)
            {
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("FVN_VARTYPE\\" + csPullVarTitle);
            bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "BLOCK-VAR");
            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("FVN_BLOCK\\" + csPullVarTitle);
            bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, m_columnid);
            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            if (BlockMode != WpfMMDialogResources.ColumnHeatxMode3)
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_VARIABLE\\" + csPullVarTitle);
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "REB-DUTY");
            }
            else
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_VARIABLE\\" + csPullVarTitle);
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "TH-REB-PRES");
            }
            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("FVN_VARIABLE");
            bValue = ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csQVarTitle, 1, true);
            if (!bValue)
            {
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("WRITE_VAR");
            bValue = ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csQVarTitle, 0, false);
            if (!bValue)
            {
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("FVN_VARTYPE\\" + csQVarTitle);
            bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "BLOCK-VAR");
            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            if (BlockMode != WpfMMDialogResources.ColumnHeatxMode3)
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_BLOCK\\" + csQVarTitle);
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, BlockID);
                if (!bValue)
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                    return false;
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_VARIABLE\\" + csQVarTitle);
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "DUTY");
                if (!bValue)
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                    return false;
                }
            }
            else
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_BLOCK\\" + csQVarTitle);
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, FlashBlockID);
                if (!bValue)
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                    return false;
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("FVN_VARIABLE\\" + csQVarTitle);
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "PRES");
                if (!bValue)
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                    return false;
                }
            }

            // The single Fortran line is a plain assignment, "DUTY = QCALC" or "PRES = PCALC",
            // after the same "F" prefix used on every calculator line.
            string csfortran = "F      " + csQVarTitle + " = " + csPullVarTitle;
            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("FORTRAN_EXEC");
            bValue = ColumnHXHelper.InsertAndSetVariable(m_pNode, strPath, csfortran, 0, false);
            if (!bValue)
            {
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("REBWIZ");

            // REBWIZ is written "NO" right after creation and set to "YES" at the end only when
            // linked. The exchanger, flash and pull calculator follow the same pattern.
            if (IsLinkToChecked)
            {
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "YES");
            }
            else
            {
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "NO");
            }

            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);

                return false;
            }

            return true;
        }

        /*****************************************************************************
        Function:       SetFlashBlock       
        Description:    SetFlashBlock
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        private bool SetFlashBlock()
        {
            // Sets up the flash block named FlashBlockID. On a new setup it is created by
            // InitDiffBlock with m_hxColdStreamOut and gets two default streams. On every run its
            // REBWIZ, DUTY, PRES and SPEC_OPT are written.
            List<String> strPath = new List<String>();
            strPath.Add("..\\..\\");
            strPath.Add("\\Blocks");
            // Insert and set the variables
            string strMessageErr = MMVersionHelper.MVGetI18nProductNameM();

            if (!m_bReOpen)
            {
                List<String> strStreamPath = new List<String>();
                strStreamPath.Add("..\\..\\");
                strStreamPath.Add("Streams");

                if (!ColumnHXHelper.InitDiffBlock(m_pNode, strPath, FlashBlockID, m_hxColdStreamOut, "Flash2", 1))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg21, strMessageErr);
                    return false;
                }
                else /* push a HXCOLDSTREAMOUT into flash GRcrehystm structure */
                {
                    string defaultname;
                    // The default name is fetched again before the second registration, and both
                    // names get the hierarchy prefix when there is one. The two calls differ only
                    // in their last argument, 1 and then 2.
                    ColumnHXHelper.GetDefaultName(m_pNode, strStreamPath, out defaultname);
                    if (!string.IsNullOrEmpty(m_hierName))
                    {
                        defaultname = m_hierName + defaultname;
                    }
                    ColumnHXHelper.SetGRcrehystm(defaultname, FlashBlockID, 1, 1);

                    ColumnHXHelper.GetDefaultName(m_pNode, strStreamPath, out defaultname);
                    if (!string.IsNullOrEmpty(m_hierName))
                    {
                        defaultname = m_hierName + defaultname;
                    }
                    ColumnHXHelper.SetGRcrehystm(defaultname, FlashBlockID, 1, 2);
                }
            }

            strPath.Clear();
            strPath.Add("..\\..\\");
            strPath.Add("\\Blocks");
            strPath.Add(FlashBlockID + "\\Input");

            strPath.Add("REBWIZ");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "NO"))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("DUTY");
            // DUTY and PRES are both written as 0.0 through the numeric overload, and SPEC_OPT as
            // "PD"; a SPEC_OPT failure has its own message.
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, 0.0, 2))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("PRES");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, 0.0, 2))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("SPEC_OPT");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "PD"))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg22, strMessageErr);
                return false;
            }

            if (IsLinkToChecked)
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("REBWIZ");
                if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "YES"))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                    return false;
                }
            }

            return true;
        }

        /*****************************************************************************
        Function:       SetHeatxBlock       
        Description:    SetHeatxBlock
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        private bool SetHeatxBlock()
        {
            // Creates the exchanger named BlockID on a new setup, or updates it on reopen. A new
            // exchanger is set up by InitDiffBlock with the prefixed reboiler stream name, and a
            // default stream is registered on it and kept in m_hxColdStreamOut for SetFlashBlock.
            // After that, type, mode, input file, duty spec, value and unit, exchanger type and
            // circulation are written.
            List<String> strPath = new List<String>();
            strPath.Add("..\\..\\");
            strPath.Add("\\Blocks");
            // Insert and set the variables
            string strMessageErr = MMVersionHelper.MVGetI18nProductNameM();

            if (!m_bReOpen)
            {
                string csReboilerName = ReboilerID;
                if (!string.IsNullOrEmpty(m_hierName))
                {
                    csReboilerName = m_hierName + csReboilerName;
                }

                if (!ColumnHXHelper.InitDiffBlock(m_pNode, strPath, BlockID, csReboilerName, "Heatx", 2))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg21 + "Heatx", strMessageErr);
                    return false;
                }
                else
                {
                    /* push a HXCOLDSTREAMOUT into heatx GRcrehystm structure */
                    List<String> strStreamPath = new List<String>();
                    strStreamPath.Add("..\\..\\");
                    strStreamPath.Add("Streams");

                    ColumnHXHelper.GetDefaultName(m_pNode, strStreamPath, out m_hxColdStreamOut);
                    if (!string.IsNullOrEmpty(m_hierName))
                    {
                        m_hxColdStreamOut = m_hierName + m_hxColdStreamOut;
                    }

                    ColumnHXHelper.SetGRcrehystm(m_hxColdStreamOut, BlockID, 1, 2);
                }
            }

            // strPath is [root, "\\Blocks"] here in both cases, so this appends the exchanger's
            // Input.
            strPath.Add(BlockID + "\\Input");

            strPath.Add("REBWIZ");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "NO"))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            // For ColumnHeatxType2 with a column utility, COLD_UTIL is cleared and HOT_UTIL set to
            // the column's REB_UTIL. In every other case streams are checked instead.
            if (BlockType == WpfMMDialogResources.ColumnHeatxType2 && !string.IsNullOrEmpty(m_strRebUtil))
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("COLD_UTIL");

                if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, ""))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                    return false;
                }

                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("HOT_UTIL");

                if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, m_strRebUtil))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                    return false;
                }
            }
            else
            {
                string csfullname = BlockID;
                if (!string.IsNullOrEmpty(m_hierName))
                {
                    csfullname = m_hierName + BlockID;
                }

                // GetGRgetbcn is queried with the full name for cases 0 and 1. Each time it
                // returns less than 2, a default stream is registered with the matching first
                // argument. This also runs for an existing exchanger on reopen.
                if (ColumnHXHelper.GetGRgetbcn(csfullname, 0) < 2)
                {
                    strPath.Clear();
                    strPath.Add("..\\..\\");
                    strPath.Add("Streams");

                    string defaultName;
                    ColumnHXHelper.GetDefaultName(m_pNode, strPath, out defaultName);
                    if (!string.IsNullOrEmpty(m_hierName))
                    {
                        defaultName = m_hierName + defaultName;
                    }
                    ColumnHXHelper.SetGRcrehystm(defaultName, BlockID, 0, 1);
                }

                if (ColumnHXHelper.GetGRgetbcn(csfullname, 1) < 2)
                {
                    strPath.Clear();
                    strPath.Add("..\\..\\");
                    strPath.Add("Streams");

                    string defaultName;
                    ColumnHXHelper.GetDefaultName(m_pNode, strPath, out defaultName);
                    if (!string.IsNullOrEmpty(m_hierName))
                    {
                        defaultName = m_hierName + defaultName;
                    }
                    ColumnHXHelper.SetGRcrehystm(defaultName, BlockID, 1, 1);
                }
            }

            // Get ProgramMode string value
            string strMode;

            // BlockMode maps to PROGRAM_MODE: ColumnHeatxMode1 gives "DESIGN", ColumnHeatxMode2
            // gives "RATING", and anything else, null included, gives "SIMULATION".
            if (this.BlockMode == WpfMMDialogResources.ColumnHeatxMode1)
            {
                strMode = "DESIGN";
            }
            else if (this.BlockMode == WpfMMDialogResources.ColumnHeatxMode2)
            {
                strMode = "RATING";
            }
            else
            {
                strMode = "SIMULATION";
            }

            strPath.Clear();
            strPath.Add("..\\..\\");
            strPath.Add("\\Blocks");
            strPath.Add(BlockID + "\\Input");

            strPath.Add("PROGRAM_MODE");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, strMode))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("INPUT_FILE");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, HxInputFile))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            string csMode;
            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("MODE");

            // ColumnHeatxType1 is written as "TASCPLUS-RIG", which InitHeatx maps back; every
            // other type becomes "SHORTCUT".
            if (BlockType == WpfMMDialogResources.ColumnHeatxType1)
            {
                csMode = "TASCPLUS-RIG";
            }
            else
            {
                csMode = "SHORTCUT";
            }

            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, csMode))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("SPEC");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "DUTY"))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.Clear();
            strPath.Add("..\\..\\");
            strPath.Add("\\Blocks");
            strPath.Add(m_columnid + "\\Input\\QN");
            // The exchanger's duty value and unit are copied from the column's QN; the out
            // parameter replaces the initial 1.0.
            double dValue = 1.0;
            string csvalue;

            ColumnHXHelper.GetDutyAndUnit(m_pNode, strPath, out dValue, out csvalue);

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add(BlockID + "\\Input");

            strPath.Add("VALUE");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, dValue, 2))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("SPECUN");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, csvalue))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            // Set Heatx exchType
            if (ReboilerType == WpfMMDialogResources.ColumnHXComStr2) //!< 'Kettle'
            {
                csMode = "KETTLE";
            }
            else
            {
                csMode = "THERMOSIPHON";
            }

            // EXCH_TYPE is "KETTLE" only for a ColumnHXComStr2 reboiler, otherwise "THERMOSIPHON";
            // InitHeatx later checks it against the reboiler text in upper case.
            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("EXCH_TYPE");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, csMode))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            // Only ColumnHeatxCir2 gives "FIXED-FLOW". Every other value, empty included, gives
            // "FIND-FLOW", which InitHeatx reads back as ColumnHeatxCir1.
            if (CirculationType == WpfMMDialogResources.ColumnHeatxCir2)
            {
                csMode = "FIXED-FLOW";
            }
            else
            {
                csMode = "FIND-FLOW";
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("CIRC_TYPE");
            if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, csMode))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            if (IsLinkToChecked)
            {
                strPath.RemoveAt(strPath.Count - 1);
                strPath.Add("REBWIZ");

                // Enabled wizard
                if (!ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "YES"))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                    return false;
                }
            }

            return true;
        }

        /*****************************************************************************
        Function:       SetDistillationColumn       
        Description:    SetDistillationColumn
        Calls:          None
        Input Param:    None
        Output Param:   None
        Return Value:   None
        Called By:      None
        *****************************************************************************/

        private bool SetDistillationColumn()
        {
            bool bValue;
            // Push into Distillation column

            List<String> strPath = new List<String>();
            // New setup only: registers the prefixed reboiler stream name on the column with
            // arguments 1 and 8.
            if (!m_bReOpen)
            {
                string csfullname = ReboilerID;
                if (!string.IsNullOrEmpty(m_hierName))
                {
                    csfullname = m_hierName + csfullname;
                }
                ColumnHXHelper.SetGRcrehystm(csfullname, m_columnid, 1, 8);
            }

            bValue = true;

            // Writes three column entries keyed by ReboilerID: OPT_PSEUDO "REBOILER", PSEUDO_PHAS1
            // "R" and P_STATE "INLET". These are relative paths, so the bare ID is used even after
            // a move.
            strPath.Add("..\\..\\");
            strPath.Add("\\Blocks");
            strPath.Add(m_columnid + "\\Input");

            strPath.Add("OPT_PSEUDO\\" + ReboilerID);
            bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "REBOILER");
            string strMessageErr = MMVersionHelper.MVGetI18nProductNameM();
            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("PSEUDO_PHAS1\\" + ReboilerID);
            bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "R");
            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            strPath.RemoveAt(strPath.Count - 1);
            strPath.Add("P_STATE\\" + ReboilerID);
            bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "INLET");
            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                return false;
            }

            // Set value for streams
            strPath.Clear();
            strPath.Add("..\\..\\");
            // The stream's own REBWIZ follows IsLinkToChecked, as the blocks' does.
            strPath.Add("\\Streams\\" + ReboilerID + "\\Input");

            strPath.Add("REBWIZ");
            if (IsLinkToChecked)
            {
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "YES");
            }
            else
            {
                bValue = ColumnHXHelper.SetBlockVariable(m_pNode, strPath, "NO");
            }

            if (!bValue)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg20, strMessageErr);
                
                return false;
            }

            return bValue;
        }

        public ICommand CommandOnBrowse
        {
            get
            {
                if (_commandOnBrowse == null)
                {
                    _commandOnBrowse = new DelegateCommand<object>(ExecuteCommandOnBrowse);
                }

                return _commandOnBrowse;
            }
        }

        private void ExecuteCommandOnBrowse(object arg)
        {
            // Offers .edr files. On OK the chosen full path replaces HxInputFile, and nothing is
            // written to the model until the dialog's OK.
            var dlg = new OpenFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Filter = "Tasc+ Input Files (*.edr)|*.edr||";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                HxInputFile = dlg.FileName;
            }
        }

        public ICommand CommandOnCancel
        {
            get
            {
                if (_commandOnCancel == null)
                {
                    _commandOnCancel = new DelegateCommand<object>(ExecuteCommandOnCancel);
                }

                return _commandOnCancel;
            }
        }

        private void ExecuteCommandOnCancel(object arg)
        {
            // Sets a false result; no model writes happen here.
            m_parent.DialogResult = false;
        }

        /// <summary>
        /// After CheckDistillationSpecs this holds the localized display text, not the raw REBOILER
        /// token, and every comparison uses resource strings.
        /// </summary>
        public string ReboilerType
        {
            get
            {
                return _reboilerType;
            }
            set
            {
                if (_reboilerType != value)
                {
                    _reboilerType = value;
                    OnPropertyChanged("ReboilerType");
                }
            }
        }

        /// <summary>
        /// Reboiler stream name: the helper's default name on a new setup, or the stored PSTRID on
        /// reopen.
        /// </summary>
        public string ReboilerID
        {
            get
            {
                return _reboilerID;
            }
            set
            {
                if (_reboilerID != value)
                {
                    _reboilerID = value;
                    OnPropertyChanged("ReboilerID");
                }
            }
        }

        /// <summary>
        /// Exchanger name. InitHeatx clears it to null when a saved block does not fit,
        /// CheckUniqueBlockName sets it to "" for an invalid name, and OK upper-cases it before
        /// use.
        /// </summary>
        public string BlockID
        {
            get
            {
                return _blockID;
            }
            set
            {
                if (_blockID != value)
                {
                    _blockID = value;
                    OnPropertyChanged("BlockID");
                }
            }
        }

        /// <summary>
        /// Picking an exchanger from the list copies the name to BlockID, loads that block's
        /// settings through InitHeatx and refreshes the enable flags. InitHeatx may clear BlockID
        /// again.
        /// </summary>
        public string SelectedBlockID
        {
            get
            {
                return _selectedBlockID;
            }
            set
            {
                if (_selectedBlockID != value)
                {
                    _selectedBlockID = value;
                    OnPropertyChanged("SelectedBlockID");
                    BlockID = value;
                    InitHeatx();
                    InitDialogDisplay();
                }
            }
        }

        public string BlockType
        {
            get
            {
                return _blockType;
            }
            set
            {
                if (_blockType != value)
                {
                    _blockType = value;
                    OnPropertyChanged("BlockType");
                }
            }
        }

        /// <summary>
        /// Copies the choice to BlockType and refreshes the enable flags; setting BlockType
        /// directly does not refresh them.
        /// </summary>
        public string SelectedBlockType
        {
            get
            {
                return _selectedBlockType;
            }
            set
            {
                if (_selectedBlockType != value)
                {
                    _selectedBlockType = value;
                    OnPropertyChanged("SelectedBlockType");
                    BlockType = value;
                    InitDialogDisplay();
                }
            }
        }

        /// <summary>
        /// Unlike BlockType, this setter refreshes the enable flags itself, because the second
        /// calculator, damping factor and flow type depend on it.
        /// </summary>
        public string BlockMode
        {
            get
            {
                return _blockMode;
            }
            set
            {
                if (_blockMode != value)
                {
                    _blockMode = value;
                    OnPropertyChanged("BlockMode");
                    InitDialogDisplay();
                }
            }
        }

        /// <summary>
        /// Switching to ColumnHeatxCir1 re-runs CheckDistillationSpecs so m_bFlow can be set;
        /// switching away clears no flag.
        /// </summary>
        public string CirculationType
        {
            get
            {
                return _circulationType;
            }
            set
            {
                if (_circulationType != value)
                {
                    _circulationType = value;
                    OnPropertyChanged("CirculationType");

                    if (value == WpfMMDialogResources.ColumnHeatxCir1)
                    {
                        CheckDistillationSpecs();
                    }
                }
            }
        }

        /// <summary>
        /// Existing exchanger names. CheckUniqueBlockName lets an existing block through when
        /// BlockID is in this list.
        /// </summary>
        public List<string> BlockComboListID
        {
            get
            {
                return _blockComboListID;
            }
            set
            {
                if (_blockComboListID != value)
                {
                    _blockComboListID = value;
                    OnPropertyChanged("BlockComboListID");
                }
            }
        }

        public List<string> BlockComboListType
        {
            get
            {
                return _blockComboListType;
            }
            set
            {
                if (_blockComboListType != value)
                {
                    _blockComboListType = value;
                    OnPropertyChanged("BlockComboListType");
                }
            }
        }

        public List<string> BlockComboListMode
        {
            get
            {
                return _blockComboListMode;
            }
            set
            {
                if (_blockComboListMode != value)
                {
                    _blockComboListMode = value;
                    OnPropertyChanged("BlockComboListMode");
                }
            }
        }

        public List<string> CirculationComboListType
        {
            get
            {
                return _circulationComboListType;
            }
            set
            {
                if (_circulationComboListType != value)
                {
                    _circulationComboListType = value;
                    OnPropertyChanged("CirculationComboListType");
                }
            }
        }

        /// <summary>
        /// Flash block name, upper-cased by OK before it is checked and used.
        /// </summary>
        public string FlashBlockID
        {
            get
            {
                return _flashBlockID;
            }
            set
            {
                if (_flashBlockID != value)
                {
                    _flashBlockID = value;
                    OnPropertyChanged("FlashBlockID");
                }
            }
        }

        /// <summary>
        /// Picking from the list only copies the name; unlike the exchanger, no settings are
        /// loaded.
        /// </summary>
        public string SelectedFlashBlockID
        {
            get
            {
                return _selectedFlashBlockID;
            }
            set
            {
                if (_selectedFlashBlockID != value)
                {
                    _selectedFlashBlockID = value;
                    OnPropertyChanged("SelectedFlashBlockID");
                    FlashBlockID = value;
                }
            }
        }

        public List<string> FlashBlockComboListID
        {
            get
            {
                return _flashBlockComboListID;
            }
            set
            {
                if (_flashBlockComboListID != value)
                {
                    _flashBlockComboListID = value;
                    OnPropertyChanged("FlashBlockComboListID");
                }
            }
        }

        /// <summary>
        /// First calculator name. On a new setup it comes from the helper and seeds SecondblockID.
        /// </summary>
        public string FirstblockID
        {
            get
            {
                return _1stblockID;
            }
            set
            {
                if (_1stblockID != value)
                {
                    _1stblockID = value;
                    OnPropertyChanged("FirstblockID");
                }
            }
        }

        public string SecondblockID
        {
            get
            {
                return _2ndblockID;
            }
            set
            {
                // A stored "0" is treated as no name, so a reopen without a second calculator sees
                // it empty.
                if (value == "0")
                {
                    value = string.Empty;
                }
                if (_2ndblockID != value)
                {
                    _2ndblockID = value;
                    OnPropertyChanged("SecondblockID");
                }
            }
        }

        public string Dampingfactor
        {
            get
            {
                return _dampingfactor;
            }
            set
            {
                if (_dampingfactor != value)
                {
                    _dampingfactor = value;
                    OnPropertyChanged("Dampingfactor");
                }
            }
        }

        public bool IsMoveToChecked
        {
            get
            {
                return _isMoveToChecked;
            }
            set
            {
                if (_isMoveToChecked != value)
                {
                    _isMoveToChecked = value;
                    OnPropertyChanged("IsMoveToChecked");

                    // The CheckUnique methods search the move-to hierarchy only when this is true
                    // and MoveToBlock is set.
                    IsEableHIERID = value;
                }
            }
        }

        /// <summary>
        /// Target hierarchy block, with dots separating nested levels in the search paths.
        /// MoveColumnToHier writes the backing field directly.
        /// </summary>
        public string MoveToBlock
        {
            get
            {
                return _moveToBlock;
            }
            set
            {
                if (_moveToBlock != value)
                {
                    _moveToBlock = value;
                    OnPropertyChanged("MoveToBlock");
                }
            }
        }

        /// <summary>
        /// Picking from the list only copies the name to MoveToBlock.
        /// </summary>
        public string SelectedMoveToBlock
        {
            get
            {
                return _selectedMoveToBlock;
            }
            set
            {
                if (_selectedMoveToBlock != value)
                {
                    _selectedMoveToBlock = value;
                    OnPropertyChanged("SelectedMoveToBlock");
                    MoveToBlock = value;
                }
            }
        }

        public List<string> MoveToComboListBlock
        {
            get
            {
                return _moveToComboListBlock;
            }
            set
            {
                if (_moveToComboListBlock != value)
                {
                    _moveToComboListBlock = value;
                    OnPropertyChanged("MoveToComboListBlock");
                }
            }
        }

        public bool IsLinkToChecked
        {
            get
            {
                return _isLinkToChecked;
            }
            set
            {
                if (_isLinkToChecked != value)
                {
                    _isLinkToChecked = value;
                    OnPropertyChanged("IsLinkToChecked");
                }
            }
        }

        public string HxInputFile
        {
            get
            {
                return _hxInputFile;
            }
            set
            {
                // A stored "0" means no file; OK validates the name only when it is non-empty.
                if (value == "0")
                {
                    value = string.Empty;
                }
                if (_hxInputFile != value)
                {
                    _hxInputFile = value;
                    OnPropertyChanged("HxInputFile");
                }
            }
        }

        /// <summary>
        /// Has its own field rather than a _bEable slot; InitDialogDisplay sets it true only for
        /// ColumnHeatxType1.
        /// </summary>
        public bool IsEableInputFile
        {
            get
            {
                return _isEableInputFile;
            }
            set
            {
                if (_isEableInputFile != value)
                {
                    _isEableInputFile = value;
                    OnPropertyChanged("IsEableInputFile");
                }
            }
        }

        #endregion Commands

        #region PrivateMethods

        public bool CheckUniqueStreamName()
        {
            // ReboilerID must not already name anything under the local Blocks or Streams, or
            // under the move-to hierarchy's streams. A true result from CheckBlockVarValue counts
            // as a clash.
            string strError = MMVersionHelper.MVGetI18nProductNameM();

            List<String> csPath = new List<String>();
            csPath.Add("..\\..\\");
            csPath.Add("\\Blocks");

            if (ColumnHXHelper.CheckBlockVarValue(m_pNode, csPath, ReboilerID))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg4, strError);
                return false;
            }

            csPath = new List<String>();
            csPath.Add("..\\..\\");
            csPath.Add("\\Streams");

            // find local streams
            if (ColumnHXHelper.CheckBlockVarValue(m_pNode, csPath, ReboilerID))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg4, strError);
                return false;
            }

            // find other hierarchy
            if (IsMoveToChecked && !string.IsNullOrEmpty(MoveToBlock))
            {
                // Nested hierarchy names become nested paths: "A.B" turns into
                // "A\\Data\\Blocks\\B", giving "\\Blocks\\A\\Data\\Blocks\\B\\Data\\Streams". Only
                // the last segment is swapped, so "..\\..\\" stays first.
                string strHierarchy = MoveToBlock;
                if (strHierarchy.Contains("."))
                {
                    string replacement = "\\Data\\Blocks\\";
                    strHierarchy = strHierarchy.Replace(".", replacement);
                }

                csPath.RemoveAt(csPath.Count - 1);
                csPath.Add("\\Blocks\\" + strHierarchy + "\\Data\\Streams");

                if (ColumnHXHelper.CheckBlockVarValue(m_pNode, csPath, ReboilerID))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg5 + strHierarchy + WpfMMDialogResources.ColumnHXTipErrMsg6, strError);
                    return false;
                }
            }

            return true;
        }

        public bool CheckUniqueClaculatorName(string strName)
        {
            // First rejects two equal calculator names, whichever name was passed. It then checks
            // local calculators and those in the move-to hierarchy. On reopen a clash with an
            // existing calculator is allowed, because the write steps delete and recreate both.
            string strError = MMVersionHelper.MVGetI18nProductNameM();
            if (!string.IsNullOrEmpty(FirstblockID) && !string.IsNullOrEmpty(SecondblockID) && FirstblockID == SecondblockID)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg7, strError);
                return false;
            }

            List<String> csPath = new List<String>();
            csPath.Add("..\\..\\");
            csPath.Add("\\Flowsheeting Options\\Calculator");

            // find local calculator
            if (ColumnHXHelper.CheckBlockVarValue(m_pNode, csPath, strName))
            {
                if (!m_bReOpen)
                {
                    MMMessageBox.Show(strName + WpfMMDialogResources.ColumnHXTipErrMsg8, strError);
                    return false;
                }
            }

            // find other hierarchy
            if (IsMoveToChecked && !string.IsNullOrEmpty(MoveToBlock))
            {
                string strHierarchy = MoveToBlock;
                if (strHierarchy.Contains("."))
                {
                    string replacement = "\\Data\\Blocks\\";
                    strHierarchy = strHierarchy.Replace(".", replacement);
                }

                csPath.RemoveAt(csPath.Count - 1);
                csPath.Add("\\Blocks\\" + strHierarchy + "\\Data\\Flowsheeting Options\\Calculator");

                if (ColumnHXHelper.CheckBlockVarValue(m_pNode, csPath, strName))
                {
                    if (!m_bReOpen)
                    {
                        MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg5 + strHierarchy + WpfMMDialogResources.ColumnHXTipErrMsg6, strError);
                        return false;
                    }
                }
            }

            return true;
        }

        public bool CheckUniqueBlockName(string csBlockid)
        {
            // Rejects names that start with ',', '$', ':', '+' or '-' or that contain '.'. It then
            // checks for clashes with local streams, local blocks and blocks in the move-to
            // hierarchy.
            string strError = MMVersionHelper.MVGetI18nProductNameM();

            // check invalid characters
            if (csBlockid.StartsWith(",") || csBlockid.StartsWith("$") || csBlockid.StartsWith(":") || csBlockid.StartsWith("+") || csBlockid.StartsWith("-") || csBlockid.Contains("."))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg11, strError);

                // Only the first field holding the rejected name is cleared, checking BlockID,
                // FlashBlockID and then MoveToBlock; its setter notifies the view.
                if (csBlockid == this.BlockID)
                {
                    this.BlockID = "";
                }
                else if (csBlockid == this.FlashBlockID)
                {
                    this.FlashBlockID = "";
                }
                else if (csBlockid == this.MoveToBlock)
                {
                    this.MoveToBlock = "";
                }
                return false;
            }

            // find local Streams
            List<String> csPath = new List<String>();
            csPath.Add("..\\..\\");
            csPath.Add("\\Streams");

            if (ColumnHXHelper.CheckBlockVarValue(m_pNode, csPath, csBlockid))
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg8, strError);
                return false;
            }

            // find local Blocks
            csPath = new List<String>();
            csPath.Add("..\\..\\");
            csPath.Add("\\Blocks");

            if (ColumnHXHelper.CheckBlockVarValue(m_pNode, csPath, csBlockid))
            {
                // An existing block is allowed when the name came from its own list: BlockID from
                // BlockComboListID, FlashBlockID from FlashBlockComboListID, or MoveToBlock from
                // MoveToComboListBlock. Contains is case-sensitive and OK upper-cases names first,
                // so an existing "HX1" passes as BlockID only if the list holds "HX1".
                if (!(csBlockid == BlockID && BlockComboListID.Contains(csBlockid)) && !(csBlockid == FlashBlockID && FlashBlockComboListID.Contains(csBlockid)) && !(csBlockid == MoveToBlock && MoveToComboListBlock.Contains(csBlockid)))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg8, strError);
                    return false;
                }
            }

            // find other hierarchy
            if (IsMoveToChecked && !string.IsNullOrEmpty(MoveToBlock))
            {
                string strHierarchy = MoveToBlock;
                if (strHierarchy.Contains("."))
                {
                    string replacement = "\\Data\\Blocks\\";
                    strHierarchy = strHierarchy.Replace(".", replacement);
                }

                // csPath is [root, "\\Blocks"] here; the swap gives the move-to hierarchy's
                // Data\\Blocks path, built the same way as in CheckUniqueStreamName.
                csPath.RemoveAt(csPath.Count - 1);
                csPath.Add("\\Blocks\\" + strHierarchy + "\\Data\\Blocks");

                if (ColumnHXHelper.CheckBlockVarValue(m_pNode, csPath, csBlockid))
                {
                    if (!(csBlockid == BlockID && BlockComboListID.Contains(csBlockid)) && !(csBlockid == FlashBlockID && FlashBlockComboListID.Contains(csBlockid)) && !(csBlockid == MoveToBlock && MoveToComboListBlock.Contains(csBlockid)))
                    {
                        MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg5 + strHierarchy + WpfMMDialogResources.ColumnHXTipErrMsg6, strError);

                        return false;
                    }
                }
            }

            return true;
        }

        #endregion PrivateMethods
    }
}

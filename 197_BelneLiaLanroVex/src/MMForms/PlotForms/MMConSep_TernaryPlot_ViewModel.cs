/*
 * View model for a ternary plot tab. It links to a distillation engine, reads the engine's
 * component and property-method names, and copies engine-side calculation state into a result
 * snapshot. InitConSep first calls SetReference to build a fresh set of linked helpers. It then
 * obtains an engine if none was given, initializes it, and hands its property package and
 * distillation map to the Consep helper. Component and model names are cut to eight characters and
 * stored twice, once in this class and once in Consep, before UpdateResultData copies Consep's
 * fields into ResultData. The other fields hold dialog inputs, toolbar toggle state, bindable
 * child-view keys and menu command slots.
 */
using BelneLia.CydaRa.CxsViewModel;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMForms.PlotForms.DataHelper;
using AxSoursePFSPlotLib= AxPFSPlotLib;
using AxPFSPlotLib;
using BelneLia.LanroVex.ASCDDISTILLib;
using System.Windows;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Forms;

using Button = System.Windows.Controls.Button;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Resources;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public partial class MMConSep_TernaryPlot_ViewModel : MMTabPageViewModel
    {
        private AxPFSPlotLib.AxPfsplot _plot ;
        private DataHelper.PlotArea _plotArea;
        /// <summary>
        /// These public fields are replaced by SetReference on every InitConSep call, so code
        /// holding an earlier reference keeps the previous objects rather than the ones this view
        /// model now uses.
        /// </summary>
        public DataHelper.Logic _objLogic;
        public DataHelper.Consep _objConsep;
        private DataHelper.ResultData _objResultData;
        /// <summary>
        /// Set by InitConSep from the passed or obtained engine; _PropPackage and
        /// _localDistillationMap are then read from it, so both keep their old values until
        /// InitConSep gets that far.
        /// </summary>
        private IDistil _DistillationApp;
        private DistillationMap _localDistillationMap;
        private PropertyPackage _PropPackage;
        #region 
        #region DEC

        private string[] Maincomponents;
        private double[] xfeed;
        private double[,] xout;
        private string[] idxout;
        private double pressureval;
        private string localpressureunit;
        private Configuration confg;
        private string tempunit;
        private int localmode;
        private string localmodel;
        private int localphase;
        private string localblocknm;
        private int localstreamnos;
        private BasisType localbasis;
        private TernaryControl localCurrentForm;
        private string localDisplayTemp;

        /// <summary>
        /// Filled by InitConSep, each in a freshly allocated array: the trimmed property-method
        /// names with the engine's first three entries skipped, the trimmed component names, and
        /// the per-component doubles from GetComponentList.
        /// </summary>
        private string[] local_szPropModelList;
        private string[] local_szComp;
        private double[] local_vMole;
        private int totalcomp;


        /// <summary>
        /// 0-mole;1-mass;2-RawMass
        /// </summary>
        private int toolbarbasis;

        private int[,] localmEntered;
        private double[] localDistComp;
        private double[] localDistReco;
        private double[] localBotComp;
        private double[] localBotReco;
        private double[,] localCompDistArray;
        private Configuration localdecanter;
        private double localRefluxRatio;
        private double localReboilerRatio;
        private asRefReb localReflexReboiler;
        private int[] localvDecSpec;
        private double localDecVal;
        private asEnthalpyMethod localEnthalpyMethod;
        private int localUnMap;
        private int localMaxIter;
        private double localFlashTol;
        private asCurveAlgorithm localCurveAlgorithm;
        private double localCurveStep;
        private double localEnvStep;
        private int localMaxStages;
        private asStopCriteria localStopCriteria; 
        #endregion
        #region MMGridButtons
        private bool _IsBtnTieLineChecked;
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged,
        /// so bound toggle buttons are told to refresh each time.
        /// </summary>
        public bool IsBtnTieLineChecked
        {
            get
            {
                return _IsBtnTieLineChecked;
            }
            set
            {
                _IsBtnTieLineChecked = value;
                OnPropertyChanged("IsBtnTieLineChecked");
            }
        }

        private bool _IsBtnCurveChecked;

        private bool _IsBtnMarkerChecked;

        private bool _IsBtnDrawLineChecked;

        private ImageSource _changePlotImage;

        private string _changeBasisHeader;
        #endregion

        #region child view Var
        /// <summary>
        /// Each declaration is static readonly, so it is created once when the type is initialized
        /// and shared by all instances; they differ only by the string key they pair with this
        /// view-model type.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lbtuPres_var1");
        public static readonly CxvPropertyDeclaration cboPresUnit_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "cboPresUnit_var1");
        public static readonly CxvPropertyDeclaration compNames_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "compNames_var1");
        private string _materiaBalanceHeader;

        public static readonly CxvPropertyDeclaration lblDes_var0_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblDes_var0");
        public static readonly CxvPropertyDeclaration lblDes_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblDes_var1");
        public static readonly CxvPropertyDeclaration lblDes_var2_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblDes_var2");
        public static readonly CxvPropertyDeclaration lblCompRec_var0_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblCompRec_var0");
        public static readonly CxvPropertyDeclaration lblCompRec_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblCompRec_var1");
        public static readonly CxvPropertyDeclaration lblCompRec_var2_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblCompRec_var2");
        public static readonly CxvPropertyDeclaration lblComp_var0_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblComp_var0");
        public static readonly CxvPropertyDeclaration lblComp_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblComp_var1");
        public static readonly CxvPropertyDeclaration lblComp_var2_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblComp_var2");

        public static readonly CxvPropertyDeclaration txtMvVal_var0_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "txtMvVal_var0");
        public static readonly CxvPropertyDeclaration txtMvVal_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "txtMvVal_var1");
        public static readonly CxvPropertyDeclaration txtMvVal_var2_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "txtMvVal_var2");
        public static readonly CxvPropertyDeclaration cboBasis_MultiMap_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "cboBasis_MultiMap");
        public static readonly CxvPropertyDeclaration lblDesign_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblDesign_var1");
        public static readonly CxvPropertyDeclaration txtDesign_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "txtDesign_var1");
        public static readonly CxvPropertyDeclaration lblDecan_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblDecan_var1");
        public static readonly CxvPropertyDeclaration cboColumn_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "cboColumn_var1");
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "MMLBUText1_var1");
        public static readonly CxvPropertyDeclaration codisp_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "codisp_var1");
        public static readonly CxvPropertyDeclaration lBasis_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lBasis_var1");
        public static readonly CxvPropertyDeclaration lblStages_var1_Property
            = new CxvPropertyDeclaration(typeof(MMConSep_TernaryPlot_ViewModel), "lblStages_var1");
        #endregion

        private string _switchMenuHeader;
        private bool gridButton;

        /// <summary>
        /// Is cancelled
        /// </summary>
        private bool _isCancelled;


        /// <summary>
        /// 0-mole;1-mass;2-RawMass
        /// </summary>
        private string _selectedBasis;

        #region PlotMenu_Command
        private DelegateCommand<object> _btnTieLine_Command;












        private bool _is_btnZoomIn_Command_Enabled;

        private bool _is_btnZoomOut_Command_Enabled;

        private bool _is_btnZoomFull_Command_Enabled;


        private ShowHideDlg _showHideDlg;
        #endregion

        #region StdMenu_Command
        /// <summary>
        /// DelegateCommand&lt;object&gt; slots for the standard, tie-line, marker and curve menus;
        /// the three zoom commands are each paired with a bool field.
        /// </summary>
        private DelegateCommand<object> _StdRefreshCommand;

        private DelegateCommand<object> _StdAddCuveCommand;

        private DelegateCommand<object> _StdAddTielineCommand;

        private DelegateCommand<object> _StdAddMarkerCommand;

        private DelegateCommand<object> _StdZoomInCommand;
        private bool _isStdZoomInCommandCanExecute;

        private DelegateCommand<object> _StdZoomOutCommand;
        private bool _isStdZoomOutCommandCanExecute;

        private DelegateCommand<object> _StdZoomFullCommand;
        private bool _isStdZoomFullCommandCanExecute;

        private DelegateCommand<object> _StdChangBasisCommand;

        private DelegateCommand<object> _StdTempUnitsRCommand;

        private DelegateCommand<object> _StdTempUnitsFCommand;

        private DelegateCommand<object> _StdTempUnitsCCommand;

        private DelegateCommand<object> _StdTempUnitsKCommand;

        private DelegateCommand<object> _StdSwitchCommand;

        private DelegateCommand<object> _StdRotateCommand;

        private DelegateCommand<object> _StdFlipCommand;

        private DelegateCommand<object> _StdCopyCommand;

        private DelegateCommand<object> _StdPrintCommand;

        private DelegateCommand<object> _StdPropertiesCommand;

        private DelegateCommand<object> _TielineDeleteCommand;

        private DelegateCommand<object> _TielinePropertiesCommand;

        private DelegateCommand<object> _MarkerDeleteCommand;

        private DelegateCommand<object> _MarkerAddBoilingPointCommand;

        private DelegateCommand<object> _MarkerAddTextCommand;

        private DelegateCommand<object> _MarkerRemoveLabelCommand;

        private DelegateCommand<object> _MarkerPropertiesCommand;

        private DelegateCommand<object> _CurveDeleteCommand;

        private DelegateCommand<object> _CurvePropertiesCommand;
        #endregion


        #endregion
        #region Init
        /// <summary>
        /// Builds new Logic, Consep and ResultData objects on each call, dropping any previous
        /// ones, so state from an earlier engine does not carry into the new one.
        /// </summary>
        private void SetReference()
        {
            _objLogic = new DataHelper.Logic();
            _objConsep = new DataHelper.Consep();
            // On a first call _PropPackage has not yet been read from an engine, so this copies
            // whatever the field currently holds; InitConSep overwrites it once the engine's
            // package is read.
            _objConsep.PropPackage = _PropPackage;
            // Points Logic at the new Consep instance so both work on the same calculation state.
            _objLogic.m_CConsep = _objConsep;
            _objResultData = new DataHelper.ResultData();
        }

        /// <summary>
        /// Connects to an engine and loads its names and settings, returning true on success.
        /// Errors inside either try block are shown as a warning message box and give false. The
        /// first step, SetReference, must come before everything else because the later steps write
        /// into the Consep it creates.
        /// </summary>
        private bool InitConSep(IDistil engine = null)
        {
            SetReference();
            if (engine == null)
            {
                // With no engine passed in, one is obtained through MMUtil.Dll's export (a stand-in
                // here, MMConSep_TernaryPlot_ViewModel.MMUtil.cs). This call sits outside the try
                // block, so a failure here propagates to the caller instead of being shown in a
                // message box.
                DCGetASCDDistil(out engine);
            }
            try
            {
                // The engine is stored before InitFromAppdfFile, so the field is already set even
                // when initialization throws and false is returned.
                _DistillationApp = engine;
                // Initialization runs before PropertyPackage is read; an exception here or in the
                // two reads below is shown as a warning and yields false.
                _DistillationApp.InitFromAppdfFile("");
                _PropPackage = _DistillationApp.PropertyPackage;
                // Replaces the package SetReference copied in, so Consep now uses the engine's own
                // package.
                _objConsep.PropPackage = _DistillationApp.PropertyPackage;
            }
            catch (Exception e)
            {
                MMMessageBox.Show(e.Message, PlotFormsResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                return false;
            }
            // These two lines sit between the try blocks, so an exception while reading
            // DistillationMap reaches the caller instead of producing a message box and false.
            _localDistillationMap = _DistillationApp.DistillationMap;
            _objConsep.m_IDistillationMap = _localDistillationMap;
            try
            {
                // The pre-sized arrays only give the ref parameters a starting value; the code
                // then casts whatever the calls leave in these variables.
                object szList = new string[10];
                object vPureCompNames1 = new string[10];
                object vPureMole = new double[10];


                // One call fills three outputs: the component list, a second name list and a
                // per-component double array.
                _PropPackage.GetComponentList(ref szList, ref vPureCompNames1, ref vPureMole);
                var szComp = (string[])szList;
                var readOnlyComp = (string[])vPureCompNames1;
                var vMole = (double[])vPureMole;

                // szList is reused as the ref slot for the method list; szComp still holds the
                // reference taken from the previous call, and the cast below reads only the method
                // names.
                _PropPackage.GetPropMethodList(ref szList);
                var szPropModelList = (string[])szList;

                // Flash and curve settings are copied into Consep before any name trimming, so
                // they are already set even if a later step throws.
                _objConsep.m_MaxIter = _PropPackage.FlashMaxIter;
                _objConsep.m_FlashTol = _PropPackage.FlashTol;
                _objConsep.m_CurveCalcOption = (asCurveAlgorithm)_localDistillationMap.CurveCalcOption;
                _objConsep.m_CurveStepSize = _localDistillationMap.StepSizeCurve;
                _objConsep.m_EnvelopeStepSize = _localDistillationMap.StepSizeEnv;

                // The first three entries of the method list are skipped. A list of five gives a
                // two-entry array built from indices 3 and 4, and a list of exactly three gives an
                // empty one. A shorter list asks for a negative size, which throws
                // OverflowException and ends in the catch.
                string[] model = new string[szPropModelList.Length - 3];
                for (int i = 3; i < szPropModelList.Length; i++)
                {
                    // Each entry is trimmed and cut to its first eight characters. A trimmed entry
                    // shorter than eight characters throws ArgumentOutOfRangeException, which the
                    // catch turns into a message box and false. Model names keep any blanks that
                    // fall inside those eight characters.
                    model[i - 3] = szPropModelList[i].Trim().Substring(0, 8);
                }

                string[] comp = new string[szComp.Length];
                for (int i = 0; i < szComp.Length; i++)
                {
                    // Same eight-character cut as the model names, with the same exception if a
                    // trimmed component name has fewer than eight characters.
                    comp[i] = szComp[i].Trim().Substring(0, 8);
                }
                for (int i = 0; i < comp.Length; i++)
                {
                    // Strips trailing blanks one at a time. For the slice "ABCDE   ", j=1 gives
                    // "ABCDE  ", j=2 "ABCDE ", j=3 "ABCDE", and the next EndsWith check breaks
                    // out. Each pass takes length 8 - j, which relies on the slice starting at
                    // exactly eight characters. Since a trimmed name starts with a non-blank
                    // character, at most seven blanks are removed and at least one character
                    // remains.
                    for (int j = 1; j < 8; j++)
                    {
                        if (!comp[i].EndsWith(" "))
                        {
                            break;
                        }
                        comp[i] = comp[i].Substring(0, 8 - j);
                    }
                }

                // Two independent copies are made, one kept in this class and one in Consep, so
                // later changes to either array do not show in the other.
                local_szPropModelList = new string[model.Length];
                model.CopyTo(local_szPropModelList, 0);
                local_szComp = new string[comp.Length];
                comp.CopyTo(local_szComp, 0);
                local_vMole = new double[vMole.Length];
                vMole.CopyTo(local_vMole, 0);

                _objConsep.m_szPropModelList = new string[model.Length];
                model.CopyTo(_objConsep.m_szPropModelList, 0);
                _objConsep.m_szComp = new string[comp.Length];
                comp.CopyTo(_objConsep.m_szComp, 0);
                _objConsep.m_vMole = new double[vMole.Length];
                vMole.CopyTo(_objConsep.m_vMole, 0);
                // Runs inside the try, so a failing cast in UpdateResultData is reported the same
                // way as any other load error.
                UpdateResultData();

                return true;
            }
            catch (Exception e)
            {
                MMMessageBox.Show(e.Message, PlotFormsResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                return false;
            }
        }

        /// <summary>
        /// Copies each Consep field into ResultData by plain assignment, so reference-type fields
        /// such as arrays share the same objects with Consep rather than being cloned. Every line
        /// is independent of the others, so their order does not affect the result. The snapshot
        /// reflects Consep only at the moment of the call and must be refreshed by calling this
        /// again.
        /// </summary>
        private void UpdateResultData()
        {
            _objResultData.m_DistilComp = _objConsep.m_DistilComp;
            _objResultData.m_BotComp = _objConsep.m_BotComp;
            _objResultData.m_DistRecovery = _objConsep.m_DistRecovery;
            _objResultData.m_BotRecovery = _objConsep.m_BotRecovery;
            _objResultData.m_vDistStream = _objConsep.m_vDistStream;
            _objResultData.m_vbotStream = _objConsep.m_vbotStream;
            _objResultData.m_vPureMole = _objConsep.m_vPureMole;
            // The explicit array casts throw InvalidCastException if the Consep value holds a
            // different type, while a null passes through as null.
            _objResultData.m_vPureStability = (int[])_objConsep.m_vPureStability;
            _objResultData.m_vPureTemps = (double[])_objConsep.m_vPureTemps;
            _objResultData.m_vPureCompNames = _objConsep.m_vPureCompNames;
            _objResultData.m_vCurveDir = _objConsep.m_vCurveDir;
            _objResultData.m_vCurve = _objConsep.m_vCurve;
            _objResultData.m_nCurvePoints = _objConsep.m_nCurvePoints;
            _objResultData.m_sDisplayTempUnits = _objConsep.m_sDisplayTempUnits;
            _objResultData.m_szLLEModel = _objConsep.m_szLLEModel;
            _objResultData.m_szVLEModel = _objConsep.m_szVLEModel;
            _objResultData.m_vMole = _objConsep.m_vMole;
            _objResultData.m_szComp = _objConsep.m_szComp;
            _objResultData.m_vVaporPoints = _objConsep.m_vVaporPoints;
            _objResultData.m_vTieLines = _objConsep.m_vTieLines;
            _objResultData.m_vXCurve = _objConsep.m_vXCurve;
            _objResultData.m_dbFlow = _objConsep.m_dbFlow;
            _objResultData.m_dbBotTemp = _objConsep.m_dbBotTemp;
            _objResultData.m_dbDistTemp = _objConsep.m_dbDistTemp;
            _objResultData.m_dbPhiProduct = _objConsep.m_dbPhiProduct;
            _objResultData.m_vDecEquilibrium = _objConsep.m_vDecEquilibrium;
            _objResultData.m_vDecanterTieLine = _objConsep.m_vDecanterTieLine;
            _objResultData.m_dbBFlow = _objConsep.m_dbBFlow;
            _objResultData.m_dbDFlow = _objConsep.m_dbDFlow;
            // Azeotrope phase, stability, temperature and composition values go through the same
            // casts as the pure-component values above, so the same exception rule applies.
            _objResultData.m_vAzeoPhase = (int[])_objConsep.m_vAzeoPhase;
            _objResultData.m_vAzeoStability = (int[])_objConsep.m_vAzeoStability;
            _objResultData.m_vAzeoTemps = (double[])_objConsep.m_vAzeoTemps;
            _objResultData.m_vAzeotropes = (double[,])_objConsep.m_vAzeotropes;
            _objResultData.m_nAzeotropes = _objConsep.m_nAzeotropes;
            _objResultData.m_RefluxReboiler = _objConsep.m_RefluxReboiler;
            _objResultData.m_InpReboilerRatio = _objConsep.m_InpReboilerRatio;
            _objResultData.m_InpRefluxRatio = _objConsep.m_InpRefluxRatio;
            _objResultData.m_Decanter = _objConsep.m_Decanter;
            // Cast to int, so ResultData keeps the basis as its plain number.
            _objResultData.m_nBasis = (int)_objConsep.m_nBasis;
            _objResultData.m_sDisplayTempUnits = _objConsep.m_sDisplayTempUnits;
            _objResultData.m_dbTemp = _objConsep.m_dbTemp;
            _objResultData.m_sPressureUnits = _objConsep.m_sPressureUnits;
            _objResultData.m_dbPressure = _objConsep.m_dbPressure;
            _objResultData.m_nPhase = _objConsep.m_nPhase;
            _objResultData.m_szPropModel = _objConsep.m_szPropModel;
            _objResultData.m_nMode = _objConsep.m_nMode;
            _objResultData.m_szBottomsStream = _objConsep.m_szBottomsStream;
            _objResultData.m_szDistillateStream = _objConsep.m_szDistillateStream;
            _objResultData.m_vXFeed = _objConsep.m_vXFeed;
            _objResultData.m_dbFeedTemp = _objConsep.m_dbFeedTemp;
            _objResultData.m_dbFeedQuality = _objConsep.m_dbFeedQuality;
            _objResultData.m_nfeasible = _objConsep.m_nfeasible;
            _objResultData.m_dbStages_Total = _objConsep.m_dbStages_Total;
            _objResultData.m_dbStages_Feed = _objConsep.m_dbStages_Feed;
            // Rectifying, stripping and whole-column profile fields are copied as they stand, so
            // the counts and arrays in ResultData match each other only if they already matched in
            // Consep.
            _objResultData.m_nn_rect = _objConsep.m_nn_rect;
            _objResultData.m_vx_rect = _objConsep.m_vx_rect;
            _objResultData.m_nn_strip = _objConsep.m_nn_strip;
            _objResultData.m_vx_strip = _objConsep.m_vx_strip;
            _objResultData.m_nn_col = _objConsep.m_nn_col;
            _objResultData.m_vstage_col = _objConsep.m_vstage_col;
            _objResultData.m_vx_col = _objConsep.m_vx_col;
            _objResultData.m_vy_col = _objConsep.m_vy_col;
            _objResultData.m_vT_col = _objConsep.m_vT_col;
            _objResultData.m_dbV_rect = _objConsep.m_dbV_rect;
            _objResultData.m_dbV_strip = _objConsep.m_dbV_strip;

            _objResultData.m_dbl_rect = _objConsep.m_dbl_rect;
            _objResultData.m_dbV_strip = _objConsep.m_dbV_strip;
            _objResultData.m_dbl_rect = _objConsep.m_dbl_rect;
            _objResultData.m_dbL_strip = _objConsep.m_dbL_strip;
            _objResultData.m_dbq_reb = _objConsep.m_dbq_reb;
            _objResultData.m_dbq_con = _objConsep.m_dbq_con;

            _objResultData.m_vX_Reflux = _objConsep.m_vX_Reflux;
            _objResultData.m_vY_top = _objConsep.m_vY_top;
            _objResultData.m_vDecSpec = _objConsep.m_vDecSpec;
            _objResultData.m_nMaxStages = _objConsep.m_nMaxStages;
            _objResultData.m_nStopCriteria = _objConsep.m_nStopCriteria;
            _objResultData.m_nRectFeasibility = _objConsep.m_nRectFeasibility;
            _objResultData.m_vRectFeasibilty = _objConsep.m_vRectFeasibilty;
            _objResultData.m_nStripFeasibility = _objConsep.m_nStripFeasibility;
            _objResultData.m_vStripFeasibility = _objConsep.m_vStripFeasibility;

            _objResultData.m_dbDecanterVal = _objConsep.m_dbDecanterVal;
            _objResultData.m_dbPhiReflux = _objConsep.m_dbPhiReflux;
            _objResultData.m_nBasisComp = _objConsep.m_nBasisComp;
            _objResultData.m_vBasisComp = _objConsep.m_vBasisComp;

            // Stage counts, specifications and the temperature and composition estimates are
            // copied last, along with the component list count.
            _objResultData.m_nRnstages = _objConsep.m_nRnstages;
            _objResultData.m_nFeedStages = _objConsep.m_nFeedStages;
            _objResultData.m_dbL1_Spec = _objConsep.m_dbL1_Spec;
            _objResultData.m_dbL2_Spec = _objConsep.m_dbL2_Spec;
            _objResultData.m_nComp_List = _objConsep.m_nComp_List;
            _objResultData.m_vT_Est = _objConsep.m_vT_Est;
            _objResultData.m_vX_Est = _objConsep.m_vX_Est;
            _objResultData.m_vY_Est = _objConsep.m_vY_Est;

        }

        #endregion
    }
}

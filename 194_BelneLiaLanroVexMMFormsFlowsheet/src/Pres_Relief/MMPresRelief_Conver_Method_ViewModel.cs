#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using global::BelneLia.CydaRa.CxsViewModel;
    using global::BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// There are no comments for BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief.MMPresRelief_Conver_Method_ViewModel in the schema.
    /// </summary>
    public class MMPresRelief_Conver_Method_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// There are no comments for cboPHoriz_MultiMap_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPHoriz_MultiMap_Property = CxvPropertyDeclaration.Register("cboPHoriz_MultiMap", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboPHoriz_var1", DataPath = "@main.Input.FRIC_HORIZ", }, }, Options = { new CxvMultiMapOption { Display = "Beggs-Brill", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill", Value = "cboPHoriz_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboPHoriz_var1", Value = "BEGGS-BRILL", }, }, }, new CxvMultiMapOption { Display = "Dukler", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Dukler", Value = "cboPHoriz_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboPHoriz_var1", Value = "DUKLER", }, }, }, new CxvMultiMapOption { Display = "Lockhart-Martinelli", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli", Value = "cboPHoriz_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboPHoriz_var1", Value = "LOCK-MART", }, }, }, new CxvMultiMapOption { Display = "Darcy (HEM)", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM_", Value = "cboPHoriz_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboPHoriz_var1", Value = "DARCY", }, }, }, new CxvMultiMapOption { Display = "HTFS", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS", Value = "cboPHoriz_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboPHoriz_var1", Value = "HTFS", }, }, }, }, });
        
        /// <summary>
        /// There are no comments for cboPVert_MultiMap_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPVert_MultiMap_Property = CxvPropertyDeclaration.Register("cboPVert_MultiMap", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboPVert_var1", DataPath = "@main.Input.FRIC_VERTICA", }, }, Options = { new CxvMultiMapOption { Display = "Beggs-Brill", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1", Value = "cboPVert_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboPVert_var1", Value = "BEGGS-BRILL", }, }, }, new CxvMultiMapOption { Display = "Orkiszewski", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski", Value = "cboPVert_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboPVert_var1", Value = "ORKI", }, }, }, new CxvMultiMapOption { Display = "Angel-Welchon-Ros", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros", Value = "cboPVert_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboPVert_var1", Value = "AWR", }, }, }, new CxvMultiMapOption { Display = "Hagedorn-Brown", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown", Value = "cboPVert_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboPVert_var1", Value = "H-BROWN", }, }, }, new CxvMultiMapOption { Display = "Darcy (HEM)", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM__1", Value = "cboPVert_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboPVert_var1", Value = "DARCY", }, }, }, new CxvMultiMapOption { Display = "HTFS", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_1", Value = "cboPVert_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "cboPVert_var1", Value = "HTFS", }, }, }, }, });
        
        /// <summary>
        /// There are no comments for cboPDownhill_MultiMap_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPDownhill_MultiMap_Property = CxvPropertyDeclaration.Register("cboPDownhill_MultiMap", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboPDownhill_var1", DataPath = "@main.Input.FRIC_DOWNHIL", }, }, Options = { new CxvMultiMapOption { Display = "Beggs-Brill", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2", Value = "cboPDownhill_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboPDownhill_var1", Value = "BEGGS-BRILL", }, }, }, new CxvMultiMapOption { Display = "Slack", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Slack", Value = "cboPDownhill_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboPDownhill_var1", Value = "SLACK", }, }, }, new CxvMultiMapOption { Display = "Darcy (HEM)", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM__2", Value = "cboPDownhill_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboPDownhill_var1", Value = "DARCY", }, }, }, new CxvMultiMapOption { Display = "HTFS", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_2", Value = "cboPDownhill_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboPDownhill_var1", Value = "HTFS", }, }, }, }, });
        
        /// <summary>
        /// There are no comments for cboPInclined_MultiMap_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPInclined_MultiMap_Property = CxvPropertyDeclaration.Register("cboPInclined_MultiMap", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboPInclined_var1", DataPath = "@main.Input.FRIC_INCL", }, }, Options = { new CxvMultiMapOption { Display = "Beggs-Brill", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3", Value = "cboPInclined_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboPInclined_var1", Value = "BEGGS-BRILL", }, }, }, new CxvMultiMapOption { Display = "Dukler", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Dukler_1", Value = "cboPInclined_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboPInclined_var1", Value = "DUKLER", }, }, }, new CxvMultiMapOption { Display = "Orkiszewski", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1", Value = "cboPInclined_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboPInclined_var1", Value = "ORKI", }, }, }, new CxvMultiMapOption { Display = "Angel-Welchon-Ros", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1", Value = "cboPInclined_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboPInclined_var1", Value = "AWR", }, }, }, new CxvMultiMapOption { Display = "Hagedorn-Brown", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1", Value = "cboPInclined_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboPInclined_var1", Value = "H-BROWN", }, }, }, new CxvMultiMapOption { Display = "Darcy (HEM)", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM__3", Value = "cboPInclined_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "cboPInclined_var1", Value = "DARCY", }, }, }, new CxvMultiMapOption { Display = "HTFS", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_3", Value = "cboPInclined_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "cboPInclined_var1", Value = "HTFS", }, }, }, }, });
        
        /// <summary>
        /// There are no comments for cboFlashType_MultiMap_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFlashType_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashType_MultiMap", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "_cboFlashType_PS_FLASH", DataPath = "@main.Input.PS_FLASH", }, }, Options = { new CxvMultiMapOption { Display = "Direct", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Direct", Value = "cboFlashType_MultiMapOption_1", Prompt = "Perform a direct constant entropy flash. Not allowed for three-phase systems or when true-components are used. ", PromptResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Prompt_Perform_a_direct_constant_entropy_fla", Values = { new CxvMultiMapValue { Variable = "_cboFlashType_PS_FLASH", Value = "DIRECT", }, }, }, new CxvMultiMapOption { Display = "Iterative", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Iterative", Value = "cboFlashType_MultiMapOption_2", Prompt = "Perform an iterative constant entropy flash.", PromptResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Prompt_Perform_an_iterative_constant_entropy", Values = { new CxvMultiMapValue { Variable = "_cboFlashType_PS_FLASH", Value = "ITERATIVE", }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DOFLS", }, });
        
        /// <summary>
        /// There are no comments for spnSFlashMaxit_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSFlashMaxit_var1_Property = CxvPropertyDeclaration.Register("spnSFlashMaxit_var1", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SFLASH_MAXIT", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FTYPE", }, });
        
        /// <summary>
        /// There are no comments for lbtuSFlash_Tol_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSFlash_Tol_var1_Property = CxvPropertyDeclaration.Register("lbtuSFlash_Tol_var1", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SFLASH_TOL", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FTYPE", }, });
        
        /// <summary>
        /// There are no comments for chkCvtSFlash_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkCvtSFlash_var1_Property = CxvPropertyDeclaration.Register("chkCvtSFlash_var1", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.CVT_SFLASH", TrueValue = "YES", FalseValue = "NO", DefaultValue = false, });
        
        /// <summary>
        /// There are no comments for chkValveSFlash_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkValveSFlash_var1_Property = CxvPropertyDeclaration.Register("chkValveSFlash_var1", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.VALVE_SFLASH", TrueValue = "YES", FalseValue = "NO", DefaultValue = false, });
        
        /// <summary>
        /// There are no comments for chkValveSimpson_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkValveSimpson_var1_Property = CxvPropertyDeclaration.Register("chkValveSimpson_var1", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.VAL_SIMPSON", TrueValue = "YES", FalseValue = "NO", DefaultValue = true, });
        
        /// <summary>
        /// There are no comments for chkCvtSimpson_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkCvtSimpson_var1_Property = CxvPropertyDeclaration.Register("chkCvtSimpson_var1", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.CVT_SIMPSON", TrueValue = "YES", FalseValue = "NO", DefaultValue = true, });
        
        /// <summary>
        /// There are no comments for lbtuSimTol_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSimTol_var1_Property = CxvPropertyDeclaration.Register("lbtuSimTol_var1", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SIM_TOL", });
        
        /// <summary>
        /// There are no comments for cboHoldupHoriz_MultiMap_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHoldupHoriz_MultiMap_Property = CxvPropertyDeclaration.Register("cboHoldupHoriz_MultiMap", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboHoldupHoriz_var1", DataPath = "@main.Input.HOLDUP_HORIZ", }, }, Options = { new CxvMultiMapOption { Display = "Beggs-Brill", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_4", Value = "cboHoldupHoriz_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboHoldupHoriz_var1", Value = "BEGGS-BRILL", }, }, }, new CxvMultiMapOption { Display = "Eaton", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Eaton", Value = "cboHoldupHoriz_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboHoldupHoriz_var1", Value = "EATON", }, }, }, new CxvMultiMapOption { Display = "Lockhart-Martinelli", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1", Value = "cboHoldupHoriz_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboHoldupHoriz_var1", Value = "LOCK-MART", }, }, }, new CxvMultiMapOption { Display = "Hoogendorn", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hoogendorn", Value = "cboHoldupHoriz_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboHoldupHoriz_var1", Value = "HOOG", }, }, }, new CxvMultiMapOption { Display = "Hughmark", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hughmark", Value = "cboHoldupHoriz_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboHoldupHoriz_var1", Value = "HUGH", }, }, }, new CxvMultiMapOption { Display = "HTFS", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_4", Value = "cboHoldupHoriz_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "cboHoldupHoriz_var1", Value = "HTFS", }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HORIZ", }, });
        
        /// <summary>
        /// There are no comments for cboHoldupVert_MultiMap_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHoldupVert_MultiMap_Property = CxvPropertyDeclaration.Register("cboHoldupVert_MultiMap", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboHoldupVert_var1", DataPath = "@main.Input.HOLDUP_VERTI", }, }, Options = { new CxvMultiMapOption { Display = "Beggs-Brill", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_5", Value = "cboHoldupVert_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboHoldupVert_var1", Value = "BEGGS-BRILL", }, }, }, new CxvMultiMapOption { Display = "Orkiszewski", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2", Value = "cboHoldupVert_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboHoldupVert_var1", Value = "ORKI", }, }, }, new CxvMultiMapOption { Display = "Angel-Welchon-Ros", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2", Value = "cboHoldupVert_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboHoldupVert_var1", Value = "AWR", }, }, }, new CxvMultiMapOption { Display = "Hagedorn-Brown", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2", Value = "cboHoldupVert_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboHoldupVert_var1", Value = "H-BROWN", }, }, }, new CxvMultiMapOption { Display = "HTFS", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_5", Value = "cboHoldupVert_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboHoldupVert_var1", Value = "HTFS", }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VERTI", }, });
        
        /// <summary>
        /// There are no comments for cboHoldupDown_MultiMap_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHoldupDown_MultiMap_Property = CxvPropertyDeclaration.Register("cboHoldupDown_MultiMap", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboHoldupDown_var1", DataPath = "@main.Input.HOLDUP_DOWNH", }, }, Options = { new CxvMultiMapOption { Display = "Beggs-Brill", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_6", Value = "cboHoldupDown_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboHoldupDown_var1", Value = "BEGGS-BRILL", }, }, }, new CxvMultiMapOption { Display = "Slack", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Slack_1", Value = "cboHoldupDown_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboHoldupDown_var1", Value = "SLACK", }, }, }, new CxvMultiMapOption { Display = "HTFS", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_6", Value = "cboHoldupDown_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboHoldupDown_var1", Value = "HTFS", }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DHILL", }, });
        
        /// <summary>
        /// There are no comments for cboHoldupIncl_MultiMap_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHoldupIncl_MultiMap_Property = CxvPropertyDeclaration.Register("cboHoldupIncl_MultiMap", typeof(MMPresRelief_Conver_Method_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboHoldupIncl_var1", DataPath = "@main.Input.HOLDUP_INCL", }, }, Options = { new CxvMultiMapOption { Display = "Beggs-Brill", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_7", Value = "cboHoldupIncl_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboHoldupIncl_var1", Value = "BEGGS-BRILL", }, }, }, new CxvMultiMapOption { Display = "Flanigan", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Flanigan", Value = "cboHoldupIncl_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboHoldupIncl_var1", Value = "FLANIGAN", }, }, }, new CxvMultiMapOption { Display = "Orkiszewski", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3", Value = "cboHoldupIncl_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboHoldupIncl_var1", Value = "ORKI", }, }, }, new CxvMultiMapOption { Display = "Angel-Welchon-Ros", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3", Value = "cboHoldupIncl_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboHoldupIncl_var1", Value = "AWR", }, }, }, new CxvMultiMapOption { Display = "Hagedorn-Brown", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_3", Value = "cboHoldupIncl_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboHoldupIncl_var1", Value = "H-BROWN", }, }, }, new CxvMultiMapOption { Display = "HTFS", DisplayResourceKey = "MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_7", Value = "cboHoldupIncl_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "cboHoldupIncl_var1", Value = "HTFS", }, }, }, }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.INCLI", }, });
        
        #region Properties
        /// <summary>
        /// Gets the value of cboPHoriz_MultiMap.
        /// </summary>
        public object cboPHoriz_MultiMap
        {
            // Reads the five-option map bound to @main.Input.FRIC_HORIZ. None of the four friction
            // maps declares an IsEnabledCondition, unlike the four holdup maps further down, so no
            // enabling path is attached to this control.
            get
            {
                // Returns whatever GetValue yields for the declaration, typed as object, so
                // callers must cast. For example, the option shown as "Darcy (HEM)" has id
                // cboPHoriz_MultiMapOption_4 and pairs cboPHoriz_var1 with the stored string
                // "DARCY".
                return this.GetValue(cboPHoriz_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of cboPVert_MultiMap.
        /// </summary>
        public object cboPVert_MultiMap
        {
            // Six options for @main.Input.FRIC_VERTICA. It keeps Beggs-Brill, Darcy (HEM) and HTFS
            // from the horizontal list, drops Dukler and Lockhart-Martinelli, and adds
            // Orkiszewski, Angel-Welchon-Ros and Hagedorn-Brown.
            get
            {
                // Option ids are literal strings numbered 1 to 6 in list order and are separate
                // from the stored codes. "Hagedorn-Brown" has id cboPVert_MultiMapOption_4 but
                // stores "H-BROWN", so moving an option in the list leaves its id and code
                // unchanged.
                return this.GetValue(cboPVert_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of cboPDownhill_MultiMap.
        /// </summary>
        public object cboPDownhill_MultiMap
        {
            // The smallest friction map, with four options for @main.Input.FRIC_DOWNHIL. "Slack"
            // stores "SLACK" and appears only here and in the downhill holdup map.
            get
            {
                // The display resource keys for Beggs-Brill, Darcy (HEM) and HTFS end in _2
                // because those texts already appear in earlier declarations. Every key in the
                // file stays distinct even where the visible text repeats, so a new option needs a
                // fresh suffix.
                return this.GetValue(cboPDownhill_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of cboPInclined_MultiMap.
        /// </summary>
        public object cboPInclined_MultiMap
        {
            // The largest map, with seven options for @main.Input.FRIC_INCL. It combines Dukler
            // from the horizontal list with Orkiszewski, Angel-Welchon-Ros and Hagedorn-Brown from
            // the vertical list, plus the shared Beggs-Brill, Darcy (HEM) and HTFS.
            get
            {
                // The stored code "AWR" has id cboPInclined_MultiMapOption_4 here but
                // cboPVert_MultiMapOption_3 in the vertical map. Ids differ between maps for the
                // same method, while the stored strings match.
                return this.GetValue(cboPInclined_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of cboFlashType_MultiMap.
        /// </summary>
        public object cboFlashType_MultiMap
        {
            // A two-option map for @main.Input.PS_FLASH whose variable is named
            // _cboFlashType_PS_FLASH rather than ending in _var1. The Variables entry and both
            // Values entries spell out that same string, so renaming it means editing all three
            // places.
            get
            {
                // This is the only map here whose options carry Prompt text with a
                // PromptResourceKey. The whole control is gated by @main.CC Nodes.DOFLS. Direct
                // stores "DIRECT" and Iterative stores "ITERATIVE".
                return this.GetValue(cboFlashType_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of spnSFlashMaxit_var1.
        /// </summary>
        public object spnSFlashMaxit_var1
        {
            // A variable descriptor that binds @main.Input.SFLASH_MAXIT directly, with no option
            // list, no mapping and no default. Its IsEnabledCondition reads @main.CC Nodes.FTYPE,
            // a different path from the DOFLS test on the flash-type selector.
            get
            {
                // Shares the FTYPE condition path with the tolerance declaration that follows, so
                // both controls are gated by the same test. Changing that path in one declaration
                // without the other would let them diverge.
                return this.GetValue(spnSFlashMaxit_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of lbtuSFlash_Tol_var1.
        /// </summary>
        public object lbtuSFlash_Tol_var1
        {
            // Binds @main.Input.SFLASH_TOL under the same FTYPE condition as the iteration count.
            // The declaration carries no unit, range or default value of its own.
            get
            {
                // Like every getter in the class, this makes one GetValue call on the static
                // field, with no local caching and no setter. Values cannot be assigned through
                // this property.
                return this.GetValue(lbtuSFlash_Tol_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of chkCvtSFlash_var1.
        /// </summary>
        public object chkCvtSFlash_var1
        {
            // A boolean mapping for @main.Input.CVT_SFLASH: checked pairs with "YES", unchecked
            // with "NO", and DefaultValue is false.
            get
            {
                // There is no IsEnabledCondition, so unlike the FTYPE-gated iteration and
                // tolerance entries, no enabling path is attached to this check box.
                return this.GetValue(chkCvtSFlash_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of chkValveSFlash_var1.
        /// </summary>
        public object chkValveSFlash_var1
        {
            // Same YES/NO shape and false default as the previous check box, bound to
            // @main.Input.VALVE_SFLASH.
            get
            {
                // Default pattern across the four check boxes: both SFLASH entries default to
                // false and both SIMPSON entries to true. Flipping one default breaks that
                // symmetry between the CVT and VALVE pairs.
                return this.GetValue(chkValveSFlash_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of chkValveSimpson_var1.
        /// </summary>
        public object chkValveSimpson_var1
        {
            // Bound to @main.Input.VAL_SIMPSON with TrueValue "YES", FalseValue "NO" and
            // DefaultValue true.
            get
            {
                // Returns the GetValue result for the declaration above. No check boxes in this
                // file declare an enabling condition, so this one has no gating path.
                return this.GetValue(chkValveSimpson_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of chkCvtSimpson_var1.
        /// </summary>
        public object chkCvtSimpson_var1
        {
            // Bound to @main.Input.CVT_SIMPSON with the same YES/NO strings and a true default,
            // matching the VAL_SIMPSON entry.
            get
            {
                // Reads through chkCvtSimpson_var1_Property. The name here and the string given to
                // Register must stay identical, as for every pair in the class.
                return this.GetValue(chkCvtSimpson_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of lbtuSimTol_var1.
        /// </summary>
        public object lbtuSimTol_var1
        {
            // A variable descriptor for @main.Input.SIM_TOL. Unlike the SFLASH tolerance, it
            // declares no IsEnabledCondition.
            get
            {
                // The only tolerance in the file with no enabling test attached. Its declaration
                // holds nothing but a data path.
                return this.GetValue(lbtuSimTol_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of cboHoldupHoriz_MultiMap.
        /// </summary>
        public object cboHoldupHoriz_MultiMap
        {
            // Six holdup options for @main.Input.HOLDUP_HORIZ, gated by @main.CC Nodes.HORIZ.
            // Eaton ("EATON"), Hoogendorn ("HOOG") and Hughmark ("HUGH") appear only in this map.
            get
            {
                // Lockhart-Martinelli stores "LOCK-MART" here, as in the horizontal friction map,
                // but under key suffix _1 and id cboHoldupHoriz_MultiMapOption_3.
                return this.GetValue(cboHoldupHoriz_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of cboHoldupVert_MultiMap.
        /// </summary>
        public object cboHoldupVert_MultiMap
        {
            // Five holdup options for @main.Input.HOLDUP_VERTI, gated by @main.CC Nodes.VERTI. The
            // list matches the vertical friction map minus Darcy (HEM).
            get
            {
                // Option ids run from 1 to 5 here. HTFS is id cboHoldupVert_MultiMapOption_5 and
                // stores "HTFS", with display key suffix _5.
                return this.GetValue(cboHoldupVert_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of cboHoldupDown_MultiMap.
        /// </summary>
        public object cboHoldupDown_MultiMap
        {
            // The smallest holdup map: three options for @main.Input.HOLDUP_DOWNH, gated by
            // @main.CC Nodes.DHILL. Beggs-Brill, Slack and HTFS store "BEGGS-BRILL", "SLACK" and
            // "HTFS".
            get
            {
                // Slack's display key ends in _1 because the downhill friction map already uses
                // the unsuffixed Slack key.
                return this.GetValue(cboHoldupDown_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of cboHoldupIncl_MultiMap.
        /// </summary>
        public object cboHoldupIncl_MultiMap
        {
            // Six holdup options for @main.Input.HOLDUP_INCL, gated by @main.CC Nodes.INCLI.
            // Flanigan, which stores "FLANIGAN", appears in no other map in this file.
            get
            {
                // Each of the four holdup maps is gated by its own CC Nodes path (HORIZ, VERTI,
                // DHILL, INCLI), while the matching friction maps carry no condition. Adding a
                // holdup map therefore also means choosing its gating path.
                return this.GetValue(cboHoldupIncl_MultiMap_Property);
            }
        }
        #endregion
    }
}

#pragma warning restore 1591

/*
 * Declares the input-specification view model for a separator block. Each static declaration ties
 * a view property to a path under @main.Input, often with enable or visibility tests read from
 * @main.CC Nodes, and each instance getter reads it back through GetValue. Two view parameters,
 * SpecOpt1 and SpecOpt2, back a pair of linked list boxes, and each box's item list is chosen from
 * the other box's value. UpdateComboboxes pushes the stored @main.Input.PHASEP_OPT code into those
 * two boxes, and OnSubPropertyDataChanged turns the user's pair of choices back into that code.
 * Two flags block the reverse direction while either side is writing, and a property watch calls
 * UpdateComboboxes again when it reports a change.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Cxs = BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;
    
	public partial class MMESP_Input_Specif_ViewModel : MMTabPageViewModel
	{
	  
	    public static readonly Cxs.CxvPropertyDeclaration MMComboBox1_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { ExposeAs=Cxs.CxvVariableTypeCode.Integer, DataPath="@main.Input.MODE", DisplayedCase=Cxs.CxsDisplayedCase.Lower, IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.ELEDIS" } });
	    
#region Public dependency properties getters and setters

    /// <summary>
    /// This and every accessor below has a getter only and returns whatever GetValue holds for its
    /// registered declaration. The declaration, not the property, therefore decides the data path
    /// and the conditions the view sees.
    /// </summary>
    public object MMComboBox1_var1 
    {
        get { return GetValue(MMComboBox1_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMComboBox2_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { ExposeAs=Cxs.CxvVariableTypeCode.Integer, DataPath="@main.Input.TYPE", DisplayedCase=Cxs.CxsDisplayedCase.Lower });
	    
#region Public dependency properties getters and setters

    public object MMComboBox2_var1 
    {
        get { return GetValue(MMComboBox2_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMComboBox3_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { ExposeAs=Cxs.CxvVariableTypeCode.Integer, DataPath="@main.Input.MODEL", DisplayedCase=Cxs.CxsDisplayedCase.Lower });
	    
#region Public dependency properties getters and setters

    public object MMComboBox3_var1 
    {
        get { return GetValue(MMComboBox3_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMFrame4_state_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvGroupBoxProperty { IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPTDES" }, IsVisibleCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPTDES" } });
	    
#region Public dependency properties getters and setters

    public object MMFrame4_state 
    {
        get { return GetValue(MMFrame4_state_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText9_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.GAS_VEL", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT11" } });
	    
#region Public dependency properties getters and setters

    public object MMLBUText9_var1 
    {
        get { return GetValue(MMLBUText9_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText10_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.MAX_HT", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT11" } });
	    
#region Public dependency properties getters and setters

    public object MMLBUText10_var1 
    {
        get { return GetValue(MMLBUText10_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText11_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.MAX_WIDTH", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT11" } });
	    
#region Public dependency properties getters and setters

    public object MMLBUText11_var1 
    {
        get { return GetValue(MMLBUText11_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText12_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.MIN_LEN", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT11" } });
	    
#region Public dependency properties getters and setters

    public object MMLBUText12_var1 
    {
        get { return GetValue(MMLBUText12_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText13_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.MAX_LEN", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT11" } });
	    
#region Public dependency properties getters and setters

    public object MMLBUText13_var1 
    {
        get { return GetValue(MMLBUText13_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// EFF declares no enable condition, unlike the OPT11 fields just above it, so no node in
	    /// this view gates it.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText14_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.EFF" });
	    
#region Public dependency properties getters and setters

    public object MMLBUText14_var1 
    {
        get { return GetValue(MMLBUText14_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMFrame5_state_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvGroupBoxProperty { IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPTSIM" }, IsVisibleCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPTSIM" } });
	    
#region Public dependency properties getters and setters

    public object MMFrame5_state 
    {
        get { return GetValue(MMFrame5_state_Property); }
    }
 

#endregion

	    /// <summary>
	    /// NPLATE and LEN_PLATE share the OPT8 enable node, but HT_PLATE below is gated by OPT14.
	    /// Plate height can therefore be enabled independently of plate count and length.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText18_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText18_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.NPLATE", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT8" } });
	    
#region Public dependency properties getters and setters

    public object MMLBUText18_var1 
    {
        get { return GetValue(MMLBUText18_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText17_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.LEN_PLATE", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT8" } });
	    
#region Public dependency properties getters and setters

    public object MMLBUText17_var1 
    {
        get { return GetValue(MMLBUText17_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText16_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.HT_PLATE", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT14" } });
	    
#region Public dependency properties getters and setters

    public object MMLBUText16_var1 
    {
        get { return GetValue(MMLBUText16_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// K is enabled by OPT12, the node that also controls visibility of MMComboBox3_label
	    /// further down.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration lbtuK_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtuK_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.K", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT12" } });
	    
#region Public dependency properties getters and setters

    public object lbtuK_var1 
    {
        get { return GetValue(lbtuK_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// ALPHA has its own enable node, OPT13, separate from K's OPT12.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration lbtuAlpha_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtuAlpha_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.ALPHA", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT13" } });
	    
#region Public dependency properties getters and setters

    public object lbtuAlpha_var1 
    {
        get { return GetValue(lbtuAlpha_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration lbtuNseg_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtuNseg_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.NSEG", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT1" } });
	    
#region Public dependency properties getters and setters

    public object lbtuNseg_var1 
    {
        get { return GetValue(lbtuNseg_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// RAD_TUBE, LEN_TUBE and NTUBE all use the OPT4 enable node, so the three tube fields
	    /// switch together.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration lbtuRadTube_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtuRadTube_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.RAD_TUBE", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT4" } });
	    
#region Public dependency properties getters and setters

    public object lbtuRadTube_var1 
    {
        get { return GetValue(lbtuRadTube_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration lbtuLenTube_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtuLenTube_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.LEN_TUBE", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT4" } });
	    
#region Public dependency properties getters and setters

    public object lbtuLenTube_var1 
    {
        get { return GetValue(lbtuLenTube_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration lbtuNtube_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtuNtube_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.NTUBE", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT4" } });
	    
#region Public dependency properties getters and setters

    public object lbtuNtube_var1 
    {
        get { return GetValue(lbtuNtube_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// VOLT_LOAD and VOLT_PRECIP use OPT7. That node is also the enable test of MMFrame2_state.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration lbtuVoltLoad_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtuVoltLoad_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.VOLT_LOAD", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT7" } });
	    
#region Public dependency properties getters and setters

    public object lbtuVoltLoad_var1 
    {
        get { return GetValue(lbtuVoltLoad_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration lbtuVoltPrecip_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtuVoltPrecip_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.VOLT_PRECIP", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT7" } });
	    
#region Public dependency properties getters and setters

    public object lbtuVoltPrecip_var1 
    {
        get { return GetValue(lbtuVoltPrecip_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// RAD_ELEC is gated alone by OPT10.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration lbtuRadElec_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtuRadElec_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.RAD_ELEC", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT10" } });
	    
#region Public dependency properties getters and setters

    public object lbtuRadElec_var1 
    {
        get { return GetValue(lbtuRadElec_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Enable reads OPT7 while visibility reads ELEDIS. Because these are two separate nodes,
	    /// the frame can be visible yet disabled.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration MMFrame2_state_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvGroupBoxProperty { IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT7" }, IsVisibleCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.ELEDIS" } });
	    
#region Public dependency properties getters and setters

    public object MMFrame2_state 
    {
        get { return GetValue(MMFrame2_state_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMComboBox3_MultiMap_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvMultiMapProperty { Variables = { new Cxs.CxvMultiMapVariable { Name="MMComboBox3_var1", DataPath="@main.Input.MODEL" } }, Options = { new Cxs.CxvMultiMapOption { Display="Crawford", DisplayResourceKey="MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Crawford", Value="MMComboBox3_MultiMapOption_1", Values={ new Cxs.CxvMultiMapValue { Variable="MMComboBox3_var1", Value="CRAWFORD" } } }, new Cxs.CxvMultiMapOption { Display="Deutsch", DisplayResourceKey="MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deutsch", Value="MMComboBox3_MultiMapOption_1", Values={ new Cxs.CxvMultiMapValue { Variable="MMComboBox3_var1", Value="DEUTSCH" } } }, new Cxs.CxvMultiMapOption { Display="Svarovsky", DisplayResourceKey="MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Svarovsky", Value="MMComboBox3_MultiMapOption_1", Values={ new Cxs.CxvMultiMapValue { Variable="MMComboBox3_var1", Value="SVAROVSKY" } } } }, IsVisibleCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT6" } });
	    
#region Public dependency properties getters and setters

    public object MMComboBox3_MultiMap 
    {
        get { return GetValue(MMComboBox3_MultiMap_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Writes the same MODEL path as MMComboBox3_MultiMap but offers only DEUTSCH and
	    /// SVAROVSKY, and is visible under OPT5. A stored CRAWFORD has no matching option in this
	    /// map.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration MMComboBox4_MultiMap_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvMultiMapProperty { Variables = { new Cxs.CxvMultiMapVariable { Name="MMComboBox4_var1", DataPath="@main.Input.MODEL" } }, Options = { new Cxs.CxvMultiMapOption { Display="Deutsch", DisplayResourceKey="MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deutsch", Value="MMComboBox4_MultiMapOption_1", Values={ new Cxs.CxvMultiMapValue { Variable="MMComboBox4_var1", Value="DEUTSCH" } } }, new Cxs.CxvMultiMapOption { Display="Svarovsky", DisplayResourceKey="MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Svarovsky", Value="MMComboBox4_MultiMapOption_1", Values={ new Cxs.CxvMultiMapValue { Variable="MMComboBox4_var1", Value="SVAROVSKY" } } } }, IsVisibleCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT5" } });
	    
#region Public dependency properties getters and setters

    public object MMComboBox4_MultiMap 
    {
        get { return GetValue(MMComboBox4_MultiMap_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Unlike the data-bound fields, this is backed by the view parameter SpecOpt1 rather than
	    /// a data path. The first box's choice lives in cboSpecOpt_var1.Value and reaches the data
	    /// only through the PHASEP_OPT code written in OnSubPropertyDataChanged.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboSpecOpt_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboSpecOpt_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvParameterProperty { Parameter="SpecOpt1" });
	    
#region Public dependency properties getters and setters

    public object cboSpecOpt_var1 
    {
        get { return GetValue(cboSpecOpt_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Backed by the view parameter SpecOpt2. UpdateComboboxes reads this parameter through
	    /// ResolveParameter to decide whether the user's current second choice can be kept.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboSpecOpt_var2_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboSpecOpt_var2", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvParameterProperty { Parameter="SpecOpt2" });
	    
#region Public dependency properties getters and setters

    public object cboSpecOpt_var2 
    {
        get { return GetValue(cboSpecOpt_var2_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Chooses the item list of the first box from cboSpecOpt_var2.Value and binds the
	    /// selection to cboSpecOpt_var1.Value. Each choice leaves out the text currently chosen in
	    /// the second box and some pairs. For example, if var2 is "Solid load of vapor outlet",
	    /// this box offers only "Fraction of solids to solid outlet" and "Fraction of vapor to
	    /// vapor outlet". If var2 matches none of the four tests, no choice applies.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboSpecphsep_AdvCollection1_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvPropertySelector { Choices = { new Cxs.CxvPropertyChoice { Conditions = { new Cxs.CxvLogicalTest { PropertyPath="cboSpecOpt_var2.Value", Value=@"Fraction of solids to solid outlet" } }, Operator = Cxs.CxvLogicalOperator.Or, Property = new Cxs.CxvAdvCollectionProperty { UseItemsCollection=true, Items = { new Cxs.CxvAdvCollectionItem { Display="Solid load of vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Var", Prompt="Solid load of vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Vapor load of solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Var", Prompt="Vapor load of solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Fraction of vapor to vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var", Prompt="Fraction of vapor to vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt" } }, SelectedItemBinding=@"cboSpecOpt_var1.Value" } }, new Cxs.CxvPropertyChoice { Conditions = { new Cxs.CxvLogicalTest { PropertyPath="cboSpecOpt_var2.Value", Value=@"Solid load of vapor outlet" } }, Operator = Cxs.CxvLogicalOperator.Or, Property = new Cxs.CxvAdvCollectionProperty { UseItemsCollection=true, Items = { new Cxs.CxvAdvCollectionItem { Display="Fraction of solids to solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var", Prompt="Fraction of solids to solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Fraction of vapor to vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var", Prompt="Fraction of vapor to vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt" } }, SelectedItemBinding=@"cboSpecOpt_var1.Value" } }, new Cxs.CxvPropertyChoice { Conditions = { new Cxs.CxvLogicalTest { PropertyPath="cboSpecOpt_var2.Value", Value=@"Vapor load of solid outlet" } }, Operator = Cxs.CxvLogicalOperator.Or, Property = new Cxs.CxvAdvCollectionProperty { UseItemsCollection=true, Items = { new Cxs.CxvAdvCollectionItem { Display="Fraction of solids to solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var", Prompt="Fraction of solids to solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Fraction of vapor to vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var", Prompt="Fraction of vapor to vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt" } }, SelectedItemBinding=@"cboSpecOpt_var1.Value" } }, new Cxs.CxvPropertyChoice { Conditions = { new Cxs.CxvLogicalTest { PropertyPath="cboSpecOpt_var2.Value", Value=@"Fraction of vapor to vapor outlet" } }, Operator = Cxs.CxvLogicalOperator.Or, Property = new Cxs.CxvAdvCollectionProperty { UseItemsCollection=true, Items = { new Cxs.CxvAdvCollectionItem { Display="Fraction of solids to solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var", Prompt="Fraction of solids to solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Solid load of vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Var", Prompt="Solid load of vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Vapor load of solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Var", Prompt="Vapor load of solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Prompt" } }, SelectedItemBinding=@"cboSpecOpt_var1.Value" } } } });
	    
#region Public dependency properties getters and setters

    /// <summary>
    /// OnSubPropertyDataChanged casts this value with "as" to CxvAdvCollectionPropertyData. Any
    /// other type yields null there, and the pair is then treated as unset.
    /// </summary>
    public object cboSpecphsep_AdvCollection1 
    {
        get { return GetValue(cboSpecphsep_AdvCollection1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Mirrors AdvCollection1: the list is chosen from cboSpecOpt_var1.Value and the selection
	    /// is bound to cboSpecOpt_var2.Value. Together the two selectors offer solids fraction with
	    /// any of the other three, and vapor fraction with either load. Solid load is never paired
	    /// with vapor load, which matches the five codes SPLP, SPLL, SPSL, LPSL and LLSL handled
	    /// below.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboSpecphsep_AdvCollection2_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection2", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvPropertySelector { Choices = { new Cxs.CxvPropertyChoice { Conditions = { new Cxs.CxvLogicalTest { PropertyPath="cboSpecOpt_var1.Value", Value=@"Fraction of solids to solid outlet" } }, Operator = Cxs.CxvLogicalOperator.Or, Property = new Cxs.CxvAdvCollectionProperty { UseItemsCollection=true, Items = { new Cxs.CxvAdvCollectionItem { Display="Solid load of vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Var", Prompt="Solid load of vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Vapor load of solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Var", Prompt="Vapor load of solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Fraction of vapor to vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var", Prompt="Fraction of vapor to vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var" } }, SelectedItemBinding=@"cboSpecOpt_var2.Value" } }, new Cxs.CxvPropertyChoice { Conditions = { new Cxs.CxvLogicalTest { PropertyPath="cboSpecOpt_var1.Value", Value=@"Solid load of vapor outlet" } }, Operator = Cxs.CxvLogicalOperator.Or, Property = new Cxs.CxvAdvCollectionProperty { UseItemsCollection=true, Items = { new Cxs.CxvAdvCollectionItem { Display="Fraction of solids to solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var", Prompt="Fraction of solids to solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Fraction of vapor to vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var", Prompt="Fraction of vapor to vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt" } }, SelectedItemBinding=@"cboSpecOpt_var2.Value" } }, new Cxs.CxvPropertyChoice { Conditions = { new Cxs.CxvLogicalTest { PropertyPath="cboSpecOpt_var1.Value", Value=@"Vapor load of solid outlet" } }, Operator = Cxs.CxvLogicalOperator.Or, Property = new Cxs.CxvAdvCollectionProperty { UseItemsCollection=true, Items = { new Cxs.CxvAdvCollectionItem { Display="Fraction of solids to solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var", Prompt="Fraction of solids to solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Fraction of vapor to vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var", Prompt="Fraction of vapor to vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt" } }, SelectedItemBinding=@"cboSpecOpt_var2.Value" } }, new Cxs.CxvPropertyChoice { Conditions = { new Cxs.CxvLogicalTest { PropertyPath="cboSpecOpt_var1.Value", Value=@"Fraction of vapor to vapor outlet" } }, Operator = Cxs.CxvLogicalOperator.Or, Property = new Cxs.CxvAdvCollectionProperty { UseItemsCollection=true, Items = { new Cxs.CxvAdvCollectionItem { Display="Fraction of solids to solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var", Prompt="Fraction of solids to solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Solid load of vapor outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Var", Prompt="Solid load of vapor outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Prompt" }, new Cxs.CxvAdvCollectionItem { Display="Vapor load of solid outlet", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Var", Prompt="Vapor load of solid outlet.", PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Prompt" } }, SelectedItemBinding=@"cboSpecOpt_var2.Value" } } } });
	    
#region Public dependency properties getters and setters

    /// <summary>
    /// Read back and cast the same way as cboSpecphsep_AdvCollection1 when the pair is converted
    /// into a code.
    /// </summary>
    public object cboSpecphsep_AdvCollection2 
    {
        get { return GetValue(cboSpecphsep_AdvCollection2_Property); }
    }
 

#endregion

	    /// <summary>
	    /// SOLID_SPLIT, FLUID_SPLIT, FLUID_LOAD and SOLID_LOAD each have their own enable node:
	    /// SSOEN, FFOEN, VSOEN and SVOEN respectively. Each field is therefore gated individually.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboSolidsplit_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboSolidsplit_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.SOLID_SPLIT", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.SSOEN" } });
	    
#region Public dependency properties getters and setters

    public object cboSolidsplit_var1 
    {
        get { return GetValue(cboSolidsplit_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Gated by FFOEN, independent of the solid split's SSOEN.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboFluidsplit_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboFluidsplit_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.FLUID_SPLIT", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.FFOEN" } });
	    
#region Public dependency properties getters and setters

    public object cboFluidsplit_var1 
    {
        get { return GetValue(cboFluidsplit_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Gated by VSOEN.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboFluidload_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboFluidload_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.FLUID_LOAD", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.VSOEN" } });
	    
#region Public dependency properties getters and setters

    public object cboFluidload_var1 
    {
        get { return GetValue(cboFluidload_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Gated by SVOEN.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboSolidLoad_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboSolidLoad_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.SOLID_LOAD", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.SVOEN" } });
	    
#region Public dependency properties getters and setters

    public object cboSolidLoad_var1 
    {
        get { return GetValue(cboSolidLoad_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration cboClasschar_MultiMap_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboClasschar_MultiMap", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvMultiMapProperty { Variables = { new Cxs.CxvMultiMapVariable { Name="cboClasschar_var1", DataPath="@main.Input.CLASS_CHAR" } }, Options = { new Cxs.CxvMultiMapOption { Display="Particle size", DisplayResourceKey="MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1", Value="cboClasschar_MultiMapOption_1", Values={ new Cxs.CxvMultiMapValue { Variable="cboClasschar_var1", Value="SIZE" } } }, new Cxs.CxvMultiMapOption { Display="Particle settling velocity", DisplayResourceKey="MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2", Value="cboClasschar_MultiMapOption_2", Values={ new Cxs.CxvMultiMapValue { Variable="cboClasschar_var1", Value="VELOCITY" } } } } });
	    
#region Public dependency properties getters and setters

    public object cboClasschar_MultiMap 
    {
        get { return GetValue(cboClasschar_MultiMap_Property); }
    }
 

#endregion

	    /// <summary>
	    /// SHARPNESS declares no enable condition.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboSharpness_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboSharpness_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.SHARPNESS" });
	    
#region Public dependency properties getters and setters

    public object cboSharpness_var1 
    {
        get { return GetValue(cboSharpness_var1_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMFrame8_state_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMFrame8_state", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvGroupBoxProperty { IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.SCUTEN" }, IsVisibleCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.SCUTEN" } });
	    
#region Public dependency properties getters and setters

    public object MMFrame8_state 
    {
        get { return GetValue(MMFrame8_state_Property); }
    }
 

#endregion

	    /// <summary>
	    /// FINES_OFFSET declares no enable condition.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboFinesoffset_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboFinesoffset_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.FINES_OFFSET" });
	    
#region Public dependency properties getters and setters

    public object cboFinesoffset_var1 
    {
        get { return GetValue(cboFinesoffset_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// The label's visibility reads OPT12, whereas the MMComboBox3_MultiMap it names is visible
	    /// under OPT6. The two can therefore be shown or hidden independently.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration MMComboBox3_label_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMComboBox3_label", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvLabelProperty { IsVisibleCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OPT12" } });
	    
#region Public dependency properties getters and setters

    public object MMComboBox3_label 
    {
        get { return GetValue(MMComboBox3_label_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration MMComboBox2_MultiMap_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvMultiMapProperty { Variables = { new Cxs.CxvMultiMapVariable { Name="MMComboBox2_var1", DataPath="@main.Input.TYPE" } }, Options = { new Cxs.CxvMultiMapOption { Display="Solids separator", DisplayResourceKey="MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_1", Value="MMComboBox2_MultiMapOption_1", Values={ new Cxs.CxvMultiMapValue { Variable="MMComboBox2_var1", Value="SOLIDS-SEP" } } }, new Cxs.CxvMultiMapOption { Display="Plate", DisplayResourceKey="MMESP_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_1", Value="MMComboBox2_MultiMapOption_2", Values={ new Cxs.CxvMultiMapValue { Variable="MMComboBox2_var1", Value="PLATE" } } }, new Cxs.CxvMultiMapOption { Display="Tubular", DisplayResourceKey="MMESP_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_2", Value="MMComboBox2_MultiMapOption_2", Values={ new Cxs.CxvMultiMapValue { Variable="MMComboBox2_var1", Value="TUBULAR" } } } } });
	    
#region Public dependency properties getters and setters

    public object MMComboBox2_MultiMap 
    {
        get { return GetValue(MMComboBox2_MultiMap_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Declares only a visibility test, OUTFLADIS, and no enable test.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration MMGroupBox_OutletFlash_state_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMGroupBox_OutletFlash_state", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvGroupBoxProperty { IsVisibleCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.OUTFLADIS" } });
	    
#region Public dependency properties getters and setters

    public object MMGroupBox_OutletFlash_state 
    {
        get { return GetValue(MMGroupBox_OutletFlash_state_Property); }
    }
 

#endregion

	    public static readonly Cxs.CxvPropertyDeclaration ogrOperation_MultiMap_Property
	        = Cxs.CxvPropertyDeclaration.Register("ogrOperation_MultiMap", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvMultiMapProperty { Variables = { new Cxs.CxvMultiMapVariable { Name="ogrOperation_var1", DataPath="@main.Input.OPT_OPERATE" } }, Options = { new Cxs.CxvMultiMapOption { Display="Duty:", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_Duty_Var", Value="ogrOperation_MultiMapOption_1", Values={ new Cxs.CxvMultiMapValue { Variable="ogrOperation_var1", Value="OPT-HEATDU" } } }, new Cxs.CxvMultiMapOption { Display="Temperature:", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_Temper_Var", Value="ogrOperation_MultiMapOption_2", Values={ new Cxs.CxvMultiMapValue { Variable="ogrOperation_var1", Value="OPT-TEMP" } } }, new Cxs.CxvMultiMapOption { Display="Temperature change:", DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_Temper_Change_Var", Value="ogrOperation_MultiMapOption_3", Values={ new Cxs.CxvMultiMapValue { Variable="ogrOperation_var1", Value="OPT-DELT" } } } } });
	    
#region Public dependency properties getters and setters

    public object ogrOperation_MultiMap 
    {
        get { return GetValue(ogrOperation_MultiMap_Property); }
    }
 

#endregion

	    /// <summary>
	    /// DELT is enabled through DELTSET, the node paired with the temperature-change option
	    /// above.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration lbtu_Delt_Display_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtu_Delt_Display", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.DELT", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.DELTSET" } });
	    
#region Public dependency properties getters and setters

    public object lbtu_Delt_Display 
    {
        get { return GetValue(lbtu_Delt_Display_Property); }
    }
 

#endregion

	    /// <summary>
	    /// TEMP is enabled through TEMPSET.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration lbtu_Temp_Display_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtu_Temp_Display", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.TEMP", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.TEMPSET" } });
	    
#region Public dependency properties getters and setters

    public object lbtu_Temp_Display 
    {
        get { return GetValue(lbtu_Temp_Display_Property); }
    }
 

#endregion

	    /// <summary>
	    /// PRES carries no enable test, so it is offered whichever operation option is stored.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration lbtu_Pres_Display_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtu_Pres_Display", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.PRES" });
	    
#region Public dependency properties getters and setters

    public object lbtu_Pres_Display 
    {
        get { return GetValue(lbtu_Pres_Display_Property); }
    }
 

#endregion

	    /// <summary>
	    /// DUTY is enabled through DUTYSET.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration lbtu_Duty_Display_Property
	        = Cxs.CxvPropertyDeclaration.Register("lbtu_Duty_Display", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.DUTY", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.DUTYSET" } });
	    
#region Public dependency properties getters and setters

    public object lbtu_Duty_Display 
    {
        get { return GetValue(lbtu_Duty_Display_Property); }
    }
 

#endregion

	    /// <summary>
	    /// TINIT uses TEMPSET1, a separate node from the TEMPSET used by the TEMP field.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration MMLBUText_FlashTinit_var1_Property
	        = Cxs.CxvPropertyDeclaration.Register("MMLBUText_FlashTinit_var1", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvVariableProperty { DataPath="@main.Input.TINIT", IsEnabledCondition=new Cxs.CxvLogicalTest { DataPath="@main.CC Nodes.TEMPSET1" } });
	    
#region Public dependency properties getters and setters

    public object MMLBUText_FlashTinit_var1 
    {
        get { return GetValue(MMLBUText_FlashTinit_var1_Property); }
    }
 

#endregion

	    /// <summary>
	    /// Maps one option to two variables, NPHASE and PHASE. The two- and three-phase options
	    /// write only NPHASE as 2 or 3. Vapor-Only writes NPHASE 1 and also PHASE V, so PHASE is
	    /// listed only in that option's values.
	    /// </summary>
	    public static readonly Cxs.CxvPropertyDeclaration cboValidPh_MultiMap_Property
	        = Cxs.CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(MMESP_Input_Specif_ViewModel), new Cxs.CxvMultiMapProperty { Variables = { new Cxs.CxvMultiMapVariable { Name="cboValidPh_nphase", DataPath="@main.Input.NPHASE" }, new Cxs.CxvMultiMapVariable { Name="cboValidPh_phase", DataPath="@main.Input.PHASE" } }, Options = { new Cxs.CxvMultiMapOption { Display="Vapor-Liquid", DisplayResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value="cboValidPh_MultiMapOption_2", Values={ new Cxs.CxvMultiMapValue { Variable="cboValidPh_nphase", Value="2", }, }, Prompt="2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in" }, new Cxs.CxvMultiMapOption { Display="Vapor-Liquid-Liquid", DisplayResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value="cboValidPh_MultiMapOption_3", Values={ new Cxs.CxvMultiMapValue { Variable="cboValidPh_nphase", Value="3", }, }, Prompt="3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co" }, new Cxs.CxvMultiMapOption { Display="Vapor-Only", DisplayResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value="cboValidPh_MultiMapOption_1", Values={ new Cxs.CxvMultiMapValue { Variable="cboValidPh_nphase", Value="1", }, new Cxs.CxvMultiMapValue { Variable="cboValidPh_phase", Value="V", }, }, Prompt="Only a vapor phase exists.", PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_" } } });
	    
#region Public dependency properties getters and setters

    public object cboValidPh_MultiMap 
    {
        get { return GetValue(cboValidPh_MultiMap_Property); }
    }
 

#endregion

        /// <summary>
        /// True except while UpdateComboboxes writes the two box values. While false,
        /// OnSubPropertyDataChanged ignores Value changes on cboSpecOpt_var2, but changes on
        /// cboSpecOpt_var1 still pass its test.
        /// </summary>
        private bool _needUpdateVar = true;
        /// <summary>
        /// False only around the PHASEP_OPT write in OnSubPropertyDataChanged. This stops the watch
        /// handler from rebuilding the boxes from the code that was just written from them.
        /// </summary>
        private bool _needUpdateCombos = true;

        /// <summary>
        /// On the first data update, fills the two linked boxes before the base update runs. Later
        /// updates rely on the watch handler instead of this override.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                // Sets up the watch and the two parameter values once. Without this call no watch
                // exists, and the boxes never follow the stored code.
                this.UpdateComboboxes();
            }
            // Runs after the box setup, so the parameters already hold their values when the base
            // update runs.
            base.OnUpdateData();
        }

        #region property dependency

        /// <summary>
        /// Holds the dependencies recorded while UpdateComboboxes reads PHASEP_OPT. It is set to
        /// null when that read recorded nothing, so the next call builds a new watch.
        /// </summary>
        private Cxs.CxvPropertyWatch varOptDependencies;
        /// <summary>
        /// Backing field for the handler below; it stays null until the handler is first requested.
        /// </summary>
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

        /// <summary>
        /// Returns one shared delegate, so the same instance is removed at the start of
        /// UpdateComboboxes and added at its end.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                // Created lazily on first use and then reused. Every later get returns the stored
                // instance instead of building a new lambda.
                if (_varOptDependencies_PropertyDependencyChangedHandler == null) _varOptDependencies_PropertyDependencyChangedHandler = (e, p) =>
                {
                    // Skips the rebuild while OnSubPropertyDataChanged is writing PHASEP_OPT.
                    // Otherwise the boxes would be reset from the value being written by them.
                    if (this._needUpdateCombos) UpdateComboboxes();
                };
                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }
        #endregion

        /// <summary>
        /// Reads the stored PHASEP_OPT code and sets both box parameters to the pair it names,
        /// keeping the user's second choice when it belongs to that pair. It then re-arms the watch
        /// so a later change to the code calls this method again.
        /// </summary>
        private void UpdateComboboxes()
        {
            #region configure dependency property watches and variables

            // Detaches the handler before the watch is cleared or reused. Because of this,
            // repeated calls never leave it attached twice.
            if (this.varOptDependencies != null) this.varOptDependencies.PropertyDependencyChanged -= this.varOptDependencies_PropertyDependencyChangedHandler;

            // Reuses the existing watch after clearing its old entries, or creates one when the
            // previous call left it null.
            if (this.varOptDependencies != null) this.varOptDependencies.Clear();
            else this.varOptDependencies = new Cxs.CxvPropertyWatch();
            #endregion

            #region assign data

            // Passes the watch into the read so the PHASEP_OPT path can be recorded as a
            // dependency. A value outside the five handled codes matches no case, and both boxes
            // keep their current values.
            string varOpt = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value", null, this.varOptDependencies));

            // Turned off before any box write, so the Value changes on cboSpecOpt_var2 below are
            // not converted back into a code mid-update.
            this._needUpdateVar = false;
            // Reads the second box's current text before anything is written. This is what lets
            // each case keep the user's existing second choice.
            var varOpt2 = CxsConverter.ValueToString(this.ResolveParameter("SpecOpt2"));
            switch (varOpt)
            {
                // For code SPLP, with var2 "Solid load of vapor outlet", var2 stays as it is and
                // var1 becomes "Fraction of solids to solid outlet". Any other var2 gets "Fraction
                // of solids to solid outlet", and var1 then gets the solid load. The pair is the
                // same either way; only which box holds which item differs.
                case "SPLP":
                    if (varOpt2 == "Solid load of vapor outlet")
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of vapor outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                    }
                    else
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of vapor outlet");
                    }
                    break;
                // The SPLL pair is the solids fraction and the vapor load of the solid outlet. The
                // second box keeps the vapor load if it already holds it; otherwise the second box
                // gets the solids fraction.
                case "SPLL":
                    if (varOpt2 == "Vapor load of solid outlet")
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor load of solid outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                    }
                    else
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor load of solid outlet");
                    }
                    break;
                // The SPSL pair is the solids fraction and the vapor fraction. The second box
                // keeps the vapor fraction if already chosen.
                case "SPSL":
                    if (varOpt2 == "Fraction of vapor to vapor outlet")
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                    }
                    else
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
                    }
                    break;
                // The LPSL pair is the solid load of the vapor outlet and the vapor fraction. Here
                // the kept choice is the vapor fraction, and the default for the second box is the
                // solid load.
                case "LPSL":
                    if (varOpt2 == "Fraction of vapor to vapor outlet")
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of vapor outlet");
                    }
                    else
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of vapor outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
                    }
                    break;
                // The LLSL pair is the vapor load of the solid outlet and the vapor fraction. The
                // vapor fraction is kept in the second box if present; otherwise the second box
                // gets the vapor load.
                case "LLSL":
                    if (varOpt2 == "Fraction of vapor to vapor outlet")
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor load of solid outlet");
                    }
                    else
                    {
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor load of solid outlet");
                        this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
                    }
                    break;
            }
            // Re-enables handling of var2 changes only after both box values for the chosen case
            // have been written.
            this._needUpdateVar = true;
            #endregion
            // Attaches the handler only when the read recorded a dependency. An empty watch is
            // dropped instead of being kept with nothing to report.
            if (!this.varOptDependencies.IsEmpty) this.varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            else this.varOptDependencies = null;
        }

        /// <summary>
        /// When either spec box changes, converts the pair of selected items into a PHASEP_OPT code
        /// and stores it if it differs. The order of the boxes does not matter: for example, solid
        /// load in the first box and vapor fraction in the second gives LPSL, and the reverse order
        /// gives LPSL as well.
        /// </summary>
        protected override void OnSubPropertyDataChanged(Cxs.CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Any sub-property change on cboSpecOpt_var1 enters this block. cboSpecOpt_var2 enters
            // only for its Value, and only while UpdateComboboxes is not writing.
            if (pd.Name == "cboSpecOpt_var1" || (pd.Name == "cboSpecOpt_var2" && subPropertyName == "Value" && this._needUpdateVar))
            {
                // Resolves the current list data of each box. The "as" casts yield null for any
                // other type, and the null checks below then leave the code unset.
                var listFieldCollectionData1 = this.cboSpecphsep_AdvCollection1 as Cxs.ViewData.CxvAdvCollectionPropertyData;
                var listFieldCollectionData2 = this.cboSpecphsep_AdvCollection2 as Cxs.ViewData.CxvAdvCollectionPropertyData;

                // Stays null when the two selections form none of the mapped pairs. In that case
                // nothing is written below.
                string varOpt = null;
                // While a box is not yet set, the other box's selector matches no choice and yields
                // no list, so there is no pair to map.
                bool bothSet = listFieldCollectionData1?.SelectedItem != null && listFieldCollectionData2?.SelectedItem != null;
                // First box on the solids fraction: the second box's solid load gives SPLP, its
                // vapor load gives SPLL, and its vapor fraction gives SPSL. Items are compared
                // against the localized text from the same resource keys that the list items
                // display.
                if (bothSet && listFieldCollectionData1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
                {
                    if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LP_Var))
                    {
                        varOpt = "SPLP";
                    }
                    else if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LL_Var))
                    {
                        varOpt = "SPLL";
                    }
                    else if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
                    {
                        varOpt = "SPSL";
                    }
                }
                // First box on the solid load: only the solids fraction (SPLP) or the vapor
                // fraction (LPSL) are mapped, matching the items the selectors offer alongside it.
                if (bothSet && listFieldCollectionData1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LP_Var))
                {
                    if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
                    {
                        varOpt = "SPLP";
                    }
                    else if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
                    {
                        varOpt = "LPSL";
                    }
                }
                // First box on the vapor load: the solids fraction gives SPLL and the vapor
                // fraction gives LLSL.
                if (bothSet && listFieldCollectionData1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LL_Var))
                {
                    if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
                    {
                        varOpt = "SPLL";
                    }
                    else if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
                    {
                        varOpt = "LLSL";
                    }
                }
                // First box on the vapor fraction: each of the other three items maps to the code
                // of that pair, SPSL, LPSL or LLSL.
                if (bothSet && listFieldCollectionData1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
                {
                    if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
                    {
                        varOpt = "SPSL";
                    }
                    else if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LP_Var))
                    {
                        varOpt = "LPSL";
                    }
                    else if (listFieldCollectionData2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LL_Var))
                    {
                        varOpt = "LLSL";
                    }
                }

                // Reads the stored code without a watch, so this read records no dependency.
                string Old_varOpt = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value"));
                // Writes only a real, changed code. An unmatched pair or a code equal to the
                // stored one leaves the data and the watch untouched.
                if (!string.IsNullOrEmpty(varOpt) && Old_varOpt != varOpt)
                {
                    // Blocks the watch handler for the length of the write, so the boxes are not
                    // reset from the code they just produced.
                    this._needUpdateCombos = false;
                    this.ExpandDataPathAndSet("@main.Input.PHASEP_OPT", "value", varOpt);
                    // Restored right after the write, so later outside changes to PHASEP_OPT
                    // rebuild the boxes again.
                    this._needUpdateCombos = true;
                }
            }
            // Always forwards to the base, including for declarations other than the two spec
            // boxes.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}

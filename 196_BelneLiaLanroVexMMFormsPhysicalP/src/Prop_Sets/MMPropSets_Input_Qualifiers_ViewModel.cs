using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Prop_Sets {
	   public partial class MMPropSets_Input_Qualifiers_ViewModel : MMTabPageViewModel {
             
          /// <summary>
          /// Identifies the <see cref="MMLBUText2_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvVariableProperty{DataPath="@main.Input.BASE_TBL", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.TBQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="MMLBUText2_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object MMLBUText2_var1
             {
                 // The value is read from the view-model engine through the static declaration. It
                 // shows the lower base-temperature bound at "@main.Input.BASE_TBL" and is enabled
                 // only while "@main.CC Nodes.TBQUAL" tests true.
                 get { return GetValue(MMLBUText2_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="MMLBUText1_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvVariableProperty{DataPath="@main.Input.TB_LOWER", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.TBQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="MMLBUText1_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object MMLBUText1_var1
             {
                 // This reads "@main.Input.TB_LOWER" and is enabled by "@main.CC Nodes.TBQUAL".
                 // ltTBL_var1 declares the same path and condition, so both controls show one
                 // stored value.
                 get { return GetValue(MMLBUText1_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="ltBTBU_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration ltBTBU_var1_Property = CxvPropertyDeclaration.Register("ltBTBU_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvVariableProperty{DataPath="@main.Input.BASE_TBU", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.BTBQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="ltBTBU_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object ltBTBU_var1
             {
                 // This reads "@main.Input.BASE_TBU", gated by "@main.CC Nodes.BTBQUAL". It does
                 // not use the TBQUAL test that gates the other bound fields.
                 get { return GetValue(ltBTBU_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="ltTBU_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration ltTBU_var1_Property = CxvPropertyDeclaration.Register("ltTBU_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvVariableProperty{DataPath="@main.Input.TB_UPPER", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.TBQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="ltTBU_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object ltTBU_var1
             {
                 // This reads "@main.Input.TB_UPPER" and is enabled by "@main.CC Nodes.TBQUAL",
                 // the same test as the lower bound, so the upper and lower bounds are enabled
                 // together.
                 get { return GetValue(ltTBU_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="ltBTBL_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration ltBTBL_var1_Property = CxvPropertyDeclaration.Register("ltBTBL_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvVariableProperty{DataPath="@main.Input.BASE_TBL", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.BTBQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="ltBTBL_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object ltBTBL_var1
             {
                 // This reads "@main.Input.BASE_TBL" under "@main.CC Nodes.BTBQUAL".
                 // MMLBUText2_var1 reads the same path but is gated by TBQUAL, so the two controls
                 // can differ in enabled state while showing one value.
                 get { return GetValue(ltBTBL_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="ltTBL_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration ltTBL_var1_Property = CxvPropertyDeclaration.Register("ltTBL_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvVariableProperty{DataPath="@main.Input.TB_LOWER", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.TBQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="ltTBL_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object ltTBL_var1
             {
                 // This shares "@main.Input.TB_LOWER" and the TBQUAL condition with
                 // MMLBUText1_var1.
                 get { return GetValue(ltTBL_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="chkSysTemp_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration chkSysTemp_var1_Property = CxvPropertyDeclaration.Register("chkSysTemp_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvBooleanProperty { DataPath="@main.Input.SYSTEMP", TrueValue="YES", FalseValue="NO" });
         
             /// <summary>
             /// Gets the value of <see cref="chkSysTemp_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object chkSysTemp_var1
             {
                 // This is a checkbox mapped to text: checked stores "YES" and unchecked stores
                 // "NO" at "@main.Input.SYSTEMP". The grid item template declares the same path,
                 // so the page box and each row box write one value.
                 get { return GetValue(chkSysTemp_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="chkSysPres_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration chkSysPres_var1_Property = CxvPropertyDeclaration.Register("chkSysPres_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvBooleanProperty { DataPath="@main.Input.SYSPRES", TrueValue="YES", FalseValue="NO" });
         
             /// <summary>
             /// Gets the value of <see cref="chkSysPres_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object chkSysPres_var1
             {
                 // This uses the same "YES"/"NO" mapping on "@main.Input.SYSPRES" and is shared
                 // with chkSysPres_syspres in the row template.
                 get { return GetValue(chkSysPres_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="MMLBUText4_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvVariableProperty{DataPath="@main.Input.TEMP", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.TBQUAL"}, IsReadOnly=true, IsCalculated=false});
         
             /// <summary>
             /// Gets the value of <see cref="MMLBUText4_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object MMLBUText4_var1
             {
                 // This is a read-only view of the whole TEMP list, which is also one of the lists
                 // that can set the grid's row count. Edits are made per row through
                 // txtTemperature_var1.
                 get { return GetValue(MMLBUText4_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="MMLBUText3_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPropSets_Input_Qualifiers_ViewModel), new CxvVariableProperty{DataPath="@main.Input.PRES", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.TBQUAL"}, IsReadOnly=true, IsCalculated=false});
         
             /// <summary>
             /// Gets the value of <see cref="MMLBUText3_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object MMLBUText3_var1
             {
                 // This is a read-only view of the whole PRES list under the TBQUAL condition.
                 // Per-row values are edited through txtPressure_var1.
                 get { return GetValue(MMLBUText3_var1_Property); }
             }

          /// <summary>
          /// Definition for DataItemTemplate class 'MMPropSets_Input_Qualifiers_ViewModel.grdQualifiers_GridData_ItemTemplate'.
          /// </summary>
          public class grdQualifiers_GridData_ItemTemplate : MMViewModel
          {
             
          /// <summary>
          /// Identifies the <see cref="_cboBasecomponent_base_comps"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration _cboBasecomponent_base_comps_Property = CxvPropertyDeclaration.Register("_cboBasecomponent_base_comps", typeof(grdQualifiers_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Character, DataPath="@main.Input.BASE_COMPS.@z", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.BCMPQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="_cboBasecomponent_base_comps"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object _cboBasecomponent_base_comps
             {
                 // Each row reads the element at index "@z" of its list, exposed as text. A row
                 // past the end of a shorter list has no element at that index.
                 get { return GetValue(_cboBasecomponent_base_comps_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="_cboBasegroup_base_groups"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration _cboBasegroup_base_groups_Property = CxvPropertyDeclaration.Register("_cboBasegroup_base_groups", typeof(grdQualifiers_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Character, DataPath="@main.Input.BASE_GROUPS.@z", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.BGRPQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="_cboBasegroup_base_groups"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object _cboBasegroup_base_groups
             {
                 // This is the row's element of BASE_GROUPS, enabled by "@main.CC Nodes.BGRPQUAL".
                 get { return GetValue(_cboBasegroup_base_groups_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="_cboCompgroups_comp_groups"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration _cboCompgroups_comp_groups_Property = CxvPropertyDeclaration.Register("_cboCompgroups_comp_groups", typeof(grdQualifiers_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Character, DataPath="@main.Input.COMP_GROUPS.@z", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.GRPQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="_cboCompgroups_comp_groups"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object _cboCompgroups_comp_groups
             {
                 // This is the row's element of COMP_GROUPS, enabled by "@main.CC Nodes.GRPQUAL".
                 get { return GetValue(_cboCompgroups_comp_groups_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="cboKeyL2Component_l2comps"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration cboKeyL2Component_l2comps_Property = CxvPropertyDeclaration.Register("cboKeyL2Component_l2comps", typeof(grdQualifiers_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Character, DataPath="@main.Input.L2_COMPS.@z" });
         
             /// <summary>
             /// Gets the value of <see cref="cboKeyL2Component_l2comps"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object cboKeyL2Component_l2comps
             {
                 // Unlike the other component columns, this one declares no enabled condition.
                 get { return GetValue(cboKeyL2Component_l2comps_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="cboWaterBasis_waterBasis"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration cboWaterBasis_waterBasis_Property = CxvPropertyDeclaration.Register("cboWaterBasis_waterBasis", typeof(grdQualifiers_GridData_ItemTemplate), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="cboWaterBasis", DataPath="@main.Input.BASIS.@z"}}, Options={new CxvMultiMapOption{Display="Wet", DisplayResourceKey="MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Wet", Value="cboWaterBasis_MapOption_1", Values={new CxvMultiMapValue {Variable="cboWaterBasis", Value="WET"} } }, new CxvMultiMapOption{Display="Dry", DisplayResourceKey="MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Dry", Value="cboWaterBasis_MapOption_2", Values={new CxvMultiMapValue {Variable="cboWaterBasis", Value="DRY"} } } } });
         
             /// <summary>
             /// Gets the value of <see cref="cboWaterBasis_waterBasis"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object cboWaterBasis_waterBasis
             {
                 // The displayed choices map to stored codes: Wet stores "WET" and Dry stores
                 // "DRY" at the row's BASIS element. Values are matched by these stored codes, so
                 // changing one breaks existing data.
                 get { return GetValue(cboWaterBasis_waterBasis_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="cboPhase_MultiMap"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(grdQualifiers_GridData_ItemTemplate), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="cboPhase_phase", DataPath="@main.Input.PHASE.@z"}}, Options={new CxvMultiMapOption{Display="Total", DisplayResourceKey="MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Total", Value="cboPhase_MultiMapOption_1", Values={new CxvMultiMapValue {Variable="cboPhase_phase", Value="T"} } }, new CxvMultiMapOption{Display="Liquid", DisplayResourceKey="MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Liquid", Value="cboPhase_MultiMapOption_2", Values={new CxvMultiMapValue {Variable="cboPhase_phase", Value="L"} } }, new CxvMultiMapOption{Display="Vapor", DisplayResourceKey="MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Vapor", Value="cboPhase_MultiMapOption_3", Values={new CxvMultiMapValue {Variable="cboPhase_phase", Value="V"} } }, new CxvMultiMapOption{Display="1st liquid", DisplayResourceKey="MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_1st_liquid", Value="cboPhase_MultiMapOption_4", Values={new CxvMultiMapValue {Variable="cboPhase_phase", Value="L1"} } }, new CxvMultiMapOption{Display="2nd liquid", DisplayResourceKey="MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_2nd_liquid", Value="cboPhase_MultiMapOption_5", Values={new CxvMultiMapValue {Variable="cboPhase_phase", Value="L2"} } }, new CxvMultiMapOption{Display="Solid", DisplayResourceKey="MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Solid", Value="cboPhase_MultiMapOption_6", Values={new CxvMultiMapValue {Variable="cboPhase_phase", Value="S"} } } } });
         
             /// <summary>
             /// Gets the value of <see cref="cboPhase_MultiMap"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object cboPhase_MultiMap
             {
                 // Six phase choices map to stored codes: Total to "T", Liquid to "L", Vapor to
                 // "V", 1st liquid to "L1", 2nd liquid to "L2" and Solid to "S". The option Value
                 // strings identify the choice within this map; the codes are what is stored.
                 get { return GetValue(cboPhase_MultiMap_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="cboComponents_comps"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration cboComponents_comps_Property = CxvPropertyDeclaration.Register("cboComponents_comps", typeof(grdQualifiers_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Character, DataPath="@main.Input.COMPS.@z", IsEnabledCondition=new CxvLogicalTest {DataPath = "@main.CC Nodes.CMPQUAL"}});
         
             /// <summary>
             /// Gets the value of <see cref="cboComponents_comps"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object cboComponents_comps
             {
                 // This is the row's element of COMPS, enabled by "@main.CC Nodes.CMPQUAL".
                 get { return GetValue(cboComponents_comps_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="chkSysPres_syspres"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration chkSysPres_syspres_Property = CxvPropertyDeclaration.Register("chkSysPres_syspres", typeof(grdQualifiers_GridData_ItemTemplate), new CxvBooleanProperty { DataPath="@main.Input.SYSPRES", TrueValue="YES", FalseValue="NO" });
         
             /// <summary>
             /// Gets the value of <see cref="chkSysPres_syspres"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object chkSysPres_syspres
             {
                 // This has no "@z" index, so every row binds the single SYSPRES flag, and
                 // toggling it in one row changes all rows and the page checkbox.
                 get { return GetValue(chkSysPres_syspres_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="chkSysTemp_systemp"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration chkSysTemp_systemp_Property = CxvPropertyDeclaration.Register("chkSysTemp_systemp", typeof(grdQualifiers_GridData_ItemTemplate), new CxvBooleanProperty { DataPath="@main.Input.SYSTEMP", TrueValue="YES", FalseValue="NO" });
         
             /// <summary>
             /// Gets the value of <see cref="chkSysTemp_systemp"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object chkSysTemp_systemp
             {
                 // Like chkSysPres_syspres, this binds the single SYSTEMP flag, which is shared
                 // across rows and with chkSysTemp_var1.
                 get { return GetValue(chkSysTemp_systemp_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="txtTemperature_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration txtTemperature_var1_Property = CxvPropertyDeclaration.Register("txtTemperature_var1", typeof(grdQualifiers_GridData_ItemTemplate), new CxvVariableProperty { DataPath="@main.Input.TEMP.@z" });
         
             /// <summary>
             /// Gets the value of <see cref="txtTemperature_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object txtTemperature_var1
             {
                 // This is the row's temperature element. It declares no enabled condition, unlike
                 // the read-only TEMP list view.
                 get { return GetValue(txtTemperature_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="txtPressure_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration txtPressure_var1_Property = CxvPropertyDeclaration.Register("txtPressure_var1", typeof(grdQualifiers_GridData_ItemTemplate), new CxvVariableProperty { DataPath="@main.Input.PRES.@z" });
         
             /// <summary>
             /// Gets the value of <see cref="txtPressure_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object txtPressure_var1
             {
                 // This is the row's pressure element from PRES at index "@z".
                 get { return GetValue(txtPressure_var1_Property); }
             }

          /// <summary>
          /// Identifies the <see cref="txtPercentDistilled_var1"/> declaration.
          /// </summary>
          /// <remarks>
          /// Note that this is a static instance of DataPath that is
          /// shared by all instances of the view-model class.
          /// </remarks>
          public static readonly CxvPropertyDeclaration txtPercentDistilled_var1_Property = CxvPropertyDeclaration.Register("txtPercentDistilled_var1", typeof(grdQualifiers_GridData_ItemTemplate), new CxvVariableProperty { DataPath="@main.Input.LVPCT.@z" });
         
             /// <summary>
             /// Gets the value of <see cref="txtPercentDistilled_var1"/>
             /// </summary>
             /// <remarks>
             /// Reading this property does not cause the 
             /// value stored in the view-model engine or
             /// the underlying plug-in engine to be re-read.
             /// Use <see cref="CxvDataState.Refresh()"/> to
             /// ensure the object graph holds the most
             /// recent values (this is done automatically
             /// when <see cref="CxvViewModelShell.RefreshCalculations()"/>
             /// is called).  To see how to the value was
             /// obtained, look at the DataMap for the property
             /// in the project file.
             /// </remarks>
             public object txtPercentDistilled_var1
             {
                 // This is the row's element of LVPCT, one of the ten lists whose length can set
                 // the grid's row count.
                 get { return GetValue(txtPercentDistilled_var1_Property); }
             }
          }

       } // MMPropSets_Input_Qualifiers_ViewModel
} // BelneLia.LanroVex.MMForms.PhysicalProperties.Prop_Sets

/*
 * Declares, as static registrations, the bindable properties of a tab-page view model that shows
 * hydraulic output read from paths under @main.Output. Most scalar properties map a name to one
 * HYD_*2 path and are enabled and shown by a test on either the EXTHYD1 or the EXTHYD2 node under
 * @main. A combo, advcbo2_AdvCollection, writes its selection into advcbo2_var1, and the group
 * boxes, grids and GroupBoxVisible flags compare advcbo2_var1.Value with localized item texts to
 * switch between a profile view and a feed-property view. EXTHYD1 and EXTHYD2 turn node values
 * into booleans, GroupBoxVisible1-3 combine those with the selection, and EXTIDX picks its data
 * path from GroupBoxVisible1 and GroupBoxVisible2.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	public partial class MMPetrofrac_Profil_Hydrau_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// In C#, declaring a static constructor, even an empty one, makes the static field
		/// initializers run right before the type is first used (an instance created or a static
		/// member accessed), not at an earlier moment the runtime may choose. Within this file they
		/// run top to bottom, so the Register calls happen in the order the fields appear.
		/// </summary>
		static MMPetrofrac_Profil_Hydrau_ViewModel()
		{
		}
		#region "Synchronization properties"
		/// <summary>
		/// Group-box state for the EXTHYD2 profile view: enabled by the single EXTHYD2 node test,
		/// and visible only when that test passes and advcbo2_var1.Value equals the localized
		/// "Hydraulic parameter profiles" text. The resource text is read once, as this static
		/// field initializes, so the string compared is the one for the culture in effect at that
		/// moment. grdExthyd_GridData carries the same pair of tests, so the box and that grid show
		/// and hide together.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraExthyd_state_Property = CxvPropertyDeclaration.Register("fraExthyd_state", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" }, new CxvLogicalTest { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.Equals, Value = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles } }, } });
		public static readonly CxvPropertyDeclaration MUV_Property = CxvPropertyDeclaration.Register("MUV", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.@ext20", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration PARM_Property = CxvPropertyDeclaration.Register("PARM", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.@ext23", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" } });
		/// <summary>
		/// Group box gated only by the EXTHYD1 node test, for both enabled and visible. Unlike
		/// fraExthyd3_state, it does not look at the combo selection, so it stays visible in either
		/// view while that node test passes.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraProp_Prof_state_Property = CxvPropertyDeclaration.Register("fraProp_Prof_state", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration EXTHYD1_Property = CxvPropertyDeclaration.Register("EXTHYD1", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC_Nodes.EXTHYD1", Operator = CxvLogicalOperator.NotEquals, Value = 0 });
		public static readonly CxvPropertyDeclaration EXTHYD2_Property = CxvPropertyDeclaration.Register("EXTHYD2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC_Nodes.EXTHYD2", Operator = CxvLogicalOperator.NotEquals, Value = 0 });
		/// <summary>
		/// And of two tests: EXTHYD2.Value equals true, and advcbo2_var1.Value equals the localized
		/// profiles text. Example: with the EXTHYD2 node at 1 and "Hydraulic parameter profiles"
		/// selected, this is true. With the same node and the feed item selected, this is false and
		/// GroupBoxVisible2 is true. The first choice of EXTIDX tests this flag.
		/// </summary>
		public static readonly CxvPropertyDeclaration GroupBoxVisible1_Property = CxvPropertyDeclaration.Register("GroupBoxVisible1", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.And, Tests = { new CxvLogicalTest { PropertyPath = "EXTHYD2.Value", Operator = CxvLogicalOperator.Equals, Value = true }, new CxvLogicalTest { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.Equals, Value = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles } } });
		/// <summary>
		/// Same shape as GroupBoxVisible1, but compared with the feed-properties text.
		/// advcbo2_var1.Value holds one value at a time, so this flag and GroupBoxVisible1 cannot
		/// both be true unless the two localized texts are identical. That exclusivity lets EXTIDX
		/// list its two choices without them ever both matching.
		/// </summary>
		public static readonly CxvPropertyDeclaration GroupBoxVisible2_Property = CxvPropertyDeclaration.Register("GroupBoxVisible2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.And, Tests = { new CxvLogicalTest { PropertyPath = "EXTHYD2.Value", Operator = CxvLogicalOperator.Equals, Value = true }, new CxvLogicalTest { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.Equals, Value = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure } } });
		/// <summary>
		/// The EXTHYD1 counterpart: EXTHYD1.Value is true and the profiles text is selected. No
		/// flag pairs EXTHYD1 with the feed text, and the EXTHYD1 group box and grid likewise test
		/// only for the profiles text.
		/// </summary>
		public static readonly CxvPropertyDeclaration GroupBoxVisible3_Property = CxvPropertyDeclaration.Register("GroupBoxVisible3", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.And, Tests = { new CxvLogicalTest { PropertyPath = "EXTHYD1.Value", Operator = CxvLogicalOperator.Equals, Value = true }, new CxvLogicalTest { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.Equals, Value = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles } } });
		/// <summary>
		/// Holds the combo's current selection, which advcbo2_AdvCollection writes through its
		/// SelectedItemBinding of advcbo2_var1.Value; it is configured with Parameter _2hydraulic.
		/// Every test that switches between the two views reads advcbo2_var1.Value as a
		/// PropertyPath string. Those strings are not checked when the code is built, so renaming
		/// this property means editing them by hand in GroupBoxVisible1-3, the group boxes and the
		/// grids.
		/// </summary>
		public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvParameterProperty { Parameter = "_2hydraulic" });
		/// <summary>
		/// The choice depends on the data. When HYD_FDTMP2 reports has_children equal to 1, the
		/// combo offers both views. Otherwise the default choice offers only "Hydraulic parameter
		/// profiles", so the feed view cannot be chosen when there are no feed rows to show. Both
		/// choices write the selection to advcbo2_var1.Value. The visibility tests in this class
		/// compare that value with the localized texts of these items (their DisplayResourceKey).
		/// </summary>
		public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { DataPath = "@main.Output.HYD_FDTMP2", DataAttribute = "has_children", Operator = CxvLogicalOperator.Equals, Value = 1, Property = new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Hydraulic parameter profiles", DisplayResourceKey = "MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles" }, new CxvAdvCollectionItem { Display = "Feed properties at column pressure", DisplayResourceKey = "MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure" } }, SelectedItemBinding = "advcbo2_var1.Value" } }, new CxvPropertyChoice { IsDefaultChoice = true, Property = new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Hydraulic parameter profiles", DisplayResourceKey = "MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles" } }, SelectedItemBinding = "advcbo2_var1.Value" } } } });
		/// <summary>
		/// Reads HYD_MUV2 with no enable or visibility condition, so it binds whatever the EXTHYD1
		/// or EXTHYD2 node holds. ViscosityVaporToUnit2 reads the same path, but only under the
		/// EXTHYD1 test.
		/// </summary>
		public static readonly CxvPropertyDeclaration ViscosityVaporToUnit_Property = CxvPropertyDeclaration.Register("ViscosityVaporToUnit", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUV2" });
		/// <summary>
		/// Likewise reads HYD_PARM2 without conditions. ReducedVaporUnit2 is its EXTHYD1-gated
		/// twin.
		/// </summary>
		public static readonly CxvPropertyDeclaration ReducedVaporUnit_Property = CxvPropertyDeclaration.Register("ReducedVaporUnit", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_PARM2" });
		public static readonly CxvPropertyDeclaration TVTO_Property = CxvPropertyDeclaration.Register("TVTO", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_TVTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		/// <summary>
		/// HYD_LMF2 is also the child source that indexes the rows of grdExthyd_GridData and
		/// grdExthyd3_GridData. It is also the path EXTIDX binds when GroupBoxVisible1 is true, so
		/// this scalar, those grids and EXTIDX all read from one output node.
		/// </summary>
		public static readonly CxvPropertyDeclaration LMF_Property = CxvPropertyDeclaration.Register("LMF", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_LMF2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration LMFTO_Property = CxvPropertyDeclaration.Register("LMFTO", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_LMFTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration VMFFR_Property = CxvPropertyDeclaration.Register("VMFFR", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_VMFFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration VMF_Property = CxvPropertyDeclaration.Register("VMF", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_VMF2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration LVF_Property = CxvPropertyDeclaration.Register("LVF", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_LVF2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration LVFTO_Property = CxvPropertyDeclaration.Register("LVFTO", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_LVFTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration VVFFR_Property = CxvPropertyDeclaration.Register("VVFFR", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_VVFFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration VVF_Property = CxvPropertyDeclaration.Register("VVF", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_VVF2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		/// <summary>
		/// MWL, MWLTO, MWVFR and MWV each read their own HYD_ path. MUVoutp and STENoutp below read
		/// HYD_FDMWL2 and HYD_FDMWV2, which are separate feed paths, not these.
		/// </summary>
		public static readonly CxvPropertyDeclaration MWL_Property = CxvPropertyDeclaration.Register("MWL", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration MWLTO_Property = CxvPropertyDeclaration.Register("MWLTO", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWLTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration MWVFR_Property = CxvPropertyDeclaration.Register("MWVFR", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWVFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration MWV_Property = CxvPropertyDeclaration.Register("MWV", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		/// <summary>
		/// RHOLoutp and RHOVoutp do not read HYD_RHOL2 or HYD_RHOV2; they read HYD_FDVW2 and
		/// HYD_FDLV2. The paths HYD_FDRHOL2 and HYD_FDRHOV2 are read by STENoutp2 and QRoutp.
		/// </summary>
		public static readonly CxvPropertyDeclaration RHOL_Property = CxvPropertyDeclaration.Register("RHOL", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration RHOLTO_Property = CxvPropertyDeclaration.Register("RHOLTO", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOLTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration RHOVFR_Property = CxvPropertyDeclaration.Register("RHOVFR", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOVFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration RHOV_Property = CxvPropertyDeclaration.Register("RHOV", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration MUL_Property = CxvPropertyDeclaration.Register("MUL", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration MULTO_Property = CxvPropertyDeclaration.Register("MULTO", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MULTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration MUVFR_Property = CxvPropertyDeclaration.Register("MUVFR", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUVFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration STEN_Property = CxvPropertyDeclaration.Register("STEN", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_STEN2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration STENTO_Property = CxvPropertyDeclaration.Register("STENTO", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_STENTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		/// <summary>
		/// QR pairs with QR2 on HYD_QR2. QRoutp and QRoutp2-4 below read feed paths (HYD_FDRHOV2,
		/// HYD_FDMUL2, HYD_FDMUV2, HYD_FDSURF2), not this one.
		/// </summary>
		public static readonly CxvPropertyDeclaration QR_Property = CxvPropertyDeclaration.Register("QR", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_QR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration TL_Property = CxvPropertyDeclaration.Register("TL", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_TL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration EXTIDX_Property = CxvPropertyDeclaration.Register("EXTIDX", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { PropertyPath = "GroupBoxVisible1.Value", Operator = CxvLogicalOperator.Equals, Value = true, Property = new CxvVariableProperty { DataPath = "@main.Output.HYD_LMF2" } }, new CxvPropertyChoice { PropertyPath = "GroupBoxVisible2.Value", Operator = CxvLogicalOperator.Equals, Value = true, Property = new CxvVariableProperty { DataPath = "@main.Output.HYD_FDTMP2" } } } });
		public static readonly CxvPropertyDeclaration grdExthyd_GridData_Property = CxvPropertyDeclaration.Register("grdExthyd_GridData", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVectorProperty { ItemType = typeof(grdExthyd_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.HYD_LMF2", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" }, new CxvLogicalTest { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.Equals, Value = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles } }, } });
		public static readonly CxvPropertyDeclaration LMFoutp_Property = CxvPropertyDeclaration.Register("LMFoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDTMP2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration VMFoutp_Property = CxvPropertyDeclaration.Register("VMFoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDLM2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration LVFoutp_Property = CxvPropertyDeclaration.Register("LVFoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDVM2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration VVFoutp_Property = CxvPropertyDeclaration.Register("VVFoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDLW2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration RHOLoutp_Property = CxvPropertyDeclaration.Register("RHOLoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDVW2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration RHOVoutp_Property = CxvPropertyDeclaration.Register("RHOVoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDLV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration MULoutp_Property = CxvPropertyDeclaration.Register("MULoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDVV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration MUVoutp_Property = CxvPropertyDeclaration.Register("MUVoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMWL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration STENoutp_Property = CxvPropertyDeclaration.Register("STENoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMWV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		/// <summary>
		/// STENoutp2 and QRoutp through QRoutp4 extend the block with numbered names. Their paths
		/// continue the feed list: HYD_FDRHOL2, HYD_FDRHOV2, HYD_FDMUL2, HYD_FDMUV2 and
		/// HYD_FDSURF2.
		/// </summary>
		public static readonly CxvPropertyDeclaration STENoutp2_Property = CxvPropertyDeclaration.Register("STENoutp2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDRHOL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration QRoutp_Property = CxvPropertyDeclaration.Register("QRoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDRHOV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration QRoutp2_Property = CxvPropertyDeclaration.Register("QRoutp2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMUL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration QRoutp3_Property = CxvPropertyDeclaration.Register("QRoutp3", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMUV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration QRoutp4_Property = CxvPropertyDeclaration.Register("QRoutp4", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDSURF2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		/// <summary>
		/// Unlike the outp properties around it, this one reads HYD_TL2; like them it is gated by
		/// EXTHYD2. TL and TL2 read the same path under EXTHYD2 and EXTHYD1.
		/// </summary>
		public static readonly CxvPropertyDeclaration TLoutp_Property = CxvPropertyDeclaration.Register("TLoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_TL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration TVTOoutp_Property = CxvPropertyDeclaration.Register("TVTOoutp", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDPRS2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration StageUnit_Property = CxvPropertyDeclaration.Register("StageUnit", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } });
		public static readonly CxvPropertyDeclaration grdHydraulics_GridData_Property = CxvPropertyDeclaration.Register("grdHydraulics_GridData", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVectorProperty { ItemType = typeof(grdHydraulics_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.HYD_FDTMP2", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" }, new CxvLogicalTest { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.Equals, Value = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure } }, } });
		public static readonly CxvPropertyDeclaration MMComboBox1_Visible_Property = CxvPropertyDeclaration.Register("MMComboBox1_Visible", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvLogicalProperty { Value = true, Tests = { new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" } } } );
		/// <summary>
		/// EXTHYD1 copy of grdExthyd_GridData: same HYD_LMF2 row source and basis, but its own item
		/// type, grdExthyd3_GridData_ItemTemplate. It is enabled by the EXTHYD1 node test, and
		/// visible when that test passes and the profiles text is selected. When both node tests
		/// pass with the profiles text selected, this grid and grdExthyd_GridData are visible at
		/// once over the same rows.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdExthyd3_GridData_Property = CxvPropertyDeclaration.Register("grdExthyd3_GridData", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVectorProperty { ItemType = typeof(grdExthyd3_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.HYD_LMF2", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD1" }, new CxvLogicalTest { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.Equals, Value = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles } }, } });
		public static readonly CxvPropertyDeclaration ViscosityVaporToUnit2_Property = CxvPropertyDeclaration.Register("ViscosityVaporToUnit2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration ReducedVaporUnit2_Property = CxvPropertyDeclaration.Register("ReducedVaporUnit2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_PARM2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration TVTO2_Property = CxvPropertyDeclaration.Register("TVTO2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_TVTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		/// <summary>
		/// Reads HYD_LMF2, the node whose children also index grdExthyd3_GridData. This scalar and
		/// that grid therefore come from one output under the EXTHYD1 test.
		/// </summary>
		public static readonly CxvPropertyDeclaration LMF2_Property = CxvPropertyDeclaration.Register("LMF2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_LMF2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration LMFTO2_Property = CxvPropertyDeclaration.Register("LMFTO2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_LMFTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration VMFFR2_Property = CxvPropertyDeclaration.Register("VMFFR2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_VMFFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration VMF2_Property = CxvPropertyDeclaration.Register("VMF2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_VMF2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration LVF2_Property = CxvPropertyDeclaration.Register("LVF2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_LVF2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration LVFTO2_Property = CxvPropertyDeclaration.Register("LVFTO2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_LVFTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration VVFFR2_Property = CxvPropertyDeclaration.Register("VVFFR2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_VVFFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration VVF2_Property = CxvPropertyDeclaration.Register("VVF2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_VVF2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration MWL2_Property = CxvPropertyDeclaration.Register("MWL2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration MWLTO2_Property = CxvPropertyDeclaration.Register("MWLTO2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWLTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration MWVFR2_Property = CxvPropertyDeclaration.Register("MWVFR2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWVFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration MWV2_Property = CxvPropertyDeclaration.Register("MWV2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration RHOL2_Property = CxvPropertyDeclaration.Register("RHOL2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration RHOLTO2_Property = CxvPropertyDeclaration.Register("RHOLTO2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOLTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration RHOVFR2_Property = CxvPropertyDeclaration.Register("RHOVFR2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOVFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration RHOV2_Property = CxvPropertyDeclaration.Register("RHOV2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOV2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration MUL2_Property = CxvPropertyDeclaration.Register("MUL2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration MULTO2_Property = CxvPropertyDeclaration.Register("MULTO2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MULTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration MUVFR2_Property = CxvPropertyDeclaration.Register("MUVFR2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUVFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration STEN2_Property = CxvPropertyDeclaration.Register("STEN2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_STEN2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration STENTO2_Property = CxvPropertyDeclaration.Register("STENTO2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_STENTO2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration QR2_Property = CxvPropertyDeclaration.Register("QR2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_QR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		public static readonly CxvPropertyDeclaration TL2_Property = CxvPropertyDeclaration.Register("TL2", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_TL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" } });
		/// <summary>
		/// Group box for the EXTHYD1 profile view, matching grdExthyd3_GridData. It is enabled by a
		/// single EXTHYD1 node test, and visible by an And of an EXTHYD1 node test and the profiles
		/// selection. It states that logic inline instead of reading GroupBoxVisible3, so editing
		/// GroupBoxVisible3 leaves this box unchanged.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraExthyd3_state_Property = CxvPropertyDeclaration.Register("fraExthyd3_state", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD1" }, IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD1" }, new CxvLogicalTest { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.Equals, Value = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles } }, } });
		/// <summary>
		/// Group box for the feed view, matching grdHydraulics_GridData: enabled by an EXTHYD2 node
		/// test, and visible only when an EXTHYD2 node test passes and the feed-properties text is
		/// selected. It repeats the shape of GroupBoxVisible2 inline, testing the node path
		/// directly rather than EXTHYD2.Value, so the two conditions must be edited separately.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraHydraulics_state_Property = CxvPropertyDeclaration.Register("fraHydraulics_state", typeof(MMPetrofrac_Profil_Hydrau_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EXTHYD2" }, IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTHYD2" }, new CxvLogicalTest { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.Equals, Value = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure } }, } });

		#endregion
	}
}

/*
 * Declares the static property registrations for two row item view models nested in
 * MMPetrofrac_Profil_Hydrau_ViewModel, one named grdHydraulics and one named grdExthyd3. Each
 * field is created once by a static initializer calling CxvPropertyDeclaration.Register with three
 * things: a property name, the owning row type, and a CxvVariableProperty whose DataPath says
 * where the value is read from. Most paths sit under @main.Output. A few point instead at another
 * property of the same row, or at names outside @main.Output. The grdExthyd3 row also pairs each
 * registration with a read-only object property whose getter calls the MMViewModel base GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	public partial class MMPetrofrac_Profil_Hydrau_ViewModel : MMTabPageViewModel
	{
		#region Inner Class 
		public partial class grdHydraulics_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Each field is public static readonly, so it is built once when the type initializes
			/// and is shared by every row instance. The string passed to Register repeats the field
			/// name without its _Property suffix. Keep the two in step when renaming, because the
			/// last registration in this class refers to a property by that string, not by the
			/// field.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtOne_0_var1_Property = CxvPropertyDeclaration.Register("txtOne_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDSTG2.@y" });
			public static readonly CxvPropertyDeclaration txtTwo_0_var1_Property = CxvPropertyDeclaration.Register("txtTwo_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDPRS2.@y" });
			public static readonly CxvPropertyDeclaration txtThree_1_var1_Property = CxvPropertyDeclaration.Register("txtThree_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDTMP2.@y" });
			/// <summary>
			/// The owner type passed as the second argument must be the enclosing row class.
			/// Copying a line from the other row class without changing it would register the
			/// property on the wrong type.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtFour_1_var1_Property = CxvPropertyDeclaration.Register("txtFour_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDLM2.@y" });
			public static readonly CxvPropertyDeclaration txtFive_1_var1_Property = CxvPropertyDeclaration.Register("txtFive_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDVM2.@y" });
			public static readonly CxvPropertyDeclaration txtSix_1_var1_Property = CxvPropertyDeclaration.Register("txtSix_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDLW2.@y" });
			/// <summary>
			/// Declaration order here does not follow the number words in the names, since Ten
			/// comes before Nine, Eight and Seven. Within this class, only the final registration
			/// reads another declaration, so only that one depends on what comes before it.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTen_0_var1_Property = CxvPropertyDeclaration.Register("txtTen_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMWL2.@y" });
			public static readonly CxvPropertyDeclaration txtNine_0_var1_Property = CxvPropertyDeclaration.Register("txtNine_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDVV2.@y" });
			public static readonly CxvPropertyDeclaration txtEight_0_var1_Property = CxvPropertyDeclaration.Register("txtEight_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDLV2.@y" });
			public static readonly CxvPropertyDeclaration txtSeven_0_var1_Property = CxvPropertyDeclaration.Register("txtSeven_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDVW2.@y" });
			/// <summary>
			/// The word Thirteen is used by four registrations, told apart only by the digit after
			/// it (1, 2, 3 and 4). Each is a separate property with its own path, so renaming one
			/// leaves the others as they are.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtThirteen_1_var1_Property = CxvPropertyDeclaration.Register("txtThirteen_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDRHOV2.@y" });
			public static readonly CxvPropertyDeclaration txtTwelve_1_var1_Property = CxvPropertyDeclaration.Register("txtTwelve_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDRHOL2.@y" });
			public static readonly CxvPropertyDeclaration txtEleven_1_var1_Property = CxvPropertyDeclaration.Register("txtEleven_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMWV2.@y" });
			public static readonly CxvPropertyDeclaration txtThirteen_2_var1_Property = CxvPropertyDeclaration.Register("txtThirteen_2_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMUL2.@y" });
			public static readonly CxvPropertyDeclaration txtThirteen_3_var1_Property = CxvPropertyDeclaration.Register("txtThirteen_3_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMUV2.@y" });
			public static readonly CxvPropertyDeclaration txtThirteen_4_var1_Property = CxvPropertyDeclaration.Register("txtThirteen_4_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDSURF2.@y" });
			public static readonly CxvPropertyDeclaration txtB_TEMP1_2_var1_Property = CxvPropertyDeclaration.Register("txtB_TEMP1_2_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Double, DataPath = "@txtOne_0_var1" });
		}
		#endregion
		#region Inner Class 
		/// <summary>
		/// Each registration in this row type is followed by a same-named read-only property. That
		/// gives bindings a plain CLR property to read, while the value itself stays behind
		/// GetValue.
		/// </summary>
		public class grdExthyd3_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// HYD_TL2 is read here with no ExposeAs, and again by txtTargStg_1_var3 with ExposeAs
			/// = Double. One output therefore feeds two properties, and changing one path does not
			/// move the other.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtExtOne_0_var3_Property = CxvPropertyDeclaration.Register("txtExtOne_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_TL2.@y" });
			/// <summary>
			/// The getter only forwards to GetValue and has no setter. A binding can read the value
			/// through this property but cannot assign it, and any conversion or formatting is left
			/// to whatever consumes the object.
			/// </summary>
			public object txtExtOne_0_var3 	{ get { return GetValue(txtExtOne_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtTwo_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwo_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_TVTO2.@y" });
			public object txtExtTwo_0_var3 	{ get { return GetValue(txtExtTwo_0_var3_Property); } }
			/// <summary>
			/// The names jump from Two to Twentysix and then count down. The getter always sits
			/// directly under its own declaration, so pairs can be moved together without breaking
			/// anything in this class.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtExtTwentysix_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwentysix_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_QR2.@y" });
			public object txtExtTwentysix_0_var3 	{ get { return GetValue(txtExtTwentysix_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtTwentyfour_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwentyfour_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_STENTO2.@y" });
			public object txtExtTwentyfour_0_var3 	{ get { return GetValue(txtExtTwentyfour_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtTwentythree_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwentythree_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_STEN2.@y" });
			public object txtExtTwentythree_0_var3 	{ get { return GetValue(txtExtTwentythree_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtTwentyone_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwentyone_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUVFR2.@y" });
			public object txtExtTwentyone_0_var3 	{ get { return GetValue(txtExtTwentyone_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtTwenty_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwenty_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MULTO2.@y" });
			public object txtExtTwenty_0_var3 	{ get { return GetValue(txtExtTwenty_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtNineteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtNineteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MUL2.@y" });
			public object txtExtNineteen_0_var3 	{ get { return GetValue(txtExtNineteen_0_var3_Property); } }
			/// <summary>
			/// The next several registrations follow the same pattern with different middle
			/// segments. Each getter must pass its own _Property field, because passing a
			/// neighbour's field would return the wrong column's value with no error at compile
			/// time.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtExtEighteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtEighteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOV2.@y" });
			public object txtExtEighteen_0_var3 	{ get { return GetValue(txtExtEighteen_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtSeventeen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtSeventeen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOVFR2.@y" });
			public object txtExtSeventeen_0_var3 	{ get { return GetValue(txtExtSeventeen_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtSixteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtSixteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOLTO2.@y" });
			public object txtExtSixteen_0_var3 	{ get { return GetValue(txtExtSixteen_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtFifteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtFifteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_RHOL2.@y" });
			public object txtExtFifteen_0_var3 	{ get { return GetValue(txtExtFifteen_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtFourteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtFourteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWV2.@y" });
			public object txtExtFourteen_0_var3 	{ get { return GetValue(txtExtFourteen_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtThirteen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtThirteen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWVFR2.@y" });
			public object txtExtThirteen_0_var3 	{ get { return GetValue(txtExtThirteen_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtTwelve_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTwelve_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWLTO2.@y" });
			public object txtExtTwelve_0_var3 	{ get { return GetValue(txtExtTwelve_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtEleven_0_var3_Property = CxvPropertyDeclaration.Register("txtExtEleven_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_MWL2.@y" });
			public object txtExtEleven_0_var3 	{ get { return GetValue(txtExtEleven_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtTen_0_var3_Property = CxvPropertyDeclaration.Register("txtExtTen_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_VVF2.@y" });
			public object txtExtTen_0_var3 	{ get { return GetValue(txtExtTen_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtNine_0_var3_Property = CxvPropertyDeclaration.Register("txtExtNine_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_VVFFR2.@y" });
			public object txtExtNine_0_var3 	{ get { return GetValue(txtExtNine_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtEight_0_var3_Property = CxvPropertyDeclaration.Register("txtExtEight_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_LVFTO2.@y" });
			public object txtExtEight_0_var3 	{ get { return GetValue(txtExtEight_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtSeven_0_var3_Property = CxvPropertyDeclaration.Register("txtExtSeven_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_LVF2.@y" });
			public object txtExtSeven_0_var3 	{ get { return GetValue(txtExtSeven_0_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtSix_0_var3_Property = CxvPropertyDeclaration.Register("txtExtSix_0_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_VMF2.@y" });
			public object txtExtSix_0_var3 	{ get { return GetValue(txtExtSix_0_var3_Property); } }
			/// <summary>
			/// From here the digit in the names changes from _0 to _1, while the pattern of
			/// declaration plus getter stays the same. The name string must match the getter's name
			/// exactly, as it does in every pair above.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtExtFive_1_var3_Property = CxvPropertyDeclaration.Register("txtExtFive_1_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_VMFFR2.@y" });
			public object txtExtFive_1_var3 	{ get { return GetValue(txtExtFive_1_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtFour_1_var3_Property = CxvPropertyDeclaration.Register("txtExtFour_1_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_LMFTO2.@y" });
			public object txtExtFour_1_var3 	{ get { return GetValue(txtExtFour_1_var3_Property); } }
			public static readonly CxvPropertyDeclaration txtExtThree_1_var3_Property = CxvPropertyDeclaration.Register("txtExtThree_1_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_LMF2.@y" });
			public object txtExtThree_1_var3 	{ get { return GetValue(txtExtThree_1_var3_Property); } }
			public static readonly CxvPropertyDeclaration ViscosityVaporToText3_Property = CxvPropertyDeclaration.Register("ViscosityVaporToText3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ViscosityVaporToUnit.@y" });
			/// <summary>
			/// This is a read-only object property like the rest. Its name ends in Text3 rather
			/// than following the txt..._var3 pattern of the output columns, and bindings must use
			/// this exact spelling.
			/// </summary>
			public object ViscosityVaporToText3 	{ get { return GetValue(ViscosityVaporToText3_Property); } }
			public static readonly CxvPropertyDeclaration ReducedVaporText3_Property = CxvPropertyDeclaration.Register("ReducedVaporText3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ReducedVaporUnit.@y" });
			public object ReducedVaporText3 	{ get { return GetValue(ReducedVaporText3_Property); } }
			/// <summary>
			/// This uses the same path as txtExtOne_0_var3 but adds ExposeAs = Double, the only
			/// registration in this row that requests a specific type. For example, when HYD_TL2
			/// changes, both properties read from it, one with the default exposure and this one as
			/// a Double.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTargStg_1_var3_Property = CxvPropertyDeclaration.Register("txtTargStg_1_var3", typeof(grdExthyd3_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Double, DataPath = "@main.Output.HYD_TL2.@y" });
			/// <summary>
			/// The getter still returns object, even though the registration asks for a Double.
			/// Callers that need the number must cast or convert the result themselves.
			/// </summary>
			public object txtTargStg_1_var3 { get { return GetValue(txtTargStg_1_var3_Property); } }
		}
		#endregion
	}
}

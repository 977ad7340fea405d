/*
 * Backs a converger-options tab page of the Heatx form. It declares eleven bindable properties
 * whose metadata ties each one to a path under "@main.Input", apart from the frame state, which
 * has no data path of its own. Every property gets its enabled condition from a logical test on
 * "@main.CC Nodes.CONVSC", and the frame also gets its visibility from that path. The static
 * constructor builds all of this metadata once, and each instance property reads its value through
 * the base-class GetValue, keyed by the matching static declaration.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>
	/// A view model for a tab page that adds no instance state; everything it exposes comes from
	/// the static declarations registered below.
	/// </summary>
	public class MMHeatx_option_conver_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Value for the group frame; its declaration carries only enabled and visible conditions
		/// and no data path.
		/// </summary>
		public object MMFrame2_state
		{
			get
			{
				return this.GetValue(MMFrame2_state_Property);
			}
		}
		/// <summary>
		/// Like the other getters, this returns object rather than a typed value and takes whatever
		/// GetValue yields for the paired declaration, so callers must cast or bind.
		/// </summary>
		public object MMCheckBox5_var1
		{
			get
			{
				return this.GetValue(MMCheckBox5_var1_Property);
			}
		}
		public object MMLBUText12_var1
		{
			get
			{
				return this.GetValue(MMLBUText12_var1_Property);
			}
		}
		public object MMLBUText11_var1
		{
			get
			{
				return this.GetValue(MMLBUText11_var1_Property);
			}
		}
		public object MMLBUText10_var1
		{
			get
			{
				return this.GetValue(MMLBUText10_var1_Property);
			}
		}
		public object MMLBUText9_var1
		{
			get
			{
				return this.GetValue(MMLBUText9_var1_Property);
			}
		}
		public object MMLBUText8_var1
		{
			get
			{
				return this.GetValue(MMLBUText8_var1_Property);
			}
		}
		public object MMComboBox2_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox2_MultiMap_Property);
			}
		}
		public object MMLBUText6_var1
		{
			get
			{
				return this.GetValue(MMLBUText6_var1_Property);
			}
		}
		public object MMCheckBox4_var1
		{
			get
			{
				return this.GetValue(MMCheckBox4_var1_Property);
			}
		}
		public object MMCheckBox3_FC_USE_AVTD
		{
			get
			{
				return this.GetValue(MMCheckBox3_FC_USE_AVTD_Property);
			}
		}
		/// <summary>
		/// Keys passed to GetValue by the getters above; the static constructor assigns each one
		/// exactly once.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
		public static readonly CxvPropertyDeclaration MMCheckBox5_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
		public static readonly CxvPropertyDeclaration MMCheckBox4_var1_Property;
		public static readonly CxvPropertyDeclaration MMCheckBox3_FC_USE_AVTD_Property;

		/// <summary>
		/// Each block follows the same order: build a fresh CxvLogicalTest, build the metadata,
		/// attach the test, then register the name, owner type and metadata. The registered name
		/// string matches the property and field names.
		/// </summary>
		static MMHeatx_option_conver_ViewModel()
		{
			string propertyName1 = "MMFrame2_state";
			Type registeringOwnerType1 = typeof(MMHeatx_option_conver_ViewModel);
			// The frame uses two separate test objects on the same path, one for enabling and one
			// for visibility, rather than sharing one instance.
			CxvLogicalTest convvar1 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			CxvLogicalTest convvar2 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			// Group-box metadata has no DataPath, so the frame holds only enabled and visible
			// state and no stored input value.
			CxvGroupBoxProperty convvar3 = new CxvGroupBoxProperty();
			convvar3.IsEnabledCondition = convvar1;
			convvar3.IsVisibleCondition = convvar2;
			CxvGroupBoxProperty defaultMetadata1 = convvar3;
			MMFrame2_state_Property = CxvPropertyDeclaration.Register(propertyName1, registeringOwnerType1, defaultMetadata1);

			string propertyName2 = "MMCheckBox5_var1";
			Type registeringOwnerType2 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar4 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			// This is the only boolean property with DefaultValue set to true; the other two
			// checkboxes leave DefaultValue unassigned.
			CxvBooleanProperty convvar5 = new CxvBooleanProperty() {
				DataPath = "@main.Input.SILVER_GHALY",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = true
			};
			convvar5.IsEnabledCondition = convvar4;
			CxvBooleanProperty defaultMetadata2 = convvar5;
			MMCheckBox5_var1_Property = CxvPropertyDeclaration.Register(propertyName2, registeringOwnerType2, defaultMetadata2);

			string propertyName3 = "MMLBUText12_var1";
			Type registeringOwnerType3 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar6 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			// Text-field metadata needs only a DataPath. The five CxvVariableProperty blocks
			// differ only in that path: PRESSURE_TOL, Q_ESTIMATE, AREA_TOL, TEMP_TOL, PMAXIT, and
			// later NPOINTS.
			CxvVariableProperty convvar7 = new CxvVariableProperty() {
				DataPath = "@main.Input.PRESSURE_TOL"
			};
			convvar7.IsEnabledCondition = convvar6;
			CxvVariableProperty defaultMetadata3 = convvar7;
			MMLBUText12_var1_Property = CxvPropertyDeclaration.Register(propertyName3, registeringOwnerType3, defaultMetadata3);

			string propertyName4 = "MMLBUText11_var1";
			Type registeringOwnerType4 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar8 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			CxvVariableProperty convvar9 = new CxvVariableProperty() {
				DataPath = "@main.Input.Q_ESTIMATE"
			};
			convvar9.IsEnabledCondition = convvar8;
			CxvVariableProperty defaultMetadata4 = convvar9;
			MMLBUText11_var1_Property = CxvPropertyDeclaration.Register(propertyName4, registeringOwnerType4, defaultMetadata4);

			string propertyName5 = "MMLBUText10_var1";
			Type registeringOwnerType5 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar10 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			CxvVariableProperty convvar11 = new CxvVariableProperty() {
				DataPath = "@main.Input.AREA_TOL"
			};
			convvar11.IsEnabledCondition = convvar10;
			CxvVariableProperty defaultMetadata5 = convvar11;
			MMLBUText10_var1_Property = CxvPropertyDeclaration.Register(propertyName5, registeringOwnerType5, defaultMetadata5);

			string propertyName6 = "MMLBUText9_var1";
			Type registeringOwnerType6 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar12 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			CxvVariableProperty convvar13 = new CxvVariableProperty() {
				DataPath = "@main.Input.TEMP_TOL"
			};
			convvar13.IsEnabledCondition = convvar12;
			CxvVariableProperty defaultMetadata6 = convvar13;
			MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(propertyName6, registeringOwnerType6, defaultMetadata6);

			string propertyName7 = "MMLBUText8_var1";
			Type registeringOwnerType7 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar14 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			CxvVariableProperty convvar15 = new CxvVariableProperty() {
				DataPath = "@main.Input.PMAXIT"
			};
			convvar15.IsEnabledCondition = convvar14;
			CxvVariableProperty defaultMetadata7 = convvar15;
			MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(propertyName7, registeringOwnerType7, defaultMetadata7);

			string propertyName8 = "MMComboBox2_MultiMap";
			Type registeringOwnerType8 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar16 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			// The variable's Name is the string that each option's CxvMultiMapValue uses in its
			// Variable field; the two are linked only by this matching text.
			CxvMultiMapVariable convvar17 = new CxvMultiMapVariable() {
				Name = "MMComboBox2_var1",
				DataPath = "@main.Input.ALGORITHM"
			};
			// Pairs the variable with the stored text "BROYDEN"; this value is added to the first
			// option below.
			CxvMultiMapValue convvar18 = new CxvMultiMapValue() {
				Variable = "MMComboBox2_var1",
				Value = "BROYDEN"
			};
			// Display is the literal label and DisplayResourceKey is the lookup key for a
			// localized label. Value is an option identifier, distinct from the "BROYDEN" text
			// stored at the data path.
			CxvMultiMapOption convvar19 = new CxvMultiMapOption() {
				Display = "Broyden",
				DisplayResourceKey = "MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Broyden",
				Value = "MMComboBox2_MultiMapOption_1"
			};
			// An option can carry several variable settings through its Values collection; each
			// option here carries exactly one.
			convvar19.Values.Add(convvar18);
			CxvMultiMapOption convvar20 = convvar19;
			CxvMultiMapOption convvar21 = new CxvMultiMapOption() {
				Display = "Newton",
				DisplayResourceKey = "MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Newton",
				Value = "MMComboBox2_MultiMapOption_2"
			};
			// The second option sets the same variable to "NEWTON". Picking it targets
			// "@main.Input.ALGORITHM", just as the first option does.
			convvar21.Values.Add(new CxvMultiMapValue() {
				Variable = "MMComboBox2_var1",
				Value = "NEWTON"
			});
			CxvMultiMapOption convvar22 = convvar21;
			// Variables and options go into separate collections. The options are added in the
			// order Broyden then Newton, matching their "_1" and "_2" identifiers.
			CxvMultiMapProperty convvar23 = new CxvMultiMapProperty();
			convvar23.Variables.Add(convvar17);
			convvar23.Options.Add(convvar20);
			convvar23.Options.Add(convvar22);
			convvar23.IsEnabledCondition = convvar16;
			CxvMultiMapProperty defaultMetadata8 = convvar23;
			// Registered last within the block, after its variable, both options and the enabled
			// condition are attached to the metadata.
			MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(propertyName8, registeringOwnerType8, defaultMetadata8);

			string propertyName9 = "MMLBUText6_var1";
			Type registeringOwnerType9 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar24 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			CxvVariableProperty convvar25 = new CxvVariableProperty() {
				DataPath = "@main.Input.NPOINTS"
			};
			convvar25.IsEnabledCondition = convvar24;
			CxvVariableProperty defaultMetadata9 = convvar25;
			MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(propertyName9, registeringOwnerType9, defaultMetadata9);

			string propertyName10 = "MMCheckBox4_var1";
			Type registeringOwnerType10 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar26 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			// TrueValue "YES" and FalseValue "NO" are the strings this checkbox's metadata pairs
			// with its boolean state for ALLOW_TCROSS; the same pair is used by the other two
			// checkboxes.
			CxvBooleanProperty convvar27 = new CxvBooleanProperty() {
				DataPath = "@main.Input.ALLOW_TCROSS",
				TrueValue = "YES",
				FalseValue = "NO"
			};
			convvar27.IsEnabledCondition = convvar26;
			CxvBooleanProperty defaultMetadata10 = convvar27;
			MMCheckBox4_var1_Property = CxvPropertyDeclaration.Register(propertyName10, registeringOwnerType10, defaultMetadata10);

			string propertyName11 = "MMCheckBox3_FC_USE_AVTD";
			Type registeringOwnerType11 = typeof(MMHeatx_option_conver_ViewModel);
			CxvLogicalTest convvar28 = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.CONVSC"
			};
			// The only property whose registered name ends in its data-path name, FC_USE_AVTD,
			// instead of "var1"; otherwise it is set up like the checkbox above.
			CxvBooleanProperty convvar29 = new CxvBooleanProperty() {
				DataPath = "@main.Input.FC_USE_AVTD",
				TrueValue = "YES",
				FalseValue = "NO"
			};
			convvar29.IsEnabledCondition = convvar28;
			CxvBooleanProperty defaultMetadata11 = convvar29;
			MMCheckBox3_FC_USE_AVTD_Property = CxvPropertyDeclaration.Register(propertyName11, registeringOwnerType11, defaultMetadata11);
		}
	} // end of public MMHeatx_option_conver_ViewModel

} // end of namespace

/*
 * Declares the data links for one tab page's view model and wraps each one in a read-only CLR
 * property. Each link joins a registered property name to an indexed entry of a user table, given
 * as a DataPath string. There are two kinds. In a multi-map declaration, each option pairs a
 * display label and a resource key with the text listed for one table variable. A single-variable
 * declaration points one property at one entry. Every declaration is a static readonly field, so
 * it is registered once for the type, and every wrapper getter reads back through GetValue on the
 * instance. Product units, phase, rate and stage use entries 3 to 8, product names use 1 to 8, and
 * feeds use 1 to 9.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Composite.Presentation.Commands;


namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
	/// <summary>
	/// Has no instance fields or methods of its own. Every value is reached through GetValue on the
	/// MMTabPageViewModel base, keyed by the static declarations below, and each Register call
	/// passes this class as the owner type.
	/// </summary>
	public class Frac_streams_ViewModel : MMTabPageViewModel
	{
		#region Declare CxvPropertyDeclaration

		/// <summary>
		/// Multi-map for PRODUCTS_UNITS(8). Its only variable, MMComboBox6_var1, points at that
		/// entry, and six options pair a lower-case label such as kmol/sec with the upper-case text
		/// KMOL/SEC listed for the variable. Each CxvMultiMapValue names its variable by the same
		/// string as the Name in Variables, so the link rests on that text alone and both must
		/// change together. The option Value strings MMComboBox6_MultiMapOption_1 to _6 and these
		/// unsuffixed resource keys differ from those of every other combo box in this class.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox6_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox6_var1", DataPath="@main.Input.User Table.PRODUCTS_UNITS(8)"},
},
					Options =
{
new CxvMultiMapOption(){Display="kmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec", Value="MMComboBox6_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox6_var1", Value="KMOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr", Value="MMComboBox6_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox6_var1", Value="LBMOL/HR"},
}},
new CxvMultiMapOption(){Display="kmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr", Value="MMComboBox6_MultiMapOption_3",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox6_var1", Value="KMOL/HR"},
}},
new CxvMultiMapOption(){Display="mol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec", Value="MMComboBox6_MultiMapOption_4",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox6_var1", Value="MOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec", Value="MMComboBox6_MultiMapOption_5",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox6_var1", Value="LBMOL/SEC"},
}},
new CxvMultiMapOption(){Display="mol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr", Value="MMComboBox6_MultiMapOption_6",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox6_var1", Value="MOL/HR"},
}},
					}
				}
			);

		/// <summary>
		/// Same six unit options in the same order as MMComboBox6, here tied to PRODUCTS_UNITS(7)
		/// through MMComboBox5_var1. The resource keys end in _1. The suffix follows the order in
		/// which the unit declarations appear (none, _1, _2 and so on), not the combo box number,
		/// so a new declaration needs keys of its own.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox5_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox5_var1", DataPath="@main.Input.User Table.PRODUCTS_UNITS(7)"},
},
					Options =
{
new CxvMultiMapOption(){Display="kmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_1", Value="MMComboBox5_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox5_var1", Value="KMOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_1", Value="MMComboBox5_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox5_var1", Value="LBMOL/HR"},
}},
new CxvMultiMapOption(){Display="kmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_1", Value="MMComboBox5_MultiMapOption_3",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox5_var1", Value="KMOL/HR"},
}},
new CxvMultiMapOption(){Display="mol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_1", Value="MMComboBox5_MultiMapOption_4",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox5_var1", Value="MOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_1", Value="MMComboBox5_MultiMapOption_5",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox5_var1", Value="LBMOL/SEC"},
}},
new CxvMultiMapOption(){Display="mol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_1", Value="MMComboBox5_MultiMapOption_6",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox5_var1", Value="MOL/HR"},
}},
					}
				}
			);

		/// <summary>
		/// Box number and entry index do not run together. MMComboBox3 reads PRODUCTS_UNITS(6),
		/// MMComboBox2 reads 5, MMComboBox1 reads 4 and MMComboBox4 reads 3, so trace a box by its
		/// DataPath, not its name. The resource keys here end in _2.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox3_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox3_var1", DataPath="@main.Input.User Table.PRODUCTS_UNITS(6)"},
},
					Options =
{
new CxvMultiMapOption(){Display="kmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_2", Value="MMComboBox3_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox3_var1", Value="KMOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_2", Value="MMComboBox3_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox3_var1", Value="LBMOL/HR"},
}},
new CxvMultiMapOption(){Display="kmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_2", Value="MMComboBox3_MultiMapOption_3",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox3_var1", Value="KMOL/HR"},
}},
new CxvMultiMapOption(){Display="mol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_2", Value="MMComboBox3_MultiMapOption_4",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox3_var1", Value="MOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_2", Value="MMComboBox3_MultiMapOption_5",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox3_var1", Value="LBMOL/SEC"},
}},
new CxvMultiMapOption(){Display="mol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_2", Value="MMComboBox3_MultiMapOption_6",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox3_var1", Value="MOL/HR"},
}},
					}
				}
			);

		/// <summary>
		/// Unit options for PRODUCTS_UNITS(5) through MMComboBox2_var1. The resource keys carry
		/// suffix _3, as the fourth unit declaration in order.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox2_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox2_var1", DataPath="@main.Input.User Table.PRODUCTS_UNITS(5)"},
},
					Options =
{
new CxvMultiMapOption(){Display="kmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_3", Value="MMComboBox2_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox2_var1", Value="KMOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_3", Value="MMComboBox2_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox2_var1", Value="LBMOL/HR"},
}},
new CxvMultiMapOption(){Display="kmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_3", Value="MMComboBox2_MultiMapOption_3",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox2_var1", Value="KMOL/HR"},
}},
new CxvMultiMapOption(){Display="mol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_3", Value="MMComboBox2_MultiMapOption_4",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox2_var1", Value="MOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_3", Value="MMComboBox2_MultiMapOption_5",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox2_var1", Value="LBMOL/SEC"},
}},
new CxvMultiMapOption(){Display="mol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_3", Value="MMComboBox2_MultiMapOption_6",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox2_var1", Value="MOL/HR"},
}},
					}
				}
			);

		/// <summary>
		/// Unit options for PRODUCTS_UNITS(4). The resource keys end in _4, and every option Value
		/// keeps the MMComboBox1 prefix so it stays distinct from the other boxes' option values.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox1_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox1_var1", DataPath="@main.Input.User Table.PRODUCTS_UNITS(4)"},
},
					Options =
{
new CxvMultiMapOption(){Display="kmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_4", Value="MMComboBox1_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox1_var1", Value="KMOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_4", Value="MMComboBox1_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox1_var1", Value="LBMOL/HR"},
}},
new CxvMultiMapOption(){Display="kmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_4", Value="MMComboBox1_MultiMapOption_3",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox1_var1", Value="KMOL/HR"},
}},
new CxvMultiMapOption(){Display="mol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_4", Value="MMComboBox1_MultiMapOption_4",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox1_var1", Value="MOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_4", Value="MMComboBox1_MultiMapOption_5",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox1_var1", Value="LBMOL/SEC"},
}},
new CxvMultiMapOption(){Display="mol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_4", Value="MMComboBox1_MultiMapOption_6",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox1_var1", Value="MOL/HR"},
}},
					}
				}
			);

		/// <summary>
		/// Phase multi-map for PRODUCT_PHASE(8) with two options, V and L. Each option's display
		/// text equals the text listed for MMComboBox18_var1. Unlike the unit boxes, the phase
		/// boxes run in step with their entries: 18 down to 13 read entries 8 down to 3. As the
		/// first phase declaration, its keys have no suffix.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox18_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox18_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox18_var1", DataPath="@main.Input.User Table.PRODUCT_PHASE(8)"},
},
					Options =
{
new CxvMultiMapOption(){Display="V", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_V", Value="MMComboBox18_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox18_var1", Value="V"},
}},
new CxvMultiMapOption(){Display="L", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_L", Value="MMComboBox18_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox18_var1", Value="L"},
}},
					}
				}
			);

		/// <summary>
		/// Phase options for PRODUCT_PHASE(7). The V and L resource keys end in _1, numbered by
		/// declaration order among the phase boxes.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox17_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox17_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox17_var1", DataPath="@main.Input.User Table.PRODUCT_PHASE(7)"},
},
					Options =
{
new CxvMultiMapOption(){Display="V", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_V_1", Value="MMComboBox17_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox17_var1", Value="V"},
}},
new CxvMultiMapOption(){Display="L", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_L_1", Value="MMComboBox17_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox17_var1", Value="L"},
}},
					}
				}
			);

		/// <summary>
		/// Phase options for PRODUCT_PHASE(6), with resource keys ending in _2.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox16_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox16_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox16_var1", DataPath="@main.Input.User Table.PRODUCT_PHASE(6)"},
},
					Options =
{
new CxvMultiMapOption(){Display="V", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_V_2", Value="MMComboBox16_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox16_var1", Value="V"},
}},
new CxvMultiMapOption(){Display="L", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_L_2", Value="MMComboBox16_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox16_var1", Value="L"},
}},
					}
				}
			);

		/// <summary>
		/// Phase options for PRODUCT_PHASE(5), with resource keys ending in _3.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox15_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox15_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox15_var1", DataPath="@main.Input.User Table.PRODUCT_PHASE(5)"},
},
					Options =
{
new CxvMultiMapOption(){Display="V", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_V_3", Value="MMComboBox15_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox15_var1", Value="V"},
}},
new CxvMultiMapOption(){Display="L", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_L_3", Value="MMComboBox15_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox15_var1", Value="L"},
}},
					}
				}
			);

		/// <summary>
		/// Phase options for PRODUCT_PHASE(4), with resource keys ending in _4.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox14_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox14_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox14_var1", DataPath="@main.Input.User Table.PRODUCT_PHASE(4)"},
},
					Options =
{
new CxvMultiMapOption(){Display="V", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_V_4", Value="MMComboBox14_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox14_var1", Value="V"},
}},
new CxvMultiMapOption(){Display="L", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_L_4", Value="MMComboBox14_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox14_var1", Value="L"},
}},
					}
				}
			);

		/// <summary>
		/// Phase options for PRODUCT_PHASE(3), the lowest phase entry here, with resource keys
		/// ending in _5.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox13_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox13_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox13_var1", DataPath="@main.Input.User Table.PRODUCT_PHASE(3)"},
},
					Options =
{
new CxvMultiMapOption(){Display="V", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_V_5", Value="MMComboBox13_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox13_var1", Value="V"},
}},
new CxvMultiMapOption(){Display="L", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_L_5", Value="MMComboBox13_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox13_var1", Value="L"},
}},
					}
				}
			);

		/// <summary>
		/// Declared after the phase boxes although it covers the lowest unit entry,
		/// PRODUCTS_UNITS(3). It completes the unit entries 3 to 8. The six options and their order
		/// match the other unit boxes, and its keys end in _5.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"MMComboBox4_MultiMap", typeof(Frac_streams_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables =
{
new CxvMultiMapVariable(){Name="MMComboBox4_var1", DataPath="@main.Input.User Table.PRODUCTS_UNITS(3)"},
},
					Options =
{
new CxvMultiMapOption(){Display="kmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_5", Value="MMComboBox4_MultiMapOption_1",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox4_var1", Value="KMOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_5", Value="MMComboBox4_MultiMapOption_2",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox4_var1", Value="LBMOL/HR"},
}},
new CxvMultiMapOption(){Display="kmol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_5", Value="MMComboBox4_MultiMapOption_3",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox4_var1", Value="KMOL/HR"},
}},
new CxvMultiMapOption(){Display="mol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_5", Value="MMComboBox4_MultiMapOption_4",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox4_var1", Value="MOL/SEC"},
}},
new CxvMultiMapOption(){Display="lbmol/sec", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_5", Value="MMComboBox4_MultiMapOption_5",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox4_var1", Value="LBMOL/SEC"},
}},
new CxvMultiMapOption(){Display="mol/hr", DisplayResourceKey="Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_5", Value="MMComboBox4_MultiMapOption_6",
Values =
{
new CxvMultiMapValue(){Variable="MMComboBox4_var1", Value="MOL/HR"},
}},
					}
				}
			);

		/// <summary>
		/// Single-variable link from MMTextBox48_var1 to PRODUCT_RATE(8). For the rate boxes, the
		/// box number minus 40 gives the entry: 48 gives 8, and 43 gives 3. No DisplayedCase is set
		/// here, unlike on the name fields.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox48_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox48_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_RATE(8)"
			});
		
		/// <summary>
		/// Rate entry 7 (47 minus 40).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox47_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox47_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_RATE(7)"
			});
		
		/// <summary>
		/// Rate entry 6.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox46_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox46_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_RATE(6)"
			});
		
		/// <summary>
		/// Rate entry 5, with the plain variable property and no casing option.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox45_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox45_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_RATE(5)"
			});
		
		/// <summary>
		/// Rate entry 4.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox44_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox44_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_RATE(4)"
			});
		
		/// <summary>
		/// Rate entry 3, the lowest rate index declared, which matches the units and phase ranges.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox43_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox43_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_RATE(3)"
			});
		
		/// <summary>
		/// Stage links: the box number minus 30 gives the PRODUCT_STAGE entry, so 38 gives 8. There
		/// is no casing option on these.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox38_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox38_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_STAGE(8)"
			});
		
		/// <summary>
		/// Stage entry 7.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox37_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox37_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_STAGE(7)"
			});
		
		/// <summary>
		/// Stage entry 6.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox36_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox36_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_STAGE(6)"
			});
		
		/// <summary>
		/// Stage entry 5.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox35_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox35_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_STAGE(5)"
			});
		
		/// <summary>
		/// Stage entry 4.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox34_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox34_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_STAGE(4)"
			});
		
		/// <summary>
		/// Stage entry 3, closing the 3 to 8 range shared with units, phase and rate.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox33_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox33_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_STAGE(3)"
			});
		
		/// <summary>
		/// Product name links carry DisplayedCase UppercaseFirstWord, which only the name fields
		/// set. For boxes 24 to 29 the box number minus 21 gives the PRODUCT_NAME entry, so 29
		/// gives 8.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox29_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox29_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_NAME(8)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// PRODUCT_NAME(7), with the same casing option as the other name links.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox28_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox28_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_NAME(7)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// PRODUCT_NAME(6).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox27_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox27_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_NAME(6)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// PRODUCT_NAME(5).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox26_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox26_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_NAME(5)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// PRODUCT_NAME(4).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox25_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox25_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_NAME(4)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// PRODUCT_NAME(3), the last name entry that also has units, phase, rate and stage links.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox24_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox24_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_NAME(3)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// PRODUCT_NAME(2). From here the minus-21 rule stops holding: box 23 reads entry 2.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox23_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox23_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_NAME(2)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// PRODUCT_NAME(1) is read by box 21. Names cover entries 1 and 2, which have no unit,
		/// phase, rate or stage links in this class.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox21_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox21_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.PRODUCT_NAME(1)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// Feed stage links: the box number minus 10 gives the FEED_STAGE entry, so 19 gives 9 and
		/// 11 gives 1. There is no casing option.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox19_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox19_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_STAGE(9)"
			});
		
		/// <summary>
		/// FEED_STAGE(8).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox18_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox18_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_STAGE(8)"
			});
		
		/// <summary>
		/// FEED_STAGE(7).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox17_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox17_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_STAGE(7)"
			});
		
		/// <summary>
		/// FEED_STAGE(6).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox16_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox16_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_STAGE(6)"
			});
		
		/// <summary>
		/// FEED_STAGE(5).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_STAGE(5)"
			});
		
		/// <summary>
		/// FEED_STAGE(4).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_STAGE(4)"
			});
		
		/// <summary>
		/// FEED_STAGE(3).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_STAGE(3)"
			});
		
		/// <summary>
		/// FEED_STAGE(2).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_STAGE(2)"
			});
		
		/// <summary>
		/// FEED_STAGE(1), the lowest feed index; feeds span 1 to 9.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_STAGE(1)"
			});
		
		/// <summary>
		/// Feed name links: the box number equals the FEED_NAME entry, and each one sets
		/// UppercaseFirstWord like the product names.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_NAME(9)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// FEED_NAME(8).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_NAME(8)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// FEED_NAME(7).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_NAME(7)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// FEED_NAME(6).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_NAME(6)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// FEED_NAME(5).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_NAME(5)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// FEED_NAME(4).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_NAME(4)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// FEED_NAME(3).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_NAME(3)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// FEED_NAME(2).
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_NAME(2)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		
		/// <summary>
		/// FEED_NAME(1), the last declaration. Its wrapper is also the last property below.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
			CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(Frac_streams_ViewModel), new CxvVariableProperty() 
			{
				DataPath = "@main.Input.User Table.FEED_NAME(1)",
				DisplayedCase = CxsDisplayedCase.UppercaseFirstWord
			});
		#endregion		
		
		#region CxvPropertyDeclaration wrapper
		
		/// <summary>
		/// Read-only wrapper. The getter returns what GetValue yields for the matching static
		/// declaration, typed as object, and it has no setter. The property name is the same string
		/// given to Register. Each getter must name its own _Property field; pointing it at a
		/// neighbour's field would return that neighbour's entry under this name.
		/// </summary>
		public object MMComboBox6_MultiMap
		{
			get { return this.GetValue(MMComboBox6_MultiMap_Property); } 
		}

		public object MMComboBox5_MultiMap
		{
			get { return this.GetValue(MMComboBox5_MultiMap_Property); } 
		}

		public object MMComboBox3_MultiMap
		{
			get { return this.GetValue(MMComboBox3_MultiMap_Property); } 
		}

		public object MMComboBox2_MultiMap
		{
			get { return this.GetValue(MMComboBox2_MultiMap_Property); } 
		}

		public object MMComboBox1_MultiMap
		{
			get { return this.GetValue(MMComboBox1_MultiMap_Property); } 
		}

		/// <summary>
		/// The phase wrappers start here: 18 down to 13 read PRODUCT_PHASE entries 8 down to 3.
		/// </summary>
		public object MMComboBox18_MultiMap
		{
			get { return this.GetValue(MMComboBox18_MultiMap_Property); } 
		}

		public object MMComboBox17_MultiMap
		{
			get { return this.GetValue(MMComboBox17_MultiMap_Property); } 
		}

		public object MMComboBox16_MultiMap
		{
			get { return this.GetValue(MMComboBox16_MultiMap_Property); } 
		}

		public object MMComboBox15_MultiMap
		{
			get { return this.GetValue(MMComboBox15_MultiMap_Property); } 
		}

		public object MMComboBox14_MultiMap
		{
			get { return this.GetValue(MMComboBox14_MultiMap_Property); } 
		}

		public object MMComboBox13_MultiMap
		{
			get { return this.GetValue(MMComboBox13_MultiMap_Property); } 
		}

		/// <summary>
		/// Wrapped last among the combo boxes, matching its declaration order; it reads
		/// PRODUCTS_UNITS(3).
		/// </summary>
		public object MMComboBox4_MultiMap
		{
			get { return this.GetValue(MMComboBox4_MultiMap_Property); } 
		}

		/// <summary>
		/// The rate wrappers for entries 8 down to 3 start here, each returning its declaration's
		/// value as object.
		/// </summary>
		public object MMTextBox48_var1
		{
			get { return this.GetValue(MMTextBox48_var1_Property); } 
		}

		public object MMTextBox47_var1
		{
			get { return this.GetValue(MMTextBox47_var1_Property); } 
		}

		public object MMTextBox46_var1
		{
			get { return this.GetValue(MMTextBox46_var1_Property); } 
		}

		public object MMTextBox45_var1
		{
			get { return this.GetValue(MMTextBox45_var1_Property); } 
		}

		public object MMTextBox44_var1
		{
			get { return this.GetValue(MMTextBox44_var1_Property); } 
		}

		public object MMTextBox43_var1
		{
			get { return this.GetValue(MMTextBox43_var1_Property); } 
		}

		/// <summary>
		/// The stage wrappers follow, for PRODUCT_STAGE entries 8 down to 3.
		/// </summary>
		public object MMTextBox38_var1
		{
			get { return this.GetValue(MMTextBox38_var1_Property); } 
		}

		public object MMTextBox37_var1
		{
			get { return this.GetValue(MMTextBox37_var1_Property); } 
		}

		public object MMTextBox36_var1
		{
			get { return this.GetValue(MMTextBox36_var1_Property); } 
		}

		public object MMTextBox35_var1
		{
			get { return this.GetValue(MMTextBox35_var1_Property); } 
		}

		public object MMTextBox34_var1
		{
			get { return this.GetValue(MMTextBox34_var1_Property); } 
		}

		public object MMTextBox33_var1
		{
			get { return this.GetValue(MMTextBox33_var1_Property); } 
		}

		/// <summary>
		/// The product name wrappers start here. The UppercaseFirstWord casing is set on the
		/// declarations, not in these getters.
		/// </summary>
		public object MMTextBox29_var1
		{
			get { return this.GetValue(MMTextBox29_var1_Property); } 
		}

		public object MMTextBox28_var1
		{
			get { return this.GetValue(MMTextBox28_var1_Property); } 
		}

		public object MMTextBox27_var1
		{
			get { return this.GetValue(MMTextBox27_var1_Property); } 
		}

		public object MMTextBox26_var1
		{
			get { return this.GetValue(MMTextBox26_var1_Property); } 
		}

		public object MMTextBox25_var1
		{
			get { return this.GetValue(MMTextBox25_var1_Property); } 
		}

		public object MMTextBox24_var1
		{
			get { return this.GetValue(MMTextBox24_var1_Property); } 
		}

		public object MMTextBox23_var1
		{
			get { return this.GetValue(MMTextBox23_var1_Property); } 
		}

		/// <summary>
		/// Reads PRODUCT_NAME(1), while box 23 just above reads entry 2.
		/// </summary>
		public object MMTextBox21_var1
		{
			get { return this.GetValue(MMTextBox21_var1_Property); } 
		}

		/// <summary>
		/// The feed stage wrappers, 19 down to 11, give FEED_STAGE entries 9 down to 1.
		/// </summary>
		public object MMTextBox19_var1
		{
			get { return this.GetValue(MMTextBox19_var1_Property); } 
		}

		public object MMTextBox18_var1
		{
			get { return this.GetValue(MMTextBox18_var1_Property); } 
		}

		public object MMTextBox17_var1
		{
			get { return this.GetValue(MMTextBox17_var1_Property); } 
		}

		public object MMTextBox16_var1
		{
			get { return this.GetValue(MMTextBox16_var1_Property); } 
		}

		public object MMTextBox15_var1
		{
			get { return this.GetValue(MMTextBox15_var1_Property); } 
		}

		public object MMTextBox14_var1
		{
			get { return this.GetValue(MMTextBox14_var1_Property); } 
		}

		public object MMTextBox13_var1
		{
			get { return this.GetValue(MMTextBox13_var1_Property); } 
		}

		public object MMTextBox12_var1
		{
			get { return this.GetValue(MMTextBox12_var1_Property); } 
		}

		public object MMTextBox11_var1
		{
			get { return this.GetValue(MMTextBox11_var1_Property); } 
		}

		/// <summary>
		/// The feed name wrappers, where the box number and entry index are equal.
		/// </summary>
		public object MMTextBox9_var1
		{
			get { return this.GetValue(MMTextBox9_var1_Property); } 
		}

		public object MMTextBox8_var1
		{
			get { return this.GetValue(MMTextBox8_var1_Property); } 
		}

		public object MMTextBox7_var1
		{
			get { return this.GetValue(MMTextBox7_var1_Property); } 
		}

		public object MMTextBox6_var1
		{
			get { return this.GetValue(MMTextBox6_var1_Property); } 
		}

		public object MMTextBox5_var1
		{
			get { return this.GetValue(MMTextBox5_var1_Property); } 
		}

		public object MMTextBox4_var1
		{
			get { return this.GetValue(MMTextBox4_var1_Property); } 
		}

		public object MMTextBox3_var1
		{
			get { return this.GetValue(MMTextBox3_var1_Property); } 
		}

		public object MMTextBox2_var1
		{
			get { return this.GetValue(MMTextBox2_var1_Property); } 
		}

		/// <summary>
		/// Reads FEED_NAME(1), the final mapped entry.
		/// </summary>
		public object MMTextBox1_var1
		{
			get { return this.GetValue(MMTextBox1_var1_Property); } 
		}
		#endregion		
	}
}

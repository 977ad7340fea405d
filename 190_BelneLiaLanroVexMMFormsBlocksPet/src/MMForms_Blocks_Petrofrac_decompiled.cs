/*
 * Defines two tab forms and the view model behind one of them, which fills a two-level grid from
 * whichever output node the user's view choice selects. Two combo boxes store their choices in the
 * parameters _3comp and _2comp. ADV3 tests whether @main.Output.X1 has children, and ADV2 holds
 * when ADV3 reads False, so each flag gates a different combo's choices. The compoutp selector
 * combines one of those flags with the chosen text to point at Y3, X3 or X1 under @main.Output.
 * The grid then takes its rows from the children of compoutp and its columns from the children of
 * the child at #0, and reads each cell at @compoutp.@y.@x.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {

[ProgId("MMPetrofrac.MMPetrofrac_Profil")]
public partial class MMPetrofrac_Profil : MMTabTemplate
{
    public MMPetrofrac_Profil()
    {
        // The view model type is assigned before InitializeComponent runs.
        ViewModelType = typeof(MMPetrofrac_Profil_ViewModel);
        InitializeComponent();
    }
}

public class MMPetrofrac_Profil_Compos_ViewModel : MMTabPageViewModel
{
    /// <summary>
    /// Row template: the grid creates one instance per child of compoutp, and each row's child id
    /// is bound to the index name y that its data paths reference.
    /// </summary>
    public class grdX5_GridData_ItemTemplate : MMViewModel
    {
        public static readonly CxvPropertyDeclaration txtX5_2_var1_Property = CxvPropertyDeclaration.Register("txtX5_2_var1", typeof(grdX5_GridData_ItemTemplate), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@compoutp.@y",
        });

        public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdX5_GridData_ItemTemplate), new CxvVectorProperty
        {
            ItemType = typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@compoutp.#0",
                UseChildId = true,
                Name = "x",
            },
        });

        public object txtX5_2_var1 => GetValue(txtX5_2_var1_Property);

        public object inner => GetValue(inner_Property);

        public grdX5_GridData_ItemTemplate()
        {
        }
    }

    /// <summary>
    /// Cell template: x is the column child id supplied by the inner vector, and y is the row id
    /// from the enclosing row.
    /// </summary>
    public class grdX5_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
        /// <summary>
        /// Column value, taken directly from the index parameter x.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register("txtX5_0_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
        {
            Parameter = "x",
        });

        public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register("txtX5_1_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
        {
            DataPath = "@compoutp.@y.@x",
        });

        public object txtX5_0_var1 => GetValue(txtX5_0_var1_Property);

        public object txtX5_1_var1 => GetValue(txtX5_1_var1_Property);

        public grdX5_GridData_ItemTemplate_inner_ItemTemplate()
        {
        }
    }

	public static readonly CxvPropertyDeclaration fr1_property_Property = CxvPropertyDeclaration.Register("fr1_property", typeof(MMPetrofrac_Profil_Compos_ViewModel), new CxvParameterProperty
	{
		Parameter = "property",
	});

	/// <summary>
	/// Top-level rows: one item per child of whatever node compoutp resolves to, keyed by child id
	/// under the name y.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdX5_GridData_Property = CxvPropertyDeclaration.Register("grdX5_GridData", typeof(MMPetrofrac_Profil_Compos_ViewModel), new CxvVectorProperty
	{
		ItemType = typeof(grdX5_GridData_ItemTemplate),
		IndexBasis = new CxvChildCountIndexBasis
		{
			DataPath = "@compoutp",
			UseChildId = true,
			Name = "y",
		},
	});

	/// <summary>
	/// Holds the first combo's choice in the parameter _3comp, and the compoutp conditions read it
	/// as advcbo1_var1.Value.
	/// </summary>
	public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register("advcbo1_var1", typeof(MMPetrofrac_Profil_Compos_ViewModel), new CxvParameterProperty
	{
		Parameter = "_3comp",
	});

	/// <summary>
	/// Holds the second combo's choice in the parameter _2comp, which compoutp reads as
	/// advcbo2_var1.Value.
	/// </summary>
	public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMPetrofrac_Profil_Compos_ViewModel), new CxvParameterProperty
	{
		Parameter = "_2comp",
	});

	/// <summary>
	/// Three-entry list for the first combo that writes its choice into advcbo1_var1.Value. The
	/// compoutp conditions compare against the literal texts Vapor, Liquid and Organic, so these
	/// entries and those tests must stay matched.
	/// </summary>
	public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMPetrofrac_Profil_Compos_ViewModel), new CxvAdvCollectionProperty
	{
		UseItemsCollection = true,
		Items = 
		{
			new CxvAdvCollectionItem
			{
				Display = "Vapor",
				DisplayResourceKey = "MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor",
			},
			new CxvAdvCollectionItem
			{
				Display = "Liquid",
				DisplayResourceKey = "MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid",
			},
			new CxvAdvCollectionItem
			{
				Display = "Organic",
				DisplayResourceKey = "MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Organic",
			}
		},
		SelectedItemBinding = "advcbo1_var1.Value",
		CreateNewPrompt = "View:",
		CreateNewPromptResourceKey = "MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
		IsCalculated = true,
	});

	/// <summary>
	/// Two-entry variant for the second combo. It offers only Vapor and Liquid, matching the two
	/// compoutp choices that ADV2 gates.
	/// </summary>
	public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMPetrofrac_Profil_Compos_ViewModel), new CxvAdvCollectionProperty
	{
		UseItemsCollection = true,
		Items = 
		{
			new CxvAdvCollectionItem
			{
				Display = "Vapor",
				DisplayResourceKey = "MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1",
			},
			new CxvAdvCollectionItem
			{
				Display = "Liquid",
				DisplayResourceKey = "MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1",
			}
		},
		SelectedItemBinding = "advcbo2_var1.Value",
		CreateNewPrompt = "View:",
		CreateNewPromptResourceKey = "MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1",
		IsCalculated = true,
	});

	public static CxvPropertyDeclaration ADV3_Property = CxvPropertyDeclaration.Register("ADV3", typeof(MMPetrofrac_Profil_Compos_ViewModel), new CxvLogicalProperty
	{
		DataPath = "@main.Output.X1",
		DataAttribute = "has_children",
		Operator = CxvLogicalOperator.Equal,
		Value = 1
	});

	/// <summary>
	/// Compares ADV3's value with the string False. For example, a has_children of 0 makes ADV3
	/// false and therefore ADV2 true.
	/// </summary>
	public static CxvPropertyDeclaration ADV2_Property = CxvPropertyDeclaration.Register("ADV2", typeof(MMPetrofrac_Profil_Compos_ViewModel), new CxvLogicalProperty
	{
		PropertyPath = "ADV3.Value",
		Operator = CxvLogicalOperator.Equal,
		Value = "False"
	});

	public static readonly CxvPropertyDeclaration compoutp_Property = CxvPropertyDeclaration.Register("compoutp", typeof(MMPetrofrac_Profil_Compos_ViewModel), new CxvPropertySelector
	{
		Choices = 
		{
			new CxvPropertyChoice
			{
				Conditions = 
				{
					new CxvLogicalTest
					{
						// Flag condition: this choice applies only while ADV3 holds.
						PropertyPath = "ADV3.Value"
					},
					new CxvLogicalTest
					{
						PropertyPath = "advcbo1_var1.Value",
						Value = "Vapor"
					}
				},
				Operator = CxvLogicalOperator.AndAlso,
				Property = new CxvVariableProperty
				{
					DataPath = "@main.Output.Y3"
				}
			},
			new CxvPropertyChoice
			{
				Conditions = 
				{
					new CxvLogicalTest
					{
						PropertyPath = "ADV3.Value"
					},
					new CxvLogicalTest
					{
						PropertyPath = "advcbo1_var1.Value",
						Value = "Liquid"
					}
				},
				Operator = CxvLogicalOperator.AndAlso,
				Property = new CxvVariableProperty
				{
					DataPath = "@main.Output.X3"
				}
			},
			new CxvPropertyChoice
			{
				Conditions = 
				{
					new CxvLogicalTest
					{
						// Organic maps to X1, the same node whose has_children attribute feeds
						// ADV3.
						PropertyPath = "ADV3.Value"
					},
					new CxvLogicalTest
					{
						PropertyPath = "advcbo1_var1.Value",
						Value = "Organic"
					}
				},
				Operator = CxvLogicalOperator.AndAlso,
				Property = new CxvVariableProperty
				{
					DataPath = "@main.Output.X1"
				}
			},
			new CxvPropertyChoice
			{
				Conditions = 
				{
					new CxvLogicalTest
					{
						// The last two choices use ADV2, so they apply in the opposite case. They
						// read the second combo, which has no Organic entry.
						PropertyPath = "ADV2.Value"
					},
					new CxvLogicalTest
					{
						PropertyPath = "advcbo2_var1.Value",
						Value = "Vapor"
					}
				},
				Operator = CxvLogicalOperator.AndAlso,
				Property = new CxvVariableProperty
				{
					DataPath = "@main.Output.Y3"
				}
			},
			new CxvPropertyChoice
			{
				Conditions = 
				{
					new CxvLogicalTest
					{
						PropertyPath = "ADV2.Value"
					},
					new CxvLogicalTest
					{
						PropertyPath = "advcbo2_var1.Value",
						Value = "Liquid"
					}
				},
				Operator = CxvLogicalOperator.AndAlso,
				Property = new CxvVariableProperty
				{
					DataPath = "@main.Output.X3"
				}
			}
		}
	});

	/// <summary>
	/// Each accessor returns the current value of its declared property through GetValue, and the
	/// declarations above carry the binding rules.
	/// </summary>
	public object fr1_property => GetValue(fr1_property_Property);

	public object grdX5_GridData => GetValue(grdX5_GridData_Property);

	public object advcbo1_var1 => GetValue(advcbo1_var1_Property);

	public object advcbo2_var1 => GetValue(advcbo2_var1_Property);

	public object advcbo1_AdvCollection => GetValue(advcbo1_AdvCollection_Property);

	public object advcbo2_AdvCollection => GetValue(advcbo2_AdvCollection_Property);

	public object ADV3 => GetValue(ADV3_Property);

	public object ADV2 => GetValue(ADV2_Property);

	public object compoutp => GetValue(compoutp_Property);

	public MMPetrofrac_Profil_Compos_ViewModel()
	{
	}
}

[ProgId("MMPetrofrac.MMPetrofrac_Profil_Compos")]
public partial class MMPetrofrac_Profil_Compos : MMTabPage
{
    public MMPetrofrac_Profil_Compos()
    {
        // Uses the compos view model declared above, and assigns its type before
        // InitializeComponent.
        ViewModelType = typeof(MMPetrofrac_Profil_Compos_ViewModel);
        InitializeComponent();
    }
}

}

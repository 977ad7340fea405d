/*
 * Defines a tab page and its view model, which connects form controls to entries in a data tree
 * through static property declarations. The static constructor registers each declaration once,
 * and every instance getter reads its value through GetValue with that shared declaration. A grid
 * vector creates one nested item-template row per child of "@main.Input.DIAM_PART", and each row
 * binds two text boxes to that row's entries under DIAM_PART and EFFIC. A combo box maps four
 * options to string values in INTERPOLATE. Four check boxes write YES or NO and appear only when
 * the IFITTING test holds. The page class sets its view model type before building its XAML
 * content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cyclone
{
    /// <summary>
    ///  This class is auto-generated from MMCyclon_Input_Effici.
    ///  Provides data binding and other features needed to support the user interface.
    ///  Each data-bound property has an associated field in the form of a member variable
    ///  named xxx_Property, where xxx is the name of the property.
    /// </summary>
    public class MMCyclon_Input_Effici_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>Gets the MMFrame1_state property.</summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;

        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        /// <summary>Gets the MMLBUText1_var1 property.</summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

        /// <summary>
        /// Bound to the DIAM_PART node itself rather than to one indexed child, unlike the row text
        /// boxes.
        /// </summary>
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Registered in a field initializer, so the declaration exists before any row is
            /// created.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
{
	DataPath = "@main.Input.DIAM_PART.@y"
});

            /// <summary>
            /// Reads the DIAM_PART entry selected by this row's "y" index.
            /// </summary>
            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
{
	DataPath = "@main.Input.EFFIC.@y"
});

            /// <summary>
            /// Uses the same "y" index as the first text box, so the DIAM_PART and EFFIC values on
            /// one row come from matching entries.
            /// </summary>
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }
        }

        /// <summary>Gets the MMScrollArea1_GridData property.</summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;

        /// <summary>
        /// Returns the row collection built from the vector declaration, whose items are
        /// MMScrollArea1_GridData_ItemTemplate instances.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }

        /// <summary>Gets the MMComboBoxInterpolate_MultiMap property.</summary>
        public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property;

        /// <summary>
        /// Holds the combo box state, which maps each displayed option to a value written to
        /// INTERPOLATE.
        /// </summary>
        public object MMComboBoxInterpolate_MultiMap
        {
            get { return GetValue(MMComboBoxInterpolate_MultiMap_Property); }
        }

        /// <summary>Gets the MMCheckBox_Plitt property.</summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Plitt_Property;

        /// <summary>
        /// YES/NO flag stored at OPT_PLITT, visible only under the IFITTING condition.
        /// </summary>
        public object MMCheckBox_Plitt
        {
            get { return GetValue(MMCheckBox_Plitt_Property); }
        }

        /// <summary>Gets the MMCheckBox_Rogers property.</summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Rogers_Property;

        public object MMCheckBox_Rogers
        {
            get { return GetValue(MMCheckBox_Rogers_Property); }
        }

        /// <summary>Gets the MMCheckBox_Whiten property.</summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Whiten_Property;

        public object MMCheckBox_Whiten
        {
            get { return GetValue(MMCheckBox_Whiten_Property); }
        }

        /// <summary>Gets the MMCheckBox_Molerus property.</summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Molerus_Property;

        public object MMCheckBox_Molerus
        {
            get { return GetValue(MMCheckBox_Molerus_Property); }
        }

        /// <summary>
        /// Does nothing because every declaration is static and shared by all instances.
        /// </summary>
        public MMCyclon_Input_Effici_ViewModel()
		{
		}

        static MMCyclon_Input_Effici_ViewModel ()
        {
            // A group box declaration that carries only an enabled condition and no data path of
            // its own.
            MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMCyclon_Input_Effici_ViewModel), new CxvGroupBoxProperty
{
	IsEnabledCondition = new CxvLogicalTest
{
	DataPath = "@main.CC Nodes.EFFLOC"
}
});
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMCyclon_Input_Effici_ViewModel), new CxvVariableProperty
{
	DataPath = "@main.Input.DIAM_PART"
});
            // The row count comes from the number of children under DIAM_PART. Because UseChildId
            // is true, each row's "y" is taken from a child's id and not from its position. For
            // example, if DIAM_PART has three children, the grid has three rows.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMCyclon_Input_Effici_ViewModel), new CxvVectorProperty
{
	ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            	IndexBasis = new CxvChildCountIndexBasis
	{
		Name = "y",
		DataPath = "@main.Input.DIAM_PART",
        	UseChildId = true
	}});
            // Choosing an option writes its mapped string to INTERPOLATE. For example,
            // "Spline-RRSB" stores "LOG-SPLINE" and "Fitting" stores "FITTING". The resource keys
            // give each option's localized display text.
            MMComboBoxInterpolate_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBoxInterpolate_MultiMap", typeof(MMCyclon_Input_Effici_ViewModel), new CxvMultiMapProperty
{
	Variables =
	{
			new CxvMultiMapVariable{ Name = "MMComboBoxInterpolate_var1", DataPath = "@main.Input.INTERPOLATE"},
	},
	Options =
	{
			new CxvMultiMapOption { Display = "Linear", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_LinearInterplate", Value = "MMComboBoxInterpolate_MultiMap_1",
				Values = 
				{
						new CxvMultiMapValue { Variable = "MMComboBoxInterpolate_var1", Value = "LINEAR"},
						
				}
			},
			new CxvMultiMapOption { Display = "Spline-linear", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SplineInterplate", Value = "MMComboBoxInterpolate_MultiMap_2",
				Values = 
				{
						new CxvMultiMapValue { Variable = "MMComboBoxInterpolate_var1", Value = "LIN-SPLINE"},
						
				}
			},
			new CxvMultiMapOption { Display = "Spline-RRSB", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBInterplate", Value = "MMComboBoxInterpolate_MultiMap_3",
				Values = 
				{
						new CxvMultiMapValue { Variable = "MMComboBoxInterpolate_var1", Value = "LOG-SPLINE"},
						
				}
			},
			new CxvMultiMapOption { Display = "Fitting", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Fitting", Value = "MMComboBoxInterpolate_MultiMap_4",
				Values = 
				{
						new CxvMultiMapValue { Variable = "MMComboBoxInterpolate_var1", Value = "FITTING"},
						
				}
			},
	}
});
            // Checking the box writes "YES" and unchecking it writes "NO" to OPT_PLITT. The box is
            // visible only when the "@main.CC Nodes.IFITTING" test passes.
            MMCheckBox_Plitt_Property = CxvPropertyDeclaration.Register("MMCheckBox_Plitt", typeof(MMCyclon_Input_Effici_ViewModel), new CxvBooleanProperty
{
	DataPath = "@main.Input.OPT_PLITT",
	TrueValue = "YES",
	FalseValue = "NO",
	IsVisibleCondition = new CxvLogicalTest
{
	DataPath = "@main.CC Nodes.IFITTING"
}
});
            // Follows the same YES/NO and IFITTING visibility pattern, stored at OPT_ROGERS.
            MMCheckBox_Rogers_Property = CxvPropertyDeclaration.Register("MMCheckBox_Rogers", typeof(MMCyclon_Input_Effici_ViewModel), new CxvBooleanProperty
{
	DataPath = "@main.Input.OPT_ROGERS",
	TrueValue = "YES",
	FalseValue = "NO",
	IsVisibleCondition = new CxvLogicalTest
{
	DataPath = "@main.CC Nodes.IFITTING"
}
});
            // Follows the same pattern, stored at OPT_WHITEN.
            MMCheckBox_Whiten_Property = CxvPropertyDeclaration.Register("MMCheckBox_Whiten", typeof(MMCyclon_Input_Effici_ViewModel), new CxvBooleanProperty
{
	DataPath = "@main.Input.OPT_WHITEN",
	TrueValue = "YES",
	FalseValue = "NO",
	IsVisibleCondition = new CxvLogicalTest
{
	DataPath = "@main.CC Nodes.IFITTING"
}
});
            // Follows the same pattern, stored at OPT_MOLERUS.
            MMCheckBox_Molerus_Property = CxvPropertyDeclaration.Register("MMCheckBox_Molerus", typeof(MMCyclon_Input_Effici_ViewModel), new CxvBooleanProperty
{
	DataPath = "@main.Input.OPT_MOLERUS",
	TrueValue = "YES",
	FalseValue = "NO",
	IsVisibleCondition = new CxvLogicalTest
{
	DataPath = "@main.CC Nodes.IFITTING"
}
});
        }
    }

	/// <summary>
	/// Interaction logic for MMCyclon_Input_Effici.xaml
	/// </summary>
    [ProgId("MMCyclone.MMCyclon_Input_Effici")]
	public partial class MMCyclon_Input_Effici : BelneLia.LanroVex.MMControls.MMTabPage
	{
		/// <summary>
		/// Tells the MMTabPage base which view model type to use, then loads the XAML content.
		/// </summary>
		public MMCyclon_Input_Effici()
		{
		    // Assigned before InitializeComponent, so the view model type is already set when the
		    // XAML content is built.
		    ViewModelType = typeof(MMCyclon_Input_Effici_ViewModel);
			this.InitializeComponent();
		}
	}
}

/*
 * Builds the declarative bindings for a size-curve input tab: a static constructor registers one
 * declaration per read-only property, and each getter returns the value resolved through its
 * declaration by GetValue. Most bindings target data paths under @main.Input. A grid gets one row
 * per child of the SIZE node, and a row template pairs the SIZE and GEFF entries at the same
 * index. A combo box maps four display options onto INTERPOLATE strings. Four fitting checkboxes
 * map to YES/NO values and share one visibility test.
 */
using System.Diagnostics.CodeAnalysis;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    public class MMClassifier_Input_SizeCurve_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration is assigned only in the static constructor, which runs before any
        /// instance getter can read it through GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMCheckBox_Plitt_Property;
        public static readonly CxvPropertyDeclaration MMCheckBox_Rogers_Property;
        public static readonly CxvPropertyDeclaration MMCheckBox_Whiten_Property;
        public static readonly CxvPropertyDeclaration MMCheckBox_Molerus_Property;

        /// <summary>
        /// Row collection for the grid; each item is an MMScrollArea1_GridData_ItemTemplate
        /// resolved per child of the SIZE node.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get { return this.GetValue(MMScrollArea1_GridData_Property); }
        }

        public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        public object MMComboBoxInterpolate_MultiMap
        {
            get { return this.GetValue(MMComboBoxInterpolate_MultiMap_Property); }
        }

        public object MMCheckBox_Plitt
        {
            get { return this.GetValue(MMCheckBox_Plitt_Property); }
        }

        public object MMCheckBox_Rogers
        {
            get { return this.GetValue(MMCheckBox_Rogers_Property); }
        }

        public object MMCheckBox_Whiten
        {
            get { return this.GetValue(MMCheckBox_Whiten_Property); }
        }

        public object MMCheckBox_Molerus
        {
            get { return this.GetValue(MMCheckBox_Molerus_Property); }
        }

        public MMClassifier_Input_SizeCurve_ViewModel()
        {
        }

        static MMClassifier_Input_SizeCurve_ViewModel()
        {
            var ownerType = typeof(MMClassifier_Input_SizeCurve_ViewModel);

            // The basis is named "y", and the item template's paths end in ".@y"; the two must
            // stay identical or rows cannot resolve their entries.
            var sizeBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.SIZE", UseChildId = true };
            ((CxvIndexBasisBase)sizeBasis).Name = "y";
            sizeBasis.ProxyRow = true;

            var gridData = new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate) };
            gridData.IndexBasis = sizeBasis;
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", ownerType, gridData);

            // Reads the whole SIZE node, the same path that drives the grid's row count.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", ownerType,
                new CxvVariableProperty { DataPath = "@main.Input.SIZE" });

            // The selected option's Value identifies the choice, and its mapped value is written
            // through the variable declared next; for example choosing "Spline-RRSB" pairs option
            // MMComboBoxInterpolate_MultiMap_3 with "LOG-SPLINE" at @main.Input.INTERPOLATE.
            var interpolate = new CxvMultiMapProperty();
            interpolate.Variables.Add(new CxvMultiMapVariable { Name = "MMComboBoxInterpolate_var1", DataPath = "@main.Input.INTERPOLATE" });
            interpolate.Options.Add(CreateInterpolateOption("Linear", "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_LinearInterplate", "MMComboBoxInterpolate_MultiMap_1", "LINEAR"));
            interpolate.Options.Add(CreateInterpolateOption("Spline-linear", "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SplineInterplate", "MMComboBoxInterpolate_MultiMap_2", "LIN-SPLINE"));
            interpolate.Options.Add(CreateInterpolateOption("Spline-RRSB", "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBInterplate", "MMComboBoxInterpolate_MultiMap_3", "LOG-SPLINE"));
            interpolate.Options.Add(CreateInterpolateOption("Fitting", "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Fitting", "MMComboBoxInterpolate_MultiMap_4", "FITTING"));
            MMComboBoxInterpolate_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBoxInterpolate_MultiMap", ownerType, interpolate);

            // All four checkboxes come from CreateFittingOption, so they share the true/false
            // strings and the visibility condition, differing only in data path.
            MMCheckBox_Plitt_Property = CxvPropertyDeclaration.Register("MMCheckBox_Plitt", ownerType, CreateFittingOption("@main.Input.OPT_PLITT"));
            MMCheckBox_Rogers_Property = CxvPropertyDeclaration.Register("MMCheckBox_Rogers", ownerType, CreateFittingOption("@main.Input.OPT_ROGERS"));
            MMCheckBox_Whiten_Property = CxvPropertyDeclaration.Register("MMCheckBox_Whiten", ownerType, CreateFittingOption("@main.Input.OPT_WHITEN"));
            MMCheckBox_Molerus_Property = CxvPropertyDeclaration.Register("MMCheckBox_Molerus", ownerType, CreateFittingOption("@main.Input.OPT_MOLERUS"));
        }

        /// <summary>
        /// Each option carries one mapped value whose Variable string must equal the name
        /// registered for the multimap variable, "MMComboBoxInterpolate_var1"; a mismatch leaves
        /// the option with no variable to write. Option "Fitting", for instance, maps to "FITTING".
        /// </summary>
        private static CxvMultiMapOption CreateInterpolateOption(string display, string resourceKey, string optionValue, string mappedValue)
        {
            var option = new CxvMultiMapOption { Display = display, DisplayResourceKey = resourceKey, Value = optionValue };
            option.Values.Add(new CxvMultiMapValue { Variable = "MMComboBoxInterpolate_var1", Value = mappedValue });
            return option;
        }

        private static CxvBooleanProperty CreateFittingOption(string dataPath)
        {
            var option = new CxvBooleanProperty { DataPath = dataPath, TrueValue = "YES", FalseValue = "NO" };
            ((CxvStatePropertyBase)option).IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.IFITTING" };
            return option;
        }

        /// <summary>
        /// One grid row: both text boxes use the row's index y, so a row shows the SIZE entry and
        /// the GEFF entry stored under the same child index, keeping the two columns aligned.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.SIZE.@y" });

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.GEFF.@y" });

            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

            public object MMTextBox2_var1
            {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }

            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        }
    }
}

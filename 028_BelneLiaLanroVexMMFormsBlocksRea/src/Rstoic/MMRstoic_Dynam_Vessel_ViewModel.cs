/*
 * Sets up the data bindings behind a tab page as six registered property declarations. The static
 * constructor builds them once, and the instance getters read them. Each declaration holds a
 * descriptor of one of three kinds: a group-box state enabled by a logical test on one data path,
 * two plain variable bindings to input paths, or three combo multi-maps. In a multi-map, each
 * option pairs an option key with a fixed string for one named variable tied to a data path.
 * Registration passes a name, this class as owner type and the descriptor. Each public getter
 * reads its value back through GetValue with the matching declaration.
 */
using System.Collections.ObjectModel;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    /// <summary>
    /// Every property here is a read-only getter over a static declaration, so all instances share
    /// the same descriptors.
    /// </summary>
    public class MMRstoic_Dynam_Vessel_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each static field is assigned exactly once, in the static constructor, and is the key
        /// its getter passes to GetValue. The registered name string matches the field name without
        /// the _Property suffix.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDynVesselGeom_state_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynVesselDiam_diameter_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynVesselLength_length_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboDynVesselType_MultiMap_Property;

        /// <summary>
        /// Returns object rather than a typed value, so callers get whatever GetValue yields for
        /// the group-box state descriptor and must cast it themselves.
        /// </summary>
        public object fraDynVesselGeom_state
        {
            get { return GetValue(fraDynVesselGeom_state_Property); }
        }

        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        public object lbtuDynVesselDiam_diameter
        {
            get { return GetValue(lbtuDynVesselDiam_diameter_Property); }
        }

        public object lbtuDynVesselLength_length
        {
            get { return GetValue(lbtuDynVesselLength_length_Property); }
        }

        public object cboDynVesselGeom_MultiMap
        {
            get { return GetValue(cboDynVesselGeom_MultiMap_Property); }
        }

        public object cboDynVesselType_MultiMap
        {
            get { return GetValue(cboDynVesselType_MultiMap_Property); }
        }

        /// <summary>
        /// Does nothing itself. C# runs the static constructor before the first instance exists, so
        /// the declarations the getters use are already registered here.
        /// </summary>
        public MMRstoic_Dynam_Vessel_ViewModel()
        {
        }

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used. If anything
        /// in it throws, later uses of the type raise TypeInitializationException instead of
        /// reaching these declarations.
        /// </summary>
        static MMRstoic_Dynam_Vessel_ViewModel()
        {
            string name1 = "fraDynVesselGeom_state";
            System.Type ownerType1 = typeof (MMRstoic_Dynam_Vessel_ViewModel);
            // The prompt is read from the localized resources only once, at type initialization.
            // The descriptor therefore keeps the text for the resource culture in effect at that
            // moment.
            string local1 = Resources.MMRstoic_Dynam_Vessel_ViewModel__fraDynVesselGeom_state_DisabledPrompt;
            // The enable condition and its prompt both live on this one descriptor. Enablement of
            // the group box follows the logical test on @main.CC Nodes.SHT0F1.
            CxvGroupBoxProperty groupBoxProperty = new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty();
            ((CxvStatePropertyBase) groupBoxProperty).IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SHT0F1"
            };
            ((CxvStatePropertyBase) groupBoxProperty).DisabledPrompt = local1;
            // The descriptor is fully configured before it is registered. The returned declaration
            // is kept in the static field and is the key the fraDynVesselGeom_state getter reads
            // with.
            fraDynVesselGeom_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name1, ownerType1, (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase) groupBoxProperty);

            string name2 = "MMComboBox1_MultiMap";
            System.Type ownerType2 = typeof (MMRstoic_Dynam_Vessel_ViewModel);
            // Variables lists named bindings to data paths. Options lists entries, each with
            // display text, a resource key for that text, an option key in Value, and Values
            // giving what each named variable gets for that option. For example, the option keyed
            // MMComboBox1_MultiMapOption_1, shown as Vertical, pairs MMComboBox1_vstype (bound to
            // @main.Input.VSTYPE) with "VERTICAL".
            CxvMultiMapProperty multiMapProperty = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            ((Collection<CxvMultiMapVariable>) multiMapProperty.Variables).Add(new CxvMultiMapVariable()
            {
                Name = "MMComboBox1_vstype",
                DataPath = "@main.Input.VSTYPE"
            });

            ((Collection<CxvMultiMapOption>) multiMapProperty.Options).Add(new CxvMultiMapOption()
            {
                Display = "Vertical",
                DisplayResourceKey = "MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical",
                Value = (object) "MMComboBox1_MultiMapOption_1",
                Values = {
                    new CxvMultiMapValue()
                    {
                        // Tied to the variable declared above only by this exact string. Renaming
                        // the Name without this Variable, or the reverse, leaves the option
                        // pointing at no declared variable.
                        Variable = "MMComboBox1_vstype",
                        Value = (object) "VERTICAL"
                    }
                }
            });

            ((Collection<CxvMultiMapOption>) multiMapProperty.Options).Add(new CxvMultiMapOption()
            {
                Display = "Horizontal",
                DisplayResourceKey = "MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal",
                Value = (object) "MMComboBox1_MultiMapOption_2",
                Values = {
                    new CxvMultiMapValue()
                    {
                        Variable = "MMComboBox1_vstype",
                        Value = (object) "HORIZONTAL"
                    }
                }
            });

            // The options keep the order they were added in: Vertical first, Horizontal second,
            // matching the _1 and _2 suffixes of their keys.
            MMComboBox1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name2, ownerType2, (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase) multiMapProperty);
            // A plain variable binding with no option list. The descriptor carries only the data
            // path, so this property connects straight to @main.Input.DIAMETER rather than through
            // a key-to-value map.
            lbtuDynVesselDiam_diameter_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDynVesselDiam_diameter", typeof (MMRstoic_Dynam_Vessel_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase) new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.DIAMETER"
            });

            // Same form as the diameter binding, pointing at @main.Input.LENGTH. These two
            // registrations are written inline without the name and owner-type locals, which
            // changes nothing about what gets registered.
            lbtuDynVesselLength_length_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDynVesselLength_length", typeof (MMRstoic_Dynam_Vessel_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase) new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.LENGTH"
            });

            string name3 = "cboDynVesselGeom_MultiMap";
            System.Type ownerType3 = typeof (MMRstoic_Dynam_Vessel_ViewModel);
            // This map has three options, keyed cboDynVesselGeom_MultiMapOption_1 to _3, each
            // giving cboDynVesselGeom_HTYPE a different string. For example, the third key, shown
            // as Flat, pairs the variable with "FLAT".
            CxvMultiMapProperty multiMapProperty1 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            ((Collection<CxvMultiMapVariable>) multiMapProperty1.Variables).Add(new CxvMultiMapVariable()
            {
                Name = "cboDynVesselGeom_HTYPE",
                DataPath = "@main.Input.HTYPE"
            });

            ((Collection<CxvMultiMapOption>) multiMapProperty1.Options).Add(new CxvMultiMapOption()
            {
                Display = "Elliptical",
                DisplayResourceKey = "MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical",
                Value = (object) "cboDynVesselGeom_MultiMapOption_1",
                Values = {
                    new CxvMultiMapValue()
                    {
                        Variable = "cboDynVesselGeom_HTYPE",
                        Value = (object) "ELLIPTICAL"
                    }
                }
            });

            ((Collection<CxvMultiMapOption>) multiMapProperty1.Options).Add(new CxvMultiMapOption()
            {
                Display = "Hemispherical",
                DisplayResourceKey = "MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical",
                Value = (object) "cboDynVesselGeom_MultiMapOption_2",
                Values = {
                    new CxvMultiMapValue()
                    {
                        Variable = "cboDynVesselGeom_HTYPE",
                        Value = (object) "HEMISPHERICAL"
                    }
                }
            });

            ((Collection<CxvMultiMapOption>) multiMapProperty1.Options).Add(new CxvMultiMapOption()
            {
                Display = "Flat",
                DisplayResourceKey = "MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat",
                Value = (object) "cboDynVesselGeom_MultiMapOption_3",
                Values = {
                    new CxvMultiMapValue()
                    {
                        Variable = "cboDynVesselGeom_HTYPE",
                        Value = (object) "FLAT"
                    }
                }
            });

            // Registered after all three options are added, so the stored descriptor already holds
            // the full list.
            cboDynVesselGeom_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name3, ownerType3, (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase) multiMapProperty1);

            string name4 = "cboDynVesselType_MultiMap";
            System.Type ownerType4 = typeof (MMRstoic_Dynam_Vessel_ViewModel);
            // Same pattern as the other combos, this time for @main.Input.RTYPE, with
            // Instantaneous, CSTR and PFR keyed _1 to _3. For CSTR and PFR the display text and
            // the stored value are the same string. Instantaneous is shown in mixed case but
            // stores INSTANTANEOUS.
            CxvMultiMapProperty multiMapProperty2 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            ((Collection<CxvMultiMapVariable>) multiMapProperty2.Variables).Add(new CxvMultiMapVariable()
            {
                Name = "cboDynVesselType_rtype",
                DataPath = "@main.Input.RTYPE"
            });

            ((Collection<CxvMultiMapOption>) multiMapProperty2.Options).Add(new CxvMultiMapOption()
            {
                Display = "Instantaneous",
                DisplayResourceKey = "MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous",
                Value = (object) "cboDynVesselType_MultiMapOption_1",
                Values = {
                    new CxvMultiMapValue()
                    {
                        // This Variable string has to stay identical to the Name
                        // cboDynVesselType_rtype declared above for the pairing to hold.
                        Variable = "cboDynVesselType_rtype",
                        Value = (object) "INSTANTANEOUS"
                    }
                }
            });

            ((Collection<CxvMultiMapOption>) multiMapProperty2.Options).Add(new CxvMultiMapOption()
            {
                Display = "CSTR",
                DisplayResourceKey = "MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_CSTR",
                Value = (object) "cboDynVesselType_MultiMapOption_2",
                Values = {
                    new CxvMultiMapValue()
                    {
                        Variable = "cboDynVesselType_rtype",
                        Value = (object) "CSTR"
                    }
                }
            });

            ((Collection<CxvMultiMapOption>) multiMapProperty2.Options).Add(new CxvMultiMapOption()
            {
                Display = "PFR",
                DisplayResourceKey = "MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_PFR",
                Value = (object) "cboDynVesselType_MultiMapOption_3",
                Values = {
                    new CxvMultiMapValue()
                    {
                        Variable = "cboDynVesselType_rtype",
                        Value = (object) "PFR"
                    }
                }
            });

            // This is the last registration. Once the static constructor finishes normally, all
            // six static fields are set and none is left null.
            cboDynVesselType_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name4, ownerType4, (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase) multiMapProperty2);
        }
    }
}

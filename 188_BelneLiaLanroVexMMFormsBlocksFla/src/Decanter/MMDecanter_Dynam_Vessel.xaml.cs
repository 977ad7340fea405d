/*
 * Backs a decanter vessel tab page with a view model whose four read-only values are bound to
 * entries under @main.Input. Diameter and length are plain variables, while head geometry and
 * vessel orientation are multi-map choices. Each static declaration registers a property under the
 * name given by nameof. The matching instance property reads the value back through GetValue with
 * that same declaration. The partial form class names this view model type before building its
 * XAML content.
 */
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Runtime.InteropServices;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    public class MMDecanter_Dynam_Vessel_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuDynVesselDiam_diameter_Property = CxvPropertyDeclaration.Register(nameof(lbtuDynVesselDiam_diameter), typeof(MMDecanter_Dynam_Vessel_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.DIAMETER"
        });

        public static readonly CxvPropertyDeclaration lbtuDynVesselLength_length_Property = CxvPropertyDeclaration.Register(nameof(lbtuDynVesselLength_length), typeof(MMDecanter_Dynam_Vessel_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.LENGTH"
        });

        public static readonly CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboDynVesselGeom_MultiMap), typeof(MMDecanter_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
        {
            Variables = {
                new CxvMultiMapVariable { Name = "cboDynVesselGeom_HTYPE", DataPath = "@main.Input.HTYPE" }
            },
            Options = {
                new CxvMultiMapOption
                {
                    // The Display text is paired with DisplayResourceKey, whose key repeats the
                    // view model class name and the label. A new option needs both, plus a unique
                    // Value and a Values entry naming the variable exactly as declared in
                    // Variables above.
                    Display = "Elliptical", DisplayResourceKey = "MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical",
                    Value ="cboDynVesselGeom_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue { Variable = "cboDynVesselGeom_HTYPE", Value = "ELLIPTICAL" },
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Hemispherical", DisplayResourceKey = "MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical",
                    Value ="cboDynVesselGeom_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue { Variable = "cboDynVesselGeom_HTYPE", Value = "HEMISPHERICAL" },
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Flat", DisplayResourceKey = "MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat",
                    Value ="cboDynVesselGeom_MultiMapOption_3",
                    Values = {
                        new CxvMultiMapValue { Variable = "cboDynVesselGeom_HTYPE", Value = "FLAT" },
                    }
                }
            }
        });

        public static readonly CxvPropertyDeclaration cboDynVesselType_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboDynVesselType_MultiMap), typeof(MMDecanter_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
        {
            Variables = {
                new CxvMultiMapVariable { Name = "cboDynVesselType_VSTYPE", DataPath = "@main.Input.VSTYPE" }
            },
            Options = {
                new CxvMultiMapOption
                {
                    Display = "Horizontal", DisplayResourceKey = "MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal",
                    Value ="cboDynVesselType_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue { Variable = "cboDynVesselType_VSTYPE", Value = "HORIZONTAL" },
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Vertical", DisplayResourceKey = "MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical",
                    Value ="cboDynVesselType_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue { Variable = "cboDynVesselType_VSTYPE", Value = "VERTICAL" },
                    }
                }
            }
        });
        /// <summary>
        /// Each of these properties has only a getter, so this class cannot assign the values
        /// through them. They return whatever GetValue yields for the registered declaration.
        /// </summary>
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
    }

    [System.Runtime.InteropServices.ProgId("MMDecanter.MMDecanter_Dynam_Vessel")]
    public partial class MMDecanter_Dynam_Vessel
    {
        public MMDecanter_Dynam_Vessel()
        {
            // Assigned before InitializeComponent, so the view model type is already set when the
            // XAML content is built.
            this.ViewModelType = typeof(MMDecanter_Dynam_Vessel_ViewModel);
            InitializeComponent();
        }
    }
}

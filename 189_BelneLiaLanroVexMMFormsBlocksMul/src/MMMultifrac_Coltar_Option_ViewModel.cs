/*
 * Declares the view model for a tab page whose single property maps a four-way choice onto one
 * input value at @main.Input.KEY_SELECT.@id. Each option carries four things: an English label, a
 * resource key for the localized label, an option identifier, and the value it stands for in the
 * shared variable ogrTarget_display. The class holds no other state and adds no behaviour beyond
 * reading the registered property.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Coltar_Option_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// The static declaration, registered under the name ogrTarget_MultiMap, is shared by every
        /// instance. The getter below reads it per instance through GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrTarget_MultiMap_Property = CxvPropertyDeclaration.Register("ogrTarget_MultiMap", typeof(MMMultifrac_Coltar_Option_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                  // Each option refers to this variable by name, so renaming it means changing
                  // every CxvMultiMapValue.Variable too. For example, ogrTarget_MultiMapOption_3
                  // pairs it with K-VALUE, and ogrTarget_MultiMapOption_1 pairs it with USER.
                  Name = "ogrTarget_display",
                  DataPath = "@main.Input.KEY_SELECT.@id"
                }
            },
            Options =
            {
                new CxvMultiMapOption() { Display = "User defined", DisplayResourceKey = "MMMultifrac_Coltar_Option_ViewModel__CxvMultiMapOption_Display_User_defined", Value = "ogrTarget_MultiMapOption_1",
                  Values =
                  {
                    new CxvMultiMapValue { Variable = "ogrTarget_display", Value = "USER" },
                  }
                }, new CxvMultiMapOption() { Display = "Based on component split fractions (for sharp or near-sharp splits)", DisplayResourceKey = "MMMultifrac_Coltar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_component_split_fractions__f", Value = "ogrTarget_MultiMapOption_2",
                  Values =
                  {
                    new CxvMultiMapValue { Variable = "ogrTarget_display", Value = "SPLIT-FRACTI" },
                  }
                }, new CxvMultiMapOption() { Display = "Based on component K-values (for sloppy splits)", DisplayResourceKey = "MMMultifrac_Coltar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_component_K_values__for_slop", Value = "ogrTarget_MultiMapOption_3",
                  Values =
                  {
                    new CxvMultiMapValue { Variable = "ogrTarget_display", Value = "K-VALUE" },
                  }
                }, new CxvMultiMapOption() { Display = "Based on column composition profiles (for sloppy splits)", DisplayResourceKey = "MMMultifrac_Coltar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_column_composition_profiles_", Value = "ogrTarget_MultiMapOption_4",
                  Values =
                  {
                    new CxvMultiMapValue { Variable = "ogrTarget_display", Value = "COMP-PROFILE" },
                  }
                },
            }
        });
        /// <summary>
        /// Read-only wrapper with no setter. It returns, as object, whatever GetValue yields for
        /// the declaration above.
        /// </summary>
        public object ogrTarget_MultiMap
        {
            get
            {
                return this.GetValue(ogrTarget_MultiMap_Property);
            }
        }
    }
}

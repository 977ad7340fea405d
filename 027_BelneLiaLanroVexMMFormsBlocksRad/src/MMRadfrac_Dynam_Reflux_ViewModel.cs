/*
 * Declares the bindable fields of a reflux-drum vessel tab. Variable properties tie fields to drum
 * inputs such as diameter and length. Two multi-map properties turn a displayed choice into a
 * string written to one input variable. Each multi-map option pairs a display label and resource
 * key with an option identifier and the value it writes. Accessors read each declaration through
 * the inherited GetValue under the name it was registered with, and one field is gated by a
 * logical test on a CC Nodes entry.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac 
{
    public class MMRadfrac_Dynam_Reflux_ViewModel : MMTabPageViewModel
    {
        #region Declaration of Properties

        /// <summary>
        /// This is the only declaration here with an enabled test: the DRUM_L1VFRAC field follows
        /// the SHT2F2 node, while the DRUM_VFRAC declaration that follows has no test of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_drum_l1vfrac_Property = 
            CxvPropertyDeclaration.Register("MMLBUText2_drum_l1vfrac", typeof(MMRadfrac_Dynam_Reflux_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.DRUM_L1VFRAC" 
                        , IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHT2F2" }
                });

        public static readonly CxvPropertyDeclaration MMLBUText1_drum_vfrac_Property = 
            CxvPropertyDeclaration.Register("MMLBUText1_drum_vfrac", typeof(MMRadfrac_Dynam_Reflux_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.DRUM_VFRAC"
                        
                });

        /// <summary>
        /// Diameter and length are plain variables mapped straight to DRUM_DIAM and DRUM_LENGTH,
        /// with no condition or conversion in this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynVesselDiam_drum_diam_Property = 
            CxvPropertyDeclaration.Register("lbtuDynVesselDiam_drum_diam", typeof(MMRadfrac_Dynam_Reflux_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.DRUM_DIAM"
                        
                });

        public static readonly CxvPropertyDeclaration lbtuDynVesselLength_drum_length_Property = 
            CxvPropertyDeclaration.Register("lbtuDynVesselLength_drum_length", typeof(MMRadfrac_Dynam_Reflux_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.DRUM_LENGTH"
                        
                });

        /// <summary>
        /// One variable, cboDynVesselGeom_drum_htype, is declared, and each option writes one value
        /// to it. For example, picking the option displayed as Hemispherical (identifier
        /// cboDynVesselGeom_MultiMapOption_2) stores HEMISPHERICAL at DRUM_HTYPE.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property = 
            CxvPropertyDeclaration.Register("cboDynVesselGeom_MultiMap", typeof(MMRadfrac_Dynam_Reflux_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboDynVesselGeom_drum_htype", DataPath = @"@main.Input.DRUM_HTYPE" } }
                    , Options = {new CxvMultiMapOption() { Display = "Elliptical", DisplayResourceKey = "MMRadfrac_Dynam_Reflux_ViewModel__CxvMultiMapOption_Display_Elliptical", Value = "cboDynVesselGeom_MultiMapOption_1",
                            Values = { new CxvMultiMapValue() { Variable = "cboDynVesselGeom_drum_htype", Value = @"ELLIPTICAL" }
                                
                            }
                            
                        }
                        ,new CxvMultiMapOption() { Display = "Hemispherical", DisplayResourceKey = "MMRadfrac_Dynam_Reflux_ViewModel__CxvMultiMapOption_Display_Hemispherical", Value = "cboDynVesselGeom_MultiMapOption_2",
                            Values = { new CxvMultiMapValue() { Variable = "cboDynVesselGeom_drum_htype", Value = @"HEMISPHERICAL" }
                                
                            }
                            
                        }
                        ,new CxvMultiMapOption() { Display = "Flat", DisplayResourceKey = "MMRadfrac_Dynam_Reflux_ViewModel__CxvMultiMapOption_Display_Flat", Value = "cboDynVesselGeom_MultiMapOption_3",
                            Values = { new CxvMultiMapValue() { Variable = "cboDynVesselGeom_drum_htype", Value = @"FLAT" }
                                
                            }
                            
                        }
                        
                    }
                
                });

        /// <summary>
        /// The vessel-orientation choice uses the same scheme: two options write HORIZONTAL or
        /// VERTICAL to DRUM_VSTYPE through the single variable cboDynVesselType_drum_vstype. A new
        /// option's Values entry must name that variable string exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynVesselType_MultiMap_Property = 
            CxvPropertyDeclaration.Register("cboDynVesselType_MultiMap", typeof(MMRadfrac_Dynam_Reflux_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboDynVesselType_drum_vstype", DataPath = @"@main.Input.DRUM_VSTYPE" } }
                    , Options = {new CxvMultiMapOption() { Display = "Horizontal", DisplayResourceKey = "MMRadfrac_Dynam_Reflux_ViewModel__CxvMultiMapOption_Display_Horizontal", Value = "cboDynVesselType_MultiMapOption_1",
                            Values = { new CxvMultiMapValue() { Variable = "cboDynVesselType_drum_vstype", Value = @"HORIZONTAL" }
                                
                            }
                            
                        }
                        ,new CxvMultiMapOption() { Display = "Vertical", DisplayResourceKey = "MMRadfrac_Dynam_Reflux_ViewModel__CxvMultiMapOption_Display_Vertical", Value = "cboDynVesselType_MultiMapOption_2",
                            Values = { new CxvMultiMapValue() { Variable = "cboDynVesselType_drum_vstype", Value = @"VERTICAL" }
                                
                            }
                            
                        }
                        
                    }
                
                });

        #endregion

        #region Accessors for Properties

        /// <summary>
        /// Get-only accessors return object, and each one reads the declaration registered under
        /// its own name.
        /// </summary>
        public object MMLBUText2_drum_l1vfrac
        {
            get { return GetValue(MMLBUText2_drum_l1vfrac_Property); }
        }

        public object MMLBUText1_drum_vfrac
        {
            get { return GetValue(MMLBUText1_drum_vfrac_Property); }
        }

        public object lbtuDynVesselDiam_drum_diam
        {
            get { return GetValue(lbtuDynVesselDiam_drum_diam_Property); }
        }

        public object lbtuDynVesselLength_drum_length
        {
            get { return GetValue(lbtuDynVesselLength_drum_length_Property); }
        }

        /// <summary>
        /// The multi-map accessors go through the map declarations, so the combo choice is reached
        /// through cboDynVesselGeom_MultiMap and cboDynVesselType_MultiMap rather than through
        /// DRUM_HTYPE or DRUM_VSTYPE directly.
        /// </summary>
        public object cboDynVesselGeom_MultiMap
        {
            get { return GetValue(cboDynVesselGeom_MultiMap_Property); }
        }

        public object cboDynVesselType_MultiMap
        {
            get { return GetValue(cboDynVesselType_MultiMap_Property); }
        }

        #endregion

    }

}

/*
 * Exposes each output value registered in the companion declarations as a read-only instance
 * property, so that bindings can read it by name. Every getter passes its static
 * CxvPropertyDeclaration to the inherited GetValue and returns the result untyped, as object. None
 * of the properties defines a setter. The declarations and their data paths live in the other part
 * of this partial class, so the two lists are kept in step by name.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Property accessors of MMPresRelief_Dynam2_RunPar_ViewModel.
    /// </summary>
    public partial class MMPresRelief_Dynam2_RunPar_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// This is the shape every accessor here follows. The property name matches the first
        /// argument given to Register for lbtuMaxVentFlow_var1_Property. The getter does no caching
        /// or conversion of its own, so each read goes back through GetValue.
        /// </summary>
        public object lbtuMaxVentFlow_var1
        {
            get
            {
                return GetValue(lbtuMaxVentFlow_var1_Property);
            }
        }

        public object lbtuFireFactor_var1
        {
            get
            {
                return GetValue(lbtuFireFactor_var1_Property);
            }
        }

        public object lbtuQFire_var1
        {
            get
            {
                return GetValue(lbtuQFire_var1_Property);
            }
        }

        public object lbtuWettedArea_var1
        {
            get
            {
                return GetValue(lbtuWettedArea_var1_Property);
            }
        }

        public object lbtuVolume_var1
        {
            get
            {
                return GetValue(lbtuVolume_var1_Property);
            }
        }

        /// <summary>
        /// Reads the declaration registered against the TIME output path. The 2 in the property
        /// name does not appear in that path.
        /// </summary>
        public object lbtuTime2_var1
        {
            get
            {
                return GetValue(lbtuTime2_var1_Property);
            }
        }

        public object txtAllwTemp_var1
        {
            get
            {
                return GetValue(txtAllwTemp_var1_Property);
            }
        }

        public object txtMaxTemp_var1
        {
            get
            {
                return GetValue(txtMaxTemp_var1_Property);
            }
        }

        public object txtAllwPres_var1
        {
            get
            {
                return GetValue(txtAllwPres_var1_Property);
            }
        }

        public object txtMaxPres_var1
        {
            get
            {
                return GetValue(txtMaxPres_var1_Property);
            }
        }

        public object txtFinTemp_var1
        {
            get
            {
                return GetValue(txtFinTemp_var1_Property);
            }
        }

        public object txtInitTemp_var1
        {
            get
            {
                return GetValue(txtInitTemp_var1_Property);
            }
        }

        public object txtFinPres_var1
        {
            get
            {
                return GetValue(txtFinPres_var1_Property);
            }
        }

        public object txtInitPres_var1
        {
            get
            {
                return GetValue(txtInitPres_var1_Property);
            }
        }

        /// <summary>
        /// The four lbtuPres properties read the same output paths as the txt pressure properties:
        /// var1 reads INIT_PRES, var2 reads FIN_PRES, var3 reads MAX_PRES and var4 reads ALLW_PRES.
        /// Each of these values can therefore be read through two different property names.
        /// </summary>
        public object lbtuPres_var1
        {
            get
            {
                return GetValue(lbtuPres_var1_Property);
            }
        }

        public object lbtuPres_var2
        {
            get
            {
                return GetValue(lbtuPres_var2_Property);
            }
        }

        public object lbtuPres_var3
        {
            get
            {
                return GetValue(lbtuPres_var3_Property);
            }
        }

        public object lbtuPres_var4
        {
            get
            {
                return GetValue(lbtuPres_var4_Property);
            }
        }

        /// <summary>
        /// In the same way, lbtuTemp var1 to var4 share INIT_TEMP, FIN_TEMP, MAX_TEMP and
        /// ALLW_TEMP, in that order, with the txt temperature properties.
        /// </summary>
        public object lbtuTemp_var1
        {
            get
            {
                return GetValue(lbtuTemp_var1_Property);
            }
        }

        public object lbtuTemp_var2
        {
            get
            {
                return GetValue(lbtuTemp_var2_Property);
            }
        }

        public object lbtuTemp_var3
        {
            get
            {
                return GetValue(lbtuTemp_var3_Property);
            }
        }

        public object lbtuTemp_var4
        {
            get
            {
                return GetValue(lbtuTemp_var4_Property);
            }
        }
        #endregion
    }
}

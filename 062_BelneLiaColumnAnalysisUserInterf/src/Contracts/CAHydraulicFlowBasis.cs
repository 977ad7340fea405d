/*
 * Holds the vapor and liquid flow basis choices for tray sections and for packing. Each one is
 * initialized from the saved application settings when an instance is created. The packing fields
 * read the same two settings as the tray fields, so both start from the same integer codes. After
 * that they are independent.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    public class CAHydraulicFlowBasis
    {
        #region private Properties
        /// <summary>
        /// Enum.ToObject converts the stored integer without checking that it names a defined
        /// member. A setting outside the enum's range yields an undefined value rather than an
        /// error.
        /// </summary>
        private VapordBasisEnum _SDVaporBasis = (VapordBasisEnum)Enum.ToObject(typeof(VapordBasisEnum), Settings.Default.VaporBasis);
        private LiquidBasisEnum _SDLiquidBasis = (LiquidBasisEnum)Enum.ToObject(typeof(LiquidBasisEnum), Settings.Default.LiquidBasis);
        /// <summary>
        /// This reads Settings.Default.VaporBasis, the same setting as _SDVaporBasis, but converts
        /// it to a different enum type. Changing either property later does not affect the other.
        /// </summary>
        private PackingVapordBasisEnum _PackingVaporBasis = (PackingVapordBasisEnum)Enum.ToObject(typeof(PackingVapordBasisEnum), Settings.Default.VaporBasis);
        private PackingLiquidBasisEnum _PackingLiquidBasis = (PackingLiquidBasisEnum)Enum.ToObject(typeof(PackingLiquidBasisEnum), Settings.Default.LiquidBasis);
        #endregion

        #region Properties
        public VapordBasisEnum SDVaporBasis
        {

            get
            {
                return _SDVaporBasis;
            }
            set
            {
                _SDVaporBasis = value;
            }
        }

        public LiquidBasisEnum SDLiquidBasis
        {
            get
            {
                return _SDLiquidBasis;
            }
            set
            {
                _SDLiquidBasis = value;

            }
        }

        /// <summary>
        /// The packing bases have internal accessors, so only code in this assembly can read or
        /// change them.
        /// </summary>
        internal PackingVapordBasisEnum PackingVaporBasis
        {
            get
            {
                return _PackingVaporBasis;
            }
            set
            {
                _PackingVaporBasis = value;
            }
        }

        internal PackingLiquidBasisEnum PackingLiquidBasis
        {
            get
            {
                return _PackingLiquidBasis;
            }
            set
            {
                _PackingLiquidBasis = value;
            }
        }

        #endregion
    }

}

/*
 * Wraps one grid model listing the fluid property variables of either the hot or the cold side,
 * chosen at construction. The chosen comma-separated variable list goes into a property bag with
 * grid-style layout and auto numbering, and the resulting grid is exposed as BCurve2.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TascViews
{
    public class PropertiesViewModel
    {
        /// <summary>
        /// Verbatim strings, so the line breaks and indentation before some names are part of the
        /// value passed to the grid.
        /// </summary>
        private readonly string _BCurve2CSVal = @"TempCS,DensLiqCS,SpHtLiqCS,ViscLiqCS,ThCoLiqCS,SuTeLiqCS,MolWtLiqCS,
                HtLdEnthCS,VapFrcCS,DensVapCS,SpHtVapCS,ViscVapCS,ThCoVapCS,MolWtVapCS,Liq2FrcCS,DensLiq2CS,SpHtLiq2CS,
                ViscLiq2CS,ThCoLiq2CS,SuTeLiq2CS,MolWtLiq2CS";
        private readonly string _BCurve2HSVal = @"TempHS,DensLiqHS,SpHtLiqHS,ViscLiqHS,ThCoLiqHS,SuTeLiqHS,MolWtLiqHS,
                HtLdEnthHS,VapFrcHS,DensVapHS,SpHtVapHS,ViscVapHS,ThCoVapHS,MolWtVapHS,Liq2FrcHS,DensLiq2HS,SpHtLiq2HS,
                ViscLiq2HS,ThCoLiq2HS,SuTeLiq2HS,MolWtLiq2HS";
        private bool _IsHS;

        /// <summary>
        /// Leaves BCurve2 null.
        /// </summary>
        public PropertiesViewModel() { }

        /// <summary>
        /// An exception while building the grid is swallowed, leaving BCurve2 null.
        /// </summary>
        public PropertiesViewModel(IATVApp pApp, bool isHS)
        {
            _IsHS = isHS;
            try
            {
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                edrBag.WriteProperty("GridHeading", "");
                edrBag.WriteProperty("AutoNumbering", true);
                if (isHS)
                {
                    edrBag.WriteProperty("Variable", this._BCurve2HSVal);
                }
                else
                {
                    edrBag.WriteProperty("Variable", this._BCurve2CSVal);
                }
                edrBag.WriteProperty("DataOrientation", DataOrientation.GridStyle);
                edrBag.WriteProperty("ColumnFitContent", true);

                BCurve2 = new EDRGridViewModel(pApp, edrBag);
            }
            catch { }
        }

        public EDRGridViewModel BCurve2 { get; private set; }
    }
}

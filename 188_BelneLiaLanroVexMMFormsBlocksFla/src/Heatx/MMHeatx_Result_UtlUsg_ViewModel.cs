/*
 * Exposes seven read-only values for a utility usage and cost result tab, each taken from an entry
 * under "@main.Output". Every static declaration registers a name, this view model type and a
 * CxvVariableProperty whose DataPath picks the output entry. Each CLR property is only a getter
 * that passes its matching declaration to the inherited GetValue. Nothing is stored here and the
 * constructor is empty, so reading the values is left to the base view model.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_Result_UtlUsg_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        #region CLR properties mapping

        /// <summary>
        /// Getters return object rather than a typed number, so whatever GetValue yields for the
        /// declaration reaches the binding unchanged; there is no setter, so this class offers no
        /// way to write the value.
        /// </summary>
        public object MMLBUText3_usg
        {
            get { return this.GetValue(MMLBUText3_usg_Property); }
        }

        public object MMLBUText2_cost
        {
            get { return this.GetValue(MMLBUText2_cost_Property); }
        }

        /// <summary>
        /// The suffix and the data entry differ here: MMLBUText1_usg is declared with the UTIL_DUTY
        /// path, while MMLBUText3_usg reads UTL_USAGE and MMLBUText6_usg reads FAN_USAGE.
        /// </summary>
        public object MMLBUText1_usg
        {
            get { return this.GetValue(MMLBUText1_usg_Property); }
        }

        public object MMLBUText4_cost
        {
            get { return this.GetValue(MMLBUText4_cost_Property); }
        }

        public object MMLBUText7_cost
        {
            get { return this.GetValue(MMLBUText7_cost_Property); }
        }

        public object MMLBUText6_usg
        {
            get { return this.GetValue(MMLBUText6_usg_Property); }
        }

        public object MMLBUText8_cost
        {
            get { return this.GetValue(MMLBUText8_cost_Property); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Nothing is initialized per instance; every property goes through the static declarations
        /// below.
        /// </summary>
        public MMHeatx_Result_UtlUsg_ViewModel ()
        {
        }

        #endregion

        #region Property declarations

        /// <summary>
        /// Each registered name string matches its CLR property name, and each getter refers to its
        /// declaration through these static fields. Renaming a value therefore means changing the
        /// field, the registered string and the getter together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_usg_Property = CxvPropertyDeclaration.Register("MMLBUText3_usg", typeof(MMHeatx_Result_UtlUsg_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.UTL_USAGE"
            });

        public static readonly CxvPropertyDeclaration MMLBUText2_cost_Property = CxvPropertyDeclaration.Register("MMLBUText2_cost", typeof(MMHeatx_Result_UtlUsg_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.UTL_COST"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_usg_Property = CxvPropertyDeclaration.Register("MMLBUText1_usg", typeof(MMHeatx_Result_UtlUsg_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.UTIL_DUTY"
            });

        public static readonly CxvPropertyDeclaration MMLBUText4_cost_Property = CxvPropertyDeclaration.Register("MMLBUText4_cost", typeof(MMHeatx_Result_UtlUsg_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.UTIL_CO2RATE"
            });

        /// <summary>
        /// The cost-suffixed properties read three kinds of entry: UTL_COST, the two CO2RATE
        /// entries and FAN_UCOST here.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_cost_Property = CxvPropertyDeclaration.Register("MMLBUText7_cost", typeof(MMHeatx_Result_UtlUsg_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.FAN_UCOST"
            });

        public static readonly CxvPropertyDeclaration MMLBUText6_usg_Property = CxvPropertyDeclaration.Register("MMLBUText6_usg", typeof(MMHeatx_Result_UtlUsg_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.FAN_USAGE"
            });

        public static readonly CxvPropertyDeclaration MMLBUText8_cost_Property = CxvPropertyDeclaration.Register("MMLBUText8_cost", typeof(MMHeatx_Result_UtlUsg_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.FAN_CO2RATE"
            });

        #endregion
    }
}

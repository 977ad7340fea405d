/*
 * Exposes six read-only values from the block's output for a results summary tab. Each static
 * declaration registers a name against this view model type with a DataPath under @main.Output.
 * The matching instance property returns GetValue for that declaration. No property has a setter,
 * so the page can only display these values. The declarations are static readonly fields, so they
 * are initialized with the type, before any instance getter can read them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;


using BelneLia.AspenDataShareCS;
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    /// <summary>
    /// Declares no instance fields; every value it shows comes through the base GetValue call with
    /// one of the declarations below.
    /// </summary>
    public class MMRPlug_Result_Summar_ViewModel : MMTabPageViewModel {

        /// <summary>
        /// The string passed to Register is the same as the name of the property that reads this
        /// declaration; each declaration in this class follows that pairing.
        /// </summary>
        public static readonly CxvPropertyDeclaration _MMLBUText2_coolant_vin_Property = CxvPropertyDeclaration.Register("_MMLBUText2_coolant_vin", typeof(MMRPlug_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COOLANT_VIN" });

        public static readonly CxvPropertyDeclaration _MMLBUText1_coolant_tin_Property = CxvPropertyDeclaration.Register("_MMLBUText1_coolant_tin", typeof(MMRPlug_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COOLANT_TIN" });

        public static readonly CxvPropertyDeclaration lbtuResTime_restime_Property = CxvPropertyDeclaration.Register("lbtuResTime_restime", typeof(MMRPlug_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.RES_TIME" });

        public static readonly CxvPropertyDeclaration lbtuMaxTemp_tmax_Property = CxvPropertyDeclaration.Register("lbtuMaxTemp_tmax", typeof(MMRPlug_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TMAX" });

        public static readonly CxvPropertyDeclaration lbtuMinTemp_tmin_Property = CxvPropertyDeclaration.Register("lbtuMinTemp_tmin", typeof(MMRPlug_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TMIN" });

        /// <summary>
        /// The property name says duty, but the path reads QCALC, so the value shown is whatever
        /// the output holds under QCALC.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_duty_Property = CxvPropertyDeclaration.Register("lbtuDuty_duty", typeof(MMRPlug_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QCALC" });

        /// <summary>
        /// Returns an untyped object; formatting and units are left to whatever binds to it.
        /// </summary>
        public object _MMLBUText2_coolant_vin {
            get {
                return this.GetValue(_MMLBUText2_coolant_vin_Property);
            }
        }

        public object _MMLBUText1_coolant_tin {
            get {
                return this.GetValue(_MMLBUText1_coolant_tin_Property);
            }
        }

        public object lbtuResTime_restime {
            get {
                return this.GetValue(lbtuResTime_restime_Property);
            }
        }

        public object lbtuMaxTemp_tmax {
            get {
                return this.GetValue(lbtuMaxTemp_tmax_Property);
            }
        }

        public object lbtuMinTemp_tmin {
            get {
                return this.GetValue(lbtuMinTemp_tmin_Property);
            }
        }

        public object lbtuDuty_duty {
            get {
                return this.GetValue(lbtuDuty_duty_Property);
            }
        }

    }
}

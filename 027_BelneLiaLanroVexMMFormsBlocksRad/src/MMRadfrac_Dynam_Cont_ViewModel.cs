/*
 * Declares twenty checkbox and frame bindings for a tab page view model. Each one is backed by a
 * static CxvPropertyDeclaration and read through a getter-only property that passes that
 * declaration to the base GetValue. The static constructor registers all twenty. Fifteen are
 * boolean checkboxes, each tied to an "@main.Input" data path with "YES" and "NO" as its true and
 * false values and its own default. Five are group boxes that carry only an enable condition on an
 * "@main.CC Nodes" path. Seven of the checkboxes carry such a condition as well.
 */
using System.ComponentModel;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Shell;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// None of the properties has a setter, so this type itself offers no way to write a value.
    /// Every read goes through GetValue with the matching static declaration, and the type holds no
    /// instance fields.
    /// </summary>
    public class MMRadfrac_Dynam_Cont_ViewModel : MMTabPageViewModel
    {

        #region Static fields


        /// <summary>
        /// This is assigned only in the static constructor, which registers it last. C# runs that
        /// constructor before the first instance is created or any static member is used, so every
        /// declaration is set before any getter can read it.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkPresCont_prescont_Property;

        /// <summary>
        /// The declared type is object rather than bool, so callers must cast or convert what
        /// GetValue returns for this declaration.
        /// </summary>
        public object ChkPresCont_prescont {
            get {return GetValue(ChkPresCont_prescont_Property);}
        }


        public static readonly CxvPropertyDeclaration ChkSumpLev_sumplcont_Property;

        public object ChkSumpLev_sumplcont {
            get {return GetValue(ChkSumpLev_sumplcont_Property);}
        }

        public static readonly CxvPropertyDeclaration FraDynSumpL2Cont_state_Property;

        public object FraDynSumpL2Cont_state {
            get {return GetValue(FraDynSumpL2Cont_state_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkSumpLev2_sumpl2cont_Property;

        public object ChkSumpLev2_sumpl2cont {
            get {return GetValue(ChkSumpLev2_sumpl2cont_Property);}
        }

        /// <summary>
        /// This is another frame declaration with only an enable condition, here on SHT6F7.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynFinalTCont_state_Property;

        public object FraDynFinalTCont_state {
            get {return GetValue(FraDynFinalTCont_state_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkBotStgT_bottcont_Property;

        public object ChkBotStgT_bottcont {
            get {return GetValue(ChkBotStgT_bottcont_Property);}
        }

        /// <summary>
        /// This frame is enabled by the test on SHT6F3 and has no data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynDrL2Cont_state_Property;

        public object FraDynDrL2Cont_state {
            get {return GetValue(FraDynDrL2Cont_state_Property);}
        }

        /// <summary>
        /// Its registration has no enable condition, unlike the PVDL2_OPRF checkbox that follows,
        /// which is gated by SHT6O5.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynDistilL2Cont_pvdl2_opdf2_Property;

        public object ChkDynDistilL2Cont_pvdl2_opdf2 {
            get {return GetValue(ChkDynDistilL2Cont_pvdl2_opdf2_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkDynRefluxL2Cont_pvdl2_oprf_Property;

        public object ChkDynRefluxL2Cont_pvdl2_oprf {
            get {return GetValue(ChkDynRefluxL2Cont_pvdl2_oprf_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkDrumLev2_drml2cont_Property;

        public object ChkDrumLev2_drml2cont {
            get {return GetValue(ChkDrumLev2_drml2cont_Property);}
        }

        /// <summary>
        /// This frame is enabled by the test on SHT6F2 and carries no value of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynDrLevCont_state_Property;

        public object FraDynDrLevCont_state {
            get {return GetValue(FraDynDrLevCont_state_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkDynDistilCont_pvdrl_opdf_Property;

        public object ChkDynDistilCont_pvdrl_opdf {
            get {return GetValue(ChkDynDistilCont_pvdrl_opdf_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkDynRefluxCont_pvdrl_oprf_Property;

        public object ChkDynRefluxCont_pvdrl_oprf {
            get {return GetValue(ChkDynRefluxCont_pvdrl_oprf_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkDrumLev_drmlcont_Property;

        public object ChkDrumLev_drmlcont {
            get {return GetValue(ChkDrumLev_drmlcont_Property);}
        }

        /// <summary>
        /// This frame is enabled by the test on SHT6F4 and carries no value of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynTopTCont_state_Property;

        public object FraDynTopTCont_state {
            get {return GetValue(FraDynTopTCont_state_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkDynRefluxTCont_pvtt_oprf_Property;

        public object ChkDynRefluxTCont_pvtt_oprf {
            get {return GetValue(ChkDynRefluxTCont_pvtt_oprf_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkDynDistilTCont_pvtt_opdf_Property;

        public object ChkDynDistilTCont_pvtt_opdf {
            get {return GetValue(ChkDynDistilTCont_pvtt_opdf_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkTopStgT_toptcont_Property;

        public object ChkTopStgT_toptcont {
            get {return GetValue(ChkTopStgT_toptcont_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkDynVentFlowCont_pvcp_opvf_Property;

        public object ChkDynVentFlowCont_pvcp_opvf {
            get {return GetValue(ChkDynVentFlowCont_pvcp_opvf_Property);}
        }

        public static readonly CxvPropertyDeclaration ChkDynCondDutyCont_pvcp_opqc_Property;

        public object ChkDynCondDutyCont_pvcp_opqc {
            get {return GetValue(ChkDynCondDutyCont_pvcp_opqc_Property);}
        }

        #endregion



        #region Constructor

        /// <summary>
        /// There is nothing to set up per instance, because every property reads through a static
        /// declaration.
        /// </summary>
        public MMRadfrac_Dynam_Cont_ViewModel()
        {
        }
        #endregion

        #region Static constructor

        /// <summary>
        /// Each Register call takes a name string, the owner type and a property object. The string
        /// matches the C# getter name without the _Property suffix. Nothing here ties the two
        /// together, so if either is renamed the other must be changed by hand.
        /// </summary>
        static MMRadfrac_Dynam_Cont_ViewModel()
        {
            // DefaultValue is true here, as it is for eleven of the fifteen checkboxes. Only
            // BOTTCONT, PVDL2_OPRF, PVTT_OPDF and TOPTCONT default to false.
            ChkSumpLev_sumplcont_Property = CxvPropertyDeclaration.Register("ChkSumpLev_sumplcont", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.SUMPLCONT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true
            });
            // A CxvGroupBoxProperty sets only IsEnabledCondition. The frame's enabled state
            // follows the logical test on SHT6F6, and no DataPath or DefaultValue is given.
            FraDynSumpL2Cont_state_Property = CxvPropertyDeclaration.Register("FraDynSumpL2Cont_state", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvGroupBoxProperty
            {

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6F6"
            
                }});
            ChkSumpLev2_sumpl2cont_Property = CxvPropertyDeclaration.Register("ChkSumpLev2_sumpl2cont", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.SUMPL2CONT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true
            });
            FraDynFinalTCont_state_Property = CxvPropertyDeclaration.Register("FraDynFinalTCont_state", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvGroupBoxProperty
            {

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6F7"
            
                }});
            // This one defaults to false, unlike the two sump level checkboxes registered before
            // it.
            ChkBotStgT_bottcont_Property = CxvPropertyDeclaration.Register("ChkBotStgT_bottcont", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.BOTTCONT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });
            // This frame has the same shape as the other four group boxes: an enable test only,
            // here on SHT6F3.
            FraDynDrL2Cont_state_Property = CxvPropertyDeclaration.Register("FraDynDrL2Cont_state", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvGroupBoxProperty
            {

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6F3"
            
                }});
            ChkDynDistilL2Cont_pvdl2_opdf2_Property = CxvPropertyDeclaration.Register("ChkDynDistilL2Cont_pvdl2_opdf2", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.PVDL2_OPDF2",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true
            });
            // Unlike the PVDL2_OPDF2 entry just above, this one carries an IsEnabledCondition
            // (SHT6O5) and defaults to false. The two checkboxes sharing the PVDL2 prefix
            // therefore differ in both default and gating.
            ChkDynRefluxL2Cont_pvdl2_oprf_Property = CxvPropertyDeclaration.Register("ChkDynRefluxL2Cont_pvdl2_oprf", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.PVDL2_OPRF",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6O5"
            
                }});
            // This has no enable condition and defaults to true, the same as DRMLCONT registered
            // further down.
            ChkDrumLev2_drml2cont_Property = CxvPropertyDeclaration.Register("ChkDrumLev2_drml2cont", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.DRML2CONT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true
            });
            // This frame is gated by SHT6F2, while the checkboxes registered after it each have
            // their own tests (SHT6O4, SHT6O3) rather than sharing this one.
            FraDynDrLevCont_state_Property = CxvPropertyDeclaration.Register("FraDynDrLevCont_state", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvGroupBoxProperty
            {

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6F2"
            
                }});
            // PVDRL_OPDF and PVDRL_OPRF both default to true but are gated by separate tests,
            // SHT6O4 and SHT6O3, so either can be disabled while the other stays enabled.
            ChkDynDistilCont_pvdrl_opdf_Property = CxvPropertyDeclaration.Register("ChkDynDistilCont_pvdrl_opdf", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.PVDRL_OPDF",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true,

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6O4"
            
                }});
            ChkDynRefluxCont_pvdrl_oprf_Property = CxvPropertyDeclaration.Register("ChkDynRefluxCont_pvdrl_oprf", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.PVDRL_OPRF",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true,

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6O3"
            
                }});
            // This one has no IsEnabledCondition, so only the data at DRMLCONT and the default of
            // true decide its state.
            ChkDrumLev_drmlcont_Property = CxvPropertyDeclaration.Register("ChkDrumLev_drmlcont", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.DRMLCONT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true
            });
            // This frame has an enable test on SHT6F4 and no value of its own.
            FraDynTopTCont_state_Property = CxvPropertyDeclaration.Register("FraDynTopTCont_state", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvGroupBoxProperty
            {

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6F4"
            
                }});
            // PVTT_OPRF defaults to true, while PVTT_OPDF, registered next, defaults to false.
            // Each has its own test, SHT6O6 and SHT6O7.
            ChkDynRefluxTCont_pvtt_oprf_Property = CxvPropertyDeclaration.Register("ChkDynRefluxTCont_pvtt_oprf", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.PVTT_OPRF",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true,

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6O6"
            
                }});
            ChkDynDistilTCont_pvtt_opdf_Property = CxvPropertyDeclaration.Register("ChkDynDistilTCont_pvtt_opdf", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.PVTT_OPDF",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6O7"
            
                }});
            // Example: a stored "YES" at @main.Input.TOPTCONT matches TrueValue and so stands for
            // the checked state, while "NO" matches FalseValue. The default here is false.
            ChkTopStgT_toptcont_Property = CxvPropertyDeclaration.Register("ChkTopStgT_toptcont", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.TOPTCONT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });
            // Both checkboxes with the PVCP prefix default to true and are gated independently, by
            // SHT6O2 here and SHT6O1 in the next registration.
            ChkDynVentFlowCont_pvcp_opvf_Property = CxvPropertyDeclaration.Register("ChkDynVentFlowCont_pvcp_opvf", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.PVCP_OPVF",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true,

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6O2"
            
                }});
            ChkDynCondDutyCont_pvcp_opqc_Property = CxvPropertyDeclaration.Register("ChkDynCondDutyCont_pvcp_opqc", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.PVCP_OPQC",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true,

                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SHT6O1"
            
                }});
            // This is registered last even though its field is declared first. Order in this
            // constructor only decides when each assignment runs, and all of them finish before
            // any instance can call GetValue.
            ChkPresCont_prescont_Property = CxvPropertyDeclaration.Register("ChkPresCont_prescont", typeof (MMRadfrac_Dynam_Cont_ViewModel),new CxvBooleanProperty
            {
                DataPath = "@main.Input.PRESCONT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true
            });
            
        }

        #endregion

    }
}

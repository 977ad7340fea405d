/*
 * Computes inlet and outlet equivalent lengths for a valve's piping and writes them to the
 * scenario model. The inputs are fitting counts, per-fitting coefficients, pipe internal
 * diameters, contraction and flange terms, and straight geometric lengths. Each value is read and
 * written by a string key through GetProperty and SetProperty; fitting counts are written as
 * doubles and read back as ints through GetIntProperty. Initialize must run first, because the
 * valve-size getters, the CalcEquivLength setter and the calculation all use the scenario model it
 * attaches. The input setters call CalculateEquivalentLength, which acts only when CalcEquivLength
 * is true: it validates through IsReady, sums each side in metres, converts to the output unit and
 * raises EquivLengthCalculated.
 */
using Microsoft.VisualBasic.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using Microsoft.Practices.Unity;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// Holds the inputs for one scenario's equivalent-length calculation as values keyed by the
    /// names below. The computed inlet and outlet lengths go to the scenario model passed to
    /// Initialize, not to properties of this class.
    /// </summary>
    public class EquivalentLengthModel
    {
        /// <summary>
        /// Raised only through RaiseEquivalentLengthModelPropertyChangedEvent, which passes the
        /// changed property name; none of the setters in this class raise it directly.
        /// </summary>
        public event EventHandler<PropertyEventArgs> EquivalentLengthModelPropertyChanged;
        public void ActiveValveChanged(PSVDBKey key, ref PSVScenarioModel scenarioModel)
        {
        }
        public EquivalentLengthModel(IUnityContainer unityContainer)
        {
        }
        /// <summary>
        /// Must run before anything that touches mScenarioModel, which stays null until this call.
        /// That includes ELValveInSize, ELValveOutSize, the CalcEquivLength setter and
        /// CalculateEquivalentLength. The field takes the object the caller's variable refers to
        /// now; reassigning that variable later does not reach the field. The key argument is not
        /// read here.
        /// </summary>
        public void Initialize(PsvKey key, ref PSVScenarioModel scenarioModel)
        {
            this.mScenarioModel = scenarioModel;
        }
        /// <summary>
        /// Destination of the results: CalculateEquivalentLength writes InEquivLength and
        /// OutEquivLength here. The valve-size getters read ValveInSize and ValveOutSize from it,
        /// and CalcEquivLength reads the current equivalent lengths from it when seeding.
        /// </summary>
        PSVScenarioModel mScenarioModel;
        /// <summary>
        /// Lets outside code raise the property-changed event with any sender and property name.
        /// </summary>
        public void RaiseEquivalentLengthModelPropertyChangedEvent(object sender, string name)
        {
            // The delegate is copied to a local first so that a handler removed between the null
            // check and the call cannot leave a null invocation.
            var e = EquivalentLengthModelPropertyChanged;
            if (e != null)
                e(sender, new PropertyEventArgs(name));
        }

        #region "propertynames"
        /// <summary>
        /// Each string is the key for one value read and written through GetProperty and
        /// SetProperty. The _IN and _OUT pairs hold how many of a fitting sit on the inlet and
        /// outlet side; the matching _Coeff key further down holds one coefficient shared by both
        /// sides.
        /// </summary>
        private string s_ELGlobePerp_IN = "ELGlobePerp_IN";
        private string s_ELGlobePerp_OUT = "ELGlobePerp_OUT";
        private string s_ELGlobeY_IN = "ELGlobeY_IN";
        private string s_ELGlobeY_OUT = "ELGlobeY_OUT";
        private string s_ELAngle_IN = "ELAngle_IN";
        private string s_ELAngle_OUT = "ELAngle_OUT";
        private string s_ELGate_IN = "ELGate_IN";
        private string s_ELGate_OUT = "ELGate_OUT";
        private string s_ELCheckConv_IN = "ELCheckConv_IN";
        private string s_ELCheckConv_OUT = "ELCheckConv_OUT";
        private string s_ELCheckClear_IN = "ELCheckClear_IN";
        private string s_ELCheckClear_OUT = "ELCheckClear_OUT";
        private string s_ELBfly_IN = "ELBfly_IN";
        private string s_ELBfly_OUT = "ELBfly_OUT";
        private string s_EL3WS_IN = "EL3WS_IN";
        private string s_EL3WS_OUT = "EL3WS_OUT";
        private string s_EL3WT_IN = "EL3WT_IN";
        private string s_EL3WT_OUT = "EL3WT_OUT";
        private string s_EL90Std_IN = "EL90Std_IN";
        private string s_EL90Std_OUT = "EL90Std_OUT";
        private string s_EL45Std_IN = "EL45Std_IN";
        private string s_EL45Std_OUT = "EL45Std_OUT";
        private string s_EL90Lr_IN = "EL90Lr_IN";
        private string s_EL90Lr_OUT = "EL90Lr_OUT";
        private string s_EL90Str_IN = "EL90Str_IN";
        private string s_EL90Str_OUT = "EL90Str_OUT";
        private string s_EL45Str_IN = "EL45Str_IN";
        private string s_EL45Str_OUT = "EL45Str_OUT";
        private string s_ELSqCorn_IN = "ELSqCorn_IN";
        private string s_ELSqCorn_OUT = "ELSqCorn_OUT";
        private string s_ELTee3WS_IN = "ELTee3WS_IN";
        private string s_ELTee3WS_OUT = "ELTee3WS_OUT";
        private string s_ELTee3WT_IN = "ELTee3WT_IN";
        private string s_ELTee3WT_OUT = "ELTee3WT_OUT";
        private string s_ELEntrance_IN = "ELEntrance_IN";
        private string s_ELEntrance_OUT = "ELEntrance_OUT";
        private string s_ELExit_IN = "ELExit_IN";
        private string s_ELExit_OUT = "ELExit_OUT";

        /// <summary>
        /// Keys for pipe geometry and results. Per side there is a nominal size, a schedule, an
        /// internal diameter, a geometric (straight) length and an equivalent length, plus one unit
        /// key each for the geometric and equivalent lengths.
        /// </summary>
        private string s_ELInND = "ELInND";
        private string s_ELOutND = "ELOutND";
        private string s_ELInSch = "ELInSch";
        private string s_ELOutSch = "ELOutSch";
        private string s_ELInID = "ELInID";
        private string s_ELOutID = "ELOutID";
        private string s_ELUOMGeomLength = "ELUOMGeomLength";
        private string s_ELInGeomLength = "ELInGeomLength";
        private string s_ELOutGeomLength = "ELOutGeomLength";
        private string s_ELInEquivLength = "ELInEquivLength";
        private string s_ELOutEquivLength = "ELOutEquivLength";
        private string s_ELUOMEquivLength = "ELUOMEquivLength";

        /// <summary>
        /// Keys for the two control diameters. The _1 internal diameter feeds contraction term 1 on
        /// both sides and the _2 internal diameter feeds contraction term 2 on both sides.
        /// </summary>
        private string s_ELContrND_1 = "ELContrND_1";
        private string s_ELContrSch_1 = "ELContrSch_1";
        private string s_ELContrID_1 = "ELContrID_1";
        private string s_ELContrND_2 = "ELContrND_2";
        private string s_ELContrSch_2 = "ELContrSch_2";
        private string s_ELContrID_2 = "ELContrID_2";

        // property name
        private string s_ELContr_1_IN = "ELContr_1_IN";
        /// <summary>
        /// Contraction counts: _1 and _2 exist for both sides, _3 only for the inlet and _4 only
        /// for the outlet. The last two are paired with the valve flange sizes instead of a control
        /// diameter.
        /// </summary>
        private string s_ELContr_1_OUT = "ELContr_1_OUT";
        private string s_ELContr_2_IN = "ELContr_2_IN";
        private string s_ELContr_2_OUT = "ELContr_2_OUT";
        private string s_ELContr_3_IN = "ELContr_3_IN";
        private string s_ELContr_4_OUT = "ELContr_4_OUT";
        /// <summary>
        /// Valve flange sizes in inches; the ELValveInSize and ELValveOutSize getters copy them
        /// from the scenario model on every read.
        /// </summary>
        private string s_ELValveInSize = "ELValveInSize";
        private string s_ELValveOutSize = "ELValveOutSize";

        private string s_ELBall_IN = "ELBall_IN";
        private string s_ELBall_OUT = "ELBall_OUT";

        /// <summary>
        /// One coefficient per fitting type, used on both sides. CalculateEquivalentLength
        /// multiplies it by that side's internal diameter in metres and by the side's count.
        /// </summary>
        private string s_ELGlobePerp_Coeff = "ELGlobePerp_Coeff";
        private string s_ELGlobeY_Coeff = "ELGlobeY_Coeff";
        private string s_ELAngle_Coeff = "ELAngle_Coeff";
        private string s_ELGate_Coeff = "ELGate_Coeff";
        private string s_ELCheckConv_Coeff = "ELCheckConv_Coeff";
        private string s_ELCheckClear_Coeff = "ELCheckClear_Coeff";
        private string s_ELBfly_Coeff = "ELBfly_Coeff";
        private string s_EL3WS_Coeff = "EL3WS_Coeff";
        private string s_EL3WT_Coeff = "EL3WT_Coeff";
        private string s_EL90Std_Coeff = "EL90Std_Coeff";
        private string s_EL45Std_Coeff = "EL45Std_Coeff";
        private string s_EL90Lr_Coeff = "EL90Lr_Coeff";
        private string s_EL90Str_Coeff = "EL90Str_Coeff";
        private string s_EL45Str_Coeff = "EL45Str_Coeff";
        private string s_ELSqCorn_Coeff = "ELSqCorn_Coeff";
        private string s_ELTee3WS_Coeff = "ELTee3WS_Coeff";
        private string s_ELTee3WT_Coeff = "ELTee3WT_Coeff";
        private string s_ELEntrance_Coeff = "ELEntrance_Coeff";
        private string s_ELExit_Coeff = "ELExit_Coeff";
        private string s_ELBall_Coeff = "ELBall_Coeff";

        //Bool
        private string s_CalcEquivLength = "CalcEquivLength";

        //Calculation Results
        private string s_InEquivLength = "InEquivLength";
        private string s_OutEquivLength = "OutEquivLength";
        #endregion


        #region "GUI and Utility functions"
        /// <summary>
        /// Generic read by key. Every property getter goes through it, directly or via
        /// GetIntProperty.
        /// </summary>
        private TValue GetProperty<TValue>(string propName, bool notify = false)
        {
            return default(TValue);
        }

        /// <summary>
        /// Generic write by key with notify defaulting to true. The property setters pass false
        /// explicitly, while the valve-size getters and the CalcEquivLength setter use the default.
        /// </summary>
        private void SetProperty<TValue>(string propName, TValue value, bool notify = true)
        {
        }
        #endregion

        #region Properties
        #region Equivalent Lengths
        /// <summary>
        /// Inlet count of this fitting. It is written as a double and read through GetIntProperty,
        /// so an unset (NaN) value reads as int.MinValue. Every "&gt; 0" test in IsReady and
        /// CalculateEquivalentLength therefore treats an unset count as no fittings. Each
        /// assignment recalculates immediately.
        /// </summary>
        public int ELGlobePerp_IN
        {
            get
            {
                return GetIntProperty(s_ELGlobePerp_IN);
            }
            set
            {
                // The int converts implicitly to double, which is the type GetIntProperty reads
                // back under the same key.
                SetProperty<double>(s_ELGlobePerp_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Outlet counterpart of ELGlobePerp_IN; both sides share ELGlobePerp_Coeff but use their
        /// own internal diameter.
        /// </summary>
        public int ELGlobePerp_OUT
        {
            get
            {
                return GetIntProperty(s_ELGlobePerp_OUT);
            }
            set
            {
                SetProperty<double>(s_ELGlobePerp_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Same store-then-recalculate pattern as ELGlobePerp_IN, keyed by the Y-pattern inlet
        /// count.
        /// </summary>
        public int ELGlobeY_IN
        {
            get
            {
                return GetIntProperty(s_ELGlobeY_IN);
            }
            set
            {
                SetProperty<double>(s_ELGlobeY_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELGlobeY_OUT
        {
            get
            {
                return GetIntProperty(s_ELGlobeY_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELGlobeY_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELAngle_IN
        {
            get
            {
                return GetIntProperty(s_ELAngle_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELAngle_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELAngle_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELAngle_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELAngle_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Setting a count to 0 removes its term, because CalculateEquivalentLength adds a fitting
        /// only when its count is positive.
        /// </summary>
        public int ELGate_IN
        {
            get
            {
                return this.GetIntProperty(s_ELGate_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELGate_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELGate_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELGate_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELGate_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Example: with ELCheckConv_Coeff 100 and an inlet internal diameter of 2 in (0.0508 m), a
        /// count of 1 adds 0.0508 × 100 × 1 = 5.08 m to the inlet sum.
        /// </summary>
        public int ELCheckConv_IN
        {
            get
            {
                return this.GetIntProperty(s_ELCheckConv_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELCheckConv_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELCheckConv_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELCheckConv_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELCheckConv_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELCheckClear_IN
        {
            get
            {
                return this.GetIntProperty(s_ELCheckClear_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELCheckClear_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELCheckClear_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELCheckClear_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELCheckClear_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// A negative count passes IsReady, which tests the coefficient only for positive counts.
        /// It is also skipped in the sum, so it behaves like zero.
        /// </summary>
        public int ELBfly_IN
        {
            get
            {
                return this.GetIntProperty(s_ELBfly_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELBfly_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELBfly_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELBfly_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELBfly_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Every assignment recalculates both sides, not only the side this count belongs to.
        /// </summary>
        public int EL3WS_IN
        {
            get
            {
                return this.GetIntProperty(s_EL3WS_IN);
            }
            set
            {
                this.SetProperty<double>(s_EL3WS_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL3WS_OUT
        {
            get
            {
                return this.GetIntProperty(s_EL3WS_OUT);
            }
            set
            {
                this.SetProperty<double>(s_EL3WS_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL3WT_IN
        {
            get
            {
                return this.GetIntProperty(s_EL3WT_IN);
            }
            set
            {
                this.SetProperty<double>(s_EL3WT_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL3WT_OUT
        {
            get
            {
                return this.GetIntProperty(s_EL3WT_OUT);
            }
            set
            {
                this.SetProperty<double>(s_EL3WT_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Example: two standard 90° bends with EL90Std_Coeff 30 on a 4 in inlet line add 0.1016 ×
        /// 30 × 2 = 6.096 m.
        /// </summary>
        public int EL90Std_IN
        {
            get
            {
                return this.GetIntProperty(s_EL90Std_IN);
            }
            set
            {
                this.SetProperty<double>(s_EL90Std_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL90Std_OUT
        {
            get
            {
                return this.GetIntProperty(s_EL90Std_OUT);
            }
            set
            {
                this.SetProperty<double>(s_EL90Std_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL45Std_IN
        {
            get
            {
                return this.GetIntProperty(s_EL45Std_IN);
            }
            set
            {
                this.SetProperty<double>(s_EL45Std_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL45Std_OUT
        {
            get
            {
                return this.GetIntProperty(s_EL45Std_OUT);
            }
            set
            {
                this.SetProperty<double>(s_EL45Std_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL90Lr_IN
        {
            get
            {
                return this.GetIntProperty(s_EL90Lr_IN);
            }
            set
            {
                this.SetProperty<double>(s_EL90Lr_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL90Lr_OUT
        {
            get
            {
                return this.GetIntProperty(s_EL90Lr_OUT);
            }
            set
            {
                this.SetProperty<double>(s_EL90Lr_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Read through GetIntProperty, so a stored 2.5 reads as 2 and 3.5 as 4 (round half to
        /// even).
        /// </summary>
        public int EL90Str_IN
        {
            get
            {
                return this.GetIntProperty(s_EL90Str_IN);
            }
            set
            {
                this.SetProperty<double>(s_EL90Str_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL90Str_OUT
        {
            get
            {
                return this.GetIntProperty(s_EL90Str_OUT);
            }
            set
            {
                this.SetProperty<double>(s_EL90Str_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL45Str_IN
        {
            get
            {
                return this.GetIntProperty(s_EL45Str_IN);
            }
            set
            {
                this.SetProperty<double>(s_EL45Str_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int EL45Str_OUT
        {
            get
            {
                return this.GetIntProperty(s_EL45Str_OUT);
            }
            set
            {
                this.SetProperty<double>(s_EL45Str_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }

        /// <summary>
        /// Assigning the value already stored still recalculates; unlike ELInID, these count
        /// setters do not compare with the stored value first.
        /// </summary>
        public int ELSqCorn_IN
        {
            get
            {
                return this.GetIntProperty(s_ELSqCorn_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELSqCorn_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELSqCorn_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELSqCorn_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELSqCorn_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELTee3WS_IN
        {
            get
            {
                return this.GetIntProperty(s_ELTee3WS_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELTee3WS_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELTee3WS_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELTee3WS_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELTee3WS_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELTee3WT_IN
        {
            get
            {
                return this.GetIntProperty(s_ELTee3WT_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELTee3WT_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELTee3WT_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELTee3WT_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELTee3WT_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Entrance and exit counts use the same diameter × coefficient × count term as the valves
        /// and bends.
        /// </summary>
        public int ELEntrance_IN
        {
            get
            {
                return this.GetIntProperty(s_ELEntrance_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELEntrance_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELEntrance_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELEntrance_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELEntrance_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELExit_IN
        {
            get
            {
                return this.GetIntProperty(s_ELExit_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELExit_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Last count checked by IsReady, so a negative ELExit_Coeff is reported only if every
        /// earlier check passes.
        /// </summary>
        public int ELExit_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELExit_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELExit_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }
        #endregion
        #region In/Out Geometry Variables
        /// <summary>
        /// Nominal inlet size. CalculateEquivalentLength works from the internal diameter ELInID,
        /// not from this value.
        /// </summary>
        public double ELInND
        {
            get
            {
                return this.GetProperty<double>(s_ELInND);
            }
            set
            {
                this.SetProperty(s_ELInND, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Written without starting a recalculation.
        /// </summary>
        public double ELOutND
        {
            get
            {
                return this.GetProperty<double>(s_ELOutND);
            }
            set
            {
                this.SetProperty(s_ELOutND, value, false);
            }
        }
        /// <summary>
        /// Schedule text; written only, and no calculation in this class reads it.
        /// </summary>
        public string ELInSch
        {
            get
            {
                return this.GetProperty<string>(s_ELInSch);
            }
            set
            {
                this.SetProperty(s_ELInSch, value, false);
            }
        }
        public string ELOutSch
        {
            get
            {
                return this.GetProperty<string>(s_ELOutSch);
            }
            set
            {
                this.SetProperty(s_ELOutSch, value, false);
            }
        }
        /// <summary>
        /// Inlet internal diameter in inches. The calculation multiplies it by 0.0254 to get
        /// metres.
        /// </summary>
        public double ELInID
        {
            get
            {
                double val = this.GetProperty<double>(s_ELInID);
                // An unset NaN reads as 0, which makes IsReady refuse the calculation with the
                // missing-pipe-ID message.
                if (double.IsNaN(val))
                    val = 0;
                return val;
            }
            set
            {
                double val = GetProperty<double>(s_ELInID);
                // Writes and recalculates only on a real change. NaN never equals NaN, so the
                // second operand keeps a NaN-over-NaN assignment from counting as a change; NaN
                // over a number, or a number over NaN, is still written. The equality is exact, so
                // 4.0 over 4.0000001 counts as a change.
                if (!(value == val) & !(double.IsNaN(value) & double.IsNaN(val)))
                {
                    SetProperty(s_ELInID, value, false);
                    CalculateEquivalentLength();
                }
            }
        }
        public double ELOutID
        {
            get
            {
                double val = this.GetProperty<double>(s_ELOutID);
                if (double.IsNaN(val))
                    val = 0;
                return val;
            }
            set
            {
                double val = this.GetProperty<double>(s_ELOutID);
                // Same change test as ELInID with the equality operands swapped, which gives the
                // same result.
                if (!(val == value) & !(double.IsNaN(value) & double.IsNaN(val)))
                {
                    this.SetProperty(s_ELOutID, value, false);
                    this.CalculateEquivalentLength();
                }
            }
        }
        /// <summary>
        /// Unit of both geometric lengths. IsReady refuses an empty unit. The calculation compares
        /// with "ft" case-sensitively, so "FT" or "feet" is summed as if already in metres.
        /// </summary>
        public string ELUOMGeomLength
        {
            get
            {
                return this.GetProperty<string>(s_ELUOMGeomLength);
            }
            set
            {
                this.SetProperty(s_ELUOMGeomLength, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Straight inlet length, added after the fitting and contraction terms. When
        /// CalcEquivLength is switched on and this is NaN, it is seeded from the scenario model. A
        /// NaN left here makes the inlet result NaN.
        /// </summary>
        public double ELInGeomLength
        {
            get
            {
                return this.GetProperty<double>(s_ELInGeomLength);
            }
            set
            {
                this.SetProperty(s_ELInGeomLength, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELOutGeomLength
        {
            get
            {
                return this.GetProperty<double>(s_ELOutGeomLength);
            }
            set
            {
                this.SetProperty(s_ELOutGeomLength, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// CalculateEquivalentLength does not write this; its results go straight to the scenario
        /// model.
        /// </summary>
        public double ELInEquivLength
        {
            get
            {
                return this.GetProperty<double>(s_ELInEquivLength);
            }
            set
            {
                this.SetProperty(s_ELInEquivLength, value, false);
            }
        }
        public double ELOutEquivLength
        {
            get
            {
                return this.GetProperty<double>(s_ELOutEquivLength);
            }
            set
            {
                this.SetProperty(s_ELOutEquivLength, value, false);
            }
        }
        /// <summary>
        /// Output unit. Exactly "ft" converts the metre sums to feet, empty stops the calculation
        /// with a message box, and any other text leaves them in metres.
        /// </summary>
        public string ELUOMEquivLength
        {
            get
            {
                return this.GetProperty<string>(s_ELUOMEquivLength);
            }
            set
            {
                this.SetProperty(s_ELUOMEquivLength, value, false);
            }
        }
        #endregion

        /// <summary>
        /// Written only; the calculation uses ELContrID_1, not the nominal size or schedule.
        /// </summary>
        public double ELContrND_1
        {
            get
            {
                return this.GetProperty<double>(s_ELContrND_1);
            }
            set
            {
                this.SetProperty(s_ELContrND_1, value, false);
            }
        }
        public string ELContrSch_1
        {
            get
            {
                return this.GetProperty<string>(s_ELContrSch_1);
            }
            set
            {
                this.SetProperty(s_ELContrSch_1, value, false);
            }
        }
        /// <summary>
        /// First control diameter in inches. It drives contraction term 1 on both the inlet
        /// (ELContr_1_IN) and outlet (ELContr_1_OUT) side, so a change recalculates. Unlike ELInID,
        /// a NaN is not mapped to 0 on read.
        /// </summary>
        public double ELContrID_1
        {
            get
            {
                return this.GetProperty<double>(s_ELContrID_1);
            }
            set
            {
                this.SetProperty(s_ELContrID_1, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELContrND_2
        {
            get
            {
                return this.GetProperty<double>(s_ELContrND_2);
            }
            set
            {
                this.SetProperty(s_ELContrND_2, value, false);
            }
        }
        public string ELContrSch_2
        {
            get
            {
                return this.GetProperty<string>(s_ELContrSch_2);
            }
            set
            {
                this.SetProperty(s_ELContrSch_2, value, false);
            }
        }
        /// <summary>
        /// Second control diameter, used by contraction term 2 on both sides.
        /// </summary>
        public double ELContrID_2
        {
            get
            {
                return this.GetProperty<double>(s_ELContrID_2);
            }
            set
            {
                this.SetProperty(s_ELContrID_2, value, false);
                this.CalculateEquivalentLength();
            }
        }

        #region "Ignorable Component"

        //----------------------------------
        [IndexerName("ELContr_1_IN")]
        public int this[bool recalculate = true]
        {
            // The indexer stands in for an ELContr_1_IN property. IndexerName only sets the name
            // other .NET languages see; C# callers write this[...]. The getter ignores the bool
            // argument, so this[true] and this[false] read the same count.
            get
            {
                return this.GetIntProperty(this.s_ELContr_1_IN);
            }
            set
            {
                // On set, recalculate false writes the count without running the calculation.
                SetProperty<double>(s_ELContr_1_IN, value, false);
                if (recalculate)
                {
                    this.CalculateEquivalentLength();
                }
            }
        }
        /// <summary>
        /// The recalculate argument only mirrors the setter's signature; the getter ignores it.
        /// </summary>
        public int get_ELContr_1_OUT(bool recalculate = true)
        {
            return GetIntProperty(s_ELContr_1_OUT);
        }
        /// <summary>
        /// Passing false writes the count without recalculating. The caller must then call
        /// CalculateEquivalentLength itself before the change reaches the scenario results.
        /// </summary>
        public void set_ELContr_1_OUT([Optional, DefaultParameterValue(true)] bool recalculate, int value)
        {
            SetProperty<double>(s_ELContr_1_OUT, value, false);
            if (recalculate)
            {
                CalculateEquivalentLength();
            }
        }

        //----------------------------------/
        public int get_ELContr_2_IN(bool recalculate = true)
        {
            return GetIntProperty(s_ELContr_2_IN);
        }
        /// <summary>
        /// Inlet count for contraction term 2, whose diameter is ELContrID_2.
        /// </summary>
        public void set_ELContr_2_IN([Optional, DefaultParameterValue(true)] bool recalculate, int value)
        {
            SetProperty<double>(s_ELContr_2_IN, value, false);
            if (recalculate)
            {
                CalculateEquivalentLength();
            }
        }
        //----------------------------------
        public int get_ELContr_2_OUT(bool recalculate = true)
        {
            return GetIntProperty(s_ELContr_2_OUT);
        }
        /// <summary>
        /// Outlet count for contraction term 2, sharing ELContrID_2 with the inlet side.
        /// </summary>
        public void set_ELContr_2_OUT([Optional, DefaultParameterValue(true)] bool recalculate, int value)
        {
            SetProperty<double>(s_ELContr_2_OUT, value, false);
            if (recalculate)
            {
                CalculateEquivalentLength();
            }
        }
        //----------------------------------/
        public int get_ELContr_3_IN(bool recalculate = true)
        {
            return GetIntProperty(s_ELContr_3_IN);
        }
        /// <summary>
        /// Count of the inlet flange term, whose diameter is ELValveInSize rather than a control
        /// diameter.
        /// </summary>
        public void set_ELContr_3_IN([Optional, DefaultParameterValue(true)] bool recalculate, int value)
        {
            SetProperty<double>(s_ELContr_3_IN, value, false);
            if (recalculate)
            {
                CalculateEquivalentLength();
            }
        }
        //----------------------------------/
        public int get_ELContr_4_OUT(bool recalculate = true)
        {
            return GetIntProperty(s_ELContr_4_OUT);
        }
        /// <summary>
        /// Count of the outlet flange term, whose diameter is ELValveOutSize.
        /// </summary>
        public void set_ELContr_4_OUT([Optional, DefaultParameterValue(true)] bool recalculate, int value)
        {
            SetProperty<double>(s_ELContr_4_OUT, value, false);
            if (recalculate)
            {
                CalculateEquivalentLength();
            }
        }
        #endregion

        public double ELValveInSize
        {
            get
            {
                // Needs Initialize. The getter takes its value from the scenario model, so a value
                // set through this property survives a read only if it lies within the
                // one-millionth tolerance of ValuesAreDifferent.
                double val1 = mScenarioModel.ValveInSize;
                double val2 = GetProperty<double>(s_ELValveInSize);
                if (double.IsNaN(val2))
                {
                    // These writes use SetProperty's default notify, unlike the property setters.
                    SetProperty(s_ELValveInSize, val1);
                }
                else if (ValuesAreDifferent(val1, val2))
                {
                    SetProperty(s_ELValveInSize, val1);
                }

                // Read back after the sync. NaN, reached when the scenario value is NaN, is
                // returned as 0.
                val2 = this.GetProperty<double>(s_ELValveInSize);
                if (double.IsNaN(val2))
                    val2 = 0;
                return val2;
            }
            set
            {
                // Setting a value recalculates, but the next read replaces it with the scenario
                // model's ValveInSize whenever the two differ.
                this.SetProperty<double>(s_ELValveInSize, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELValveOutSize
        {
            get
            {
                // Same sync as ELValveInSize, using the scenario model's ValveOutSize for the
                // outlet flange.
                double val1 = mScenarioModel.ValveOutSize;
                double val2 = GetProperty<double>(s_ELValveOutSize);
                if (double.IsNaN(val2))
                {
                    SetProperty(s_ELValveOutSize, val1);
                }
                else if (ValuesAreDifferent(val1, val2))
                {
                    SetProperty(s_ELValveOutSize, val1);
                }

                val2 = this.GetProperty<double>(s_ELValveOutSize);
                if (double.IsNaN(val2))
                    val2 = 0;
                return val2;
            }
            set
            {
                this.SetProperty(s_ELValveOutSize, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Ball-valve counts are declared after the flange sizes but are checked and summed between
        /// the gate and the check-valve terms.
        /// </summary>
        public int ELBall_IN
        {
            get
            {
                return this.GetIntProperty(s_ELBall_IN);
            }
            set
            {
                this.SetProperty<double>(s_ELBall_IN, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public int ELBall_OUT
        {
            get
            {
                return this.GetIntProperty(s_ELBall_OUT);
            }
            set
            {
                this.SetProperty<double>(s_ELBall_OUT, value, false);
                this.CalculateEquivalentLength();
            }
        }

        /// <summary>
        /// A negative coefficient combined with a positive count makes IsReady fail, and the whole
        /// calculation is skipped. A coefficient of 0 or NaN passes IsReady, but the term is left
        /// out because the sum requires coefficient &gt; 0.
        /// </summary>
        public double ELGlobePerp_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELGlobePerp_Coeff);
            }
            set
            {
                this.SetProperty(s_ELGlobePerp_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELGlobeY_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELGlobeY_Coeff);
            }
            set
            {
                this.SetProperty(s_ELGlobeY_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELAngle_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELAngle_Coeff);
            }
            set
            {
                this.SetProperty(s_ELAngle_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Shared by ELGate_IN and ELGate_OUT. Each side scales it by its own diameter: coefficient
        /// 8 gives 0.8128 m per gate on a 4 in inlet and 1.2192 m on a 6 in outlet.
        /// </summary>
        public double ELGate_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELGate_Coeff);
            }
            set
            {
                this.SetProperty(s_ELGate_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELCheckConv_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELCheckConv_Coeff);
            }
            set
            {
                this.SetProperty(s_ELCheckConv_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELCheckClear_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELCheckClear_Coeff);
            }
            set
            {
                this.SetProperty(s_ELCheckClear_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELBfly_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELBfly_Coeff);
            }
            set
            {
                this.SetProperty(s_ELBfly_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double EL3WS_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_EL3WS_Coeff);
            }
            set
            {
                this.SetProperty(s_EL3WS_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double EL3WT_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_EL3WT_Coeff);
            }
            set
            {
                this.SetProperty(s_EL3WT_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Changing a shared coefficient changes both sides' results in the same recalculation.
        /// </summary>
        public double EL90Std_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_EL90Std_Coeff);
            }
            set
            {
                this.SetProperty(s_EL90Std_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double EL45Std_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_EL45Std_Coeff);
            }
            set
            {
                this.SetProperty(s_EL45Std_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double EL90Lr_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_EL90Lr_Coeff);
            }
            set
            {
                this.SetProperty(s_EL90Lr_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double EL90Str_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_EL90Str_Coeff);
            }
            set
            {
                this.SetProperty(s_EL90Str_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double EL45Str_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_EL45Str_Coeff);
            }
            set
            {
                this.SetProperty(s_EL45Str_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELSqCorn_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELSqCorn_Coeff);
            }
            set
            {
                this.SetProperty(s_ELSqCorn_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELTee3WS_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELTee3WS_Coeff);
            }
            set
            {
                this.SetProperty(s_ELTee3WS_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELTee3WT_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELTee3WT_Coeff);
            }
            set
            {
                this.SetProperty(s_ELTee3WT_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELEntrance_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELEntrance_Coeff);
            }
            set
            {
                this.SetProperty(s_ELEntrance_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        public double ELExit_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELExit_Coeff);
            }
            set
            {
                this.SetProperty(s_ELExit_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }
        /// <summary>
        /// Shared by the ball-valve counts on both sides.
        /// </summary>
        public double ELBall_Coeff
        {
            get
            {
                return this.GetProperty<double>(s_ELBall_Coeff);
            }
            set
            {
                this.SetProperty(s_ELBall_Coeff, value, false);
                this.CalculateEquivalentLength();
            }
        }

        /// <summary>
        /// Master switch. While it is false, CalculateEquivalentLength returns at once, so every
        /// recalculation started by the setters has no effect.
        /// </summary>
        public bool CalcEquivLength
        {
            get
            {
                return this.GetProperty<bool>(s_CalcEquivLength);
            }
            set
            {
                // The previous state is read before writing so the false-to-true switch can be
                // detected.
                var prevValue = this.CalcEquivLength;
                // Written as bool? with the default notify and read back by the getter as bool.
                this.SetProperty<bool?>(s_CalcEquivLength, value);
                if (value && !prevValue)
                {
                    // On switching on, NaN geometric lengths are seeded from the equivalent
                    // lengths currently held by the scenario model. Each assignment goes through a
                    // geometric-length setter, which itself recalculates, so switching on can run
                    // the calculation up to three times.
                    double inGL = mScenarioModel.InEquivLength;
                    double outGL = mScenarioModel.OutEquivLength;

                    if (double.IsNaN(this.ELInGeomLength))
                        this.ELInGeomLength = inGL;

                    if (double.IsNaN(this.ELOutGeomLength))
                        this.ELOutGeomLength = outGL;
                }

                // Runs on every assignment, including true over true; with false it returns at
                // once.
                this.CalculateEquivalentLength();
            }
        }
        #endregion

        #region helper methods
        /// <summary>
        /// Two NaN count as equal, NaN against a number as different, and two numbers as different
        /// only beyond one millionth of the larger magnitude. Example: 2 and 2.000001 differ by
        /// 1e-6 against epsilon ≈ 2.000001e-6, so they are equal. 2 and 2.00001 differ by 1e-5, so
        /// they are different. Two zeros give epsilon 0 and difference 0, so they are equal.
        /// </summary>
        public bool ValuesAreDifferent(double val1, double val2)
        {
            bool result;
            if (double.IsNaN(val1))
            {
                if (double.IsNaN(val2))
                    result = false;
                else
                    result = true;
            }
            else if (double.IsNaN(val2))
            {
                result = true;
            }
            else
            {
                // Scaled by the larger operand so the result does not depend on argument order.
                double epsilon = Math.Max(Math.Abs(val1 * 0.000001), Math.Abs(val2 * 0.000001));
                if (Math.Abs(val1 - val2) > epsilon)
                    result = true;
                else
                    result = false;
            }
            return result;
        }
        /// <summary>
        /// Checks run in a fixed order and the first failure returns: outlet diameter, inlet
        /// diameter, geometric-length unit, then every inlet and every outlet fitting with a
        /// positive count against a negative coefficient. msg is written only on failure.
        /// CalculateEquivalentLength discards msg, so a failure there skips the calculation without
        /// telling the user.
        /// </summary>
        public bool IsReady(ref string msg)
        {
            // ELOutID reads 0 for NaN, so an unset diameter fails here too. The outlet is tested
            // before the inlet, and both use the same resource text.
            if (this.ELOutID <= 0)
            {
                msg = PSVControlResources.FormResource.NoPipeID;//"No Outlet Pipe Internal Diameter!";
                return false;
            }
            else if (ELInID <= 0)
            {
                msg = PSVControlResources.FormResource.NoPipeID;// "No Inlet Pipe Internal Diameter!";
                return false;
            }
            else if (Operators.CompareString(ELUOMGeomLength, "", false) == 0)
            {
                // VB string comparison treats null like an empty string, so an unset unit is also
                // caught. This message is a literal, not a resource.
                msg = "Please enter Geometric Length UOM!";
                return false;
            }
            else if ((this.ELGlobePerp_IN > 0) & (this.ELGlobePerp_Coeff < 0))
            {
                // Counts come from GetIntProperty, so an unset count (int.MinValue) never trips
                // this check. A coefficient of exactly 0 or NaN is not negative and passes.
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!" 
                return false;
            }
            else if ((this.ELGlobeY_IN > 0) & (this.ELGlobeY_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELAngle_IN > 0) & (this.ELAngle_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELGate_IN > 0) & (this.ELGate_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELBall_IN > 0) & (this.ELBall_Coeff < 0))
            {
                // Ball valves are checked right after gates, matching the order of the terms in
                // the sums.
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELCheckConv_IN > 0) & (this.ELCheckConv_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELCheckClear_IN > 0) & (this.ELCheckClear_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELBfly_IN > 0) & (this.ELBfly_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL3WS_IN > 0) & (this.EL3WS_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL3WT_IN > 0) & (this.EL3WT_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL90Std_IN > 0) & (this.EL90Std_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL45Std_IN > 0) & (this.EL45Std_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL90Lr_IN > 0) & (this.EL90Lr_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL90Str_IN > 0) & (this.EL90Str_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL45Str_IN > 0) & (this.EL45Str_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELSqCorn_IN > 0) & (this.ELSqCorn_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELTee3WS_IN > 0) & (this.ELTee3WS_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELTee3WT_IN > 0) & (this.ELTee3WT_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELEntrance_IN > 0) & (this.ELEntrance_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELExit_IN > 0) & (this.ELExit_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELGlobePerp_OUT > 0) & (this.ELGlobePerp_Coeff < 0))
            {
                // The outlet checks repeat the inlet list against the same shared coefficients. A
                // negative coefficient used only by an outlet count is reported here.
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELGlobeY_OUT > 0) & (this.ELGlobeY_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELAngle_OUT > 0) & (this.ELAngle_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELGate_OUT > 0) & (this.ELGate_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELBall_OUT > 0) & (this.ELBall_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELCheckConv_OUT > 0) & (this.ELCheckConv_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELCheckClear_OUT > 0) & (this.ELCheckClear_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELBfly_OUT > 0) & (this.ELBfly_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL3WS_OUT > 0) & (this.EL3WS_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL3WT_OUT > 0) & (this.EL3WT_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL90Std_OUT > 0) & (this.EL90Std_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL45Std_OUT > 0) & (this.EL45Std_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL90Lr_OUT > 0) & (this.EL90Lr_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL90Str_OUT > 0) & (this.EL90Str_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;//"Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.EL45Str_OUT > 0) & (this.EL45Str_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELSqCorn_OUT > 0) & (this.ELSqCorn_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELTee3WS_OUT > 0) & (this.ELTee3WS_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELTee3WT_OUT > 0) & (this.ELTee3WT_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELEntrance_OUT > 0) & (this.ELEntrance_Coeff < 0))
            {
                msg =PSVControlResources.FormResource.err_equivlength; // "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else if ((this.ELExit_OUT > 0) & (this.ELExit_Coeff < 0))
            {
                msg = PSVControlResources.FormResource.err_equivlength;// "Please select an Equivalent Length Coefficient/List to Calculate Equivalent Length!";
                return false;
            }
            else
            {
                // Every positive count now has a non-negative coefficient, though a zero
                // coefficient still contributes nothing.
                return true;
            }
        }
        #endregion //helper

        /// <summary>
        /// Recomputes both sides from scratch and writes to the scenario model only at the end.
        /// Every early exit leaves the previous scenario values unchanged: switch off, IsReady
        /// failure, a declined flange warning or an empty output unit. The setters of counts,
        /// coefficients, diameters, lengths and the switch all call it, so its message boxes can
        /// appear during ordinary edits.
        /// </summary>
        public void CalculateEquivalentLength()
        {
            // Li and Lo hold the results in the output unit; the sums stay in metres until the
            // final conversion.
            double sumL_IN = 0, Li = 0, sumL_OUT = 0, Lo = 0;
            if (this.CalcEquivLength)
            {
                double OutId, InId, UKappa, CtrlId;
                string msg = "";
                if (this.IsReady(ref msg))
                {
                    // The factor 0.0254 converts inches to metres; for example, 4 in becomes
                    // 0.1016 m.
                    if (this.ELOutID > 0)
                        OutId = this.ELOutID * 0.0254;
                    else
                        OutId = 0;

                    if (this.ELInID > 0)
                        InId = ELInID * 0.0254;
                    else
                        InId = 0;

                    // IsReady does not check the control diameters, so 0 or a negative value is
                    // converted as it stands.
                    var ELContrID_1_Val = (this.ELContrID_1);
                    var ELContrID_2_Val = (this.ELContrID_2);
                    double CtrlInId = (ELContrID_1_Val * 0.0254);
                    double CtrlOutId = (ELContrID_2_Val * 0.0254);

                    // Reading these getters also re-syncs the stored flange sizes from the
                    // scenario model as a side effect.
                    var ELValveInSize_Val = (this.ELValveInSize);
                    var ELValveOutSize_Val = (this.ELValveOutSize);
                    double InFang = (ELValveInSize_Val * 0.0254);
                    double OutFang = (ELValveOutSize_Val * 0.0254);

                    //IN SIDE
                    sumL_IN = 0;
                    // Each fitting term is diameter × coefficient × count, added only when both
                    // count and coefficient are positive. Example: one globe valve with
                    // coefficient 340 on a 4 in inlet adds 0.1016 × 340 × 1 = 34.544 m.
                    if ((this.ELGlobePerp_IN > 0) && (this.ELGlobePerp_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELGlobePerp_Coeff * (this.ELGlobePerp_IN)));
                    }
                    if ((this.ELGlobeY_IN > 0) && (this.ELGlobeY_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELGlobeY_Coeff * (this.ELGlobeY_IN)));
                    }
                    if ((this.ELAngle_IN > 0) && (this.ELAngle_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELAngle_Coeff * (this.ELAngle_IN)));
                    }
                    if ((this.ELGate_IN > 0) && (this.ELGate_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELGate_Coeff * (this.ELGate_IN)));
                    }
                    // The order of these terms affects only floating-point rounding of the sum.
                    if ((this.ELBall_IN > 0) && (this.ELBall_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELBall_Coeff * (this.ELBall_IN)));
                    }
                    if ((this.ELCheckConv_IN > 0) && (this.ELCheckConv_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELCheckConv_Coeff * (this.ELCheckConv_IN)));
                    }
                    if ((this.ELCheckClear_IN > 0) && (this.ELCheckClear_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELCheckClear_Coeff * (this.ELCheckClear_IN)));
                    }
                    if ((this.ELBfly_IN > 0) && (this.ELBfly_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELBfly_Coeff * (this.ELBfly_IN)));
                    }
                    if ((this.EL3WS_IN > 0) && (this.EL3WS_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.EL3WS_Coeff * (this.EL3WS_IN)));
                    }
                    if ((this.EL3WT_IN > 0) && (this.EL3WT_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.EL3WT_Coeff * (this.EL3WT_IN)));
                    }
                    if ((this.EL90Std_IN > 0) && (this.EL90Std_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.EL90Std_Coeff * (this.EL90Std_IN)));
                    }
                    if ((this.EL45Std_IN > 0) && (this.EL45Std_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.EL45Std_Coeff * (this.EL45Std_IN)));
                    }
                    if ((this.EL90Lr_IN > 0) && (this.EL90Lr_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.EL90Lr_Coeff * (this.EL90Lr_IN)));
                    }
                    if ((this.EL90Str_IN > 0) && (this.EL90Str_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.EL90Str_Coeff * (this.EL90Str_IN)));
                    }
                    if ((this.EL45Str_IN > 0) && (this.EL45Str_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.EL45Str_Coeff * (this.EL45Str_IN)));
                    }
                    if ((this.ELSqCorn_IN > 0) && (this.ELSqCorn_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELSqCorn_Coeff * (this.ELSqCorn_IN)));
                    }
                    if ((this.ELTee3WS_IN > 0) && (this.ELTee3WS_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELTee3WS_Coeff * (this.ELTee3WS_IN)));
                    }
                    if ((this.ELTee3WT_IN > 0) && (this.ELTee3WT_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELTee3WT_Coeff * (this.ELTee3WT_IN)));
                    }
                    // Entrance and exit terms are scaled like every other fitting.
                    if ((this.ELEntrance_IN > 0) && (this.ELEntrance_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELEntrance_Coeff * (this.ELEntrance_IN)));
                    }
                    if ((this.ELExit_IN > 0) && (this.ELExit_Coeff > 0))
                    {
                        sumL_IN = (sumL_IN + (InId * this.ELExit_Coeff * (this.ELExit_IN)));
                    }
                    // END INSIDE

                    UKappa = InId * 1000;
                    // UKappa is the inlet diameter in millimetres, the unit Kappa_1 and Kappa_2
                    // expect. It is positive because IsReady required ELInID > 0. this[true] reads
                    // the ELContr_1_IN count through the indexer.
                    if (this[true] > 0)
                    {
                        CtrlId = CtrlInId * 1000;
                        if (CtrlId >= UKappa)
                        {
                            sumL_IN = (sumL_IN + (this.Kappa_1(UKappa, CtrlId) * this[true]));
                        }
                        else
                        {
                            sumL_IN = (sumL_IN + (this.Kappa_2(UKappa, CtrlId) * this[true]));
                        }
                    }
                    // The second inlet contraction uses ELContrID_2 (CtrlOutId) as its diameter.
                    if (this.get_ELContr_2_IN(true) > 0)
                    {
                        CtrlId = CtrlOutId * 1000;
                        if (CtrlId >= UKappa)
                        {
                            sumL_IN = (sumL_IN + (this.Kappa_1(UKappa, CtrlId) * this.get_ELContr_2_IN(true)));
                        }
                        else
                        {
                            sumL_IN = (sumL_IN + (this.Kappa_2(UKappa, CtrlId) * this.get_ELContr_2_IN(true)));
                        }
                    }
                    if (this.get_ELContr_3_IN(true) > 0)
                    {
                        // The third inlet term uses the valve inlet flange size, converted to
                        // millimetres.
                        CtrlId = InFang * 1000;
                        // && short-circuits, so the question appears only when the flange exceeds
                        // the line by more than 38.5 mm. Example: a 4 in line (101.6 mm) with a 6
                        // in flange (152.4 mm) differs by 50.8 mm and prompts. No ends the
                        // calculation before any result is written; Yes continues.
                        if (((CtrlId - UKappa) > 38.5)
                        && (Interaction.MsgBox("PSV Inlet Flange Larger than Inlet Line ! Do you want to continue ?", (MsgBoxStyle.YesNo | MsgBoxStyle.Question), "Warning") == MsgBoxResult.No)) //if user answered No, stop the calculation
                        {
                            return;
                        }
                        if (CtrlId >= UKappa)
                        {
                            sumL_IN = (sumL_IN + (this.Kappa_1(UKappa, CtrlId) * this.get_ELContr_3_IN(true)));
                        }
                        else
                        {
                            sumL_IN = (sumL_IN + (this.Kappa_2(UKappa, CtrlId) * this.get_ELContr_3_IN(true)));
                        }
                    }
                    // The straight geometric length is added after all fitting terms. A length
                    // entered in "ft" is converted to metres first; any other unit is summed as
                    // entered.
                    double geomFactor = (Operators.CompareString(this.ELUOMGeomLength, "ft", false) == 0) ? 0.3048 : 1;
                    // The same factor is reused for the outlet length; a NaN length makes the
                    // inlet result NaN.
                    sumL_IN = (sumL_IN + ELInGeomLength * geomFactor);

                 // ------------- OUTSIDE
                    sumL_OUT = 0;
                    // The outlet terms repeat the inlet list with OutId and the _OUT counts
                    // against the shared coefficients.
                    if ((this.ELGlobePerp_OUT > 0) && (this.ELGlobePerp_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELGlobePerp_Coeff * (this.ELGlobePerp_OUT)));
                    }
                    if ((this.ELGlobeY_OUT > 0) && (this.ELGlobeY_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELGlobeY_Coeff * (this.ELGlobeY_OUT)));
                    }
                    if ((this.ELAngle_OUT > 0) && (this.ELAngle_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELAngle_Coeff * (this.ELAngle_OUT)));
                    }
                    if ((this.ELGate_OUT > 0) && (this.ELGate_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELGate_Coeff * (this.ELGate_OUT)));
                    }
                    if ((this.ELBall_OUT > 0) && (this.ELBall_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELBall_Coeff * (this.ELBall_OUT)));
                    }
                    if ((this.ELCheckConv_OUT > 0) && (this.ELCheckConv_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELCheckConv_Coeff * (this.ELCheckConv_OUT)));
                    }
                    if ((this.ELCheckClear_OUT > 0) && (this.ELCheckClear_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELCheckClear_Coeff * (this.ELCheckClear_OUT)));
                    }
                    if ((this.ELBfly_OUT > 0) && (this.ELBfly_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELBfly_Coeff * (this.ELBfly_OUT)));
                    }
                    if ((this.EL3WS_OUT > 0) && (this.EL3WS_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.EL3WS_Coeff * (this.EL3WS_OUT)));
                    }
                    if ((this.EL3WT_OUT > 0) && (this.EL3WT_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.EL3WT_Coeff * (this.EL3WT_OUT)));
                    }
                    if ((this.EL90Std_OUT > 0) && (this.EL90Std_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.EL90Std_Coeff * (this.EL90Std_OUT)));
                    }
                    if ((this.EL45Std_OUT > 0) && (this.EL45Std_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.EL45Std_Coeff * (this.EL45Std_OUT)));
                    }
                    if ((this.EL90Lr_OUT > 0) && (this.EL90Lr_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.EL90Lr_Coeff * (this.EL90Lr_OUT)));
                    }
                    if ((this.EL90Str_OUT > 0) && (this.EL90Str_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.EL90Str_Coeff * (this.EL90Str_OUT)));
                    }
                    if ((this.EL45Str_OUT > 0) && (this.EL45Str_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.EL45Str_Coeff * (this.EL45Str_OUT)));
                    }
                    if ((this.ELSqCorn_OUT > 0) && (this.ELSqCorn_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELSqCorn_Coeff * (this.ELSqCorn_OUT)));
                    }
                    if ((this.ELTee3WS_OUT > 0) && (this.ELTee3WS_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELTee3WS_Coeff * (this.ELTee3WS_OUT)));
                    }
                    if ((this.ELTee3WT_OUT > 0) && (this.ELTee3WT_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELTee3WT_Coeff * (this.ELTee3WT_OUT)));
                    }
                    if ((this.ELEntrance_OUT > 0) && (this.ELEntrance_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELEntrance_Coeff * (this.ELEntrance_OUT)));
                    }
                    if ((this.ELExit_OUT > 0) && (this.ELExit_Coeff > 0))
                    {
                        sumL_OUT = (sumL_OUT + (OutId * this.ELExit_Coeff * (this.ELExit_OUT)));
                    }
                    // END OUTSIDE

                    UKappa = OutId * 1000;
                    // UKappa now holds the outlet diameter in millimetres. Outlet contraction 1
                    // still uses ELContrID_1 (CtrlInId) and contraction 2 uses ELContrID_2, the
                    // same diameters as on the inlet side.
                    if (this.get_ELContr_1_OUT(true) > 0)
                    {
                        CtrlId = (CtrlInId * 1000);
                        if (CtrlId >= UKappa)
                        {
                            sumL_OUT = (sumL_OUT + (this.Kappa_1(UKappa, CtrlId) * this.get_ELContr_1_OUT(true)));
                        }
                        else
                        {
                            sumL_OUT = (sumL_OUT + (this.Kappa_2(UKappa, CtrlId) * this.get_ELContr_1_OUT(true)));
                        }
                    }
                    if (this.get_ELContr_2_OUT(true) > 0)
                    {
                        CtrlId = CtrlOutId * 1000;
                        if (CtrlId >= UKappa)
                        {
                            sumL_OUT = (sumL_OUT + (this.Kappa_1(UKappa, CtrlId) * this.get_ELContr_2_OUT(true)));
                        }
                        else
                        {
                            sumL_OUT = (sumL_OUT + (this.Kappa_2(UKappa, CtrlId) * this.get_ELContr_2_OUT(true)));
                        }
                    }
                    // The outlet flange term uses ELValveOutSize, with the same 38.5 mm prompt as
                    // the inlet.
                    if (this.get_ELContr_4_OUT(true) > 0)
                    {
                        CtrlId = OutFang * 1000;
                        if (((CtrlId - UKappa) > 38.5)
                        && (Interaction.MsgBox("PSV Outlet Flange Larger than Outlet Line ! Do you want to continue ?", (MsgBoxStyle.YesNo | MsgBoxStyle.Question), "Warning") == MsgBoxResult.No)) //if user answered No, stop the calculation
                        {
                            return;
                        }
                        if (CtrlId >= UKappa)
                        {
                            sumL_OUT = (sumL_OUT + (this.Kappa_1(UKappa, CtrlId) * this.get_ELContr_4_OUT(true)));
                        }
                        else
                        {
                            sumL_OUT = (sumL_OUT + (this.Kappa_2(UKappa, CtrlId) * this.get_ELContr_4_OUT(true)));
                        }
                    }
                    // The outlet straight length uses the geometric-length factor set on the inlet
                    // side.
                    sumL_OUT = (sumL_OUT + ELOutGeomLength * geomFactor);

                    // Any output unit other than "ft" or empty keeps the results in metres.
                    Li = sumL_IN;
                    Lo = sumL_OUT;
                    // The comparison is binary, so only lowercase "ft" converts; for example, 10 m
                    // becomes 32.8084 ft.
                    if (Operators.CompareString(this.ELUOMEquivLength, "ft", false) == 0)
                    {
                        Li = (sumL_IN * 3.28084); //convert m to ft
                        Lo = (sumL_OUT * 3.28084);
                    }
                    else if (Operators.CompareString(this.ELUOMEquivLength, "", false) == 0)
                    {
                        // An empty or null output unit stops here after the sums are done, with a
                        // message box, and the scenario values stay unchanged.
                        Interaction.MsgBox("Please enter Equivalent Length UOM!", MsgBoxStyle.OkOnly, "Error");
                        return;
                    }

                    // Results go to the scenario model, not to ELInEquivLength or
                    // ELOutEquivLength.
                    mScenarioModel.InEquivLength = Li;
                    mScenarioModel.OutEquivLength = Lo;

                    // Raised only after both results are written, and with null EventArgs, so
                    // handlers must not dereference e.
                    OnEquivLengthCalculated(null);
                }
            }
        }

        /// <summary>
        /// Both arguments are in millimetres and the result is in metres: (1 − (d/D)²)² × 100 × d /
        /// 1000, where d is the line diameter and D the control diameter. D equal to d gives 0. The
        /// caller passes a positive line diameter, and D is never smaller on this branch, so D is
        /// never 0.
        /// </summary>
        private double Kappa_1(double ELID, double ELContrID)
        {
            //    'kappa_1 := (1 - (c1.inv_z(UKappa, ctrlInId))^2)^2 * 100 * UKappa * c1.inv_M
            return (Math.Pow((1 - Math.Pow((ELID / ELContrID), 2)), 2) * 100 * ELID / 1000);
        }
        /// <summary>
        /// Same shape with the ratio inverted and factor 50: (1 − (D/d)²)² × 50 × D / 1000, with D
        /// the smaller control diameter. ELID is the line diameter, kept positive by IsReady.
        /// </summary>
        private double Kappa_2(double ELID, double ELContrID)
        {
            //'kappa_2 := (1 - (c1.inv_z(ctrlInId, UKappa))^2)^2 * 50 * ctrlInId * c1.inv_M
            return (Math.Pow((1 - Math.Pow((ELContrID / ELID), 2)), 2) * 50 * ELContrID / 1000);
        }
        protected int GetIntProperty(string propName)
        {
            // this method is separated so we can do better rounding of values
            // when getting int values, allows testing for NaN values, e.g. 
            // if (Double.IsNaN(this.ELGlobePerp_IN)) --instead--> (Me.ELGlobePerp_IN = Integer.MinValue)
            var check = GetProperty<double>(propName);

            if (double.IsNaN(check))
                return int.MinValue;
            else
            {
                // Values above Int32.MaxValue clamp to int.MaxValue and values below
                // Int32.MinValue return 0. Otherwise Convert.ToInt32 rounds to the nearest integer
                // with halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
                if (check > Int32.MaxValue)
                    return int.MaxValue;
                if (check < Int32.MinValue)
                    return 0;
                return Convert.ToInt32(check);
            }
        }

        #region EquivLengthCalculated event

        /// <summary>
        /// Carries no data; listeners read the results from the scenario model.
        /// </summary>
        public delegate void EquivLengthCalculatedEventHandler(object sender, EventArgs e);
        public event EquivLengthCalculatedEventHandler EquivLengthCalculated;

        protected void OnEquivLengthCalculated(EventArgs e)
        {
            // The local copy protects the null check against a handler being removed before the
            // call, as in RaiseEquivalentLengthModelPropertyChangedEvent.
            var handler = EquivLengthCalculated;
            if (handler != null)
                handler(this, e);
        }

        #endregion //equivlengthcalculated
    }
}//namespace

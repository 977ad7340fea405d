/*
 * Exposes the inputs of a control-valve-failure relief case as flat scenario properties. Each
 * getter casts ReliefLoadCalculation to ControlValveFailure and falls back to NaN, false, User or
 * Unknown when the current calculation is some other kind. Each setter writes through SetProperty
 * with its static key. UpdateCvCg keeps Cv and Cg consistent through C1. The partial class also
 * declares the view-refresh delegate types and a fire-vessel list that creates vessel wrappers on
 * demand and routes their recalculation requests to the owner's calculator.
 */
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using Microsoft.VisualBasic;
using BelneLia.EquipmentAnalysis.Infrastructure;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {
        #region "Control Valve Failure (CVF)"

        public double CVFcpfac
        {
            // Returns NaN when the relief calculation is not a ControlValveFailure, but the setter
            // still writes through s_CVFcpfac in that case.
            get { return (ReliefLoadCalculation as ControlValveFailure)?.FcpFac.Value ?? Double.NaN; }
            set { SetProperty(s_CVFcpfac, value); }
        }
        public bool CVFModelLiqValveChoking
        {
            get { return (ReliefLoadCalculation as ControlValveFailure)?.ModelLiquidValveChoking.Value ?? false; }
            set { SetProperty<bool?>(s_CVFModelLiqValveCh, value); }
        }
        public bool CVFIsISAStd { get { return VFMassFlowCalcMethod == ControlValveSizingSource.ISA; } }
        public bool CVFDoRigorousCalc
        {
            get { return (ReliefLoadCalculation as ControlValveFailure)?.DoRigorousSizing.Value ?? false; }
            set { SetProperty<bool?>(s_CVFDoRigorousCalc, value); }
        }
        public bool CVFDoRigorousCpCv
        {
            get { return (ReliefLoadCalculation as ControlValveFailure)?.DoRigorousCpCv.Value ?? false; }
            set { SetProperty<bool?>(s_CVFDoRigorousCpCv, value); }
        }
        public bool CVFCalcCvFromCg
        {
            // True only when CvDataSource is ProcessSimulator; a missing calculation or a null
            // source counts as User. The setter maps the bool back onto those same two sources.
            get { return ((ReliefLoadCalculation as ControlValveFailure)?.CvDataSource.Value ?? ProcessDataSource.User) == ProcessDataSource.ProcessSimulator; }
            protected set { SetProperty<ProcessDataSource?>(s_CVFCalcCvFromCg, value? ProcessDataSource.ProcessSimulator : ProcessDataSource.User); }
        }
        public bool VFShouldCalculateCvCg { get { return VFMassFlowCalcMethod == ControlValveSizingSource.Cg || VFMassFlowCalcMethod == ControlValveSizingSource.Cp; } }

        public FluidPhaseRegime VfInletPhaseRegime
        {
            get { return (ReliefLoadCalculation as ControlValveFailure)?.UpstreamFluid.Phase.Value ?? FluidPhaseRegime.Unknown; }
            set { SetProperty<FluidPhaseRegime?>(s_VFInletPhase, value); }
        }

        public double VFOutletTemp
        {
            get { return (ReliefLoadCalculation as ControlValveFailure)?.ReliefFluid.Temperature.ValueIn(Units.C) ?? Double.NaN; }
            set { SetProperty(s_VFOutletTemp, value, true, Units.C); }
        }

        public double VFOutletPress
        {
            get
            {
                var temp = (ReliefLoadCalculation as ControlValveFailure);
                if (temp == null) return Double.NaN;

                var relfluid = temp.ReliefFluid;
                // Reading this property has a side effect: if the stored relief pressure, taken as
                // absolute, differs from get_RelPress() in bar, the value is written back as
                // absolute bar with notification. The model therefore stays in step with the
                // computed relief pressure.
                if ((relfluid.Pressure.Value.PressureDifference(PressureReference.Absolute)).DiffersFrom(new PressureDifference(get_RelPress(), Units.bar)))
                {
                    SetProperty(s_VFOutletPress, get_RelPress(), true, Units.bar, true, PressureReference.Absolute);
                }
                return get_RelPress();
            }
        }

        public FluidPhaseRegime VfOutletPhaseRegime
        {
            get { return (ReliefLoadCalculation as ControlValveFailure)?.ReliefFluid.Phase.Value ?? FluidPhaseRegime.Unknown; }
            set { SetProperty<FluidPhaseRegime?>(s_VFOutletPhase, value); }
        }

        /// <summary>
        /// This allows the Cg and Cv tags to be updated without breaking MVVM from the ViewModel.
        /// </summary>
        protected void UpdateCvCg()
        {
            // Resets the Cg-based calculation and exits if CVF method is not set to Cg or Cp.
            if (!VFShouldCalculateCvCg)
            {
                // When the method is neither Cg nor Cp, the Cv source is switched back to user
                // entry, and neither coefficient is derived.
                CVFCalcCvFromCg = false;
            }
            else if (CVFCalcCvFromCg) 
            {
                // Check for number validity.
                if (double.IsNaN(CVFCg) || double.IsNaN(CVFC1))
                {
                    CVFCv_underTheHood = Double.NaN;
                }
                else
                {
                    // Cv is derived as Cg divided by C1; for example Cg 3500 and C1 35 give Cv
                    // 100.
                    CVFCv_underTheHood = CVFCg / CVFC1;
                }
            }
            else
            {
                if (double.IsNaN(VFCV_100) || double.IsNaN(CVFC1))
                {
                    CVFCg_underTheHood = Double.NaN;
                }
                else
                {
                    // The reverse derivation, with Cg as C1 times the full-open Cv; for example 35
                    // times 100 gives 3500.
                    CVFCg_underTheHood = CVFC1 * VFCV_100;
                }
            }
        }

        protected bool IsRealAndPositive(double d)
        {
            // Returns false for zero, negatives and NaN.
            return (d > 0) && !double.IsNaN(d);
        }

        private static Type GetValveTypeEnum(ControlValveMaker valveMaker)
        {
            Type result = null;
            // TryGetValue leaves result null when the maker has no entry in valveTypes, so callers
            // get null rather than an exception.
            valveTypes.TryGetValue(valveMaker, out result);
            return result;
        }

        private int? _GetDefaultValveTypeVal()
        {
            // The default selection is calc ID 1 when the repository lists any valve type for the
            // current maker; otherwise it is null.
            if (ControlValveFailure.ValveTypeRepository.GetValveTypes(CVFValveMaker).Any())
            {
                return 1;
            }
            else 
            {
                return null;
            }
        }

        public IEnumerable<(int calcID, string name)> GetValveTypes()
        {
            // Projects each valve type of the current maker onto a tuple of calc ID and display
            // name.
            return ControlValveFailure.ValveTypeRepository.GetValveTypes(CVFValveMaker).Select(thisType => (thisType.CalcID, thisType.Name));
        }

        /// <summary>
        /// Non-positive values are always accepted. A positive value must be defined in
        /// CVFValveTypeEnum, so 0 passes, while 3 passes only if the enum defines 3.
        /// </summary>
        protected bool ValveTypeValueAllowed(int val)
        {
            // val == reference to choosing a valve type from a list of available options, so it must be an option from the list in the enumerated type.
            return (val > 0 && Enum.IsDefined(CVFValveTypeEnum, val)) || (val <= 0);
        }

        #endregion //"Control Valve Failure (CVF)"

        // This event was added to completely free the view of any event calls.
        #region Public views-refreshing events
        /// <summary>
        /// This event is fired when the calc equivLength checkbox change and ask the views to change their pressure drop estimation strategy.
        /// </summary>
        /// <param name="bCalcEquivLength"></param>
        public delegate void CalcEquivLengthCheckChangedEventHandler(bool bCalcEquivLength);
        public delegate void FireVesselCountChangedEventHandler();

        public delegate void ValveSetPressChangedEventHandler();
        public delegate void ValveDimensionsChangedEventHandler();
        #endregion Public views-refreshing events

        #region Private async event
        /// <summary>
        /// The cancel flag is passed by reference so that a handler can veto the pending
        /// line-sizing method change.
        /// </summary>
        public delegate void LineSizingMethodChangingEventHandler(ref bool cancel);
        public delegate void NotifyVFTypeFlow_RelChangedEventHandler();
        private delegate void OrificeMethodChangingEventHandler(OrificeSizingMethod newMethod);
        public delegate void PhaseChangedEventHandler(string newphase);
        public delegate void ScenarioDataChangedEventHandler();
        public delegate void UpdateVFFormEventEventHandler();
        #endregion Private async event

        /// <summary>
        /// Holds one Vessel_FireCalcModel per vessel of the fire model, in the same order, so a
        /// list index matches the vessel's Index.
        /// </summary>
        sealed class _FireVesselList : IReadOnlyList<Vessel_FireCalcModel>
        {
            readonly private IUnityContainer _container;
            readonly private List<Vessel_FireCalcModel> _list;
            readonly private Models.Fire _fire;
            readonly private PSVScenarioModel _owner;

            public _FireVesselList(IUnityContainer container, PSVScenarioModel owner, Models.Fire fire)
            {
                _list = new List<Vessel_FireCalcModel>();
                _container = container;
                _owner = owner;
                _fire = fire;
                // This is the last valid index, which is why the loop bound is inclusive.
                int count = fire.Vessels.Count - 1;
                for (int i = 0; i <= count; i++)
                {
                    Models.VesselExposedToFire vessel = fire.Vessels[i];
                    _CreateOneVessel(vessel, i);
                }
            }

            public Vessel_FireCalcModel this[int index] {
                get {
                    if (index < 0)
                        throw new IndexOutOfRangeException();
                    // Indexes above 8 throw, so at most nine vessels can be reached through the
                    // indexer.
                    if (index > 8)
                        throw new IndexOutOfRangeException();
                    // Reading past the end grows both lists: a new model vessel and its wrapper
                    // are created for every missing index up to the requested one. For example,
                    // with 2 wrappers, index 4 creates those at 2, 3 and 4.
                    if (index > _list.Count - 1)
                    {
                        int count = _list.Count;
                        int loopTo = index;
                        for (int i = count; i <= loopTo; i++)
                        {
                            Models.VesselExposedToFire newVessel = _fire.CreateVessel();
                            _CreateOneVessel(newVessel, i);
                        }
                    }

                    return _list[index];
                }
            }

            private void _CreateOneVessel(Models.VesselExposedToFire refVessel, int index)
            {
                var newVessel = new Vessel_FireCalcModel(_container);
                PsvKey key = null;
                // The owning scenario is passed as the parent model, and a null key is passed in
                // by reference to Initialize.
                newVessel.Initialize(ref key, string.Empty, (IBaseModel)_owner, refVessel);
                newVessel.Index = index;
                _list.Add(newVessel);

                var calc = _owner.mPSVCalc;
                // The calculator is read once, when the vessel is created. Each vessel's
                // RaiseRunCalculations then runs AutoRunCalculations with false on that
                // calculator.
                newVessel.RaiseRunCalculations += s=>calc.AutoRunCalculations(s, false);
            }

            public IEnumerator<Vessel_FireCalcModel> GetEnumerator()
			{
				// Enumeration and Count cover only wrappers created so far, so indexes that the
				// indexer would create on demand are not included.
				return _list.GetEnumerator();
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return _list.GetEnumerator();
			}

			public int Count
			{
				get { return _list.Count; }
			}
		}
	}
}

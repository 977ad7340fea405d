/*
 * Binds one storage tank's data model to named property keys, exposes its inputs and results each
 * in one fixed unit, and sizes its normal and emergency vents. Property changes arrive at
 * AutoRunCalculations. It uses WouldAffectCalculation to decide whether to erase old results,
 * clear calculation messages, check inputs with IsReady and run Calculate. Calculate may flash the
 * linked physical-property fluid, converts inputs, calls the PSVSizingEngine tank-vent routines
 * and writes results back through the same setters. Settings such as the reference-stream choice
 * and the dirty flag live in the simulator case under Datapath, so Initialize must set Datapath
 * and Host before those members are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.CydaRa;
using PSVSizingEngine;
using System.Windows;
using Microsoft.VisualBasic;
using BelneLia.EquipmentAnalysis.PSVControlResources;
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
	/// <summary>
	/// Wraps a StorageTank data model: each accessor either reads the wrapped Model directly or
	/// goes through GetProperty/SetProperty with one of the s_TK key strings below, and each
	/// numeric value is held in the single unit named by its matching UOM property.
	/// </summary>
	public class TankModel : BaseModel<StorageTank>, INamedModel
	{
		/// <summary>
		/// Fluid that CalculateFluidProperties flashes and that UpdateFluidPath repoints at this
		/// tank's case path; it may be null, in which case UpdateFluidPath does nothing.
		/// </summary>
		private PSVSizingEngine.IPPPFluid _PPPFluid;
		// LanroVex User Model wants to deal in Physical Property Packages, instead of LanroVex Streams.
		public delegate void InsulationFractionChangedEventHandler();
		/// <summary>
		/// Backing delegate for InsulationFractionChanged; the accessors below replace it
		/// atomically, and the InsRatio setter reads it directly to raise the event.
		/// </summary>
		private InsulationFractionChangedEventHandler InsulationFractionChangedEvent;

		/// <summary>
		/// Custom accessors let concurrent subscribers and unsubscribers update the delegate
		/// without a lock and without losing each other's changes.
		/// </summary>
		public event InsulationFractionChangedEventHandler InsulationFractionChanged
		{
			add
			{
				var d = InsulationFractionChangedEvent;
				InsulationFractionChangedEventHandler e;
				// Compare-and-swap loop: build the combined delegate from the snapshot e and store
				// it only if the field still holds e; if another thread changed it meanwhile,
				// CompareExchange returns that newer delegate and the loop retries from it.
				do
				{
					e = d;
					InsulationFractionChangedEventHandler i = (InsulationFractionChangedEventHandler)Delegate.Combine(e, value);
					d = System.Threading.Interlocked.CompareExchange(ref InsulationFractionChangedEvent, i, e);
				}
				while (!object.ReferenceEquals(d, e));
			}
			remove
			{
				var d = InsulationFractionChangedEvent;
				InsulationFractionChangedEventHandler e;
				// Same retry loop as add; removing a handler that was never added leaves the
				// delegate unchanged, so the exchange succeeds with no effect.
				do
				{
					e = d;
					InsulationFractionChangedEventHandler i = (InsulationFractionChangedEventHandler)Delegate.Remove(e, value);
					d = System.Threading.Interlocked.CompareExchange(ref InsulationFractionChangedEvent, i, e);
				}
				while (!object.ReferenceEquals(d, e));
			}
		}

		/// <summary>
		/// TankID reads this key, which Initialize does not register among the Model bindings
		/// below.
		/// </summary>
		protected static string s_TKID = "ID";
		/// <summary>
		/// Key strings under which values are registered in Properties and read back by GetProperty
		/// and SetProperty; WouldAffectCalculation compares incoming names against these same
		/// strings, so callers must pass the string value, not the field name.
		/// </summary>
		protected static string s_TKCounter = "TKCounter";
		protected static string s_TKTankItem = "TKTankItem";
		protected static string s_TKService = "TKService";
		protected static string s_TKFluidName = "TKFluidName";
		protected static string s_TKCalcCode = "TKCalcCode";
		protected static string s_TKInFlow = "TKInFlow";
		protected static string s_TKUOMInFlow = "TKUOMInFlow";
		protected static string s_TKOutFlow = "TKOutFlow";
		protected static string s_TKUOMOutFlow = "TKUOMOutFlow";
		protected static string s_TKOpt_100_More = "TKOpt_100_More";
		protected static string s_TKOpt_100_Less = "TKOpt_100_Less";
		protected static string s_TKTankType = "TKTankType";
		protected static string s_TKDiameter = "TKDiameter";
		protected static string s_TKUOMDiameter = "TKUOMDiameter";
		protected static string s_TKHeight = "TKHeight";
		protected static string s_TKUOMHeight = "TKUOMHeight";
		protected static string s_TKNormDevItem = "TKNormDevItem";
		protected static string s_TKThermLiqLevel = "TKThermLiqLevel";
		protected static string s_TKUOMThermLiqLevel = "TKUOMThermLiqLevel";
		protected static string s_TKThermInBreath = "TKThermInBreath";
		protected static string s_TKThermOutBreath = "TKThermOutBreath";
		protected static string s_TKInBreathing = "TKInBreathing";
		protected static string s_TKUOMInBreathing = "TKUOMInBreathing";
		protected static string s_TKOutBreathing = "TKOutBreathing";
		protected static string s_TKUOMOutBreathing = "TKUOMOutBreathing";
		protected static string s_TKTotInBreathing = "TKTotInBreathing";
		protected static string s_TKTotOutBreathing = "TKTotOutBreathing";
		protected static string s_TKDesPress = "TKDesPress";
		protected static string s_TKUOMDesPress = "TKUOMDesPress";
		protected static string s_TKDesVacuum = "TKDesVacuum";
		protected static string s_TKUOMDesVacuum = "TKUOMDesVacuum";
		protected static string s_TKCoeff_F = "TKCoeff_F";
		protected static string s_TKCoeff_F_Opt = "TKCoeff_F_Opt";
		protected static string s_TKInsThermCond = "TKInsThermCond";
		protected static string s_TKUOMInsThermCond = "TKUOMInsThermCond";
		protected static string s_TKInsThk = "TKInsThk";
		protected static string s_TKUOMInsThk = "TKUOMInsThk";
		protected static string s_TKVesselElevation = "TKVesselElevation";
		protected static string s_TKUOMVesselElevation = "TKUOMVesselElevation";
		protected static string s_TKFlameHeight = "TKFlameHeight";
		protected static string s_TKUOMFlameHeight = "TKUOMFlameHeight";
		protected static string s_TKCalcHeatInput = "TKCalcHeatInput";
		protected static string s_TKUOMCalcHeatInput = "TKUOMCalcHeatInput";
		protected static string s_TKFluidLatHeat = "TKFluidLatHeat";
		protected static string s_TKUOMFluidLatHeat = "TKUOMFluidLatHeat";
		protected static string s_TKCalcRelFlow = "TKCalcRelFlow";
		protected static string s_TKUOMCalcRelFlow = "TKUOMCalcRelFlow";
		protected static string s_TKDataStatus = "TKDataStatus";

		protected static string s_TKNormDevType = "TKNormDevType";
		protected static string s_TKNormDevSetPress = "TKNormDevSetPress";
		protected static string s_TKUOMNormDevSetPress = "TKUOMNormDevSetPress";
		protected static string s_TKNormDevSetVacPress = "TKNormDevSetVacPress";
		protected static string s_TKUOMNormDevSetVacPress = "TKUOMNormDevSetVacPress";
		protected static string s_TKNormDevGasType = "TKNormDevGasType";
		protected static string s_TKNormDevGasTemp = "TKNormDevGasTemp";
		protected static string s_TKUOMNormDevGasTemp = "TKUOMNormDevGasTemp";
		protected static string s_TKNormDevGasPress = "TKNormDevGasPress";
		protected static string s_TKUOMNormDevGasPress = "TKUOMNormDevGasPress";
		protected static string s_TKNormDevGasMolWeight = "TKNormDevGasMolWeight";
		protected static string s_TKNormVent = "TKNormVent";
		protected static string s_TKEmergVent = "TKEmergVent";

		protected static string s_TKEmergDevItem = "TKEmergDevItem";
		protected static string s_TKEmergDevType = "TKEmergDevType";
		protected static string s_TKEmergDevSetPress = "TKEmergDevSetPress";
		protected static string s_TKUOMEmergDevSetPress = "TKUOMEmergDevSetPress";
		protected static string s_TKEmergDevGasTemp = "TKEmergDevGasTemp";
		protected static string s_TKUOMEmergDevGasTemp = "TKUOMEmergDevGasTemp";
		protected static string s_TKEmergDevGasMolWeight = "TKEmergDevGasMolWeight";
		protected static string s_TKAtmPress = "TKAtmPress";
		protected static string s_TKUOMAtmPress = "TKUOMAtmPress";
		protected static string s_TKHeatLoss = "TKHeatLoss";
		protected static string s_TKUOMHeatLoss = "TKUOMHeatLoss";
		protected static string s_TKInitialTemp = "TKInitialTemp";
		protected static string s_TKUOMInitialTemp = "TKUOMInitialTemp";
		protected static string s_TKFinalTemp = "TKFinalTemp";
		protected static string s_TKUOMFinalTemp = "TKUOMFinalTemp";
		protected static string s_TKVapSpaceMolWeight = "TKVapSpaceMolWeight";
		protected static string s_TKEmergLiqLevel = "TKEmergLiqLevel";
		protected static string s_TKUOMEmergLiqLevel = "TKUOMEmergLiqLevel";
		protected static string s_TKSpecHeat = "TKSpecHeat";
		protected static string s_TKUOMSpecHeat = "TKUOMSpecHeat";
		protected static string s_TKOperPress = "TKOperPress";
		protected static string s_TKUOMOperPress = "TKUOMOperPress";
		protected static string s_TKCalcArea = "TKCalcArea";
		protected static string s_TKUOMCalcArea = "TKUOMCalcArea";
		protected static string s_TKNormInArea = "TKNormInArea";
		protected static string s_TKNormOutArea = "TKNormOutArea";
		protected static string s_TKUOMNormArea = "TKUOMNormArea";
		protected static string s_TKNormInSize = "TKNormInSize";
		protected static string s_TKNormOutSize = "TKNormOutSize";
		protected static string s_TKUOMNormSize = "TKUOMNormSize";
		protected static string s_TKEmergOutArea = "TKEmergOutArea";
		protected static string s_TKEmergOutSize = "TKEmergOutSize";
		protected static string s_TKUOMEmergArea = "TKUOMEmergArea";
		protected static string s_TKUOMEmergSize = "TKUOMEmergSize";
		protected static string s_TKNotes = "TKNotes";

		protected static string s_TKLatitude = "TKLatitude";
		protected static string s_TKInsRatio = "TKInsRatio";
		protected static string s_TKVapPress = "TKVapPress";
		protected static string s_TKEvaporRate = "TKEvaporRate";
		protected static string s_TKUOMEvaporRate = "TKUOMEvaporRate";
		protected static string s_TKInsThermCondFire = "TKInsThermCondFire";
		protected static string s_TKUOMInsThermCondFire = "TKUOMInsThermCondFire";
		protected static string s_TKAreaFracNotContained = "TKAreaFracNotContained";
		/// <summary>
		/// Lookups and WouldAffectCalculation match the value TKNormalMethod here, not a string
		/// built from the field name.
		/// </summary>
		protected static string s_TKNormCalcMethod = "TKNormalMethod";
		protected static string s_TKVolatileLiquid = "TKIsVolatileLiquid";

		/// <summary>
		/// Keys whose change always forces a recalculation in WouldAffectCalculation, whichever
		/// venting options are on.
		/// </summary>
		static List<string> CommonProperties = new List<string>(new string[] {
            s_TKDiameter,
            s_TKTankType,
            s_TKOperPress,
            s_TKDesPress,
            s_TKAtmPress,
            s_TKEvaporRate,
            s_TKInsThermCondFire,
            s_TKInsThk,
            s_TKInsThermCond,
            s_TKNormVent,
            s_TKEmergVent,
            s_TKInsRatio,
            s_TKCalcCode,
            s_TKAreaFracNotContained
		});
		/// <summary>
		/// Keys that force a recalculation only while NormVent is on; a change to any of them with
		/// normal venting off is ignored unless another rule matches.
		/// </summary>
		static List<string> NormalProperties = new List<string>(new string[] {
            s_TKInFlow,
            s_TKOutFlow,
            s_TKNormDevSetPress,
            s_TKNormDevSetVacPress,
            s_TKInitialTemp,
            s_TKVapPress,
            s_TKLatitude,
            s_TKNormCalcMethod,
            s_TKVolatileLiquid
		});
		/// <summary>
		/// Keys that force a recalculation only while EmergVent is on; the Coeff_F number itself is
		/// handled separately because it matters only when the factor is user-defined.
		/// </summary>
		static List<string> EmergencyProperties = new List<string>(new string[] {
            s_TKEmergDevSetPress,
            s_TKVesselElevation,
            s_TKFlameHeight,
            s_TKFluidLatHeat,
            s_TKCoeff_F_Opt
		});

		/// <summary>
		/// Resolves the message collection at construction, so AddTankMessage, the message
		/// properties and Delete can be used before Initialize runs.
		/// </summary>
		public TankModel(IUnityContainer unityContainer) : base(unityContainer)
		{
            mTankMessages = (PSVMessageCollection)(uContainer.Resolve<PSVMessageCollection>());
		}

        /// <summary>
        /// Must run once after construction: it registers every Model binding under its key, sets
        /// Host and Datapath, loads the tank name from the case, stores the fluid and hooks
        /// GUI-driven recalculation. The order matters, because the TankName setter used here reads
        /// Datapath and resolves the messager.
        /// </summary>
        public void Initialize(PsvKey tankDBkey, string CXSDatapath, IBaseModel owner, IPPPFluid fluid, StorageTank dataModel)
		{
			// base.Initialize takes the key by ref; handing it a fresh copy with the same record
			// type and value keeps the caller's key object and variable out of reach of anything
			// done to it.
			PsvKey copyOfTankDBkey = new PSVDBKey(tankDBkey.RecordType, tankDBkey.Value);
			base.Initialize(ref copyOfTankDBkey, CXSDatapath, owner, dataModel);
			// Tank registers its Model Bindings
			Properties.Add(s_TKTankItem, Model.TankItem);
			Properties.Add(s_TKService, Model.Service);
			Properties.Add(s_TKFluidName, Model.FluidName);
			Properties.Add(s_TKCalcCode, Model.CalcCode);
			// The barometric pressure is bound under the AtmPress key, so the AtmPress property
			// and the CommonProperties check both go through s_TKAtmPress.
			Properties.Add(s_TKAtmPress, Model.BarometricPressure);

			Properties.Add(s_TKInFlow, Model.InFlow);
			Properties.Add(s_TKOutFlow, Model.OutFlow);
			Properties.Add(s_TKTankType, Model.TankType);
			Properties.Add(s_TKDiameter, Model.Diameter);
			Properties.Add(s_TKHeight, Model.Height);
			Properties.Add(s_TKNormDevItem, Model.NormalDeviceItem);
			Properties.Add(s_TKThermLiqLevel, Model.ThermalLiquidLevel);
			Properties.Add(s_TKThermInBreath, Model.ThermalInBreath);
			Properties.Add(s_TKThermOutBreath, Model.ThermalOutBreath);
			Properties.Add(s_TKInBreathing, Model.InBreathing);
			Properties.Add(s_TKOutBreathing, Model.OutBreathing);
			Properties.Add(s_TKTotInBreathing, Model.TotalInBreathing);
			Properties.Add(s_TKTotOutBreathing, Model.TotalOutBreathing);
			Properties.Add(s_TKDesPress, Model.DesignPressure);
			Properties.Add(s_TKDesVacuum, Model.DesignVacuum);
			// The F number and its data source are bound separately: Coeff_F holds the number,
			// while Coeff_F_Calculate reads and writes the source under s_TKCoeff_F_Opt.
			Properties.Add(s_TKCoeff_F, Model.F);
			Properties.Add(s_TKCoeff_F_Opt, Model.FDataSource);
			Properties.Add(s_TKInsThermCond, Model.InsulationThermalConductivity);
			Properties.Add(s_TKInsThk, Model.InsulationThickness);
			Properties.Add(s_TKVesselElevation, Model.Elevation);
			Properties.Add(s_TKFlameHeight, Model.FlameHeight);
			Properties.Add(s_TKCalcHeatInput, Model.CalculatedHeatInput);
			Properties.Add(s_TKFluidLatHeat, Model.FluidLatentHeat);
			Properties.Add(s_TKCalcRelFlow, Model.CalculatedRelievingFlow);

			Properties.Add(s_TKNormDevType, Model.NormalDeviceType);
			Properties.Add(s_TKNormDevSetPress, Model.NormalDeviceSetPressure);
			Properties.Add(s_TKNormDevSetVacPress, Model.NormalDeviceSetVacuumPressure);
			Properties.Add(s_TKNormDevGasType, Model.NormalDeviceGasType);
			Properties.Add(s_TKNormDevGasTemp, Model.NormalDeviceGasTemperature);
			Properties.Add(s_TKNormDevGasPress, Model.NormalDeviceGasPressure);
			Properties.Add(s_TKNormDevGasMolWeight, Model.NormalDeviceGasMolecularWeight);
			Properties.Add(s_TKNormVent, Model.NormalVenting);
			Properties.Add(s_TKEmergVent, Model.EmergencyVenting);

			Properties.Add(s_TKEmergDevItem, Model.EmergencyDeviceItem);
			Properties.Add(s_TKEmergDevType, Model.EmergencyDeviceType);
			Properties.Add(s_TKEmergDevSetPress, Model.EmergencyDeviceSetPressure);
			Properties.Add(s_TKEmergDevGasTemp, Model.EmergencyDeviceGasTemperature);
			Properties.Add(s_TKEmergDevGasMolWeight, Model.EmergencyDeviceGasMolecularWeight);

			Properties.Add(s_TKInitialTemp, Model.InitialTemperature);
			Properties.Add(s_TKFinalTemp, Model.FinalTemperature);
			Properties.Add(s_TKVapSpaceMolWeight, Model.VaporSpaceMolecularWeight);
			Properties.Add(s_TKEmergLiqLevel, Model.EmergencyLiquidLevel);

			Properties.Add(s_TKOperPress, Model.OperatingPressure);
			Properties.Add(s_TKCalcArea, Model.CalculatedArea);
			Properties.Add(s_TKNormInArea, Model.NormalInArea);
			Properties.Add(s_TKNormOutArea, Model.NormalOutArea);
			Properties.Add(s_TKNormInSize, Model.NormalInSize);
			Properties.Add(s_TKNormOutSize, Model.NormalOutSize);
			Properties.Add(s_TKEmergOutArea, Model.EmergencyOutArea);
			Properties.Add(s_TKEmergOutSize, Model.EmergencyOutSize);

			Properties.Add(s_TKNotes, Model.Notes);

			Properties.Add(s_TKLatitude, Model.Latitude);
			Properties.Add(s_TKInsRatio, Model.InsulationRatio);
			// The relative vapour pressure is bound under the VapPress key, which the VapPress
			// property and NormalProperties both use.
			Properties.Add(s_TKVapPress, Model.RelativeVaporPressure);
			Properties.Add(s_TKEvaporRate, Model.EvaporationRate);
			Properties.Add(s_TKInsThermCondFire, Model.InsulationThermalConductivityToFire);
			Properties.Add(s_TKAreaFracNotContained, Model.AreaFractionNotContained);
			Properties.Add(s_TKNormCalcMethod, Model.NormalMethod);
			Properties.Add(s_TKVolatileLiquid, Model.IsVolatileLiquid);
            // Host must be known before UpdateFluidPath, StreamTemperature or
            // WouldAffectCalculation run, since each branches on whether it equals LANROVEX.
            Host = uContainer.Resolve<IPSVMessager>().PSVHostType;
            // Datapath is set before the name below because the TankName setter passes the current
            // Datapath to SetTankName.
            Datapath = CXSDatapath;

			// Goes through the full TankName setter: the case's id is applied only when it differs
			// from the current name, is non-blank, unique and allowed, and the messager accepts
			// it; on success Datapath is rebuilt and rename events go out, and a rejection can
			// show the same error prompts as an interactive rename. _PPPFluid is assigned only on
			// the next statement, so any UpdateFluidPath call made inside the setter sees the
			// fluid the object held before.
			TankName = CxsConverter.ValueToString(CxsCaseHelper.MyDataProvider.BatchGet(CXSDatapath, "id", null));

			_PPPFluid = fluid;

			// messaging for GUI
			this.RaiseRunCalculations += delegate( string a0)
			{
				// GUI-triggered runs pass the changed key name with no force flag, so
				// WouldAffectCalculation alone decides whether anything is recalculated.
				AutoRunCalculations(a0);
			};
		}

		/// <summary>
		/// After a restore the base fix-up runs first, then the stored property-package flag is
		/// checked against the stored reference stream.
		/// </summary>
		public override void RecallFixUp()
		{
			base.RecallFixUp();
			ValidatePropertyPackage();
		}

		// after restore from file, Use Property Package could still be true
		// when no other properties indicate that we should be using one
		public void ValidatePropertyPackage()
		{
			// Re-evaluate Prop Package setting
			if ((UsePropertyPackage == true && (string.IsNullOrEmpty(ChosenStream) == true || string.Equals(ChosenStream, "<empty>"))))
			{
				// Writing false goes through the UsePropertyPackage setter, which also repoints
				// the fluid and forces a full recalculation. Example: a restored case with the use
				// flag set but no stream id makes ChosenStream return <empty>, so the flag is
				// cleared here.
				UsePropertyPackage = false;
			}
		}

		/// <summary>
		/// Points the fluid's CXSDataPath at this tank; the fluid must implement IPSVCXSModel for
		/// the cast, and a null fluid casts to null and is skipped.
		/// </summary>
		public void UpdateFluidPath()
		{
			IPSVCXSModel fluidModel = (IPSVCXSModel)_PPPFluid;
			if ((fluidModel != null))
			{
				// the PropertyPackageFluid that we hold is not necessarily 'ours' to keep.
				// the simulator wants us to use THEIR physical property package when (and only when) UsePropertyPackage is true
				// however, if some other psv object is using a refstream fluid, it will also use the same property package.
				// we have no way (short of scanning the cxs itself to grab and filter paths away), to determine what paths are valid or invalid for grabs.
				// therefore, keep the CXS Path stable
				if ((!string.Equals(Host, "LANROVEX")))
				{
					// Outside LanroVex the fluid lives under a child node of the tank path;
					// under LanroVex it shares the tank path itself. This has to run again
					// whenever Datapath or UsePropertyPackage changes.
					fluidModel.CXSDataPath = this.Datapath + "." + Simulator.PSVNavigationStrings.TankFluid;
				}
				else
				{
					fluidModel.CXSDataPath = this.Datapath;
				}
			}
		}

		/// <summary>
		/// Copies only from another TankModel; any other source is ignored without error or
		/// message.
		/// </summary>
		public override void CopyFrom(IBaseModel source)
		{
			if (!(source is TankModel))
			{
				return;
			}

			CopyFromHelper(source as TankModel);
		}

		/// <summary>
		/// Base state is copied first, then each input through its public setter, so every value is
		/// written through SetProperty just like a user edit. The name, Datapath, Host, fluid and
		/// property-package choice are not copied, so the target keeps its own identity and case
		/// location.
		/// </summary>
		private void CopyFromHelper(TankModel source)
		{
			base.CopyFrom(source);

            this.Service = source.Service;
            this.CalcCode = source.CalcCode;
            this.TankType = source.TankType;
            this.Fluid = source.Fluid;
            this.CalcCode = source.CalcCode;
            this.InFlow = source.InFlow;
            this.OutFlow = source.OutFlow;
            this.IsVolatileLiquid = source.IsVolatileLiquid;
            this.TankType = source.TankType;
            this.Diameter = source.Diameter;
            this.Height = source.Height;
            this.NormDevName = source.NormDevName;
            this.DesPress = source.DesPress;
            this.DesVacuum = source.DesVacuum;
            this.Latitude = source.Latitude;
            this.VapPress = source.VapPress;
            this.EvaporRate = source.EvaporRate;
            this.Coeff_F = source.Coeff_F;
            this.Coeff_F_Calculate = source.Coeff_F_Calculate;
            this.InsRatio = source.InsRatio;
            this.InsThermCond = source.InsThermCond;   
            this.InsThermCondFire = source.InsThermCondFire;
            this.InsThk = source.InsThk;
            this.VesselElevation = source.VesselElevation;
            this.FlameHeight = source.FlameHeight;
            this.CalcHeatInput = source.CalcHeatInput;
            this.FluidLatHeat = source.FluidLatHeat;
            this.NormDevType = source.NormDevType;
            this.NormDevSetPress = source.NormDevSetPress;
            this.NormDevSetVacPress = source.NormDevSetVacPress;
            this.NormVent = source.NormVent;
            this.EmergVent = source.EmergVent;
            this.EmergName = source.EmergName;
            this.EmergDevType = source.EmergDevType;
            this.EmergDevSetPress = source.EmergDevSetPress;
            this.EmergDevGasTemp = source.EmergDevGasTemp;
            this.EmergDevGasMolWeight = source.EmergDevGasMolWeight;
            this.AtmPress = source.AtmPress;
            this.InitialTemp = source.InitialTemp;
            this.VapSpaceMolWeight = source.VapSpaceMolWeight;
            this.OperPress = source.OperPress;
            this.TankNotes = source.TankNotes;
            this.NormalAPIEdition = source.NormalAPIEdition;
            this.AreaFractionNotContained = source.AreaFractionNotContained;
		}

		/// <summary>
		/// Messages at every location are cleared before the base deletion, so the collection keeps
		/// no entries owned by this tank.
		/// </summary>
		public override void Delete()
		{
			ClearTankMessages(PSVMessage.MessageLocationEnum.LocationAnywhere);
			base.Delete();
		}

		/// <summary>
		/// Read straight from the data model; there is no setter.
		/// </summary>
		public int LegacyKey
		{
			get
			{
				return Model.LegacyKey;
			}
		}

        /// <summary>
        /// Prefix for every case path this model reads or writes, such as the use-ref-stream flag,
        /// reference stream, dirty flag and fluid node; the TankName setter replaces it outright on
        /// a rename.
        /// </summary>
        public string Datapath
        {
            get
            {
                return _datapath;
            }
            set
            {
                _datapath = value;
            }
        }

		string _Host;
		/// <summary>
		/// Host type taken from the messager in Initialize and compared against LANROVEX to choose
		/// how stream, temperature and fluid paths are built.
		/// </summary>
		public string Host
		{
			get
			{
				return _Host;
			}
			set
			{
				_Host = value;
			}
		}

		public int TankID
		{
			get
			{
				return GetProperty<int>(s_TKID);
			}
		}

		/// <summary>
		/// The getter reads the registered name; the setter renames the tank in the simulator,
		/// rebuilds paths and tells the rest of the application.
		/// </summary>
		public string TankName
		{
			get
			{
				return GetProperty<string>(s_TKTankItem);
			}
			set
			{
				// Captured before anything changes so the rename events can carry the old name.
				string oldtankname = TankName;
				// A value equal to the current name leaves everything untouched, with no prompt or
				// event.
				if (string.Compare(TankName, value) != 0)
				{
					// Blank, whitespace-only or non-unique names are dropped silently, with no
					// prompt and no change.
					if (!string.IsNullOrWhiteSpace(value) & Model.NewItemIsUnique(value))
					{
						// A name refused by IsAllowedName shows an error prompt and leaves the
						// stored name and paths unchanged.
						if (!IsAllowedName(value))
						{
							MessageBox.Show(FormResource.TankNameErrorPrompt_NONASCII, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
							return;
						}

						// The messager renames the tank in the simulator first; only when it
						// reports success is the new name stored locally, so the case and the
						// model do not disagree about the name.
						if (uContainer.Resolve<IPSVMessager>().SetTankName(Datapath, value))
						{
							SetProperty<string>(s_TKTankItem, value);

							// update the path to reflect new tankname
							this.Datapath = Simulator.PSVNavigationStrings.TankDirectory + value;
							// Example: renaming to T-2 sets Datapath to the TankDirectory string
							// plus T-2, and outside LanroVex the fluid path then becomes that path
							// with the TankFluid node appended.
							UpdateFluidPath();

							// The event arguments carry the old and new names, the rebuilt path,
							// the object type tag and this tank's key cast to PsvModelKey.
							BelneLia.EquipmentAnalysis.Infrastructure.Events.RenameEventArgs eArgs = new BelneLia.EquipmentAnalysis.Infrastructure.Events.RenameEventArgs();
							eArgs.OldName = oldtankname;
							eArgs.NewName = value;
							eArgs.Path = this.Datapath;
							eArgs.ObjectType = "TankName";
							eArgs.Key = (PsvModelKey)DBKey;

							// all rename messages need to be handled by the rootmodel
							if (uContainer.Parent != null) // should never be null, but we must handle case sanely.
							{
								// The aggregator comes from the parent container, so root-level
								// subscribers receive both events; the generic RenameEvent is
								// published before TankRenamedEvent, which carries the raw data
								// model and the old name.
								var evtAgg = uContainer.Parent.Resolve<IEventAggregator>();
								evtAgg.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.RenameEvent>().Publish(eArgs);

                                object dataModel = ((BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel)this.Model).DataModel;
                                evtAgg.GetEvent<ABE.SafetyPlugin.Infrastructure.Events.TankRenamedEvent>().Publish(new ABE.SafetyPlugin.Infrastructure.Events.TankRenamedEventArgs(dataModel, oldtankname));
							}
                            // FullName mirrors TankName, so bindings to it are told to refresh;
                            // this runs even when the parent container is missing and no events
                            // were published.
                            NotifyOnlyPropertyChanged("FullName");
						}
						else
						{
							// A messager refusal shows the same error prompt as a disallowed name
							// and stores nothing.
							MessageBox.Show(FormResource.TankNameErrorPrompt_NONASCII, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Display name for bindings; it always returns exactly TankName.
		/// </summary>
		public string FullName
		{
			get
			{
				return TankName;
			}
		}

		public string TankNotes
		{
			get
			{
				return GetProperty<string>(s_TKNotes);
			}
			set
			{
				SetProperty<string>(s_TKNotes, value);
			}
		}

		// this is where the message collection lives - although it may be displayed in the view of its parent
		private PSVMessageCollection mTankMessages;

		/// <summary>
		/// Replacing the fluid here does not repoint its case path; call UpdateFluidPath afterwards
		/// if the new fluid must follow this tank.
		/// </summary>
		public IPPPFluid PhysicalPropPkgFluid
		{
			get
			{
				return _PPPFluid;
			}
			set
			{
				_PPPFluid = value;
			}
		}

		/// <summary>
		/// Stored in the case rather than in Properties, under Datapath plus the TankUseRefStream
		/// node.
		/// </summary>
		public bool UsePropertyPackage
		{
			get
			{
				bool bval;
                // A missing or unconvertible value reads as false.
                bool? returnBval = CxsConverter.ValueToBoolean(CxsCaseHelper.MyDataProvider.BatchGet(Datapath + "." + Simulator.PSVNavigationStrings.TankUseRefStream, "value", null));
				if (returnBval != null)
					bval = (bool)returnBval;
				else
					bval = false;
				return bval;
			}
			set
			{
				CxsCaseHelper.MyDataProvider.BatchSet(Datapath + "." + Simulator.PSVNavigationStrings.TankUseRefStream, "value", null, value);
				// The cache refresh comes before the recalculation, which reads UsePropertyPackage
				// and ChosenStream back through the same provider.
				CxsCaseHelper.MyDataProvider.UpdateDataCache();
				UpdateFluidPath();
				// Forced, because this flag is not one of the keys WouldAffectCalculation
				// recognises, so an unforced run could skip it.
				AutoRunCalculations(string.Empty, true);
			}
		}

		/// <summary>
		/// The getter reads the model field directly while the setter goes through the registered
		/// key.
		/// </summary>
		public string Service
		{
			get
			{
				return Model.Service.Value;
			}
			set
			{
				SetProperty<string>(s_TKService, value);
			}
		}

		public string Fluid
		{
			get
			{
				return GetProperty<string>(s_TKFluidName);
			}
			set
			{
				SetProperty<string>(s_TKFluidName, value);
			}
		}

		public StorageTankCalcCode? CalcCode
		{
			get
			{
				// Nullable so the code can be unset; Calculate only compares it with API650 to add
				// an extra design-pressure warning.
				return Model.CalcCode.Value;
			}
			set
			{
				SetProperty<StorageTankCalcCode?>(s_TKCalcCode, value);
			}
		}

		// main shell diameter

		public double Diameter
		{
			get
			{
				// Stored as a quantity; the getter always returns metres, matching UOMDiameter, so
				// Calculate's metre branch is the one taken.
				return Model.Diameter.ValueIn(Units.m);
			}
			set
			{
				SetProperty<double>(s_TKDiameter, value, true, Units.m);
			}
		}

		/// <summary>
		/// Constant unit strings: each UOM property names the unit its value property uses, and
		/// Calculate picks its conversion branch by comparing against these strings.
		/// </summary>
		public string UOMDiameter
		{
			get
			{
				return UnitStrings.Length_m;
			}
		}

		// main shell height
		public double Height
		{
			get
			{
				return Model.Height.ValueIn(Units.m);
			}
			set
			{
                SetProperty<double>(s_TKHeight, value, true, Units.m);
			}
		}

		public string UOMHeight
		{
			get
			{
				return UnitStrings.Length_m;
			}
		}

		public VesselTypeEnum TankType
		{
			get
			{
				// An unset type reads as the enum's default member; Height is required by IsReady
				// and by WouldAffectCalculation only when the type is not Sphere.
				return Model.TankType.Value.GetValueOrDefault();
			}
			set
			{
				SetProperty<VesselTypeEnum?>(s_TKTankType, value);
			}
		}

		// Operating pressure input, default gauge
		public double OperPress
		{
			get
			{
				// Bar gauge in both directions; IsReady refuses an operating pressure above
				// DesPress and Calculate rejects one that sums with atmospheric pressure to zero
				// or below.
				return Model.OperatingPressure.ValueIn(Units.bar, PressureReference.G);
			}
			set
			{
				SetProperty<double>(s_TKOperPress, value, true, Units.bar, true, PressureReference.G);
			}
		}

		/// <summary>
		/// Bar gauge, so IsNormalBreathingReady and IsEmergencyBreathingReady convert from this
		/// string to kPaG before comparing with device settings.
		/// </summary>
		public string UOMOperPress
		{
			get
			{
				return UnitStrings.GaugePressure_barG;
			}
		}

		public double DesPress // Design pressure input, default barG
		{
			get
			{
				return Model.DesignPressure.ValueIn(Units.bar, PressureReference.G);
			}
			set
			{
				SetProperty<double>(s_TKDesPress, value, true, Units.bar, true, PressureReference.G);
			}
		}

		public string UOMDesPress
		{
			get
			{
				return UnitStrings.GaugePressure_barG;
			}
		}

		public double DesVacuum // Design vacuum input (optional)
		{
			get
			{
				return Model.DesignVacuum.ValueIn(Units.bar, PressureReference.G);
			}
			set
			{
				SetProperty<double>(s_TKDesVacuum, value, true, Units.bar, true, PressureReference.G);
			}
		}

		public string UOMDesVacuum
		{
			get
			{
				return UnitStrings.DeltaPressure_bar;
			}
		}

		public double AtmPress // Atmospheric pressure input - always bara
		{
			get
			{
				// Absolute bar; a NaN here stops IsReady at its very first check, and
				// CalculateFluidProperties adds it to each device set pressure to get an absolute
				// flash pressure.
				return Model.BarometricPressure.ValueIn(Units.bar, PressureReference.A);
			}
			set
			{
				SetProperty<double>(s_TKAtmPress, value, true, Units.bar, true, PressureReference.A);
			}
		}

		public string UOMAtmPress
		{
			get
			{
				return UnitStrings.AbsPressure_barA;
			}
		}

		public LatitudeEnum Latitude
		{
			get
			{
				// GetValueOrDefault turns an unset latitude into the enum default, which is what
				// CalcNormalScenario then receives.
				return GetProperty<LatitudeEnum?>(s_TKLatitude).GetValueOrDefault();
			}
			set
			{
				SetProperty<LatitudeEnum?>(s_TKLatitude, value);
			}
		}

		public RelVapPressEnum VapPress
		{
			get
			{
				return GetProperty<RelVapPressEnum?>(s_TKVapPress).GetValueOrDefault();
			}
			set
			{
				SetProperty<RelVapPressEnum?>(s_TKVapPress, value);
			}
		}

		// insulation thickness input in mm
		public double InsThk
		{
			get
			{
				// Millimetres; IsReady requires it above zero whenever InsRatio is above zero, and
				// Calculate divides by 1000, so 50 mm becomes 0.05 m.
				return Model.InsulationThickness.ValueIn(Units.mm);
			}
			set
			{
				SetProperty<double>(s_TKInsThk, value, true, Units.mm);
			}
		}

		public string UOMInsThk
		{
			get
			{
				return UnitStrings.SmallLength_mm;
			}
		}

		public double InsThermCond // Thermal conductivity of insulation : default in kcal/h/m/oC
		{
			get
			{
				// Calculate multiplies this by 1.163 in the SI branch, so 0.04 kcal/h/m/°C becomes
				// 0.04652 W/m/°C before InsulationFactor sees it.
				return Model.InsulationThermalConductivity.ValueIn(Units.kcal_per_m_h_C);
			}
			set
			{
				SetProperty<double>(s_TKInsThermCond, value, true, Units.kcal_per_m_h_C);
			}
		}

		public string UOMInsThermCond
		{
			get
			{
				return UnitStrings.TCond_SI;
			}
		}

		public double InsThermCondFire // Thermal conductivity of insulation exposed to fire temperatures : default in kcal/h/m/oC
		{
			get
			{
				// Same unit as InsThermCond; Calculate converts only a positive value, otherwise
				// the F-factor routine receives 0.
				return Model.InsulationThermalConductivityToFire.ValueIn(Units.kcal_per_m_h_C);
			}
			set
			{
				SetProperty<double>(s_TKInsThermCondFire, value, true, Units.kcal_per_m_h_C);
			}
		}

		public string UOMInsThermCondFire
		{
			get
			{
				return UnitStrings.TCond_SI;
			}
		}

		public double InsRatio // Insulation ratio
		{
			get
			{
				// Stored as a Fraction; IsReady accepts only 0 to 1, and a value of 0 blocks a
				// calculated F factor in IsEmergencyBreathingReady.
				return Model.InsulationRatio.Number;
			}
			set
			{
                SetProperty<Fraction>(s_TKInsRatio, Fraction.FromNumber(value));

				// trigger update of the Fire & Coeff F fields on the GUI upon change of insulation ratio.
				var e = InsulationFractionChangedEvent;
				if (e != null)
				{
					e.Invoke();
				}
			}
		}

		public double AreaFractionNotContained
		{
			get
			{
				// Passed as-is to InsulationFactor together with the insulation ratio, thickness
				// and conductivity.
				return Model.AreaFractionNotContained.Number;
			}
			set
			{
                SetProperty<Fraction>(s_TKAreaFracNotContained, Fraction.FromNumber(value));
			}
		}

		public string NormDevName
		{
			get
			{
				return Model.NormalDeviceItem.Value;
			}
			set
			{
				SetProperty<string>(s_TKNormDevItem, value);
			}
		}

		public StorageTankVentDevice NormDevType
		{
			get
			{
				return GetProperty<StorageTankVentDevice?>(s_TKNormDevType).GetValueOrDefault();
			}
			set
			{
				SetProperty<StorageTankVentDevice?>(s_TKNormDevType, value);
			}
		}

		public bool NormVent // Calculate Normal Breathing Venting requirements
		{
			get
			{
				// An unset flag reads false, which turns off the normal-venting checks,
				// calculations and result writes.
				return Model.NormalVenting.Value.GetValueOrDefault();
			}
			set
			{
				SetProperty<bool?>(s_TKNormVent, value);
			}
		}

		public double InFlow // Input flow: default SI m3/hr
		{
			get
			{
				// Cubic metres per hour; Calculate passes it through unchanged because UOMInFlow
				// is the SI flow unit.
				return Model.InFlow.ValueIn(Units.m3_per_h);
			}
			set
			{
				SetProperty<double>(s_TKInFlow, value, true, Units.m3_per_h);
			}
		}

		public string UOMInFlow
		{
			get
			{
				return UnitStrings.Flow_SI;
			}
		}

		public double OutFlow // Output flow : default SI m3/hr
		{
			get
			{
				return Model.OutFlow.ValueIn(Units.m3_per_h);
			}
			set
			{
				SetProperty<double>(s_TKOutFlow, value, true, Units.m3_per_h);
			}
		}

		public string UOMOutFlow
		{
			get
			{
				return UnitStrings.Flow_SI;
			}
		}

		public double VapSpaceMolWeight // Vapor space molecular weight: default g/mol
		{
			get
			{
				// Filled by CalculateFluidProperties from the flash when the property package is
				// used; otherwise it is the user value, which IsNormalBreathingReady requires
				// above zero.
				return Model.VaporSpaceMolecularWeight.ValueIn(Units.g_per_mol);
			}
			set
			{
				SetProperty<double>(s_TKVapSpaceMolWeight, value, true, Units.g_per_mol);
			}
		}

		public double NormDevSetPress // Normal device Gauge set pressure
		{
			get
			{
				// Millibar gauge; Calculate multiplies by 0.001 to get bar gauge, so 20 mbarG
				// becomes 0.02.
				return Model.NormalDeviceSetPressure.ValueIn(Units.mbar, PressureReference.G);
			}
			set
			{
				SetProperty<double>(s_TKNormDevSetPress, value, true, Units.mbar, true, PressureReference.G);
			}
		}

		/// <summary>
		/// Millibar gauge, so the kPaG comparisons in the readiness checks convert from this
		/// string, for example 20 mbarG to 2 kPaG.
		/// </summary>
		public string UOMNormDevSetPress
		{
			get
			{
				return UnitStrings.TankPressure_mbarG;
			}
		}

		public double NormDevSetVacPress // Normal device Gauge set vacuum pressure
		{
			get
			{
				// Compared with the design pressure in kPaG by IsNormalBreathingReady, in the same
				// mbarG unit as the pressure setting.
				return Model.NormalDeviceSetVacuumPressure.ValueIn(Units.mbar, PressureReference.G);
			}
			set
			{
				SetProperty<double>(s_TKNormDevSetVacPress, value, true, Units.mbar, true, PressureReference.G);
			}
		}

		public string UOMNormDevSetVacPress
		{
			get
			{
				return UnitStrings.TankPressure_mbarG;
			}
		}

		public double InitialTemp
		{
			get
			{
				// Celsius; in Calculate it must stay above -273.15 or normal venting stops with an
				// error, and it is the flash temperature when the property package is used.
				return Model.InitialTemperature.ValueIn(Units.C);
			}
			set
			{
				SetProperty<double>(s_TKInitialTemp, value, true, Units.C);
			}
		}

		public string UOMInitialTemp
		{
			get
			{
				return UnitStrings.Temp_C;
			}
		}

		public double FinalTemp
		{
			get
			{
				return Model.FinalTemperature.ValueIn(Units.C);
			}
			set
			{
				SetProperty<double>(s_TKFinalTemp, value, true, Units.C);
			}
		}

		public string EmergName
		{
			get
			{
				return GetProperty<string>(s_TKEmergDevItem);
			}
			set
			{
				SetProperty<string>(s_TKEmergDevItem, value);
			}
		}

		public StorageTankVentDevice EmergDevType
		{
			get
			{
				return GetProperty<StorageTankVentDevice?>(s_TKEmergDevType).GetValueOrDefault();
			}
			set
			{
				SetProperty<StorageTankVentDevice?>(s_TKEmergDevType, value);
			}
		}

		public bool EmergVent // Consider Emergency Venting in Calculations
		{
			get
			{
				// An unset flag reads false; with both flags false IsReady still passes but adds a
				// no-calculation warning.
				return Model.EmergencyVenting.Value.GetValueOrDefault();
			}
			set
			{
				SetProperty<bool?>(s_TKEmergVent, value);
			}
		}

		public double EmergDevSetPress // Emergency device Gauge set pressure
		{
			get
			{
				// Millibar gauge, converted like NormDevSetPress: 30 mbarG becomes 0.03 bar gauge
				// in Calculate.
				return Model.EmergencyDeviceSetPressure.ValueIn(Units.mbar, PressureReference.G);
			}
			set
			{
				SetProperty<double>(s_TKEmergDevSetPress, value, true, Units.mbar, true, PressureReference.G);
			}
		}

		public string UOMEmergDevSetPress
		{
			get
			{
				return UnitStrings.TankPressure_mbarG;
			}
		}

		public double VesselElevation // Storage vessel elevation: default m
		{
			get
			{
				// Only NaN is rejected by IsEmergencyBreathingReady; any finite value is passed to
				// the geometry routine in metres.
				return Model.Elevation.ValueIn(Units.m);
			}
			set
			{
				SetProperty<double>(s_TKVesselElevation, value, true, Units.m);
			}
		}

		public string UOMVesselElevation
		{
			get
			{
				return UnitStrings.Length_m;
			}
		}

		public double FlameHeight // Height of flame above grade: default m
		{
			get
			{
				return Model.FlameHeight.ValueIn(Units.m);
			}
			set
			{
				SetProperty<double>(s_TKFlameHeight, value, true, Units.m);
			}
		}

		public string UOMFlameHeight
		{
			get
			{
				return UnitStrings.Length_m;
			}
		}

		public double EmergDevGasTemp // Emergency device gas temperature: default C
		{
			get
			{
				// Overwritten with the reference stream temperature when the property package is
				// used, and reset to NaN by EraseTankResults in that case.
				return Model.EmergencyDeviceGasTemperature.ValueIn(Units.C);
			}
			set
			{
                SetProperty<double>(s_TKEmergDevGasTemp, value, true, Units.C);
			}
		}

		public string UOMEmergDevGasTemp
		{
			get
			{
				return UnitStrings.Temp_C;
			}
		}

		public double Coeff_F
		{
			get
			{
				// The user-entered factor, or the engine's value written back at the end of
				// Calculate when Coeff_F_Calculate is true.
				return GetProperty<double>(s_TKCoeff_F);
			}
			set
			{
				SetProperty<double>(s_TKCoeff_F, value);
			}
		}

		public bool Coeff_F_Calculate
		{
			get
			{
				// True only when the stored source is PSV_CALCULATED; every other stored value
				// reads false.
				return GetProperty<ProcessDataSource?>(s_TKCoeff_F_Opt).GetValueOrDefault() == ProcessDataSource.PSV_CALCULATED ? true : false;
			}
			set
			{
				// False stores USER_DEFINED and true stores PSV_CALCULATED, so the two states
				// round-trip through the getter.
				var newval = ProcessDataSource.USER_DEFINED ;
				if (value == true)
				{
					newval =  ProcessDataSource.PSV_CALCULATED ;
				}
				SetProperty<ProcessDataSource?>(s_TKCoeff_F_Opt, newval);
			}
		}

		public double FluidLatHeat // Heat of vaporization: default kJ/kg
		{
			get
			{
				// Kilojoules per kilogram; Calculate converts a positive value to J/kg by
				// multiplying by 1000, so 300 becomes 300000, and passes 0 otherwise.
				return Model.FluidLatentHeat.ValueIn(Units.kJ_per_kg);
			}
			set
			{
                this.SetProperty<double>(s_TKFluidLatHeat, value, true, Units.kJ_per_kg);
			}
		}

		public string UOMFluidLatHeat
		{
			get
			{
				return UnitStrings.MassEnthalpy_kJkg;
			}
		}

		public double EmergDevGasMolWeight // Emergency device gas molecular weight: default in g/mol
		{
			get
			{
				// Filled from the flash when the property package is used; otherwise
				// IsEmergencyBreathingReady only requires it to be a number.
				return Model.EmergencyDeviceGasMolecularWeight.ValueIn(Units.g_per_mol);
			}
			set
			{
                SetProperty<double>(s_TKEmergDevGasMolWeight, value, true, Units.g_per_mol);
			}
		}

		public double EvaporRate // Evaporation rate: default norm m3/h
		{
			get
			{
				// Normal cubic metres per hour; a NaN fails IsReady, and Calculate passes the
				// value unchanged to CalcNormalScenario.
				return Model.EvaporationRate.ValueIn(Units.Nm3_per_h);
			}
			set
			{
                SetProperty<double>(s_TKEvaporRate, value, true, Units.Nm3_per_h);
			}
		}

		public string UOMEvaporRate
		{
			get
			{
				return UnitStrings.EvaporationRate_SI;
			}
		}

		public double NormOutArea // Normal output area: default cm2
		{
			get
			{
				// Result field: set to NaN before each run and written in cm² by Calculate, since
				// UOMNormArea is the cm² string.
				return Model.NormalOutArea.ValueIn(Units.cm2);
			}
			set
			{
                SetProperty<double>(s_TKNormOutArea, value, true, Units.cm2);
			}
		}

		/// <summary>
		/// Shared by NormOutArea and NormInArea; Calculate's area branches compare against this
		/// string, so only the cm² branch runs.
		/// </summary>
		public string UOMNormArea
		{
			get
			{
				return UnitStrings.SmallArea_cm2;
			}
		}

		public double NormOutSize // Normal output size: default cm
		{
			get
			{
				return Model.NormalOutSize.ValueIn(Units.cm);
			}
			set
			{
                SetProperty<double>(s_TKNormOutSize, value, true, Units.cm);
			}
		}

		/// <summary>
		/// Shared by NormOutSize and NormInSize; the engine returns centimetres, so the cm branch
		/// stores its values unchanged.
		/// </summary>
		public string UOMNormSize
		{
			get
			{
				return UnitStrings.SmallLength2_cm;
			}
		}

		public double NormInArea // Normal input area: default cm2
		{
			get
			{
				return Model.NormalInArea.ValueIn(Units.cm2);
			}
			set
			{
                SetProperty<double>(s_TKNormInArea, value, true, Units.cm2);
			}
		}

		public double NormInSize // Normal input size: default cm
		{
			get
			{
				return Model.NormalInSize.ValueIn(Units.cm);
			}
			set
			{
                SetProperty<double>(s_TKNormInSize, value, true, Units.cm);
			}
		}

		public double EmergOutArea // Emergency output area: default cm2
		{
			get
			{
				return Model.EmergencyOutArea.ValueIn(Units.cm2);
			}
			set
			{
                SetProperty<double>(s_TKEmergOutArea, value, true, Units.cm2);
			}
		}

		public string UOMEmergArea
		{
			get
			{
				return UnitStrings.SmallArea_cm2;
			}
		}

		public double EmergOutSize // Emergency output size: default cm
		{
			get
			{
				return Model.EmergencyOutSize.ValueIn(Units.cm);
			}
			set
			{
				SetProperty<double>(s_TKEmergOutSize, value, true, Units.cm);
			}
		}

		public string UOMEmergSize
		{
			get
			{
				return UnitStrings.SmallLength2_cm;
			}
		}

		public double ThermInBreath // Thermal in-breathing: default Nm3/h
		{
			get
			{
				// Result of CalcNormalScenario in Nm³/h, copied without conversion.
				return Model.ThermalInBreath.ValueIn(Units.Nm3_per_h);
			}
			set
			{
				SetProperty<double>(s_TKThermInBreath, value, true, Units.Nm3_per_h);
			}
		}

		public double InBreathing // Total liquid outflow in-breathing requirement: default Nm3/h
		{
			get
			{
				return Model.InBreathing.ValueIn(Units.Nm3_per_h);
			}
			set
			{
				SetProperty<double>(s_TKInBreathing, value, true, Units.Nm3_per_h);
			}
		}

		public double TotInBreathing // Total in-breathing: default Nm3/h
		{
			get
			{
				return Model.TotalInBreathing.ValueIn(Units.Nm3_per_h);
			}
			set
			{
				SetProperty<double>(s_TKTotInBreathing, value, true, Units.Nm3_per_h);
			}
		}

		/// <summary>
		/// All breathing results share the evaporation-rate unit string, matching the Nm³/h values
		/// the engine returns.
		/// </summary>
		public string UOMInBreathing
		{
			get
			{
				return UnitStrings.EvaporationRate_SI;
			}
		}

		public double ThermOutBreath // Thermal out-breathing: default Nm3/h
		{
			get
			{
				return Model.ThermalOutBreath.ValueIn(Units.Nm3_per_h);
			}
			set
			{
				SetProperty<double>(s_TKThermOutBreath, value, true, Units.Nm3_per_h);
			}
		}

		public double OutBreathing // Total liquid inflow out-breathing requirement: default Nm3/h
		{
			get
			{
				return Model.OutBreathing.ValueIn(Units.Nm3_per_h);
			}
			set
			{
				SetProperty<double>(s_TKOutBreathing, value, true, Units.Nm3_per_h);
			}
		}

		public double TotOutBreathing // Total out-breathing: default Nm3/h
		{
			get
			{
				return Model.TotalOutBreathing.ValueIn(Units.Nm3_per_h);
			}
			set
			{
				SetProperty<double>(s_TKTotOutBreathing, value, true, Units.Nm3_per_h);
			}
		}

		public string UOMOutBreathing
		{
			get
			{
				return UnitStrings.EvaporationRate_SI;
			}
		}

		public double CalcHeatInput // Calculated Heat Input : default in kcal/h
		{
			get
			{
				// Result stored in kcal/h: Calculate converts the engine's heat input from watts
				// before writing it.
				return Model.CalculatedHeatInput.ValueIn(Units.kcal_per_h);
			}
			set
			{
                SetProperty<double>(s_TKCalcHeatInput, value, true, Units.kcal_per_h);
			}
		}

		public string UOMCalcHeatInput
		{
			get
			{
				return UnitStrings.Energy_kcalh;
			}
		}

		public double CalcRelFlow // Calculated relieving flow: default Nm3/h
		{
			get
			{
				// Written unchanged from the emergency scenario's relieving-flow output.
				return Model.CalculatedRelievingFlow.ValueIn(Units.Nm3_per_h);
			}
			set
			{
				SetProperty<double>(s_TKCalcRelFlow, value, true, Units.Nm3_per_h);
			}
		}

		public string UOMCalcRelFlow
		{
			get
			{
				return UnitStrings.EvaporationRate_SI;
			}
		}

		public double CalcArea // Calc area from PSV Sizing: default m2
		{
			get
			{
				// The engine area is in square metres and is written unchanged because UOMCalcArea
				// is the m² string.
				return Model.CalculatedArea.ValueIn(Units.m2);
			}
			set
			{
                SetProperty<double>(s_TKCalcArea, value, true, Units.m2);
			}
		}

		public string UOMCalcArea
		{
			get
			{
				return UnitStrings.Area_m2;
			}
		}

		public TankNormalAPIEditionEnum NormalAPIEdition
		{
			get
			{
				// Stored under the TKNormalMethod key; an unset value reads as the enum default
				// and is passed to CalcNormalScenario.
				return GetProperty<TankNormalAPIEditionEnum?>(s_TKNormCalcMethod).GetValueOrDefault();
			}
			set
			{
				SetProperty<TankNormalAPIEditionEnum?>(s_TKNormCalcMethod, value);
			}
		}
		public Boolean IsVolatileLiquid
		{
			get
			{
                // An unset value reads false; it is one of NormalProperties and is passed to
                // CalcNormalScenario.
                return Model.IsVolatileLiquid.Value.GetValueOrDefault();
			}
			set
			{
                SetProperty<bool?>(s_TKVolatileLiquid, value);
			}
		}

		/// <summary>
		/// Builds an LanroVex stream path from a dotted id whose leading parts are nested blocks
		/// and whose last part is the stream. "B1.S3" → "Top.appModelV8.Blocks.B1.Data.Streams.S3",
		/// and "S3" → "Top.appModelV8.Streams.S3". A null or empty id gives null.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("APlusRefStreamPath")]
		private string this[string strmid]
		{
			// Another trace: B1.B2.S3 loops over B1 and B2, giving
			// Top.appModelV8.Blocks.B1.Data.Blocks.B2.Data.Streams.S3, and the placeholder <empty>
			// from ChosenStream gives Top.appModelV8.Streams.<empty>.
			get
			{
				string returnPath = null;
				if (!String.IsNullOrEmpty(strmid))
				{
					returnPath = "Top.appModelV8";
					string[] refStreamSubpaths = strmid.Split(new char[] { '.' });
					// The loop stops one short of the last part, so an id with no dots adds no
					// Blocks segments.
					for (int index = 0; index <= refStreamSubpaths.Length - 2; index++)
					{
						returnPath += ".Blocks." + refStreamSubpaths[index] + ".Data";
					}
					returnPath += ".Streams." + refStreamSubpaths[refStreamSubpaths.Length - 1];
				}
				return returnPath;
			}
		}


		/// <summary>
		/// Returns the reference stream temperature in °C, read with the Celsius unit string, or
		/// NaN when the case has no value.
		/// </summary>
		public double StreamTemperature
		{
			get
			{
				string path = string.Empty;

                double? streamTemp = null;
				if (string.Equals(Host, "LANROVEX"))
				{
					// Under LanroVex the temperature comes from the chosen stream's path;
					// elsewhere it comes from the tank's own reference stream node.
					path = this[ChosenStream] + "." + Simulator.PSVNavigationStrings.PSVStreamTemperature;
				}
				else
				{
					path = Datapath + ".Reference Stream.Temperature";
				}

                if (String.IsNullOrEmpty(path)== false)
                {
					streamTemp  = CxsConverter.ValueToDouble(CxsCaseHelper.MyDataProvider.BatchGet(path, "value", Simulator.UnitStrings.Temperature_C));
				}
				// A null read becomes NaN, which CalculateFluidProperties treats as a missing
				// temperature.
				return  streamTemp ?? double.NaN;
			}
		}

		/// <summary>
		/// Stream id for the tank: the stored reference stream when the use flag is 1, otherwise
		/// the tank's fluid name.
		/// </summary>
		public string ChosenStream
		{
			get
			{
				string path = Datapath + "." + Simulator.PSVNavigationStrings.TankUseRefStream;
                // The same node UsePropertyPackage reads as a boolean is read here as an integer,
                // and only exactly 1 selects the reference stream.
                int? tmp = CxsConverter.ValueToInt32(CxsCaseHelper.MyDataProvider.BatchGet(path, "value", null));
				int thisTank_UseRefStrm = 0;
				if (tmp != null && (int)tmp == 1)
				{
					thisTank_UseRefStrm = 1;
				}
				
				string streamId = null;

				if ((thisTank_UseRefStrm == 1))
				{
					path = Datapath + "." + Simulator.PSVNavigationStrings.TankRefStream;
                    streamId = CxsConverter.ValueToString(CxsCaseHelper.MyDataProvider.BatchGet(path, "value", null));
				}
				else
				{
					streamId = Fluid;
				}
				if (Information.IsNothing(streamId))
				{
					// The placeholder keeps the result non-null. Under LanroVex it becomes the
					// stream segment of the built path.
					streamId = "<empty>";
				}

				return streamId;
			}
		}

		#region Support for Messaging
		/// <summary>
		/// Adds a message owned by this tank at the given location; IsReady and Calculate use
		/// LocationTankCalc so each run can clear just those.
		/// </summary>
		public void AddTankMessage(PSVMessage.MessageLevelEnum level, string message, PSVMessage.MessageLocationEnum location)
		{
			mTankMessages.AddMessage(level, message, this, location);
		}

		public void ClearTankMessages(PSVMessage.MessageLocationEnum location)
		{
			// Removes only this tank's messages at the given location; Delete passes
			// LocationAnywhere to remove all of them.
			mTankMessages.ClearMessages(this, location);
		}

        public override void TellSimulatorForgetMessages()
        {
        }

		/// <summary>
		/// LevelOK when there is no collection or no message for this tank; otherwise the level of
		/// its highest-level message.
		/// </summary>
		public PSVMessage.MessageLevelEnum TankMessageLevel
		{
			get
			{
				if ((!Information.IsNothing(mTankMessages)))
				{
					PSVMessage msg = GetDisplayMessage();
					if (msg != null)
						return msg.MessageLevel;
				}
				return PSVMessage.MessageLevelEnum.LevelOK;
			}
		}

		/// <summary>
		/// Null without a collection, the CalculationOK text when no message exists, otherwise the
		/// text of the highest-level message.
		/// </summary>
		public string TankMessages
		{
			get
			{
				if ((!Information.IsNothing(mTankMessages)))
				{
					PSVMessage msg = GetDisplayMessage();
					if (msg != null)
					{
						return msg.Message;
					}
					else
					{
						return FormResource.CalculationOK;
					}
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Highest-level message for this tank; the callers above treat a null result as no
		/// message.
		/// </summary>
		public PSVMessage GetDisplayMessage()
		{
			return mTankMessages.GetHighestLevelMessage(this);
		}
		#endregion


		/// <summary>
		/// Entry point for recalculation. When forced, or when WouldAffectCalculation says the
		/// change matters, results are erased and calculation messages cleared before IsReady;
		/// Calculate runs only if IsReady passes, and CatchRanCalculations runs either way. Any
		/// other change only reaches CatchPropertyChanged.
		/// </summary>
		public void AutoRunCalculations(string propname, bool force = false)
		{
			// The non-short-circuit | always evaluates WouldAffectCalculation, even when forced,
			// so its side effect of clearing a set dirty flag still happens on forced runs.
			if (force | WouldAffectCalculation(propname))
			{
				// Erasing first means that if IsReady or Calculate stops early, no stale results
				// from an earlier run remain on screen.
				EraseTankResults();

				// Only calculation-location messages are cleared, so IsReady and Calculate start
				// from an empty list for that location while other messages stay.
				ClearTankMessages(PSVMessage.MessageLocationEnum.LocationTankCalc);

				if (IsReady())
					Calculate();
				// case during restore, when the property package may or may not be finished setting itself up, no need to constantly calc the report with a dodgy property package set.
				// When all pp are completely loaded, and values become available to be done with the property package, then do a calculation.

                CatchRanCalculations();
                    
			}
            else
            {
                CatchPropertyChanged();
            }
		}
		/// <summary>
		/// Returns true when a change to the key named by propname can change results; propname
		/// must be a key string such as TKDiameter. Checks run in order: common keys, height for
		/// non-spheres, normal keys when NormVent, emergency keys when EmergVent, then the
		/// simulator dirty flag. Example: TKHeight on a sphere with both vents off returns false
		/// unless the dirty flag is set.
		/// </summary>
		private bool WouldAffectCalculation(string propname)
		{
			
			// always force recalc when one of these properties changes
			if (CommonProperties.Contains(propname))
			{
				return true;
			}

			if ((TankType != PSVSizingEngine.VesselTypeEnum.Sphere))
			{
				if ((string.Compare(propname, s_TKHeight) == 0))
				{
					return true;
				}
			}

			if ((NormVent == true))
			{

				// only update norm calc when these properties changes, so long as we are checking normal breathing. otherwise we do not need to bother updating.
				if ((NormalProperties.Contains(propname) == true))
				{
					return true;
				}

				// if using a property package, molwt would already be calculated elsewhere and not need to get user defined to apply in calc
				if ((UsePropertyPackage == false))
				{
					if ((string.Compare(propname, s_TKVapSpaceMolWeight) == 0))
					{
						return true;
					}
				}
			}

			if ((EmergVent == true))
			{

				// only update emerg calc when these properties changes, so long as we are checking emergency. otherwise we do not need to bother updating.
				if ((EmergencyProperties.Contains(propname) == true))
				{
					return true;
				}

				// if calc FFactor then no need to update when coefff changes.
				if ((Coeff_F_Calculate == false))
				{
					if ((string.Compare(propname, s_TKCoeff_F) == 0))
					{
						return true;
					}
				}

				// if using a property package, emerg calcs for the scenario would have already set the temp and mw.
				if ((UsePropertyPackage == false))
				{
					if ((string.Compare(propname, s_TKEmergDevGasTemp) == 0))
					{
						return true;
					}

					if ((string.Compare(propname, s_TKEmergDevGasMolWeight) == 0))
					{
						return true;
					}
				}
			}

			// Reached for any key not matched above while the property package is used, so even an
			// unrelated property change triggers a rerun when the simulator data has been marked
			// dirty.
			if ((UsePropertyPackage == true))
			{

				bool aspenDataIsDirty = false;

				// Path of the dirty flag used outside LanroVex; under LanroVex the flag is read
				// and cleared through the chosen stream's built path instead.
				string lanroVexIsDirty = Datapath + "." + Simulator.PSVNavigationStrings.TankIsDirty;
				if (string.Equals(Host, "LANROVEX"))
				{
					aspenDataIsDirty = GetIsLanroVexDirty(this[ChosenStream], Datapath);
				}
				else
				{
                    // Outside LanroVex the dirty flag is a boolean under the tank path; a
                    // missing value reads as not dirty.
                    System.Nullable<bool> dirtyBool = CxsConverter.ValueToBoolean(CxsCaseHelper.MyDataProvider.BatchGet(lanroVexIsDirty, "value", null));
					if (dirtyBool != null)
						aspenDataIsDirty = (bool)dirtyBool;
				}

				// The flag is cleared before returning true, so the next change does not rerun
				// again for the same simulator update.
				if ((aspenDataIsDirty == true))
				{
					// clear flag:
					if (string.Equals(Host, "LANROVEX"))
					{
						SetIsLanroVexDirty(this[ChosenStream], Datapath);
					}
					else
					{
						CxsCaseHelper.MyDataProvider.BatchSet(lanroVexIsDirty, "value", null, false);
					}

					return true;
				}
				
			}


			return false;
		}

		/// <summary>
		/// Checks inputs in a fixed order and stops at the first failure, adding one warning at
		/// LocationTankCalc and returning false, so at most one blocking message appears per run.
		/// Shared inputs come first, then the normal and emergency checks for whichever options are
		/// enabled.
		/// </summary>
		public bool IsReady()
		{
			if ((double.IsNaN(AtmPress) == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_AtmPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if (double.IsNaN(DesPress) == true)
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_DesPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if (double.IsNaN(OperPress) == true)
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_OperPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			// Both values are bar gauge here, so they compare directly; DesPress 0.05 with
			// OperPress 0.06 fails.
			if ((DesPress < OperPress))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_DesPressLowerThanOp, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if ((Diameter <= 0.0 | double.IsNaN(Diameter) == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_Diameter_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}

			// tank height may be blank if it is a sphere, so don't check.
			if ((TankType != PSVSizingEngine.VesselTypeEnum.Sphere))
			{
				if ((Height <= 0.0 | double.IsNaN(Height) == true))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_Height_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return false;
				}
			}

			if ((double.IsNaN(EvaporRate) == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_EvapRate_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if ((double.IsNaN(InsRatio) | InsRatio < 0.0 | InsRatio > 1.0 == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_InsulationRatio_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			// Insulation thickness and conductivities are needed only when some insulation exists;
			// with InsRatio 0 they may be blank.
			if ((InsRatio > 0.0))
			{
				if ((double.IsNaN(InsThk) == true | InsThk <= 0.0))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_InsThick_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return false;
				}
				if ((double.IsNaN(InsThermCond) == true))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_ThermCondIns_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return false;
				}
				if ((double.IsNaN(InsThermCondFire) == true))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_ThermCondFire_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return false;
				}
			}


			if ((NormVent == true))
			{
				if ((IsNormalBreathingReady() == false))
				{
					return false;
				}
			}

			if ((EmergVent == true))
			{
				if ((IsEmergencyBreathingReady() == false))
				{
					return false;
				}
			}

			// With neither venting option on, readiness still succeeds after this warning;
			// Calculate then runs the shared steps but skips both scenario calls and their result
			// writes.
			if ((NormVent == false & EmergVent == false))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_NoCalculation, PSVMessage.MessageLocationEnum.LocationTankCalc);
			}


			return true;
		}

		/// <summary>
		/// Normal-venting checks in the same stop-at-first-failure style. Pressures are converted
		/// to kPaG before comparing so each value's own unit string is honoured.
		/// </summary>
		private bool IsNormalBreathingReady()
		{
			if ((double.IsNaN(NormDevSetPress) == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_NormDevSetPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			double designPressure = UnitConversion.ConvertToDefaultDisplayValue(UOMDesPress, UnitStrings.GaugePressure_kPaG, DesPress, "GaugePressure");
			double operatingPressure = UnitConversion.ConvertToDefaultDisplayValue(UOMOperPress, UnitStrings.GaugePressure_kPaG, OperPress, "GaugePressure");


			double normDevSetPress = UnitConversion.ConvertToDefaultDisplayValue(UOMNormDevSetPress, UnitStrings.GaugePressure_kPaG, NormDevSetPress, "TankPressure1");
			// Example: DesPress 0.05 barG is 5 kPaG and NormDevSetPress 60 mbarG is 6 kPaG, so the
			// design pressure is lower and the check fails.
			if ((designPressure < normDevSetPress))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_DesPressLowerThanDevSetPress, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			// The setting may not be below operating pressure: OperPress 0.03 barG, which is 3
			// kPaG, against a 20 mbarG setting, which is 2 kPaG, fails.
			if ((operatingPressure > normDevSetPress))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_OperPressHigherNormDevSetPress, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if ((double.IsNaN(NormDevSetVacPress) == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_NormDevVacSetPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			double normDevSetVacPress = UnitConversion.ConvertToDefaultDisplayValue(UOMNormDevSetVacPress, UnitStrings.GaugePressure_kPaG, NormDevSetVacPress, "TankPressure1");
			// The vacuum setting is compared with the design pressure in the same way as the
			// pressure setting above.
			if ((designPressure < normDevSetVacPress))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_DesPressLowerThanDevVacSetPress, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if ((double.IsNaN(InFlow) | InFlow < 0.0 == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_InFlow_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if ((double.IsNaN(OutFlow) | OutFlow < 0.0 == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_OutFlow_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			// With the property package, VapSpaceMolWeight is filled later by
			// CalculateFluidProperties, so only a user-supplied value is checked here.
			if ((UsePropertyPackage == false && (double.IsNaN(VapSpaceMolWeight) | VapSpaceMolWeight <= 0.0)))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_VapSpaceMW_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if ((double.IsNaN(InitialTemp) == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_MaxOperTemp_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Emergency-venting checks in the same stop-at-first-failure style, with pressures
		/// compared in kPaG.
		/// </summary>
		private bool IsEmergencyBreathingReady()
		{
			if ((double.IsNaN(EmergDevSetPress) == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_EmergDevSetPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			double designPressure = UnitConversion.ConvertToDefaultDisplayValue(UOMDesPress, UnitStrings.GaugePressure_kPaG, DesPress, "GaugePressure");
			double operatingPressure = UnitConversion.ConvertToDefaultDisplayValue(UOMOperPress, UnitStrings.GaugePressure_kPaG, OperPress, "GaugePressure");

			double emergDevSetPress = UnitConversion.ConvertToDefaultDisplayValue(UOMEmergDevSetPress, UnitStrings.GaugePressure_kPaG, EmergDevSetPress, "TankPressure1");
			if ((designPressure < emergDevSetPress))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_DesPressLowerThanEmergSetPress, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if ((operatingPressure > emergDevSetPress))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_OperPressHigherEmergSetPress, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if ((double.IsNaN(VesselElevation) == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_Elevation_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			if ((double.IsNaN(FlameHeight) == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_FlameHeight_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}
			// A user-defined F must be a non-negative number; a calculated F needs some
			// insulation, so InsRatio 0 is refused.
			if ((Coeff_F_Calculate == false))
			{
				if ((double.IsNaN(Coeff_F) | Coeff_F < 0.0 == true))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_CoeffF_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return false;
				}
			}
			else
			{
				if (InsRatio == 0.0) // 0=no insulation, 1=fully insulated
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_NeedInsulationForFCalc, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return false;
				}
			}
			// These two are filled from the reference stream and the flash when the property
			// package is used, so only user values are checked.
			if ((UsePropertyPackage == false))
			{
				if ((double.IsNaN(EmergDevGasTemp) == true))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_EmergDevGasTemp_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return false;
				}

				if ((double.IsNaN(EmergDevGasMolWeight) == true))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_EmergDevGasMW_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return false;
				}
			}
			// Latent heat must be positive; otherwise Calculate would pass 0 to the emergency
			// scenario.
			if ((double.IsNaN(FluidLatHeat) | FluidLatHeat <= 0.0 == true))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_LatentHeat_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Acts only when UsePropertyPackage is true; otherwise returns true and changes nothing.
		/// Each enabled scenario flashes the fluid at its device set pressure plus atmospheric
		/// pressure and stores the vapour molecular weight; a failure adds an error and makes the
		/// result false, but the other scenario is still attempted.
		/// </summary>
		public bool CalculateFluidProperties()
		{
			bool retVal = true;
			if ((UsePropertyPackage == true))
			{
				if ((NormVent == true))
				{
					double normalDevSetPressPa = UnitConversion.ConvertToDefaultDisplayValue(UOMAtmPress, UnitStrings.AbsPressure_kPa, AtmPress, "DeltaPressure");
					// Absolute flash pressure in kPa: AtmPress 1.01325 barA gives 101.325 kPa,
					// plus NormDevSetPress 20 mbarG as 2 kPa, so 103.325 kPa in all.
					normalDevSetPressPa += UnitConversion.ConvertToDefaultDisplayValue(UOMNormDevSetPress, UnitStrings.GaugePressure_kPaG, NormDevSetPress, "TankPressure1");

					double initialTempC = UnitConversion.ConvertToDefaultDisplayValue(UOMInitialTemp, UnitStrings.Temp_C, InitialTemp, "TankTemperature");

					PhysicalPropPkgFluid.TPFlash(initialTempC, normalDevSetPressPa);

					// A flash with no vapour leaves the molecular weight as erased for this run
					// and reports an error instead.
					if ((PhysicalPropPkgFluid.VaporFraction() > 0.0))
					{
						VapSpaceMolWeight = PhysicalPropPkgFluid.VaporMolecularWeight();
					}
					else
					{
						AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_NormVentNoVapor, PSVMessage.MessageLocationEnum.LocationTankCalc);
						retVal = false;
					}
				}

				// Calc Properties for Emergency data in Refstream (if required)
				if ((EmergVent == true))
				{
					double emergDevSetPressPa = UnitConversion.ConvertToDefaultDisplayValue(UOMAtmPress, UnitStrings.AbsPressure_kPa, AtmPress, "DeltaPressure");
					emergDevSetPressPa += UnitConversion.ConvertToDefaultDisplayValue(UOMEmergDevSetPress, UnitStrings.GaugePressure_kPaG, EmergDevSetPress, "TankPressure1");

                    // StreamTemperature returns NaN when the case has no value, and the NaN test
                    // is what catches that.
                    double? emergDevGasTemp = StreamTemperature; // Celsius
					if ((emergDevGasTemp.HasValue == false || double.IsNaN(Convert.ToDouble(emergDevGasTemp)) == true))
					{
						AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_EmergDevGasTemp_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
						retVal = false;
					}
					else
					{
                        // Stored first so Calculate later reads the stream temperature through
                        // EmergDevGasTemp as the emergency vapour temperature.
                        EmergDevGasTemp = Convert.ToDouble(emergDevGasTemp); // Celsius

						PhysicalPropPkgFluid.TPFlash(Convert.ToDouble(emergDevGasTemp), emergDevSetPressPa);
						if ((PhysicalPropPkgFluid.VaporFraction() > 0.0))
						{
							EmergDevGasMolWeight = PhysicalPropPkgFluid.VaporMolecularWeight();
						}
						else
						{
							AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_EmergVentNoVapor, PSVMessage.MessageLocationEnum.LocationTankCalc);
							retVal = false;
						}
					}
				}

			}

			return retVal;
		}


		/// <summary>
		/// Runs one sizing pass: fluid properties, unit conversion and range checks, F factor,
		/// insulation factor, tank geometry, then the normal and emergency scenarios, and finally
		/// result writes through the result setters. Each conversion chain picks its branch by
		/// comparing the fixed UOM strings, so only the branch matching each property's unit runs.
		/// An error returns early; when reached through AutoRunCalculations the results were set to
		/// NaN beforehand and stay NaN.
		/// </summary>
		public void Calculate()
		{
			double PatmPa_g = 0.0;
			double AtmPress_Pa = 0.0; // PSV gives pressure in SI as a + pressures, also gives vacuum as +
			double DiameterMet = 0.0;
			double HeightMet = 0.0;
			double PdesPa_g = 0.0;
			double PsetinPa_g = 0.0;
			double PsetvinPa_g = 0.0;
			double PsetEmergPa_g = 0.0;
			double Qin = 0.0;
			double Qout = 0.0;
			double MWvap_Norm = 0.0;
			double InitialTempC = 0.0;
			double insRatio = 0.0; // 0 = no insulation, 1 = fully insulated
			double insThkMet = 0.0;
			double insFactor;
			double ThermCondIns = 0.0;
			double ThermCondInsFire = 0.0;
			double evaporRate;
			double elevationMet = 0.0; // Tank elevation from base, may be 0, negative or positive numbers.
			double fireHeightMet = 0.0;
			double vaporTemp = 0.0;
			double EmergVentMW = 0.0;
			double EmergCoefficientF = 0.0; // factor depending on the tank insulation
			double fluidLatHeat = 0.0;

			// results of the normal breathing calculation
			double normApi510OutletarinSq = 0.0; // cm2
			double normApi510OutletsizeinCM = 0.0; // cm
			double normApi510InletarinSq = 0.0;
			double normApi510InletsizeinCM = 0.0;
			double tmpinbreath = 0.0;
			double tmpoutbreath = 0.0;
			double normInTank = 0.0;
			double normOutTank = 0.0;
			double normTotalInTank = 0.0;
			double normTotalOutTank = 0.0;

			double TankSurfaceArea = 0.0;
			double LiquidVolumeInTank = 0.0;
			double windage = 0.0; // Wind exposure of external surfaces, exposed surface area
			double heatAbsorp = 0.0; // factor of heat absorp on internal fire/emerg areas.
			double EmergencyCalculatedAreaMet = 0.0;
			double EmergencyOutletTotalSizeMet = 0.0;
			double Dsafety = 0.0; // width requiring protection from grade or base in meters
			double Esafety = 0.0; // height requiring protection from grade or base in meters
			double EmergOutAreaCm2 = 0.0;
			double EmergOutSizeInCm = 0.0;
			double heatInput = 0.0; // W
			double EmergencyRelievingFlow = 0.0;
			PSVSizingEngine.CalculationStatusEnum retVal;
			string SErrMsg = "";

			// Fluid-property errors are already reported by CalculateFluidProperties, so this only
			// stops the run.
			if ((CalculateFluidProperties() == false))
			{
				return;
			}


			// Native Conversions
			if ((string.Compare(UOMAtmPress, UnitStrings.AbsPressure_psi) == 0))
			{
				AtmPress_Pa = Convert.ToDouble(AtmPress) / 14.5;
			}
			else if ((string.Compare(UOMAtmPress, UnitStrings.Pressure_kgfcm2) == 0))
			{
				AtmPress_Pa = Convert.ToDouble(AtmPress) / 1.02;
			}
			else if ((string.Compare(UOMAtmPress, UnitStrings.AbsPressure_kPa) == 0))
			{
				AtmPress_Pa = Convert.ToDouble(AtmPress) / 100;
			}
			else if ((string.Compare(UOMAtmPress, UnitStrings.AbsPressure_barA) == 0))
			{
				AtmPress_Pa = Convert.ToDouble(AtmPress);
			}

			// UOMAtmPress is always barA, so only the barA branch above runs and AtmPress_Pa holds
			// AtmPress in bar absolute, for example 1.01325; a negative value stops the run with
			// an error.
			if ((AtmPress_Pa < 0.0))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_AtmPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return;
			}

			if ((string.Compare(UOMDiameter, UnitStrings.SmallLength_mm) == 0))
			{
				DiameterMet = Convert.ToDouble(Diameter) / 1000;
			}
			else if ((string.Compare(UOMDiameter, UnitStrings.Length_ft) == 0))
			{
				DiameterMet = Convert.ToDouble(Diameter) * 0.3048;
			}
			else if ((string.Compare(UOMDiameter, UnitStrings.SmallLength_in) == 0))
			{
				DiameterMet = Convert.ToDouble(Diameter) * 2.54 / 100;
			}
			else if ((string.Compare(UOMDiameter, UnitStrings.Length_m) == 0))
			{
				// UOMDiameter is metres, so Diameter passes through unchanged: a 12 m tank gives
				// DiameterMet 12.
				DiameterMet = Convert.ToDouble(Diameter);
			}


			if ((string.Compare(UOMHeight, UnitStrings.SmallLength_mm) == 0))
			{
				HeightMet = Convert.ToDouble(Height) / 1000;
			}
			else if ((string.Compare(UOMHeight, UnitStrings.Length_ft) == 0))
			{
				HeightMet = Convert.ToDouble(Height) * 0.3048;
			}
			else if ((string.Compare(UOMHeight, UnitStrings.SmallLength_in) == 0))
			{
				HeightMet = Convert.ToDouble(Height) * 2.54 / 100;
			}
			else if ((string.Compare(UOMHeight, UnitStrings.Length_m) == 0))
			{
				HeightMet = Convert.ToDouble(Height);
			}

			if ((string.Compare(UOMOperPress, UnitStrings.GaugePressure_psiG) == 0))
			{
				PatmPa_g = Convert.ToDouble(OperPress) / 14.5;
			}
			else if ((string.Compare(UOMOperPress, UnitStrings.GaugePressure_kgfcm2G) == 0))
			{
				PatmPa_g = Convert.ToDouble(OperPress) / 1.02;
			}
			else if ((string.Compare(UOMOperPress, UnitStrings.GaugePressure_kPaG) == 0))
			{
				PatmPa_g = Convert.ToDouble(OperPress) / 100;
			}
			else if ((string.Compare(UOMOperPress, UnitStrings.GaugePressure_barG) == 0))
			{
				// UOMOperPress is barG, so PatmPa_g equals OperPress in bar gauge.
				PatmPa_g = Convert.ToDouble(OperPress);
			}
			else if ((string.Compare(UOMOperPress, UnitStrings.TankPressure_mbarG) == 0))
			{
				PatmPa_g = Convert.ToDouble(OperPress) * 0.001;
			}
			else if ((string.Compare(UOMOperPress, "inch H2O") == 0))
			{
				PatmPa_g = Convert.ToDouble(OperPress) * 0.00249089;
			}
			else if ((string.Compare(UOMOperPress, UnitStrings.TankPressure_mmH2O) == 0))
			{
				PatmPa_g = Convert.ToDouble(OperPress) * 9.80665e-05;
			}

			// Rejects an operating pressure at or below absolute zero: -1.2 barG with 1.01325 barA
			// sums below zero and stops the run.
			if ((OperPress + AtmPress_Pa <= 0.0))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_OperPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return;
			}

			if ((string.Compare(UOMDesPress, UnitStrings.GaugePressure_psiG) == 0))
			{
				PdesPa_g = Convert.ToDouble(DesPress) / 14.5;
			}
			else if ((string.Compare(UOMDesPress, UnitStrings.GaugePressure_kgfcm2G) == 0))
			{
				PdesPa_g = Convert.ToDouble(DesPress) / 1.02;
			}
			else if ((string.Compare(UOMDesPress, UnitStrings.GaugePressure_kPaG) == 0))
			{
				PdesPa_g = Convert.ToDouble(DesPress) / 100;
			}
			else if ((string.Compare(UOMDesPress, UnitStrings.GaugePressure_barG) == 0))
			{
				PdesPa_g = Convert.ToDouble(DesPress);
			}
			else if ((string.Compare(UOMDesPress, UnitStrings.TankPressure_mbarG) == 0))
			{
				PdesPa_g = Convert.ToDouble(DesPress) * 0.001;
			}
			else if ((string.Compare(UOMDesPress, "inch H2O") == 0))
			{
				PdesPa_g = Convert.ToDouble(DesPress) * 0.00249089;
			}
			else if ((string.Compare(UOMDesPress, UnitStrings.TankPressure_mmH2O) == 0))
			{
				PdesPa_g = Convert.ToDouble(DesPress) * 9.80665e-05;
			}

			// Same absolute-zero test for the design pressure, again in bar.
			if ((DesPress + AtmPress_Pa <= 0.0))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_DesPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return;
			}

			// API-2000 Guidelines, value is 15 psig
			if ((PdesPa_g > Math.Round((double)UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, UnitStrings.GaugePressure_barG, 15.0, "GaugePressure"), 6, MidpointRounding.AwayFromZero)))
			{
				// 15 psig converts to about 1.034 barG, rounded to six places; a higher design
				// pressure only adds a warning and the run continues.
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_API2000DesPress_Warning, PSVMessage.MessageLocationEnum.LocationTankCalc);
			}

			if ((CalcCode == StorageTankCalcCode.API650))
			{
				// For API650 the limit is 2.5 psig, about 0.172 barG, and exceeding it again only
				// warns.
				if ((PdesPa_g > Math.Round((double)UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, UnitStrings.GaugePressure_barG, 2.5, "GaugePressure"), 6, MidpointRounding.AwayFromZero)))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Tank_API650DesPress_Warning, PSVMessage.MessageLocationEnum.LocationTankCalc);
				}
			}

			if ((PdesPa_g < PatmPa_g))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_DesPressLowerThanOp, PSVMessage.MessageLocationEnum.LocationTankCalc);
			}


			if ((string.Compare(UOMInsThk, UnitStrings.SmallLength_mm) == 0))
			{
				// UOMInsThk is millimetres, so 50 mm gives 0.05 m.
				insThkMet = Convert.ToDouble(InsThk) / 1000;
			}
			else if ((string.Compare(UOMInsThk, UnitStrings.SmallLength_in) == 0))
			{
				insThkMet = Convert.ToDouble(InsThk) * 2.54 / 100;
			}

			// Thermal conductivity of insulation : converted to W/m/oC
			if ((string.Compare(UOMInsThermCond, UnitStrings.TCond_SI) == 0))
			{
				// With 0.04 kcal/h/m/°C this gives 0.04652 W/m/°C.
				ThermCondIns = Convert.ToDouble(InsThermCond) * 1.163;
			}
			else if ((string.Compare(UOMInsThermCond, UnitStrings.TCond_EN) == 0))
			{
				ThermCondIns = Convert.ToDouble(InsThermCond) * 144.228 / 1000;
			}

			if ((NormVent == true))
			{
				if ((string.Compare(UOMInFlow, UnitStrings.Flow_SI) == 0))
				{
					Qin = Convert.ToDouble(InFlow); // in m3/hr
				}
				else if ((string.Compare(UOMInFlow, UnitStrings.Flow_EN) == 0))
				{
					Qin = Convert.ToDouble(InFlow) * 0.227125;
				}

				if ((string.Compare(UOMOutFlow, UnitStrings.Flow_SI) == 0))
				{
					Qout = Convert.ToDouble(OutFlow); // in m3/hr
				}
				else if ((string.Compare(UOMOutFlow, UnitStrings.Flow_EN) == 0))
				{
					Qout = Convert.ToDouble(OutFlow) * 0.227125;
				}

				// Either the user value or the one just filled from the flash by
				// CalculateFluidProperties.
				MWvap_Norm = Convert.ToDouble(VapSpaceMolWeight);

				if ((string.Compare(UOMNormDevSetPress, UnitStrings.GaugePressure_psiG) == 0))
				{
					PsetinPa_g = Convert.ToDouble(NormDevSetPress) / 14.5;
				}
				else if ((string.Compare(UOMNormDevSetPress, UnitStrings.GaugePressure_kgfcm2G) == 0))
				{
					PsetinPa_g = Convert.ToDouble(NormDevSetPress) / 1.02;
				}
				else if ((string.Compare(UOMNormDevSetPress, UnitStrings.GaugePressure_kPaG) == 0))
				{
					PsetinPa_g = Convert.ToDouble(NormDevSetPress) / 100;
				}
				else if ((string.Compare(UOMNormDevSetPress, UnitStrings.GaugePressure_barG) == 0))
				{
					PsetinPa_g = Convert.ToDouble(NormDevSetPress);
				}
				else if ((string.Compare(UOMNormDevSetPress, UnitStrings.TankPressure_mbarG) == 0))
				{
					// UOMNormDevSetPress is mbarG, so this branch runs: 20 mbarG becomes 0.02 bar
					// gauge.
					PsetinPa_g = Convert.ToDouble(NormDevSetPress) * 0.001;
				}
				else if ((string.Compare(UOMNormDevSetPress, "inch H2O") == 0))
				{
					PsetinPa_g = Convert.ToDouble(NormDevSetPress) * 0.00249089;
				}
				else if ((string.Compare(UOMNormDevSetPress, UnitStrings.TankPressure_mmH2O) == 0))
				{
					PsetinPa_g = Convert.ToDouble(NormDevSetPress) * 9.80665e-05;
				}

				// The set pressure must stay above absolute zero once added to atmospheric
				// pressure, or the run stops with an error.
				if ((PsetinPa_g + AtmPress_Pa <= 0.0))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_NormDevSetPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}
				// Here a design pressure below the set pressure stops the run, and the same rule
				// follows for the vacuum setting.
				if ((PdesPa_g < PsetinPa_g))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_DesPressLowerThanDevSetPress, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}

				if ((string.Compare(UOMNormDevSetVacPress, UnitStrings.GaugePressure_psiG) == 0))
				{
					PsetvinPa_g = Convert.ToDouble(NormDevSetVacPress) / 14.5;
				}
				else if ((string.Compare(UOMNormDevSetVacPress, UnitStrings.GaugePressure_kgfcm2G) == 0))
				{
					PsetvinPa_g = Convert.ToDouble(NormDevSetVacPress) / 1.02;
				}
				else if ((string.Compare(UOMNormDevSetVacPress, UnitStrings.GaugePressure_kPaG) == 0))
				{
					PsetvinPa_g = Convert.ToDouble(NormDevSetVacPress) / 100;
				}
				else if ((string.Compare(UOMNormDevSetVacPress, UnitStrings.GaugePressure_barG) == 0))
				{
					PsetvinPa_g = Convert.ToDouble(NormDevSetVacPress);
				}
				else if ((string.Compare(UOMNormDevSetVacPress, UnitStrings.TankPressure_mbarG) == 0))
				{
					PsetvinPa_g = Convert.ToDouble(NormDevSetVacPress) * 0.001;
				}
				else if ((string.Compare(UOMNormDevSetVacPress, "inch H2O") == 0))
				{
					PsetvinPa_g = Convert.ToDouble(NormDevSetVacPress) * 0.00249089;
				}
				else if ((string.Compare(UOMNormDevSetVacPress, UnitStrings.TankPressure_mmH2O) == 0))
				{
					PsetvinPa_g = Convert.ToDouble(NormDevSetVacPress) * 9.80665e-05;
				}

				if ((PsetvinPa_g + AtmPress_Pa <= 0.0))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_NormDevVacSetPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}

				if ((PdesPa_g < PsetvinPa_g))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_DesPressLowerThanDevVacSetPress, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}

				if ((string.Compare(UOMInitialTemp, UnitStrings.Temp_F) == 0))
				{
					InitialTempC = (Convert.ToDouble(InitialTemp) - 32d) * 5d / 9d;
				}
				else if ((string.Compare(UOMInitialTemp, UnitStrings.Temp_K) == 0))
				{
					InitialTempC = Convert.ToDouble(InitialTemp) - 273.15;
				}
				else if ((string.Compare(UOMInitialTemp, UnitStrings.Temp_C) == 0))
				{
					InitialTempC = Convert.ToDouble(InitialTemp);
				}

				if ((InitialTempC <= -273.15))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_MaxOperTemp_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}

				// Checked again here so a direct call to Calculate still refuses ratios outside 0
				// to 1.
				insRatio = Convert.ToDouble(InsRatio);
				if ((insRatio < 0.0 | insRatio > 1.0))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_InsulationRatio_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}
			}


			if ((EmergVent == true))
			{
				if ((string.Compare(UOMEmergDevSetPress, UnitStrings.GaugePressure_psiG) == 0))
				{
					PsetEmergPa_g = Convert.ToDouble(EmergDevSetPress) / 14.5;
				}
				else if ((string.Compare(UOMEmergDevSetPress, UnitStrings.GaugePressure_kgfcm2G) == 0))
				{
					PsetEmergPa_g = Convert.ToDouble(EmergDevSetPress) / 1.02;
				}
				else if ((string.Compare(UOMEmergDevSetPress, UnitStrings.GaugePressure_kPaG) == 0))
				{
					PsetEmergPa_g = Convert.ToDouble(EmergDevSetPress) / 100;
				}
				else if ((string.Compare(UOMEmergDevSetPress, UnitStrings.GaugePressure_barG) == 0))
				{
					PsetEmergPa_g = Convert.ToDouble(EmergDevSetPress);
				}
				else if ((string.Compare(UOMEmergDevSetPress, UnitStrings.TankPressure_mbarG) == 0))
				{
					// UOMEmergDevSetPress is mbarG, so 30 mbarG becomes 0.03 bar gauge.
					PsetEmergPa_g = Convert.ToDouble(EmergDevSetPress) * 0.001;
				}
				else if ((string.Compare(UOMEmergDevSetPress, "inch H2O") == 0))
				{
					PsetEmergPa_g = Convert.ToDouble(EmergDevSetPress) * 0.00249089;
				}
				else if ((string.Compare(UOMEmergDevSetPress, UnitStrings.TankPressure_mmH2O) == 0))
				{
					PsetEmergPa_g = Convert.ToDouble(EmergDevSetPress) * 9.80665e-05;
				}

				if ((PsetEmergPa_g + AtmPress_Pa <= 0.0))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_EmergDevSetPress_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}

				if ((PdesPa_g < PsetEmergPa_g))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.tank_DesPressLowerThanEmergSetPress, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}

				if ((string.Compare(UOMVesselElevation, UnitStrings.SmallLength_mm) == 0))
				{
					elevationMet = Convert.ToDouble(VesselElevation) / 1000;
				}
				else if ((string.Compare(UOMVesselElevation, UnitStrings.Length_ft) == 0))
				{
					elevationMet = Convert.ToDouble(VesselElevation) * 0.3048;
				}
				else if ((string.Compare(UOMVesselElevation, UnitStrings.SmallLength_in) == 0))
				{
					elevationMet = Convert.ToDouble(VesselElevation) * 2.54 / 100;
				}
				else if ((string.Compare(UOMVesselElevation, UnitStrings.Length_m) == 0))
				{
					// Metres pass through unchanged here and for FlameHeight below.
					elevationMet = Convert.ToDouble(VesselElevation);
				}

				// From grade or base.
				if ((string.Compare(UOMFlameHeight, UnitStrings.SmallLength_mm) == 0))
				{
					fireHeightMet = Convert.ToDouble(FlameHeight) / 1000;
				}
				else if ((string.Compare(UOMFlameHeight, UnitStrings.Length_ft) == 0))
				{
					fireHeightMet = Convert.ToDouble(FlameHeight) * 0.3048;
				}
				else if ((string.Compare(UOMFlameHeight, UnitStrings.SmallLength_in) == 0))
				{
					fireHeightMet = Convert.ToDouble(FlameHeight) * 2.54 / 100;
				}
				else if ((string.Compare(UOMFlameHeight, UnitStrings.Length_m) == 0))
				{
					fireHeightMet = Convert.ToDouble(FlameHeight);
				}

				if ((string.Compare(UOMEmergDevGasTemp, UnitStrings.Temp_C) == 0))
				{
					// UOMEmergDevGasTemp is Celsius, so vaporTemp is EmergDevGasTemp as entered or
					// as copied from the reference stream.
					vaporTemp = EmergDevGasTemp;
				}
				else if ((string.Compare(UOMEmergDevGasTemp, UnitStrings.Temp_F) == 0))
				{
					vaporTemp = (EmergDevGasTemp - 32d) * 5d / 9d;
				}

				if ((vaporTemp <= -273.15))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.tank_EmergDevGasTemp_Invalid, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}

				// Seeded with the current Coeff_F; Calculate_Coeff_F receives it by ref and may
				// replace it.
				EmergCoefficientF = Coeff_F;
				fluidLatHeat = 0.0;
				// Latent heat stays 0 unless positive; in the kJ/kg branch 300 kJ/kg becomes
				// 300000 J/kg.
				if ((FluidLatHeat > 0.0))
				{
					if ((string.Compare(UOMFluidLatHeat, UnitStrings.MassEnthalpy_kcalkg) == 0))
					{
						fluidLatHeat = Convert.ToDouble(FluidLatHeat) * 4186.8d;
					}
					else if ((string.Compare(UOMFluidLatHeat, UnitStrings.MassEnthalpy_Btulb) == 0))
					{
						fluidLatHeat = Convert.ToDouble(FluidLatHeat) * 2326.0;
					}
					else if ((string.Compare(UOMFluidLatHeat, "J/kg") == 0))
					{
						fluidLatHeat = Convert.ToDouble(FluidLatHeat);
					}
					else if ((string.Compare(UOMFluidLatHeat, UnitStrings.MassEnthalpy_kJkg) == 0))
					{
						fluidLatHeat = Convert.ToDouble(FluidLatHeat) * 1000.0;
					}
				}

				EmergVentMW = EmergDevGasMolWeight;
			}

			evaporRate = EvaporRate;

			// A NaN or non-positive fire conductivity leaves ThermCondInsFire at 0.
			if ((InsThermCondFire > 0.0))
			{
				if ((string.Compare(UOMInsThermCondFire, UnitStrings.TCond_SI) == 0))
				{
					ThermCondInsFire = Convert.ToDouble(InsThermCondFire) * 1.163;
				}
				else if ((string.Compare(UOMInsThermCondFire, UnitStrings.TCond_EN) == 0))
				{
					ThermCondInsFire = Convert.ToDouble(InsThermCondFire) * 144.228 / 1000;
				}
			}

			// A warning is recorded and the run continues; a Fail records an error and stops
			// before any result is written.
			retVal = PSVSizingEngine.TankVent.Calculate_Coeff_F(ref EmergCoefficientF, EmergVent, Coeff_F_Calculate, ThermCondInsFire, insThkMet, ref SErrMsg);

			if ((retVal == PSVSizingEngine.CalculationStatusEnum.Warning))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, SErrMsg, PSVMessage.MessageLocationEnum.LocationTankCalc);
			}
			else if ((retVal == PSVSizingEngine.CalculationStatusEnum.Fail))
			{
				AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, SErrMsg, PSVMessage.MessageLocationEnum.LocationTankCalc);
				return;
			}

			// Calculate insulation factor
			insFactor = PSVSizingEngine.TankVent.InsulationFactor(insRatio, insThkMet, ThermCondIns, AreaFractionNotContained);

			// Fills TankSurfaceArea, LiquidVolumeInTank, EmergencyCalculatedAreaMet and the other
			// ref outputs from the metre values, tank type and venting flags; the scenario calls
			// below read these outputs, so this call must come first.
			PSVSizingEngine.TankVent.TankGeometryCalculation(ref TankSurfaceArea, ref LiquidVolumeInTank, ref windage, ref EmergencyCalculatedAreaMet, ref heatAbsorp, ref EmergencyOutletTotalSizeMet, ref Dsafety, ref Esafety, DiameterMet, HeightMet, elevationMet, fireHeightMet, this.TankType, this.NormVent, this.EmergVent);

			if ((NormVent == true))
			{
				// Normal scenario: fills outlet and inlet areas and sizes in cm² and cm, plus the
				// thermal, liquid-movement and total in and out breathing rates, all by ref.
				retVal = PSVSizingEngine.TankVent.CalcNormalScenario(ref normApi510OutletarinSq, ref normApi510OutletsizeinCM, ref normApi510InletarinSq, ref normApi510InletsizeinCM, ref tmpinbreath, ref tmpoutbreath, ref normInTank, ref normOutTank, ref normTotalInTank, ref normTotalOutTank, TankSurfaceArea, insFactor, Qin,
																							 evaporRate, Qout, Latitude, VapPress, InitialTempC, PsetinPa_g, AtmPress_Pa, MWvap_Norm, PsetvinPa_g, this.NormalAPIEdition, this.IsVolatileLiquid, ref SErrMsg);

				if ((retVal == PSVSizingEngine.CalculationStatusEnum.Warning))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelWarning, SErrMsg, PSVMessage.MessageLocationEnum.LocationTankCalc);
				}
				else if ((retVal == PSVSizingEngine.CalculationStatusEnum.Fail))
				{
					AddTankMessage(PSVMessage.MessageLevelEnum.LevelError, SErrMsg, PSVMessage.MessageLocationEnum.LocationTankCalc);
					return;
				}
			}

			if ((EmergVent == true))
			{
				// Emergency scenario: fills outlet area and size, heat input in watts and the
				// relieving flow, using the geometry area and the F factor from above.
				PSVSizingEngine.TankVent.CalcEmergencyScenario(ref EmergOutAreaCm2, ref EmergOutSizeInCm, ref heatInput, ref EmergencyRelievingFlow, EmergencyCalculatedAreaMet, PdesPa_g, EmergCoefficientF, fluidLatHeat, vaporTemp, EmergVentMW, PsetEmergPa_g, AtmPress_Pa);
			}

			if ((NormVent == true))
			{
				// UOMNormArea is the cm² string, so only the cm² branch runs and the engine values
				// are stored unchanged.
				if ((string.Compare(UOMNormArea, UnitStrings.Area_m2) == 0))
				{
					NormOutArea = Convert.ToDouble(normApi510OutletarinSq) / 10000;
				}
				else if ((string.Compare(UOMNormArea, "mm2") == 0))
				{
					NormOutArea = Convert.ToDouble(normApi510OutletarinSq) * 100;
				}
				else if ((string.Compare(UOMNormArea, UnitStrings.SmallArea_cm2) == 0))
				{
					NormOutArea = Convert.ToDouble(normApi510OutletarinSq);
				}
				else if ((string.Compare(UOMNormArea, UnitStrings.Area_ft2) == 0))
				{
					NormOutArea = Convert.ToDouble(normApi510OutletarinSq) * 0.001076391;
				}
				else if ((string.Compare(UOMNormArea, UnitStrings.SmallArea_in2) == 0))
				{
					NormOutArea = Convert.ToDouble(normApi510OutletarinSq) * 0.155;
				}

				if ((string.Compare(UOMNormSize, UnitStrings.SmallLength_in) == 0))
				{
					NormOutSize = Convert.ToDouble(normApi510OutletsizeinCM) * 0.393701;
				}
				else if ((string.Compare(UOMNormSize, UnitStrings.SmallLength_mm) == 0))
				{
					NormOutSize = Convert.ToDouble(normApi510OutletsizeinCM) * 10;
				}
				else if ((string.Compare(UOMNormSize, UnitStrings.SmallLength2_cm) == 0))
				{
					NormOutSize = Convert.ToDouble(normApi510OutletsizeinCM);
				}

				if ((string.Compare(UOMNormArea, UnitStrings.Area_m2) == 0))
				{
					NormInArea = Convert.ToDouble(normApi510InletarinSq) / 10000;
				}
				else if ((string.Compare(UOMNormArea, "mm2") == 0))
				{
					NormInArea = Convert.ToDouble(normApi510InletarinSq) * 100;
				}
				else if ((string.Compare(UOMNormArea, UnitStrings.SmallArea_cm2) == 0))
				{
					NormInArea = Convert.ToDouble(normApi510InletarinSq);
				}
				else if ((string.Compare(UOMNormArea, UnitStrings.Area_ft2) == 0))
				{
					NormInArea = Convert.ToDouble(normApi510InletarinSq) * 0.001076391;
				}
				else if ((string.Compare(UOMNormArea, UnitStrings.SmallArea_in2) == 0))
				{
					NormInArea = Convert.ToDouble(normApi510InletarinSq) * 0.155;
				}

				if ((string.Compare(UOMNormSize, UnitStrings.SmallLength_in) == 0))
				{
					NormInSize = Convert.ToDouble(normApi510InletsizeinCM) * 0.393701;
				}
				else if ((string.Compare(UOMNormSize, UnitStrings.SmallLength_mm) == 0))
				{
					NormInSize = Convert.ToDouble(normApi510InletsizeinCM) * 10;
				}
				else if ((string.Compare(UOMNormSize, UnitStrings.SmallLength2_cm) == 0))
				{
					NormInSize = Convert.ToDouble(normApi510InletsizeinCM);
				}

				// Breathing rates go straight through because the engine's Nm³/h matches the fixed
				// unit of these properties.
				ThermInBreath = tmpinbreath; //Nm3/hr
				ThermOutBreath = tmpoutbreath; // Nm3/hr
				InBreathing = normInTank;
				OutBreathing = normOutTank;
				TotInBreathing = normTotalInTank;
				TotOutBreathing = normTotalOutTank;
			}

			if ((EmergVent == true))
			{
				if ((string.Compare(UOMEmergArea, UnitStrings.Area_m2) == 0))
				{
					EmergOutArea = Convert.ToDouble(EmergOutAreaCm2) / 10000;
				}
				else if ((string.Compare(UOMEmergArea, "mm2") == 0))
				{
					EmergOutArea = Convert.ToDouble(EmergOutAreaCm2) * 100;
				}
				else if ((string.Compare(UOMEmergArea, UnitStrings.SmallArea_cm2) == 0))
				{
					EmergOutArea = Convert.ToDouble(EmergOutAreaCm2);
				}
				else if ((string.Compare(UOMEmergArea, UnitStrings.Area_ft2) == 0))
				{
					EmergOutArea = Convert.ToDouble(EmergOutAreaCm2) * 0.001076391;
				}
				else if ((string.Compare(UOMEmergArea, UnitStrings.SmallArea_in2) == 0))
				{
					EmergOutArea = Convert.ToDouble(EmergOutAreaCm2) * 0.155;
				}

				if ((string.Compare(UOMEmergSize, UnitStrings.SmallLength_in) == 0))
				{
					EmergOutSize = Convert.ToDouble(EmergOutSizeInCm) * 0.393701;
				}
				else if ((string.Compare(UOMEmergSize, UnitStrings.SmallLength_mm) == 0))
				{
					EmergOutSize = Convert.ToDouble(EmergOutSizeInCm) * 10;
				}
				else if ((string.Compare(UOMEmergSize, UnitStrings.SmallLength2_cm) == 0))
				{
					EmergOutSize = Convert.ToDouble(EmergOutSizeInCm);
				}

				if ((string.Compare(UOMCalcHeatInput, UnitStrings.Energy_kcalh) == 0))
				{
					// UOMCalcHeatInput is kcal/h, so the engine's watts are converted to kcal/h
					// before being stored.
					CalcHeatInput = Convert.ToDouble(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Energy_W, UnitStrings.Energy_kcalh, heatInput, "Energy"));
				}
				else if ((string.Compare(UOMCalcHeatInput, UnitStrings.Energy_Btuh) == 0))
				{
					CalcHeatInput = Convert.ToDouble(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Energy_W, UnitStrings.Energy_Btuh, heatInput, "Energy"));
				}

				CalcRelFlow = EmergencyRelievingFlow;

				if ((string.Compare(UOMCalcArea, UnitStrings.Area_m2) == 0))
				{
					CalcArea = Convert.ToDouble(EmergencyCalculatedAreaMet);
				}
				else if ((string.Compare(UOMCalcArea, UnitStrings.Area_ft2) == 0))
				{
					CalcArea = Convert.ToDouble(EmergencyCalculatedAreaMet) * 10.7639;
				}

				// A user-defined factor stays as entered; only a calculated one is replaced with
				// the engine's value.
				if ((Coeff_F_Calculate == true))
				{
					// Only if user chose to use PSV calculated value
					Coeff_F = EmergCoefficientF;
				}
			}
		}

		/// <summary>
		/// Sets every result to NaN before a run. Coeff_F is cleared only when it is calculated,
		/// and the molecular weights and emergency gas temperature only when the property package
		/// supplies them, so user-entered inputs survive the erase.
		/// </summary>
		private void EraseTankResults()
		{
			NormOutArea = double.NaN;
			NormOutSize = double.NaN;
			NormInArea = double.NaN;
			NormInSize = double.NaN;
			EmergOutArea = double.NaN;
			EmergOutSize = double.NaN;
			ThermInBreath = double.NaN;
			ThermOutBreath = double.NaN;
			InBreathing = double.NaN;
			OutBreathing = double.NaN;
			TotInBreathing = double.NaN;
			TotOutBreathing = double.NaN;
			CalcHeatInput = double.NaN;
			CalcRelFlow = double.NaN;
			CalcArea = double.NaN;
			if (Coeff_F_Calculate == true)
			{
				Coeff_F = Double.NaN;
			}


			if ((UsePropertyPackage == true))
			{
				if ((NormVent == true))
				{
					VapSpaceMolWeight = Double.NaN;
				}
                if (EmergVent == true)
                {
                    EmergDevGasTemp = Double.NaN;
                    EmergDevGasMolWeight = Double.NaN;
                }
			}
		}
	}
}

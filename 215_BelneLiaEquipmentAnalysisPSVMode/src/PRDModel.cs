using Microsoft.VisualBasic.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
	public abstract class PRDModel : BaseModel<ReliefDevice>, INamedModel
	{
		private LineSizingPipe _InletPipe;
		private LineSizingPipe _OutletPipe;

		protected List<PSVScenarioModel> mScenarioModels;

		internal const string s_IsOverallModel = "IsOverallModel";
		internal const string s_SpareValve = "IsSparePRD";
		internal const string s_Suffix = "Suffix";
		internal const string s_SetPress = "SetPress";
		internal const string s_SuperImpConstBackPress = "SuperImpConstBackPress";
		internal const string s_UOMSuperImpConstBackPress = "UOMSuperImpConstBackPress";
		internal const string s_IsSetPressFromDesign = "IsSetPressFromDesign";
		internal const string s_PRDNotes = "PRDNotes";
		internal const string s_PRDType = "PRDType";

		#region PressureProtectionSystem

		/// <summary>
		/// Creates the wrapper lazily and only once; it stays null while the data model has no
		/// inlet pipe.
		/// </summary>
		private void _InitializeInletPipe()
		{
			if (_InletPipe == null)
			{
                Pipe dataModel = this.Model.PipeLine.InletPipe;
                if (dataModel != null)
                {
                    _InletPipe = new LineSizingPipe(uContainer);
                    _InletPipe.Initialize(this, dataModel, this.Model, true /* inlet */);
                }
			}
		}

		private void _InitializeOutletPipe()
		{
			if (_OutletPipe == null)
            {
                Pipe dataModel = this.Model.PipeLine.OutletPipe;
                if (dataModel != null)
                {
                    _OutletPipe = new LineSizingPipe(uContainer);
                    _OutletPipe.Initialize(this, dataModel, this.Model, false /* outlet */);
                }
			}
        }

        internal LineSizingPipe InletPipe
        {
            get
            {
                _InitializeInletPipe();
                return _InletPipe;
            }
        }

        internal LineSizingPipe OutletPipe
        {
            get
            {
                _InitializeOutletPipe();
                return _OutletPipe;
            }
        }

        public ILineSizingPipe GetInletPipeForEdit()
		{
			if ((_InletPipe == null))
			{
				_InitializeInletPipe();
                if (_InletPipe == null)
                {
                    return null;
                }
            }

			// A pipe already in editing returns null, so only one edit session at a time holds the
			// working copy.
			if (_InletPipe.IsWorking)
				return null;

            _InletPipe.CreateWorkingCopy();
            return _InletPipe;
        }

		private void _AcceptInletPipeChanges()
		{
			// Accept and cancel need a pipe that GetInletPipeForEdit put into the working state;
			// anything else throws InvalidOperationException.
			if (_InletPipe == null)
				throw new System.InvalidOperationException("Attempting to accept changes without a valid inlet pipe.");

			if (!_InletPipe.IsWorking)
				throw new System.InvalidOperationException("Attempting to accept changes but inlet pipe is not currently in an editable state.");
            
            _InletPipe.ResolveWorkingCopy();
        }

        private void _CancelInletPipeChanges()
		{
			if (_InletPipe == null)
				throw new System.InvalidOperationException("Attempting to cancel changes without a valid inlet pipe.");

			if (!_InletPipe.IsWorking)
				throw new System.InvalidOperationException("Attempting to cancel changes but inlet pipe is not currently in an editable state.");

            _InletPipe.DiscardWorkingCopy();
        }

        public ILineSizingPipe GetOutletPipeForEdit()
        {
			if ((_OutletPipe == null))
			{
				_InitializeOutletPipe();
                if (_OutletPipe == null)
                {
                    return null;
                }
            }

			if (_OutletPipe.IsWorking)
				return null;

            _OutletPipe.CreateWorkingCopy();
            return _OutletPipe;
        }

		private void _AcceptOutletPipeChanges()
		{
			if (_OutletPipe == null)
				throw new System.InvalidOperationException("Attempting to accept changes without a valid outlet pipe.");

			if (!_OutletPipe.IsWorking)
				throw new System.InvalidOperationException("Attempting to accept changes but outlet pipe is not currently in an editable state.");
            
            _OutletPipe.ResolveWorkingCopy();
        }

        private void _CancelOutletPipeChanges()
		{
			if (_OutletPipe == null)
				throw new System.InvalidOperationException("Attempting to cancel changes without a valid outlet pipe.");

			if (!_OutletPipe.IsWorking)
				throw new System.InvalidOperationException("Attempting to cancel changes but outlet pipe is not currently in an editable state.");

            _OutletPipe.DiscardWorkingCopy();
        }

        public void BeginEditPipes(ref ILineSizingPipe inletPipe, ref ILineSizingPipe outletPipe)
        {
            // Either pipe can come back null: when it has no data model, or when it is already
            // being edited.
            inletPipe = GetInletPipeForEdit();
            outletPipe = GetOutletPipeForEdit();
        }

		public void AcceptPipeChanges()
		{
			// Inlet is accepted before outlet. If the inlet accept throws, the outlet working copy
			// is left open and the pipes are not invalidated.
			_AcceptInletPipeChanges();
            _AcceptOutletPipeChanges();
            InvalidatePipes();
        }

        public void CancelPipeChanges()
		{
			// Both pipes must be in a working state, or this throws. If the inlet cancel throws,
			// the outlet stays in editing.
			_CancelInletPipeChanges();
			_CancelOutletPipeChanges();
        }

        public void InvalidatePipes()
		{
			// Invalidating the actual LineSizingPipes is required since this Initialize code
			// will just skip initialization of those if they are currently Nothing.
			_InletPipe = null;
			_OutletPipe = null;

			// Notify that dependent properties might have changed.
			NotifyPropertyChanged(nameof(InEquivLength));
		}
		#endregion
		public PRDModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			this._InletPipe = null;
			this._OutletPipe = null;
			this.mScenarioModels = new List<PSVScenarioModel>();
			this.mValveMessages = uContainer.Resolve<PSVMessageCollection>();
		}

		public override void Initialize(ref PsvKey dbkey, string CXSDatapath, IBaseModel owner, ReliefDevice datamodel)
		{
			// Checked before base initialization because PRDSystem later casts Owner to
			// PRDSystemModel.
			if (!(owner is PRDSystemModel))
			{
				throw new System.ArgumentException("Type of owner must be PRDSystemModel.", "owner");
			}

			base.Initialize(ref dbkey, CXSDatapath, owner, datamodel);

            // Build our properties dictionary
            Properties.Add(s_Suffix, Model.DeviceName);
            Properties.Add(s_SetPress, Model.SetPressure);
            Properties.Add(s_IsSetPressFromDesign, Model.SetPressureFromDesignPressure);
            Properties.Add(s_PRDNotes, Model.Notes);

            // The pipe-related property entries are only registered when a pipe line exists; the
            // getters below return NaN or empty for a missing pipe line.
            if (this.PipeLine != null)
            {
                Properties.Add(nameof(InND), this.PipeLine.InletPipe.ReferenceDiameter.NominalDiameter);
                Properties.Add(nameof(InSch), this.PipeLine.InletPipe.ReferenceDiameter.Schedule);
                Properties.Add(nameof(OutND), this.PipeLine.OutletPipe.ReferenceDiameter.NominalDiameter);
                Properties.Add(nameof(OutSch), this.PipeLine.OutletPipe.ReferenceDiameter.Schedule);

                Properties.Add(nameof(InID), this.PipeLine.InletPipe.ReferenceDiameter.InnerDiameter);
                Properties.Add(nameof(OutID), this.PipeLine.OutletPipe.ReferenceDiameter.InnerDiameter);

                Properties.Add(nameof(InRough), this.PipeLine.InletPipe.Roughness);
                Properties.Add(nameof(OutRough), this.PipeLine.OutletPipe.Roughness);

                Properties.Add(nameof(InEquivLength), this.PipeLine.InletPipe.EquivalentLength);
                Properties.Add(nameof(OutEquivLength), this.PipeLine.OutletPipe.EquivalentLength);

                Properties.Add(nameof(InElevation), this.PipeLine.InletPipe.ElevationChange);
                Properties.Add(nameof(OutElevation), this.PipeLine.OutletPipe.ElevationChange);
            }

            // Set up notifications
            Make(nameof(PRDName))
                .ObservesProperty(() => Model.PressureProtectionRequirement.Name.Value)
                .ObservesProperty(() => Suffix);
        }

		public override void Delete()
		{
			// Delete all our scenarios 
			DeleteAllScenarios();

			// Notify all our warnings that we've been deleted
			ClearValveMessages(PSVMessage.MessageLocationEnum.LocationAnywhere);

			base.Delete();

		}

		public override void CopyFrom(IBaseModel source)
		{
			// A direct cast, so a source of another type throws InvalidCastException; a null
			// source is ignored.
			var sourcePRD = (PRDModel)source;
			if (sourcePRD is object)
			{
				CopyFromHelper(sourcePRD);
			}
		}
		private void CopyFromHelper(PRDModel source)
		{
			// Copy our properties
			base.CopyFrom(source);
			Model.CopyFrom(source.Model, false); 
		}

		public override void UpdateDataPath(string path)
		{
			// Empty paths and unchanged paths are ignored. Otherwise every scenario's node key
			// follows the new path.
			if (!string.IsNullOrEmpty(path) && !string.Equals(Datapath, path))
			{
				base.UpdateDataPath(path);
				// Update all our scenario models
				if (!Information.IsNothing(ScenarioModels))
				{
					foreach (var scnModel in ScenarioModels)
					{
						scnModel.PSVNodeKey = path;
					}
				}
			}
		}

		#region Properties
		#region PRD properties
		public string PRDName
		{
			get
			{
				var name = Model?.PressureProtectionRequirement?.Name?.Value;
				// With an empty suffix the name is just the requirement name, with no trailing
				// space. Example: name "PSV-1" and suffix "A" give "PSV-1 A".
				if (Operators.CompareString(Suffix, "", false) != 0)
				{
                    name += " " + Suffix;
				}
				return name;
			}
		}

        public string FullName => PRDName;

		public bool IsOverallModel
		{
			get
            {
                // True only when this device is the total orifice of the selected configuration.
                // The setter ignores writes.
                return ReferenceEquals(Model, Model.PressureProtectionRequirement?.SelectedReliefDeviceConfiguration?.TotalOrifice);
            }

            // Currently don't support changing this
            set
            {
            }
        }

		public bool IfSpare
		{
			get
            {
                return this.Model.PressureProtectionRequirement.SelectedReliefDeviceConfiguration.SpareReliefDevices.Contains(this.Model);
			}
            // Currently don't support changing this
            set
            {
            }
        }

		public string Suffix
		{
			get
            {
                return Model.DeviceName.Value;
            }

			set
			{
				// A blank suffix is only allowed on the overall device, and any suffix already
				// used by another device of the same requirement is refused. The user is told and
				// the value is not stored.
				if ((string.IsNullOrWhiteSpace(value) && !IsOverallModel) || !SuffixIsUnique(value))
                {
                    MessageBox.Show(FormResource.PRD_NonUniqueSuffix, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
					return;
				}

				if (SetProperty(s_Suffix, value))
					// This property change could affect more than one notification
					NotifyOnlyPropertyChanged("FullName");
			}
		}

        protected bool SuffixIsUnique(string suffix)
        {
            // The device's own entry is left out by reference, so keeping its current suffix
            // counts as unique.
            var otherDevices = from rd in this.Model.PressureProtectionRequirement.ReliefDevices
                               where rd.DeviceName.Value == suffix && !ReferenceEquals(rd, this.Model)
                               select rd;

            return otherDevices.Select(rd => rd).Count() == 0;
        }

        private ReliefDeviceType? PRDType
        {
            get
            {
                return this.Model.ReliefDeviceType;
            }
        }

		/// <summary>
		/// Property to get and set the SetPressure
		/// </summary>
		/// <param name="recalculateOnChange">Set this to False if you will or have specifically recalculating the scenarios after this change.
		/// 
        /// Too many calculations being triggered due to setting set-pressure
		/// </param>
		[System.Runtime.CompilerServices.IndexerName("SetPressure")]
		public double this[bool recalculateOnChange = true]
		{
			get
            {
                return Model.SetPressure.ValueIn(Units.bar, PressureReference.Gauge);
            }
			internal set
			{
				// Reads through the same indexer in bar gauge, so the comparison is made in the
				// units the value is stored in.
				var originalValue = this[true];
                // Test the different values.
                if (MyMath.ValuesDiffer(value, originalValue) )
                {
                    SetProperty(s_SetPress, value, true, Units.bar, true, PressureReference.Gauge);
					// Scenarios are told about the new pressure before any recalculation, without
					// notifying, so that CalculateAllScenarios sees updated relief pressures.
					foreach (var scn in mScenarioModels)
					{
						scn.ValvePressureChanged(false);
						scn.UpdateReliefPressure(false);
                    }

					// Recalculation runs when either the new or the old value is a number, so
					// clearing a set pressure to NaN still recalculates; only a NaN-to-NaN change
					// is skipped. The non-short-circuit | evaluates both tests.
					if (recalculateOnChange && (!double.IsNaN(value) | !double.IsNaN(originalValue)))
                    {
                        CalculateAllScenarios(s_SetPress);
					}
					// Runs even when recalculateOnChange is false, so listeners always learn of
					// the pressure change while the caller decides when to recalculate.
					NotifyScenariosPressureChanged(recalculateOnChange);
				}
			}
		}

		public void UpdateSystemSetPressure(double newSetPressure_barG)
		{
			PRDSystem.UpdateSystemSetPressures(newSetPressure_barG, true);
		}

		public double OperPress
		{
			get
            {
                return this.Model.PressureProtectionRequirement.OperatingPressure.ValueIn(Units.bar, PressureReference.Gauge);
            }
        }

        protected DischargeLocation DischargeLocation
        {
            get
            {
                return this.Model.PressureProtectionRequirement.DischargeLocation;
            }
        }

        public double ConstBackPress
        {
            get
            {
                return this.DischargeLocation.ConstantSuperimposedBackpressure.ValueIn(Units.bar, PressureReference.Absolute);
            }
            set
            {
                // An exact double comparison. A NaN current value never compares equal, so any
                // write then goes through and recalculates.
                if (value != this.ConstBackPress)
                {
                    // The value is taken in bar absolute, unlike the set pressure, which is in bar
                    // gauge.
                    this.DischargeLocation.ConstantSuperimposedBackpressure.Specify(Pressure.Absolute(value, Units.bar), new UserSpecifier());
                    NotifyPropertyChanged(s_SuperImpConstBackPress);
                    CalculateAllScenarios(s_SuperImpConstBackPress);
                }
            }
        }

        public string UOMSuperImpConstBackPress
        {
            get
            {
                return UnitStrings.AbsPressure_barA;
            }
        }

        #region Sizing_Case_Calcs

        /// <summary>
        /// Displays the relief flowrate for the current selected orifice/sizing scenario.
        /// Read and write.
        /// This property reads/writes from/to the PSVScenarioModel
        /// </summary>
        public double get_SizingCaseRelFlow(bool notify = true)
        {
            if (this.GetSizingCaseModel() is object)
            {
                return GetSizingCaseModel().get_RelFlow(true);
            }
            else
            {
                return double.NaN;
            }
        }

        public void set_SizingCaseRelFlow([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] bool notify, double value)
        {
            if (this.GetSizingCaseModel() is object)
            {
                GetSizingCaseModel().set_RelFlow(notify, value);
            }
        }

        /// <summary>
        /// This property is used to show the calculated orifice for the scenario that has been set as the 'Sizing/Dynamic' scenario.
        /// </summary>
        public double CalOrifice
        {
            get
            {
                if (this.GetSizingCaseModel() is object)
                {
                    return GetSizingCaseModel().get_CalcOrifice(true);
                }
                else
                {
                    return double.NaN;
                }
            }
        }

        public bool get_IsSetPressFromDesign(bool updateSystem = true)
        {
            return Model.SetPressureFromDesignPressure.Value.GetValueOrDefault();
        }

        public void set_IsSetPressFromDesign([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] bool updateSystem, bool value)
        {
            // Nothing happens when the flag already holds this value. Turning the flag off leaves
            // the current set pressure as it is.
            if (this.get_IsSetPressFromDesign(true) != value)
            {
                SetProperty<bool?>(s_IsSetPressFromDesign, value);
                if (value == true)
                {
                    // Force the updated Set Pressure
                    this[false] = PRDSystem.DesignPress;

                    // Check
                    if (updateSystem)
                    {
                        this.PRDSystem.UpdatePRDSetPressures(false, false);
                        CalculateAllScenarios("SetPress");
                    }
                }
            }
            // if the design pressure is the same we dont need to do anything
        }

        protected internal void UpdateSetPressure(double userValue)
        {
            if (this.get_IsSetPressFromDesign(true) == true)
            {
                // While the flag is set, userValue is ignored and the set pressure follows the
                // system design pressure.
                this[true] = this.PRDSystem.DesignPress;
            }
            else
            {
                this[true] = userValue;
            }
        }

        #endregion

        public string PRDNotes
		{
			get
            {
                return this.Model.Notes.Value;
			}
			set
			{
				SetProperty(s_PRDNotes, value);
			}
		}

		#endregion

		#region PRD's 2 line sizing pipe properties
		/// <summary> 
		/// The line sizing model within The model that we have
		/// </summary>
		protected PipeLine PipeLine
		{
			get { return this.Model.PipeLine; }
		}

		public double InND 
		{
			get
			{
				if (PipeLine is null)
                {
                    return double.NaN;
                }
                else
                {
                    // Rounded to 3 decimals in inches for display. Example: a nominal diameter of
                    // 2.00039 in shows as 2.
                    return System.Math.Round(PipeLine.InletPipe.ReferenceDiameter.NominalDiameter.ValueIn(Units.inch), 3);
                }            
			}
			set
			{
				SetProperty(value, true, Units.inch, true, null, nameof(InND));
			}
		}

		public string InSch
		{
			get
            {
                if (PipeLine is null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.PipeLine.InletPipe.ReferenceDiameter.Schedule.Value;
                }
            }
			set
			{
				SetProperty(value, true, null, true, null, nameof(InSch));
			}
		}


		public double OutND
		{
			get
			{
				if (PipeLine is null)
                {
                    return double.NaN;
                }
                else
                {
                    return System.Math.Round(PipeLine.OutletPipe.ReferenceDiameter.NominalDiameter.ValueIn(Units.inch), 3);
                }                        
			}
			set
			{
				SetProperty(value, true, Units.inch, true, null, nameof(OutND));
			}
		}

		public string OutSch
		{
			get
            {
                if (PipeLine is null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.PipeLine.OutletPipe.ReferenceDiameter.Schedule.Value;
                }
            }
			set
			{
				SetProperty(value, true, null, true, null, nameof(OutSch));
			}
		}


		public double InID
		{
            get
            {
                if (PipeLine is null)
                {
                    return double.NaN;
                }
                else
                {
                    return PipeLine.InletPipe.ReferenceDiameter.InnerDiameter.ValueIn(Units.inch);
                }
            }
            set
            {
                SetProperty(value, true, Units.inch, true, null, nameof(InID));
			}
		}

		public double OutID
		{
			get
			{
                if (PipeLine is null)
                {
                    return double.NaN;
                }
                else
                {
                    return PipeLine.OutletPipe.ReferenceDiameter.InnerDiameter.ValueIn(Units.inch);
                }            
			}
			set
			{
				SetProperty(value, true, Units.inch, true, null, nameof(OutID));
			}
		}


		public string UOMRough
		{
			get
			{
				return UnitStrings.SmallLength_in;
			}
		}

		public double InRough
		{
			get
			{
                if (PipeLine is null)
                {
                    return double.NaN;
                }
                else if (PipeLine.InletPipe.Material is object)
                {
                    return PipeLine.InletPipe.Material.Roughness.ValueIn(Units.inch);
                }
                else
                {
                    return PipeLine.InletPipe.Roughness.ValueIn(Units.inch);
                }            
			}
			set
			{
				SetProperty(value, true, Units.inch, true, null, nameof(InRough)); 
			}
		}

		public double OutRough
		{
			get
			{
                if (PipeLine is null)
                {
                    return double.NaN;
                }
                else if (PipeLine.OutletPipe.Material is object)
                {
                    return PipeLine.OutletPipe.Material.Roughness.ValueIn(Units.inch);
                }
                else
                {
                    return PipeLine.OutletPipe.Roughness.ValueIn(Units.inch);
                }            
			}
			set
            {
                SetProperty(value, true, Units.inch, true, null, nameof(OutRough));
            }
		}

		public ILineSizingMaterial InMaterial
		{
			get
			{
                if (PipeLine is null)
                {
                    return null;
                }
                else
                {
                    return this.InletPipe.Material;
                }
            }
			set
            {
                if (PipeLine is object)
                {
                    // The comparison is made before assigning, so a notification is raised only on
                    // a real change. The write goes through the lazily built wrapper.
                    bool propertyChanged = !EqualityComparer<ILineSizingMaterial>.Default.Equals(this.InletPipe.Material, value);

					this.InletPipe.Material = value;

					if (propertyChanged)
                    {
                        NotifyPropertyChanged("InMaterial");
                    }
                }
            }
		}

		public ILineSizingMaterial OutMaterial
		{
			get
			{
                if (PipeLine is null)
                {
                    return null;
                }
                else
                {
                    return this.OutletPipe.Material;
                }
            }
			set
			{
                if (PipeLine is object)
                {
                    bool propertyChanged = !EqualityComparer<ILineSizingMaterial>.Default.Equals(this.OutletPipe.Material, value);

                    this.OutletPipe.Material = value;

                    if (propertyChanged)
                    {
                        NotifyPropertyChanged("OutMaterial");
                    }
                }
            }
		}

		public string UOMEquivLength
		{
			get
			{
				return UnitStrings.Length_m;
			}
		}

		public double InEquivLength
		{
			get
            {
                if (PipeLine is null)
                {
                    return double.NaN;
                }
                else
                {
                    return PipeLine.InletPipe.EquivalentLength.ValueIn(Units.m);
                }            
			}
			set
			{
				SetProperty(value, true, Units.m, true, null, nameof(InEquivLength));
			}
		}

		public double OutEquivLength
		{
			get
			{
                if (PipeLine is null)
                {
                    return double.NaN;
                }
                else
                {
                    return PipeLine.OutletPipe.EquivalentLength.ValueIn(Units.m);
                }            
			}
			set
			{
				SetProperty(value, true, Units.m, true, null, nameof(OutEquivLength));
			}
		}


		public double InElevation
		{
			get
			{
                if (PipeLine is null)
                {
                    return double.NaN;
                }
                else
                {
                    return PipeLine.InletPipe.ElevationChange.ValueIn(Units.m);
                }            
			}
			set
			{
				SetProperty(value, true, Units.m, true, null, nameof(InElevation));
			}
		}

		public double OutElevation
		{
			get
			{
                if (PipeLine is null)
                {
                    return double.NaN;
                }
                else
                {
                    return PipeLine.OutletPipe.ElevationChange.ValueIn(Units.m);
                }            
			}
			set
			{
				SetProperty(value, true, Units.m, true, null, nameof(OutElevation));
			}
		}


		#endregion
		#endregion

		#region Scenario methods

		#region Calculate

		public delegate void ScenarioUpdatedEventHandler();
		public event ScenarioUpdatedEventHandler ScenarioUpdated;

		/// <summary>
		///  Fired when a scenario is deleted
		/// </summary>
		/// <param name="e"> contains the database row key for the deleted scenario
		/// and if it was a SizingCase or Normal
		/// </param>
		public delegate void ScenarioDeletedEventHandler(ScenarioDeletedEventArgs e);
		public event ScenarioDeletedEventHandler ScenarioDeleted;

		protected void OnScenarioUpdated()
		{
			// the PSVScenarioModel has already updated it datamodel
			// Tell our model listeners
			ScenarioUpdated?.Invoke();
		}

		#region Private_methods

		private FluidPhaseRegime GetPhaseType(ref PSVSizingEngine.IPPPFluid fluid)
		{
			return PSVDictionaries.GetPhaseFromVaporFraction(fluid.VaporFraction());
		}

		/// <summary>
		/// Vapor maps to Gas, Liquid to Liquid, and any other phase to Multiphase. A rupture disc
		/// uses the Kr method only when the host supports it; otherwise it keeps the phase-based
		/// method.
		/// </summary>
		public static OrificeSizingMethod GetModelType(FluidPhaseRegime phaseRegime, ReliefDeviceType PRDType, bool canExecuteKrMethodSizing)
		{
			OrificeSizingMethod method = default;
			switch (phaseRegime)
			{
				case FluidPhaseRegime.Vapor:
					{
						method = OrificeSizingMethod.Gas;
						break;
					}

				case FluidPhaseRegime.Liquid:
					{
						method = OrificeSizingMethod.Liquid;
						break;
					}
				default:
					{
						method = OrificeSizingMethod.Multiphase;
						break;
					}
			}

			// PRDModel.FluidPhase() was called with the prdType of the current object, 
			// but it returns a Relief Device Type of prdRupturDisc that will error on the assignment below 
			// because it's not part of this enumeration.

			// For Kr Based Sizing, set PhaseType to KrMethod
			if (PRDType == ReliefDeviceType.RuptureDisc)
            {
                if (canExecuteKrMethodSizing)
                {
                    method = OrificeSizingMethod.KrMethod;
                }
            }

            return method;
		}

        #endregion

        #region Public_methods

        /// <summary>
        /// Force the scenario to calculate regardless
        ///     This can be used when the valve pressure changes, or We have a new fluid etc
        /// </summary>
        public void CalculateOneScenario(PSVScenarioModel refScenario)
		{

			var anyScnChanged = false;
			// Only scenarios whose master is refScenario are recalculated; refScenario itself is
			// not, unless it is its own master.
			foreach (var scn in mScenarioModels)
			{
				if (scn.MasterScenarioModel == refScenario)
				{
					scn.Calculate("", true);
					anyScnChanged = true;
				}
			}
			// Messages and listeners are only refreshed when at least one scenario was
			// recalculated.
			if (anyScnChanged)
			{
				UpdateValveMessages();
				OnScenarioUpdated();
			}

		}

        public void CalculateAllScenarios(string propname, bool forceCalc = false)
        {
			// If this is a pressure change, don't force the recalculation of rating cases
			// they will never notice it has changed and will not recalculate themselves... ReqFlow has no dependency
			// on SetPress!!! WHY??
			var isPressureChange = false;
			// The comparison ignores case, so "setpress" counts as a pressure change too.
			if (string.Compare(propname, s_SetPress, true) == 0)
            {
                isPressureChange = true;
            }			

			// When the PRD is forced to recalculate on SetPress or Offset changes, 
			// Contingency and path sizing case will be recalculated to correctly recalculate 
			// relief flow
			foreach (var scn in mScenarioModels)
			{
				// FORCE recalculate of the scenario here
				if (!isPressureChange || !scn.IsRatingCalc)
				{
                    scn.Calculate(propname, forceCalc);
                }

				// Forcing valves using this pressure to notice the change.
				if (isPressureChange)
				{
					scn.ValvePressureChanged(true);
				}
			}
			UpdateValveMessages();
			OnScenarioUpdated();
		}

        /// <summary>
        /// Forces a line sizing calculation without a scenario changing.
        /// This supports the PREPARE function of a PRD being on the system/network.
        /// Even though the overpressure is calculated the prdmodel doesnt see it.
        /// </summary>
        /// <remarks>
        /// Added to stop stop zero iterations for a supercritical liquid. The liquid flow rate
        /// is too high and the flow velocity is higher than the speed of sound in liquid.
        /// </remarks>
        internal void ForceCalculateLineSize()
        {

            // force a line sizing calculation
            var scn = this.GetSizingCaseModel();
            if (scn is object)
            {
                scn.CalculateLineSize(true);
            }
        }

        /// <summary>
        /// Add an extra method to notify the scenarios that the pressure has changed.
        /// </summary>
        public void NotifyScenariosPressureChanged(bool notify = true)
        {
            // tell our scenarios/valve need float the change
            foreach (var scn in mScenarioModels)
            {
                scn.ValvePressureChanged(notify);
            }
        }

        #endregion
        #endregion
        #endregion 

        #region ScenarioCollection

        public PRDSystemModel PRDSystem
        {
            get
            {
                return (PRDSystemModel)this.Owner;
            }
        }

        public IList<PSVScenarioModel> ScenarioModels
		{
			get
			{
				return this.mScenarioModels;
			}
		}

        /// <summary>
        /// Get the Physical / Sizing Case Scenario
        /// </summary>
        public PSVScenarioModel GetSizingCaseModel()
        {
            var scnModel = this.Model.PressureProtectionRequirement;

            if (!(scnModel is null) && !(scnModel.BindingOrificeScenario is null))
            {
                // SingleOrDefault throws if two scenario models wrap the same binding scenario;
                // null is returned when none do.
                return (from s in ScenarioModels
                        where ReferenceEquals(s.Model.ReliefScenario, Model.PressureProtectionRequirement.BindingOrificeScenario)
                        select s).SingleOrDefault();
            }
            else
            {
                return null;
            }

        }

        public PSVScenarioModel GetScenarioModel(PsvKey dbRow)
        {
            PSVScenarioModel scnModel = null;
            foreach (var scn in mScenarioModels)
			{
                if (scn.DBKey == dbRow)
                {
                    scnModel = scn;
                    break;
                }
            }

            return scnModel;
        }


        // Retrieve the scenario model based on its data model
        public PSVScenarioModel GetScenarioModel(PrdConstraintsDefinition datamodel)
        {
            var result = from scn in this.mScenarioModels where ReferenceEquals(scn.Model, datamodel) select scn;
            return result.SingleOrDefault();
        }


        /// <summary>
        /// Retrieve the scenario model that is, or whose RefScenarioModel is, the parameter refScenario
        /// </summary>
        /// <param name="refScenario"></param>
        /// <returns></returns>
        public PSVScenarioModel GetScenarioModel(PSVScenarioModel refScenario)
        {

            foreach (var scn in mScenarioModels)
            {
                // check to see if "scn" is referencing/using "refScenario"
                if (ReferenceEquals(scn, refScenario))
                {
                    return scn;
                }
                else if (scn.RefScenarioModel is object && ReferenceEquals(scn.RefScenarioModel, refScenario))
                {
                    return scn;
                }
            }

            return null;
        }
        /// <summary>
        /// 
        /// PRDModel.CreateScenario replaces PRDModel.FrozenDBRow
        /// 
        /// Build a DBRow for a scenario
        /// NOTE that no activedatarow is created
        /// 
        /// </summary>
        public PSVScenarioModel CreateScenario(ref PSVSizingEngine.IPPPFluid fluid, string scenarioName, ReliefDeviceType prdType, ReliefScenario reliefScenario)
        {
            // In the LANROVEX host the fluid is flashed first, so the vapor fraction used for
            // phase detection matches its temperature and pressure.
            this.InitializeFluidProperties(ref fluid);

            // Get Type of fluid stream, flash if LanroVex or Standalone
            FluidPhaseRegime phaseRegime = this.GetPhaseType(ref fluid);

			var canExecuteKrMethodSizing = uContainer.Resolve<IPSVMessager>().CanHostExecuteKrMethodSizing;

			// Set the specification for the orifice sizing method for the total relief device
			OrificeSizingMethod orificeSizingMethod = GetModelType(phaseRegime, prdType, canExecuteKrMethodSizing);
            var prdConstraints = reliefScenario.TotalOrificeConstraints;

            // The sizing method is specified on the scenario before its constraints are validated
            // and the scenario model is built from them.
            reliefScenario.OrificeCalculationMethod.Specify(orificeSizingMethod, new UserSpecifier());
            prdConstraints.ValidateOrificeSizingModelType();

            // Create the data model here.
            var key = new PSVDBKey(eRecordType.PRDConstraintsData, prdConstraints.LegacyKey);

			// Initialize this scenario data model
            var scn = AddScenarioModel(key, fluid, scenarioName, prdConstraints, null, true);

            // The fluid is replaced by the scenario's chosen stream before the forced calculation,
            // so the results use that stream.
            scn.Fluid = scn.ChosenStream;

            // Force a calculate on this
            scn.Calculate_Force();
            scn.SendBackValues();

            return scn;
        }


        ///<summary>Initialize the fluid is correctly set up for PPP</summary>
        public void InitializeFluidProperties(ref PSVSizingEngine.IPPPFluid fluid)
        {
            if (string.Equals(uContainer.Resolve<IPSVMessager>().PSVHostType, "LANROVEX"))
            {
                if (!(double.IsNaN(fluid.Temperature()) | double.IsNaN(fluid.Pressure())))
                {
                    fluid.TPFlash(fluid.Temperature(), fluid.Pressure());
                }
            }
        }

        /// <summary>
        /// 
        /// This is now managed by the BaseModel to create the database JIT.
        /// 
        /// Create a PSVScenarioModel from a Database row and store it with other models
        /// 
        /// The scenario model owns the Data Model
        ///  
        /// </summary>
        public PSVScenarioModel AddScenarioModel(PsvKey key, PSVSizingEngine.IPPPFluid fluid, string scenarioName, PrdConstraintsDefinition prdConstraints, PSVScenarioModel masterScenarioModel = null, bool createAsFrozen = false)
        {
            var scn = new PSVScenarioModel(this.uContainer);

            // Build from Data Model
            scn.Initialize(this.Datapath, scenarioName, key, this, prdConstraints, fluid , masterScenarioModel, createAsFrozen);

            // The counts are taken around the Add so that listeners get the before and after
            // sizes, for example 2 and 3.
            int oldCount = this.mScenarioModels.Count;

            // Whenever we add a scenario, we notify the scenario model count has changed
            this.mScenarioModels.Add(scn);

            int newCount = this.mScenarioModels.Count;
            var e = new ScenarioCountChangedEventArgs();
            e.OldCount = oldCount;
            e.NewCount = newCount;
            this.OnScenarioModelsCountChanged(e);

            // Macro, make the PSVscncase listen for the PSVScenario changes because of relief flow changes
            scn.ScenarioDataChanged += new PSVScenarioModel.ScenarioDataChangedEventHandler(UpdateValveMessages);

            scn.BaseModelChanged += this.OnBaseModelChanged;

            return scn;
        }


        public void DeleteAllScenarios()
        {
            // copy all the scenarios to remove to the a new collection list because the mScenario function remove a scenario from the collection while within that k loop
            List<PSVScenarioModel> copyOfScenarios = new List<PSVScenarioModel>();
            foreach (PSVScenarioModel s in mScenarioModels)
            {
                copyOfScenarios.Add(s); // Copy of collection
            }

            // Go through all the scenario and delete them
            foreach (var scn in copyOfScenarios)
            {
                var tmpScn = scn;
                this.DeleteScenario(ref tmpScn);
            }
        }

        ///  <summary>
        ///   Delete an individual non-calc PSVScenario
        ///  </summary>
        public void DeleteScenario(ref PSVScenarioModel scenario)
        {
            // A null scenario or one without a key is skipped silently and raises no event.
            if (scenario is object && scenario.DBKey is object)
            {
                var args = new ScenarioDeletedEventArgs();
                args.IsSizingCase = scenario.IsSizingCase;
                args.Key = scenario.DBKey;

                // this delete method uses the dbrow referenced in the dbscenario not dbprdrow.
                // CxS.BaseModelActionProvider.DeleteEntity will find the parent of the (child of) the selected entity and delete it.
                scenario.Delete();
                // The scenario is removed from the list before listeners hear of the delete, so
                // handlers see the list without it.
                this.mScenarioModels.Remove(scenario);

                // Make sure to stop listening to events from this object, since it can no longer be accessed from this collecion
                scenario.ScenarioDataChanged -= new PSVScenarioModel.ScenarioDataChangedEventHandler(UpdateValveMessages);
                scenario.BaseModelChanged -= this.OnBaseModelChanged;

                this.OnScenarioDeleted(args);
            }
        }

        /// <summary>
        /// Disconnects this model and its children from file objects, 
        /// so it can no longer read or write values from them.
        /// </summary>
        /// <remarks>
        /// Required to reset links to valve crosstool after PSD file load
        /// </remarks>
        internal void UnlinkScenarios()
        {
            // The scenarios stay in the list. Only their event links and file links are cut.
            foreach (var scn in this.mScenarioModels)
            {
                // Make sure to stop listening to events from this object, since it can no longer be accessed from this collecion
                scn.ScenarioDataChanged -= new PSVScenarioModel.ScenarioDataChangedEventHandler(UpdateValveMessages);
                scn.BaseModelChanged -= this.OnBaseModelChanged;
                scn.Unlink();
            }
        }

        public delegate void ScenarioModelsCountChangedEventHandler(object sender, ScenarioCountChangedEventArgs e);
        public event ScenarioModelsCountChangedEventHandler ScenarioModelsCountChanged;

        protected void OnScenarioModelsCountChanged(ScenarioCountChangedEventArgs e)
        {
            var dispatcher = UIDispatcher;

            // Called off the UI thread, the event is queued to the window's dispatcher and this
            // method returns before handlers run. With no shell window it is raised on the calling
            // thread.
            if (!Information.IsNothing(dispatcher) && !dispatcher.Equals(Dispatcher.CurrentDispatcher))
            {
                dispatcher.BeginInvoke((System.Action<ScenarioCountChangedEventArgs>)((ScenarioCountChangedEventArgs args) => RaiseCountChanged(args)), e);
                return;
            }

            RaiseCountChanged(e);
        }

        protected void OnScenarioDeleted(ScenarioDeletedEventArgs e)
        {
            var dispatcher = this.UIDispatcher;

            if (!Information.IsNothing(dispatcher) && !dispatcher.Equals(Dispatcher.CurrentDispatcher))
            {
                dispatcher.BeginInvoke((System.Action<ScenarioDeletedEventArgs>)((ScenarioDeletedEventArgs args) =>
                {
                    ScenarioDeleted?.Invoke(args);
                }
                ), e);
                return;
            }

            ScenarioDeleted?.Invoke(e);
        }

        public Dispatcher UIDispatcher
        {
            get
            {
                // Null when the shell is missing or its active window is not a CommonShellWindow;
                // callers then raise events directly.
                IShellApplication shell = uContainer.Resolve<IShellApplication>();
                if (!Information.IsNothing(shell))
                {
                    if (shell.ActiveWindow is CommonShellWindow win)
                    {
                        return win.Dispatcher;
                    }
                }

                return null;
            }
        }

        private void RaiseCountChanged(ScenarioCountChangedEventArgs e)
        {
            ScenarioModelsCountChanged?.Invoke(this, e);
        }

		#endregion

		#region Valve Messages

		PSVMessageCollection mValveMessages;

		/// <summary>
		/// Only summary form messages are rebuilt here; messages held at other locations stay.
		/// </summary>
		protected internal void UpdateValveMessages()
		{
			// Clear out the old messages
			ClearValveMessages(PSVMessage.MessageLocationEnum.LocationSummaryForm);

			// Add current messages - ensure that the method is called using the set property 
			if (double.IsNaN(this[true]))
			{
				AddValveMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SetPress, PSVMessage.MessageLocationEnum.LocationSummaryForm);
			}
			else if (!double.IsNaN(OperPress ) && ValueExceeds(OperPress, this[true]))
			{
				AddValveMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.PRD_SetLessThanOperPress, PSVMessage.MessageLocationEnum.LocationSummaryForm);
			}
			if (double.IsNaN(ConstBackPress))
			{
				AddValveMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SuperImpConstBackPress, PSVMessage.MessageLocationEnum.LocationSummaryForm);
            }

            // The event prdSpareValve is raised only once per PSD file open & it is not raised until the first time the tree node for the prd is selected ~ not when it is created.
            // therefore this means mValveMessages is not ready to send any messages yet, hence there was a "Valve has no equipment associated To it" message sent to the sim.
            if (!IfSpare)
			{
                if (ScenarioModels.Count < 1 & IsOverallModel)
                {
                    AddValveMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoEmergencyScenario, PSVMessage.MessageLocationEnum.LocationSummaryForm);
                }

				// check if a sizing case is set
				PSVScenarioModel scnSiz = GetSizingCaseModel();
				if (Information.IsNothing(scnSiz))
				{
					AddValveMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoSizingCase, PSVMessage.MessageLocationEnum.LocationSummaryForm);
				}
                else
				{
					// ensure a relief rate or selected orifice has been entered when the PSIZ COMPCALC disables the prd sizing case selectioneditability
					// Do not report the warning if the selected orifice has not been set after falling back. The warning only needs to present if the orifice/RD size is not set
					if (double.IsNaN(scnSiz.SelectOrifice) & !double.IsNaN(scnSiz.get_CalcOrifice(true)))
					{
                        if (this.PRDType.GetValueOrDefault() != ReliefDeviceType.RuptureDisc)
						{
							//Not Disc
							AddValveMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoSelectedOrifice, PSVMessage.MessageLocationEnum.LocationSummaryForm);
						}
                        else
						{
							// Rupture Disc
							AddValveMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoSelectedRd, PSVMessage.MessageLocationEnum.LocationSummaryForm);
						}
					}
				}
			}

            // May as well do this now ~ see above.
            SendSimulatorStatusMessages();

            // Now tell our property we've updated
            NotifyValveMessagesPropertyChanged();
		}

		public void AddValveMessage(PSVMessage.MessageLevelEnum level, string message, PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationSummaryForm)
		{
            mValveMessages.AddMessage(level, message, this, location);
		}

		public void SendSimulatorStatusMessages()
		{
			// Status indexes start at 1 and follow enumeration order. The extra top message takes
			// the next index, for example 4 after three messages.
			int index = 0;
			// For now just send all messages
			foreach (var message in mValveMessages.ObjectMessages(this))
			{
				index += 1;
				string statusStr = Simulator.PSVCommands.PSVAddStatus(message.MessageLevel.ToString(), index, message.Message);
				CxsCaseHelper.MyDataProvider.InvokeAction(Datapath, "SendMessage", false, statusStr);
			}

			// Also send the special highest-level message if it doesn't refer to us specifically
			// (Because it's probably something about the Sizing Case itself in that situation.)
			var maxMessage = GetDisplayMessage();
			// The top message is only sent again when it belongs to another object, such as the
			// sizing case, so it is not duplicated.
			if (maxMessage is object && !ReferenceEquals(maxMessage.RefObject, this))
			{
                string statusStr = Simulator.PSVCommands.PSVAddStatus(maxMessage.MessageLevel.ToString(), index + 1, maxMessage.Message);
				CxsCaseHelper.MyDataProvider.InvokeAction(Datapath, "SendMessage", false, statusStr);
			}
		}

		public void ClearValveMessages(PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationSummaryForm)
		{
			// Messages are cleared locally and the simulator is told to drop its copies.
			mValveMessages.ClearMessages(this, location);
			// Ensure the Simulator
			TellSimulatorForgetMessages();
		}

		public PSVMessage.MessageLevelEnum ValveMessageLevel
		{
			get
			{
				if (!Information.IsNothing(mValveMessages))
				{
					var maxMessage = GetDisplayMessage();
					if (maxMessage is object)
					{
						return maxMessage.MessageLevel;
					}
				}

				// Assume OK if no messages or messages collection
				return PSVMessage.MessageLevelEnum.LevelOK;
			}
		}

		public string ValveMessages
		{
			get
			{
				// Null when there are no messages, which pairs with LevelOK from
				// ValveMessageLevel.
				if (!Information.IsNothing(mValveMessages))
				{
					var maxMessage = GetDisplayMessage();
					if (maxMessage is object)
					{
						return maxMessage.Message;
					}
				}

				// Assume OK if no messages or messages collection
				return null;
			}
		}

		public PSVMessage GetDisplayMessage()
		{
			var maxMessage = mValveMessages.GetHighestLevelMessage(this);

			var scnSiz = GetSizingCaseModel();
			if (scnSiz is object)
			{
                var scnMessages = mValveMessages.ObjectMessages(scnSiz);

                foreach (var message in scnMessages)
				{
                    // Line sizing messages from the sizing case never become the display message.
                    // Only a strictly higher level replaces the current one, so ties keep the
                    // device's own message.
                    if (message.MessageLocation != PSVMessage.MessageLocationEnum.LocationLineSizing)
                    {
                        if (maxMessage is null || (int)message.MessageLevel > (int)maxMessage.MessageLevel)
                        {
                            maxMessage = message;
                        }
                    }
                }
			}
			return maxMessage;
		}

        public void NotifyValveMessagesPropertyChanged()
		{
			NotifyOnlyPropertyChanged(nameof(ValveMessages));
		}

		#endregion

        /// <summary>
        /// On BaseModelChanged we need to update ourselves.
        /// </summary>
        /// <param name="sender"></param>
        private void OnBaseModelChanged(IBaseModel sender)
        {
            // Any base model change in a scenario is passed on to listeners as a scenario update.
            OnScenarioUpdated();
        }

    }
}

/*
 * Keeps a relief scenario's constraint record in step with the relief device it governs. It tracks
 * which orifice and flange data the device uses, which orifice-sizing object fits the scenario's
 * calculation method, the built-up backpressure and overpressure flags, and the record's legacy
 * key. SetReliefOrifice is the central path: it points DetailedReliefDevice at the model's own
 * child device, fills that device from a matching custom device or from the given orifice, then
 * pushes orifice area and the device link onto ReliefDevice. Sizings are kept as children and
 * reused by type through GetOrCreateOrificeSizing, which ReferenceChanged and
 * ValidateOrificeSizingModelType call when the device or method changes. CustomRecallFixUp
 * upgrades records stored below revisions 2 and 3 before base fix-up runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    public partial class PrdConstraintsDefinition
    {
        /// <summary>
        /// Pairs an OrificeSizing subclass with its factory, so GetOrCreateOrificeSizing can find
        /// an existing child of that type through Item1 and build a new one through Item2.
        /// </summary>
        protected class TypeAndCreateMethod : Tuple<Type, Func<BelneLia.Adb.Interfaces.IAdbTop, OrificeSizing>>
        {
            public TypeAndCreateMethod(Type type, Func<BelneLia.Adb.Interfaces.IAdbTop, OrificeSizing> createMethod) : base(type, createMethod) { }
        }

        #region CustomInitialize/CustomRecall and their FixUps

        /// <summary>
        /// A new record gets a fresh legacy key from the registry and starts with no orifice; that
        /// call still creates the own detailed device and clears its unassigned flange fields with
        /// a CalculationSpecifier.
        /// </summary>
        protected override void CustomCreateNew()
        {
            base.CustomCreateNew();

            PcdDataModel.LegacyKey = this.ModelRegistry.NewLegacyScenarioKey();

            SetReliefOrifice(null);
        }

        protected override void CustomInitialize()
        {
            base.CustomInitialize();

            this.UseCustomOverpressure.AddAffectedProcessAction(OverpressureUpdater.GetSingleton());
        }

        /// <summary>
        /// For records stored under revision 0, the referenced sizing is added to the children so
        /// that GetOrCreateOrificeSizing finds and reuses it instead of creating a second instance
        /// of that type.
        /// </summary>
        protected override void CustomRecall()
        {
            base.CustomRecall();

            if (StoredPrdConstraintsDefinitionRevision < 1) // add all the children the 1st time through
            {
                // we don't have an association to the prd constraints definition available in the arrange scenarios code
                _allOrificeSizings.Add(this.OrificeSizing);
            }
        }

        #endregion // CustomInitialize/CustomRecall and their FixUps

        #region Legacy Key Functions

        /// <summary>
        /// Read-only view of the key on the data model; it is assigned in CustomCreateNew and
        /// FixUpLegacyKey.
        /// </summary>
        public int LegacyKey
        {
            get { return PcdDataModel.LegacyKey; }
        }

        #endregion // Legacy Key Functions

        #region Convenience Properties

        /// <summary>
        /// Casts Parent directly: a parent of another type throws InvalidCastException, while a
        /// null parent yields null.
        /// </summary>
        public ReliefScenario ReliefScenario
        {
            get { return (ReliefScenario)Parent; }
        }

        #endregion // Convenience Properties

        /// <summary>
        /// Only when the reference is null is it assigned the own child device, created if needed;
        /// a reference already pointing at some device is returned as is.
        /// </summary>
        public DetailedReliefDevice GetOrCreateDetailedReliefDevice()
        {
            return this.DetailedReliefDevice ?? (this.DetailedReliefDevice = GetOrCreateOwnDetailedReliefDevice());
        }

        /// <summary>
        /// A change from the relief-device reference makes the sizing be re-selected for the
        /// scenario's current method before base handling; other references go straight to the base
        /// class.
        /// </summary>
        public override void ReferenceChanged(BelneLia.EquipmentAnalysis.Infrastructure.IManagedReference managedReference, BelneLia.EquipmentAnalysis.Infrastructure.IReferenceUpdate update)
        {
            if(ReferenceEquals(managedReference, _reliefDevice))
            {
                this.OrificeSizing = GetOrCreateOrificeSizing();
            }

            base.ReferenceChanged(managedReference, update);
        }

        /// <summary>
        /// Points this record at the given orifice and aligns the own detailed device's flange
        /// fields with it. A non-built-in orifice is looked up among the case configuration's
        /// custom detailed devices, and SingleOrDefault throws if more than one holds it. Null or
        /// built-in orifices are stored as given. With setLinkedReliefDevice true and a relief
        /// device present, that device's orifice area and detailed-device link are updated too.
        /// </summary>
        public void SetReliefOrifice(ReliefOrifice reliefOrifice, bool setLinkedReliefDevice = true)
        {
            // The reference is re-pointed at the own child even if it pointed elsewhere, so the
            // field edits below change only the own copy.
            this.DetailedReliefDevice = GetOrCreateOwnDetailedReliefDevice();

            // Comparing with != true treats a null IsBuiltInOrifice as not built in.
            if ((reliefOrifice != null) && (reliefOrifice.IsBuiltInOrifice.Value != true))
            {
                var drd = this.ModelRegistry.CaseConfiguration.CustomDetailedReliefDevices.SingleOrDefault(
                    delegate(DetailedReliefDevice d) { return d.ReliefOrifice == reliefOrifice; });
                
                if (drd == null)
                {
                    // The requested orifice is dropped when no custom device carries it, leaving
                    // the own device without an orifice; its flange fields keep their current
                    // values.
                    this.DetailedReliefDevice.ReliefOrifice = null;
                }
                else
                {
                    // An orifice counts as named when its Designation is not empty; this decides
                    // how readily the custom device's flange data overwrites the own values.
                    var isForNamedPsvOrifice = (!reliefOrifice.Designation.IsEmpty);

                    this.DetailedReliefDevice.ReliefOrifice = drd.ReliefOrifice;

                    // The custom value is copied unless all of these hold: the orifice is named,
                    // the custom value is empty yet has an assigned specifier, and the own value
                    // has an assigned specifier. Example: named orifice, custom inlet diameter
                    // empty but specified, own diameter user-set, so nothing is copied and the
                    // user value stays. The same test repeats for each flange field below.
                    if (!isForNamedPsvOrifice || !drd.InletFlangeNominalDiameter.IsEmpty
                        || (this.DetailedReliefDevice.InletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned)
                        || ((this.DetailedReliefDevice.InletFlangeNominalDiameter.SpecifierType != drd.InletFlangeNominalDiameter.SpecifierType)
                        && ((this.DetailedReliefDevice.InletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned)
                        || (drd.InletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned))))
                    {
                        this.DetailedReliefDevice.InletFlangeNominalDiameter.TrySpecifyFrom(drd.InletFlangeNominalDiameter);
                    }

                    if (!isForNamedPsvOrifice || !drd.InletRating.IsEmpty
                        || (this.DetailedReliefDevice.InletRating.SpecifierType == SpecifierType.Unassigned)
                        || ((this.DetailedReliefDevice.InletRating.SpecifierType != drd.InletRating.SpecifierType)
                        && ((this.DetailedReliefDevice.InletRating.SpecifierType == SpecifierType.Unassigned)
                        || (drd.InletRating.SpecifierType == SpecifierType.Unassigned))))
                    {
                        this.DetailedReliefDevice.InletRating.TrySpecifyFrom(drd.InletRating);
                    }

                    if (!isForNamedPsvOrifice || !drd.OutletFlangeNominalDiameter.IsEmpty
                        || (this.DetailedReliefDevice.OutletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned)
                        || ((this.DetailedReliefDevice.OutletFlangeNominalDiameter.SpecifierType != drd.OutletFlangeNominalDiameter.SpecifierType)
                        && ((this.DetailedReliefDevice.OutletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned)
                        || (drd.OutletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned))))
                    {
                        this.DetailedReliefDevice.OutletFlangeNominalDiameter.TrySpecifyFrom(drd.OutletFlangeNominalDiameter);
                    }

                    if (!isForNamedPsvOrifice || !drd.OutletRating.IsEmpty
                        || (this.DetailedReliefDevice.OutletRating.SpecifierType == SpecifierType.Unassigned)
                        || ((this.DetailedReliefDevice.OutletRating.SpecifierType != drd.OutletRating.SpecifierType)
                        && ((this.DetailedReliefDevice.OutletRating.SpecifierType == SpecifierType.Unassigned)
                        || (drd.OutletRating.SpecifierType == SpecifierType.Unassigned))))
                    {
                        this.DetailedReliefDevice.OutletRating.TrySpecifyFrom(drd.OutletRating);
                    }

                    // For named orifices, any field still empty and unassigned after copying is
                    // cleared with a CalculationSpecifier, so no empty field is left unassigned.
                    if (isForNamedPsvOrifice)
                    {
                        if (this.DetailedReliefDevice.InletFlangeNominalDiameter.IsEmpty
                            && (this.DetailedReliefDevice.InletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned))
                        {
                            this.DetailedReliefDevice.InletFlangeNominalDiameter.Clear(new CalculationSpecifier());
                        }

                        if (this.DetailedReliefDevice.InletRating.IsEmpty
                            && (this.DetailedReliefDevice.InletRating.SpecifierType == SpecifierType.Unassigned))
                        {
                            this.DetailedReliefDevice.InletRating.Clear(new CalculationSpecifier());
                        }

                        if (this.DetailedReliefDevice.OutletFlangeNominalDiameter.IsEmpty
                            && (this.DetailedReliefDevice.OutletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned))
                        {
                            this.DetailedReliefDevice.OutletFlangeNominalDiameter.Clear(new CalculationSpecifier());
                        }

                        if (this.DetailedReliefDevice.OutletRating.IsEmpty
                            && (this.DetailedReliefDevice.OutletRating.SpecifierType == SpecifierType.Unassigned))
                        {
                            this.DetailedReliefDevice.OutletRating.Clear(new CalculationSpecifier());
                        }
                    }
                }
            }
            else
            {
                // Null and built-in orifices are stored directly, and every unassigned flange
                // field is cleared with a CalculationSpecifier whether or not it holds a value.
                this.DetailedReliefDevice.ReliefOrifice = reliefOrifice;

                if (this.DetailedReliefDevice.InletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned)
                {
                    this.DetailedReliefDevice.InletFlangeNominalDiameter.Clear(new CalculationSpecifier());
                }

                if (this.DetailedReliefDevice.InletRating.SpecifierType == SpecifierType.Unassigned)
                {
                    this.DetailedReliefDevice.InletRating.Clear(new CalculationSpecifier());
                }

                if (this.DetailedReliefDevice.OutletFlangeNominalDiameter.SpecifierType == SpecifierType.Unassigned)
                {
                    this.DetailedReliefDevice.OutletFlangeNominalDiameter.Clear(new CalculationSpecifier());
                }

                if (this.DetailedReliefDevice.OutletRating.SpecifierType == SpecifierType.Unassigned)
                {
                    this.DetailedReliefDevice.OutletRating.Clear(new CalculationSpecifier());
                }
            }

            // The linked device takes the orifice's area when an orifice is set; otherwise its
            // area is cleared with a UserSpecifier. Either way it is then linked to this record's
            // detailed device.
            if ((this.ReliefDevice != null) && setLinkedReliefDevice)
            {
                if ((this.DetailedReliefDevice != null) && (this.DetailedReliefDevice.ReliefOrifice != null))
                {
                    this.ReliefDevice.OrificeArea.TrySpecifyFrom(this.DetailedReliefDevice.ReliefOrifice.OrificeArea);
                }
                else
                {
                    this.ReliefDevice.OrificeArea.Clear(new UserSpecifier());
                }

                this.ReliefDevice.DetailedReliefDevice = this.DetailedReliefDevice;
            }
        }

        /// <summary>
        /// If another scenario already holds the non-negative key, that scenario is first moved to
        /// a fresh key, so the key is not shared; a negative key skips this check.
        /// _isLegacyFromUpgrade is then set.
        /// </summary>
        public void FixUpLegacyKey(int key)
        {
            PrdConstraintsDefinition otherPcd;
            if ((key >= 0) && this.ModelRegistry.TryGetScenarioByKey(key, out otherPcd, this))
            {
                otherPcd.PcdDataModel.LegacyKey = this.ModelRegistry.NewLegacyScenarioKey();
            }

            PcdDataModel.LegacyKey = key;
            _isLegacyFromUpgrade = true;
        }

        /// <summary>
        /// Acts only outside recall, when the use-case-config flag is true (null counts as false)
        /// and the case configuration's source is SetPercent. The result is the relief device's
        /// gauge set pressure times the configured fraction, stored as calculated. For example, 10
        /// barg with a fraction of 0.1 gives 1 bar.
        /// </summary>
        public void CalculateBuiltupBackpressureIfNecessary()
        {
            if (this.IsBeingRecalled || this.ModelRegistry.IsBeingRecalled)
            {
                return;
            }
            if (!(this.UseCaseConfigBuiltUpBackpressure.Value.GetValueOrDefault(false)))
            {
                return;
            }
            var caseConfig = this.ModelRegistry.CaseConfiguration;
            if (!(caseConfig.BuiltUpBackpressureSource.Value == BuiltUpBackpressureSource.SetPercent))
            {
                return;
            }

            PressureDifference factored = this.ReliefDevice.SetPressure.Value.AsGauge * caseConfig.DefaultBuiltUpBackpressureFractionOfSet.Value;
            this.BuiltUpBackpressure.Specify(factored, new CalculationSpecifier());
        }

        /// <summary>
        /// Outside recall, attaching to a parent reports the parent scenario's relief device
        /// configuration to the overpressure updater as changed.
        /// </summary>
        public override void ParentAssigned()
        {
            if(!IsBeingRecalled && !ModelRegistry.IsBeingRecalled)
            {
                OverpressureUpdater.GetSingleton().ReliefDeviceConfigurationChanged(ReliefScenario.ReliefDeviceConfiguration);
            }
        }

        /// <summary>
        /// Replaces the sizing when type and method disagree: a Kr sizing under a non-Kr method, or
        /// a PSV sizing under Kr. With no method set, a Kr sizing becomes null. Because
        /// GetOrCreateOrificeSizing reuses existing children, switching back restores the earlier
        /// object. A PSV sizing left in place has CalculatedKv cleared unless the method is PSV or
        /// NzsEn13445_TableA2.
        /// </summary>
        public void ValidateOrificeSizingModelType()
        {
            if ((this.ReliefScenario.OrificeCalculationMethod.Value != OrificeSizingMethod.Kr)
                && (this.OrificeSizing is KrMethodOrificeSizing))
            {
                this.OrificeSizing = GetOrCreateOrificeSizing();
            }
            else if ((this.ReliefScenario.OrificeCalculationMethod.Value == OrificeSizingMethod.Kr)
                && (this.OrificeSizing is PsvOrificeSizing))
            {
                this.OrificeSizing = GetOrCreateOrificeSizing();
            }

            var psvo = this.OrificeSizing as PsvOrificeSizing;
            if (psvo != null)
            {
                if ((this.ReliefScenario.OrificeCalculationMethod.Value != OrificeSizingMethod.PSV)
                    && (this.ReliefScenario.OrificeCalculationMethod.Value != OrificeSizingMethod.NzsEn13445_TableA2))
                {
                    psvo.CalculatedKv.Clear(new CalculationSpecifier());
                }
            }
        }

        /// <summary>
        /// Assigns the relief device without running SetReliefOrifice, so orifice area and the
        /// device link are not touched here.
        /// </summary>
        internal void InitializeReliefDevice(ReliefDevice reliefDevice)
        {
            _reliefDevice.Value = reliefDevice;
        }

        #region Legacy fix-up functions

        /// <summary>
        /// Upgrades records saved under older revisions before base fix-up runs. Below revision 2,
        /// the orifice is carried over into a freshly set detailed device. Below revision 3, the
        /// custom-overpressure flag is derived from the controlling-device test.
        /// </summary>
        protected override void CustomRecallFixUp()
        {
            if (StoredPrdConstraintsDefinitionRevision < 2)
            {
                ReliefOrifice oldRo = null;

                // The orifice is read before the old detailed device is deleted, because it is
                // still needed afterwards.
                if (this.DetailedReliefDevice != null)
                {
                    oldRo = this.DetailedReliefDevice.ReliefOrifice;
                    this.DetailedReliefDevice.Delete();
                }

                // Only a custom orifice that no custom detailed device carries needs replacing;
                // built-in orifices and ones with a matching custom device go to SetReliefOrifice
                // unchanged.
                if ((oldRo != null) && (oldRo.IsBuiltInOrifice.Value != true)
                    && (this.ModelRegistry.CaseConfiguration.CustomDetailedReliefDevices.SingleOrDefault(
                            delegate(DetailedReliefDevice drd) { return drd.ReliefOrifice == oldRo; }) == null))
                {
                    // need to look for similar-sized or built-in orifices
                    if (oldRo.OrificeArea.IsEmpty)
                    {
                        // With no area there is nothing to match on, so the record ends up without
                        // an orifice.
                        oldRo = null;
                    }
                    else
                    {
                        // Finds a case-configuration orifice whose area in cm2 equals the old one
                        // within the tolerances given to MyMath.ValuesDiffer. SingleOrDefault
                        // throws if several match, and the default pair's Value is null when none
                        // does.
                        ReliefOrifice roPsv = this.ModelRegistry.CaseConfiguration.ReliefOrifices.SingleOrDefault(delegate(KeyValuePair<String, ReliefOrifice> ro) 
                            { return !MyMath.ValuesDiffer(ro.Value.OrificeArea.ValueIn(Units.cm2), oldRo.OrificeArea.ValueIn(Units.cm2), 1E-6, 1E-12); }).Value;
                        if (roPsv != null)
                        {
                            oldRo = roPsv;
                        }
                        else
                        {
                            // With no match, a new PSV orifice is created under the first free
                            // name in the series New_0, New_1 and so on, keeping the old
                            // designation and area; if New_0 and New_1 exist, the loop stops at
                            // New_2.
                            var format = "New_{0}";
                            string name = null;
                            int rowIx = -1;
                            do
                            {
                                ++rowIx;
                                name = String.Format(format, rowIx);
                            } while (!this.ModelRegistry.CaseConfiguration.IsUniqueReliefOrificeName(name));

                            var drd = this.ModelRegistry.CaseConfiguration.CreatePsvOrifice( name, oldRo.Designation.Value, oldRo.OrificeArea.Value, null);

                            oldRo = drd.ReliefOrifice;
                        }
                    }
                }

                SetReliefOrifice(oldRo);
            }

            if (StoredPrdConstraintsDefinitionRevision < 3) // don't use the pressures, just the controlling valve logic
            {
                // A controlling device switches to custom overpressure only when a stored
                // allowable overpressure differs from the default; a default of 0.1 against a
                // stored 0.16 sets the flag with a UserSpecifier. Non-controlling devices always
                // get the flag, marked as calculated.
                if (IsForControllingDevice())
                {
                    double defaultOverpressure = OverpressureDefaultCalculator.GetDefaultOverpressure(this, this.ModelRegistry.CaseConfiguration, false);
                    if (!this.AllowableOverpressure.IsEmpty
                        && MyMath.ValuesDiffer(defaultOverpressure, this.AllowableOverpressure.ValueIn(Units.One), 1E-6, 1E-6))
                    {
                        this.UseCustomOverpressure.Specify(true, new UserSpecifier());
                    }
                }
                else
                {
                    this.UseCustomOverpressure.Specify(true, new CalculationSpecifier());
                }
            }

            base.CustomRecallFixUp();
        }

        #endregion // Legacy fix-up functions

        /// <summary>
        /// A device controls when it is the scenario configuration's total orifice or its first
        /// relief device. Otherwise, a device in that configuration's regular or spare list does
        /// not control, and a device outside it is judged by the first owner-system configuration
        /// that lists it. Since the first test precedes the null check, a null ReliefDevice returns
        /// true when TotalOrifice is also null.
        /// </summary>
        internal bool IsForControllingDevice()
        {
            ReliefDeviceConfiguration rdc = this.ReliefScenario.ReliefDeviceConfiguration;
            if ((rdc.TotalOrifice == this.ReliefDevice) || ((rdc.ReliefDevices.Count > 0) && (rdc.ReliefDevices[0] == this.ReliefDevice)))
            {
                return true;
            }
            else if (this.ReliefDevice == null)
            {
                return false;
            }
            else if (rdc.ReliefDevices.Contains(this.ReliefDevice))
            {
                return false;
            }
            else if (rdc.SpareReliefDevices.Contains(this.ReliefDevice))
            {
                return false;
            }
            // now need to look in all the alternate RDCs
            foreach (ReliefDeviceConfiguration arc in this.ReliefDevice.OwnerSystem.ReliefDeviceConfigurations)
            {
                if (arc.ReliefDevices.Contains(this.ReliefDevice))
                {
                    // In an alternate configuration, the same total-orifice-or-first-device rule
                    // decides.
                    return ((this.ReliefDevice == arc.TotalOrifice) || ((arc.ReliefDevices.Count > 0) && (arc.ReliefDevices[0] == this.ReliefDevice)));
                }
                else if (arc.SpareReliefDevices.Contains(this.ReliefDevice))
                {
                    return false; // spares never control
                }
                else
                {
                    continue; // if this arc doesn't contain the relief device, repeat till we find it
                }
            }
            return false;
        }

        /// <summary>
        /// The own detailed device is created on first use and kept as a child afterwards.
        /// </summary>
        protected DetailedReliefDevice GetOrCreateOwnDetailedReliefDevice()
        {
            return _ownDetailedReliefDevice.Value ?? (_ownDetailedReliefDevice.Value = DetailedReliefDevice.CreateNew(AdbTop));
        }

        /// <summary>
        /// Maps the scenario's method to a sizing type through TypesAndCreators, returns an
        /// existing child of that type, or else creates and adopts one. A null method gives null,
        /// and an unlisted method throws. Matching uses IsInstanceOfType, so subclasses count too,
        /// and two matching children make SingleOrDefault throw. Example: API520_US and PSV both
        /// resolve to the same PsvOrificeSizing child.
        /// </summary>
        protected OrificeSizing GetOrCreateOrificeSizing()
        {
            OrificeSizing orificeSizing = null;

            if (this.ReliefScenario.OrificeCalculationMethod.Value != null)
            {
                TypeAndCreateMethod thing;
                if (!TypesAndCreators.TryGetValue(this.ReliefScenario.OrificeCalculationMethod.Value.Value, out thing))
                {
                    throw new InvalidOperationException("No OrificeSizing class associated with OrificeSizingMethod of "
                        + this.ReliefScenario.OrificeCalculationMethod.Value.Value);
                }
                else
                {
                    orificeSizing = _allOrificeSizings.SingleOrDefault(os => (thing.Item1.IsInstanceOfType(os)));
                    if (orificeSizing == null)
                    {
                        orificeSizing = thing.Item2(AdbTop);
                        _allOrificeSizings.Add(orificeSizing);
                    }
                }
            }

            return orificeSizing;
        }

        // data/fields

        private static readonly TypeAndCreateMethod PsvTypeAndCreateMethod = new TypeAndCreateMethod(typeof(PsvOrificeSizing), PsvOrificeSizing.CreateNew);
        private static readonly TypeAndCreateMethod KrMethodTypeAndCreateMethod = new TypeAndCreateMethod(typeof(KrMethodOrificeSizing), KrMethodOrificeSizing.CreateNew);

        /// <summary>
        /// Every listed method except Kr, Unassigned included, maps to the PSV pair, so switching
        /// among them keeps the same sizing child.
        /// </summary>
        private static readonly IReadOnlyDictionary<OrificeSizingMethod, TypeAndCreateMethod> TypesAndCreators
            = new Dictionary<OrificeSizingMethod, TypeAndCreateMethod>()
                {
                    { OrificeSizingMethod.Kr, KrMethodTypeAndCreateMethod },
                    { OrificeSizingMethod.PSV, PsvTypeAndCreateMethod },
                    { OrificeSizingMethod.LowLiftGas, PsvTypeAndCreateMethod },
                    { OrificeSizingMethod.EN4126, PsvTypeAndCreateMethod },
                    { OrificeSizingMethod.API520_Metric, PsvTypeAndCreateMethod },
                    { OrificeSizingMethod.API520_US, PsvTypeAndCreateMethod },
                    { OrificeSizingMethod.Gost34_347, PsvTypeAndCreateMethod },
                    { OrificeSizingMethod.Sns_U47_e50_02, PsvTypeAndCreateMethod },
                    { OrificeSizingMethod.Unassigned, PsvTypeAndCreateMethod },
                    { OrificeSizingMethod.NzsEn13445_TableA2, PsvTypeAndCreateMethod }
                };
    }
}

/*
 * Presents a rupture disk's data as a bindable property model built on PRDModel. Initialize
 * rejects any data model that is not exactly a RuptureDisk, runs the base setup, registers each
 * disk quantity in Properties under a string key, and then calls UpdateValveMessages. Each getter
 * reads directly from the underlying RuptureDisk through _myModel and converts the value to bar,
 * gauge bar or percent. Each setter passes the value to SetProperty under the same key string that
 * Initialize used, so every key in Initialize must match the key in its setter. _myModel casts
 * Model, so Initialize has to run before any property is read.
 */
using System;
using System.Collections.Generic;
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class RuptureDiskModel : PRDModel
    {
        public RuptureDiskModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {

        }

        /// <summary>
        /// Key names shared by Initialize and the setters. The UOM keys are never added to
        /// Properties here; the UOM properties below return fixed labels instead.
        /// </summary>
        protected String s_RDSelDiskType = "RDSelDiskType"; 
        protected String s_RDSelBodyMtl = "RDSelBodyMtl"; 
        protected String s_RDPosDesPRange = "RDPosDesPRange";
        protected String s_UOMRDPosDesPRange = "UOMRDPosDesPRange";
        protected String s_RDNegDesPRange = "RDNegDesPRange"; 
        protected String s_UOMRDNegDesPRange = "UOMRDNegDesPRange";
        protected String s_RDBurstTol = "RDBurstTol";
        protected String s_UOMRDBurstTol = "UOMRDBurstTol";
        protected String s_RDOperRatio = "RDOperRatio";
        protected String s_UOMRDOperRatio = "UOMRDOperRatio";
        protected String s_RDMaxBurstP = "RDMaxBurstP";
        protected String s_UOMRDMaxBurstP = "UOMRDMaxBurstP";
        protected String s_RDMaxMarkedP = "RDMaxMarkedP";
        protected String s_UOMRDMaxMarkedP = "UOMRDMaxMarkedP";
        protected String s_RDSpecBurstP = "RDSpecBurstP";
        protected String s_UOMRDSpecBurstP = "UOMRDSpecBurstP";
        protected String s_RDMinMarkedBurstP = "RDMinMarkedBurstP"; 
        protected String s_UOMRDMinMarkedBurstP = "UOMRDMinMarkedBurstP";
        protected String s_RDMinBurstP = "RDMinBurstP"; 
        protected String s_UOMRDMinBurstP = "UOMRDMinBurstP";
        protected String s_RDCalcMaxOpP = "RDCalcMaxOpP"; 
        protected String s_UOMRDCalcMaxOpP = "UOMRDCalcMaxOpP";
        protected String s_RDNormMaxOpP = "RDNormMaxOpP"; 
        protected String s_UOMRDNormMaxOpP = "UOMRDNormMaxOpP";
        protected String s_RDPosDesPPercent = "RDPosDesPPercent"; 
        protected String s_RDNegDesPPercent = "RDNegDesPPercent";
        protected String s_RDBurstTolPercent = "RDBurstTolPercent"; 
        protected String s_RDPosDesPType = "RDPosDesPType";
        protected String s_RDNegDesPType = "RDNegDesPType"; 
        protected String s_RDBurstTolType = "RDBurstTolType"; 

        /// <summary>
        /// The check runs before base.Initialize, so a wrong data model is rejected before the base
        /// class takes it as its model.
        /// </summary>
        public override void Initialize(ref PsvKey dbKey, string CXSDatapath, IBaseModel owner, ReliefDevice datamodel)
        {
            // This is an exact type comparison, so a subclass of RuptureDisk is also rejected. A
            // null datamodel fails on GetType with a NullReferenceException rather than with this
            // ArgumentException.
            if (datamodel.GetType() != typeof(RuptureDisk))
            {
                throw new ArgumentException("datamodel passed to RuptureDiskModel.Initialize was not a RuptureDisk", "datamodel");
            }

            // The base call comes before the Properties.Add lines, which read their values through
            // _myModel.
            base.Initialize(ref dbKey, CXSDatapath, owner, datamodel);
            // Each entry holds the disk's stored quantity object itself, not a converted number.
            // The getters below read those same objects through _myModel.
            Properties.Add(s_RDSelDiskType, _myModel.DiskType);
            Properties.Add(s_RDSelBodyMtl, _myModel.BodyMaterial);
            Properties.Add(s_RDPosDesPRange, _myModel.PositiveDesignPressureRange);
            Properties.Add(s_RDNegDesPRange, _myModel.NegativeDesignPressureRange);
            Properties.Add(s_RDBurstTol, _myModel.BurstTolerance);
            Properties.Add(s_RDOperRatio, _myModel.OperatingRatio);
            Properties.Add(s_RDMaxBurstP, _myModel.MaxBurstPressure);
            Properties.Add(s_RDMaxMarkedP, _myModel.MaxMarkedPressure);
            Properties.Add(s_RDSpecBurstP, _myModel.SpecifiedBurstPressure);
            Properties.Add(s_RDMinMarkedBurstP, _myModel.MinMarkedBurstPressure);
            Properties.Add(s_RDMinBurstP, _myModel.MinBurstPressure);
            Properties.Add(s_RDCalcMaxOpP, _myModel.CalculatedMaxOperatingPressure);
            Properties.Add(s_RDNormMaxOpP, _myModel.NormalMaxOperatingPressure);
            Properties.Add(s_RDPosDesPPercent, _myModel.PositiveDesignPressurePercentage);
            Properties.Add(s_RDNegDesPPercent, _myModel.NegativeDesignPressurePercentage);
            Properties.Add(s_RDBurstTolPercent, _myModel.BurstTolerancePercentage);
            Properties.Add(s_RDPosDesPType, _myModel.PositiveDesignPressureDataSource);
            Properties.Add(s_RDNegDesPType, _myModel.NegativeDesignPressureDataSource);
            Properties.Add(s_RDBurstTolType, _myModel.BurstToleranceDataSource);

            // Runs only after every disk entry is in Properties.
            UpdateValveMessages();
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when source is a different model type. A
        /// null source passes the cast as null and is skipped by the check, so nothing is copied.
        /// </summary>
        public override void CopyFrom(IBaseModel source)
        {
            RuptureDiskModel s = (RuptureDiskModel)source;
            if (s != null)
            {
                this.CopyFromHelper(s);
            }
        }

        /// <summary>
        /// Only forwards to the base copy. No disk-specific step is added here.
        /// </summary>
        void CopyFromHelper(RuptureDiskModel source)
        {
            base.CopyFrom(source as IBaseModel);
        }

        /// <summary>
        /// Casts Model again on every access, and throws InvalidCastException if Model is not a
        /// RuptureDisk.
        /// </summary>
        private RuptureDisk _myModel
        {
            get { return (RuptureDisk)this.Model; }
        }

        /// <summary>
        /// The getter returns the stored nullable as it is, so an unset disk type reads as null.
        /// RDOperRatio relies on this value to choose its default.
        /// </summary>
        public Nullable<RuptureDiskType> RDSelDiskType
        {
            get { return _myModel.DiskType.Value; }
            set { this.SetProperty(s_RDSelDiskType, value); }
        }

        public Nullable<EquipmentMaterial> RDSelBodyMtl
        {
            get { return _myModel.BodyMaterial.Value; }
            set { this.SetProperty(s_RDSelBodyMtl, value); }
        }

        /// <summary>
        /// Positive and negative design pressure ranges and the burst tolerance are pressure
        /// differences. They are converted to bar with a null pressure reference, unlike the gauge
        /// pressures further down.
        /// </summary>
        public Double RDPosDesPRange
        {
            get { return _myModel.PositiveDesignPressureRange.ValueIn(Units.bar); }
            set { this.SetProperty(s_RDPosDesPRange, value, true, Units.bar, true, null); }
        }

        public Double RDNegDesPRange
        {
            get { return _myModel.NegativeDesignPressureRange.ValueIn(Units.bar); }
            set { this.SetProperty(s_RDNegDesPRange, value, true, Units.bar, true, null); }
        }

        /// <summary>
        /// A fixed label that matches the bar conversion in the getters, whatever unit the value
        /// was stored in.
        /// </summary>
        public String UOMRDNegDesPRange
        {
            get { return PSVControlResources.UnitStrings.DeltaPressure_bar; }
        }

        public String UOMRDPosDesPRange
        {
            get { return PSVControlResources.UnitStrings.DeltaPressure_bar; }
        }

        public Double RDBurstTol
        {
            get { return _myModel.BurstTolerance.ValueIn(Units.bar); }
            set { this.SetProperty(s_RDBurstTol, value, true, Units.bar, true, null); }
        }

        public String UOMRDBurstTol
        {
            get { return PSVControlResources.UnitStrings.DeltaPressure_bar; }
        }

        public Double RDOperRatio
        {
            get
            {
                // NaN from Percent marks a ratio that has not been stored. Only in that case is a
                // default chosen from the disk type.
                double val = _myModel.OperatingRatio.Percent;

                if (double.IsNaN(val))
                {
                    // Example: a ReverseActing disk with no stored ratio reads as 85, and a
                    // ForwardActingScored disk reads as 50. If the disk type is null or matches
                    // none of these branches, val stays NaN and NaN is returned.
                    RuptureDiskType? diskType = this.RDSelDiskType;
                    if (diskType == RuptureDiskType.ForwardActing)
                        val = 70;
                    else if (diskType == RuptureDiskType.ReverseActing)
                        val = 85;
                    else if (diskType == RuptureDiskType.ForwardActingScored)
                        val = 50;
                    else if (diskType == RuptureDiskType.ForwardActingMultipleDisc)
                        val = 80;
                    else if (diskType == RuptureDiskType.ReverseActingUnsupportedBuckling)
                        val = 90;
                    else if (diskType == RuptureDiskType.ReverseActingMultipleDisc)
                        val = 80;
                }

                return val;
            }
            set
            {
                // The setter takes the value in percent, as the getter shows it, through FromPercent.
                // Any default shown by the getter becomes a stored value only once it is written
                // back through here.
                Fraction frac = Fraction.FromPercent(value);
                this.SetProperty(s_RDOperRatio, frac);
            }
        }

        /// <summary>
        /// Burst, marked and operating pressures are read and written as gauge bar. Both getter and
        /// setter pass PressureReference.Gauge, so a value entered here reads back through the same
        /// reference.
        /// </summary>
        public Double RDMaxBurstP
        {
            get { return _myModel.MaxBurstPressure.ValueIn(Units.bar, Infrastructure.PressureReference.Gauge); }
            set { this.SetProperty(s_RDMaxBurstP, value, true, Units.bar, true, Infrastructure.PressureReference.Gauge); }
        }

        /// <summary>
        /// A fixed barG label that matches the gauge conversion used by the getter and setter.
        /// </summary>
        public String UOMRDMaxBurstP
        {
            get { return PSVControlResources.UnitStrings.GaugePressure_barG; }
        }

        public Double RDMaxMarkedP
        {
            get { return _myModel.MaxMarkedPressure.ValueIn(Units.bar, Infrastructure.PressureReference.Gauge); }
            set { this.SetProperty(s_RDMaxMarkedP, value, true, Units.bar, true, Infrastructure.PressureReference.Gauge); }
        }

        public String UOMRDMaxMarkedP
        {
            get { return PSVControlResources.UnitStrings.GaugePressure_barG;  }
        }

        public Double RDSpecBurstP
        {
            get { return _myModel.SpecifiedBurstPressure.ValueIn(Units.bar, Infrastructure.PressureReference.Gauge); }
            set { this.SetProperty(s_RDSpecBurstP, value, true, Units.bar, true, Infrastructure.PressureReference.Gauge); }
        }

        public String UOMRDSpecBurstP
        {
            get { return PSVControlResources.UnitStrings.GaugePressure_barG; }
        }

        public Double RDMinMarkedBurstP
        {
            get { return _myModel.MinMarkedBurstPressure.ValueIn(Units.bar, Infrastructure.PressureReference.Gauge); }
            set { this.SetProperty(s_RDMinMarkedBurstP, value, true, Units.bar, true, Infrastructure.PressureReference.Gauge); }
        }

        public String UOMRDMinMarkedBurstP
        {
            get { return PSVControlResources.UnitStrings.GaugePressure_barG; }
        }

        public Double RDMinBurstP
        {
            get { return _myModel.MinBurstPressure.ValueIn(Units.bar, Infrastructure.PressureReference.Gauge); }
            set { this.SetProperty(s_RDMinBurstP, value, true, Units.bar, true, Infrastructure.PressureReference.Gauge); }
        }

        public String UOMRDMinBurstP
        {
            get { return PSVControlResources.UnitStrings.GaugePressure_barG; }
        }

        public Double RDCalcMaxOpP
        {
            get { return _myModel.CalculatedMaxOperatingPressure.ValueIn(Units.bar, Infrastructure.PressureReference.Gauge); }
            set { this.SetProperty(s_RDCalcMaxOpP, value, true, Units.bar, true, Infrastructure.PressureReference.Gauge); }
        }

        public String UOMRDCalcMaxOpP
        {
            get { return PSVControlResources.UnitStrings.GaugePressure_barG; }
        }

        public Double RDNormMaxOpP
        {
            get { return _myModel.NormalMaxOperatingPressure.ValueIn(Units.bar, Infrastructure.PressureReference.Gauge); }
            set { this.SetProperty(s_RDNormMaxOpP, value, true, Units.bar, true, Infrastructure.PressureReference.Gauge); }
        }

        public String UOMRDNormMaxOpP
        {
            get { return PSVControlResources.UnitStrings.GaugePressure_barG; }
        }

        /// <summary>
        /// The getter and setter work in percent. The setter builds a Fraction with FromPercent,
        /// and the getter reads it back through Percent, so the UI never sees the raw fraction.
        /// </summary>
        public Double RDPosDesPPercent
        {
            get { return _myModel.PositiveDesignPressurePercentage.Percent; }
            set
            {
                Fraction f = Fraction.FromPercent(value);
                this.SetProperty(s_RDPosDesPPercent, f);
            }
        }

        /// <summary>
        /// Follows the same percent round trip as RDPosDesPPercent, under its own key.
        /// </summary>
        public Double RDNegDesPPercent
        {
            get { return _myModel.NegativeDesignPressurePercentage.Percent; }
            set { 
                Fraction f = Fraction.FromPercent(value);
                this.SetProperty(s_RDNegDesPPercent, f);
            }
        }

        /// <summary>
        /// Follows the same percent round trip, applied to the burst tolerance percentage.
        /// </summary>
        public Double RDBurstTolPercent
        {
            get { return _myModel.BurstTolerancePercentage.Percent; }
            set
            {
                Fraction f = Fraction.FromPercent(value);
                this.SetProperty(s_RDBurstTolPercent, f);
            }
        }

        /// <summary>
        /// An unset data source reads as the enum's default value, the member equal to zero,
        /// through GetValueOrDefault. The setter always wraps the value in a non-null Nullable, so
        /// this property cannot put the stored value back to unset.
        /// </summary>
        public RuptureDiskSpecificationType RDPosDesPType
        {
            get { return _myModel.PositiveDesignPressureDataSource.Value.GetValueOrDefault(); }
            set { this.SetProperty(s_RDPosDesPType, new Nullable<RuptureDiskSpecificationType>(value)); }
        }

        /// <summary>
        /// Follows the same default-on-unset read and non-null write as RDPosDesPType, for the
        /// negative design pressure.
        /// </summary>
        public RuptureDiskSpecificationType RDNegDesPType
        {
            get { return _myModel.NegativeDesignPressureDataSource.Value.GetValueOrDefault(); }
            set { this.SetProperty(s_RDNegDesPType, new Nullable<RuptureDiskSpecificationType>(value)); }
        }

        /// <summary>
        /// Follows the same pattern again, applied to the burst tolerance data source.
        /// </summary>
        public RuptureDiskSpecificationType RDBurstTolType
        {
            get { return _myModel.BurstToleranceDataSource.Value.GetValueOrDefault(); }
            set { this.SetProperty(s_RDBurstTolType, new Nullable<RuptureDiskSpecificationType>(value)); }
        }
    }
}

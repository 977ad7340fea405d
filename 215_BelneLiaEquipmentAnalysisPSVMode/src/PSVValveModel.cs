/*
 * Wraps a PressureSafetyValve relief device for the PSV views, adding valve-specific settings on
 * top of PRDModel. Initialize checks the device type, lets the base class set up, then registers
 * the valve's stored values in Properties under string keys that the setters later pass to
 * SetProperty. When a write to valve type, material or rupture-disk coefficient is accepted, every
 * scenario is recalculated; a valve type change also tells each scenario model first. Read-only
 * results such as orifice and flange data come from the sizing case model, with NaN or an empty
 * name when there is none.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class PSVValveModel : PRDModel
    {
        /// <summary>
        /// These keys are used both when registering in Properties and when calling SetProperty, so
        /// each pair must match.
        /// </summary>
        internal const string s_ValveType = "ValveType";
        internal const string s_ValveMaterial = "ValveMaterial";
        internal const string s_RuptDisk = "RuptDisk";
        internal const string s_Coeff_Kc = "Coeff_Kc";

        #region Constructors
        /// <summary>
        /// The lists start as null and the indexes as 0. Materials and Types return whatever these
        /// fields hold.
        /// </summary>
        public PSVValveModel(IUnityContainer unityContainer)
            :base(unityContainer)
        {
            _materials = null;
            _vtypes = null;
            _type = 0;
            _material = 0;
        }

        public override void Initialize(ref PsvKey dbKey, string CXSDatapath, IBaseModel owner, ReliefDevice datamodel)
        {
            // The type check runs before base.Initialize, so a wrong device is rejected before any
            // state is set up. This is what lets the _myModel cast succeed afterwards.
            if (!(datamodel is PressureSafetyValve))
            {
                throw new System.ArgumentException("datamodel passed to PSVValveModel.Initialize was not a PressureSafetyValve", nameof(datamodel));
            }

            base.Initialize(ref dbKey, CXSDatapath, owner, datamodel);
            Properties.Add(s_ValveType, _myModel.PsvType);
            Properties.Add(s_ValveMaterial, _myModel.ValveMaterial);
            Properties.Add(s_RuptDisk, _myModel.UpstreamRuptureDisk);
            Properties.Add(s_Coeff_Kc, _myModel.Kc);
            // These two entries use literal names that match the nameof values the
            // IsRestrictedLift and LiftRestriction setters pass.
            Properties.Add("IsRestrictedLift", _myModel.IsRestrictedLift);
            Properties.Add("LiftRestriction", _myModel.LiftRestriction);
            
            // Messages are built only after every property has been registered.
            UpdateValveMessages();
        }
        #endregion

        #region Operations
        public override void CopyFrom(IBaseModel source)
        {
            // The direct cast throws InvalidCastException for any other model type. A null source
            // casts to null and is skipped by the check below.
            PSVValveModel casted = (PSVValveModel)source;
            if (null != casted)
            {
                CopyFromHelper(casted);
            }
        }
        private void CopyFromHelper(PSVValveModel source)
        {
            // Only base state is copied; the lists and the VType and Material indexes are not.
            base.CopyFrom(source);
        }
        #endregion

        #region Properties
        private PressureSafetyValve _myModel
        {
            get { return (PressureSafetyValve)Model; }
        }

        private List<string> _materials;
        public List<string> Materials
        {
            get { return _materials; }
        }

        private List<string> _vtypes;
        public List<string> Types
        {
            get { return _vtypes; }
        }
        public PsvType? ValveType
        {
            // An unset PsvType reads as the enum's zero value, so this getter never returns null.
            get { return _myModel.PsvType.Value ?? 0; }
            set
            {
                // Scenario models are told about the new type before recalculation, so each one
                // has adjusted to it when CalculateAllScenarios runs. Nothing happens if
                // SetProperty reports no change.
                if (SetProperty(s_ValveType, value, true))
                {
                    foreach (var scModel in ScenarioModels)
                    {
                        scModel.OnValveTypeChanged();
                    }

                    CalculateAllScenarios(s_ValveType, false);
                }
            }
        }
        public ApiValveMaterial? ValveMaterial
        {
            get { return _myModel.ValveMaterial.Value; }
            set
            {
                if (SetProperty(s_ValveMaterial, value, true))
                {
                    CalculateAllScenarios(s_ValveMaterial, false);
                }
            }
        }

        private int _type;
        /// <summary>
        /// VType and Material are plain indexes held on this object. Writing them changes nothing
        /// in the device model, raises no notification and triggers no recalculation.
        /// </summary>
        public int VType
        {
            get
            {
                return _type;
            }
            set
            {
                if (_type != value)
                {
                    _type = value;
                }
            }
        }

        private int _material;
        public int Material
        {
            get
            {
                return _material;
            }
            set
            {
                if (_material != value)
                {
                    _material = value;
                }
            }
        }
        public double Coeff_Kc
        {
            get
            {
                // Kc applies only with an upstream rupture disk; without one this reads 1.0
                // whatever is stored.
                if (RuptDisk)
                    return _myModel.Kc.Value;
                else
                    return 1.0;
            }
            set
            {
                // Without a rupture disk, writes are dropped. With one, every write recalculates
                // all scenarios, even when the value is unchanged.
                if (RuptDisk)
                {
                    SetProperty(s_Coeff_Kc, value, true);
                    CalculateAllScenarios(s_Coeff_Kc, false);
                }
            }
        }

        public bool RuptDisk
        {
            get { return _myModel.UpstreamRuptureDisk.Value.GetValueOrDefault(); }
            set
            {
                var curr = RuptDisk;
                // Returning early on an unchanged value avoids a needless recalculation.
                if (value == curr) return;

                // The disk must be stored before Coeff_Kc is read below, because Coeff_Kc consults
                // RuptDisk and would otherwise always read 1.0.
                SetProperty<bool?>(s_RuptDisk, value, true);
                // Example: turning the disk on with a stored Kc of 1.0 writes 0.9 through
                // Coeff_Kc, and that setter does the recalculation. With a stored Kc of 0.95, or
                // when turning the disk off, scenarios are recalculated under s_RuptDisk instead.
                if (value && Coeff_Kc == 1.0)
                    Coeff_Kc = 0.9;
                else
                    CalculateAllScenarios(s_RuptDisk, false);
            }
        }

        public double TotalBackPress
        {
            get
            {
                // Each sizing result reads as NaN when there is no sizing case model;
                // GetSizingCaseModel is called again to fetch the value.
                if (GetSizingCaseModel() == null)
                    return Double.NaN;

                return GetSizingCaseModel().get_TotBackPress(true);
            }
        }

        public double SelOrifice
        {
            get
            {
                if (GetSizingCaseModel() == null)
                    return Double.NaN;

                return GetSizingCaseModel().SelectOrifice;
            }
        }

        public double PercOrificeUsed
        {
            get
            {
                if (GetSizingCaseModel() == null)
                    return Double.NaN;

                return GetSizingCaseModel().PercOrificeUsed;
            }
        }

        public double ValveInSize
        {
            get
            {
                if (GetSizingCaseModel() == null)
                    return Double.NaN;

                return GetSizingCaseModel().ValveInSize;
            }
        }

        public string ValveName
        {
            get
            {
                // With no sizing case model, the name is an empty string rather than null.
                if (GetSizingCaseModel() == null)
                    return string.Empty;

                return GetSizingCaseModel().ValveName;
            }
        }

        public double ValveInRating
        {
            get
            {
                if (GetSizingCaseModel() == null)
                    return Double.NaN;

                return GetSizingCaseModel().ValveInRating;
            }
        }

        public double ValveOutRating
        {
            get
            {
                if (GetSizingCaseModel() == null)
                    return Double.NaN;

                return GetSizingCaseModel().ValveOutRating;
            }
        }

        public double ValveOutSize
        {
            get
            {
                if (GetSizingCaseModel() == null)
                    return Double.NaN;

                return GetSizingCaseModel().ValveOutSize;
            }
        }
        public bool IsRestrictedLift
        {
            get { return this._myModel.IsRestrictedLift.Value.GetValueOrDefault(); }
            set
            {
                this.SetProperty<bool?>(value, true, null, true, null, nameof(this.IsRestrictedLift));
                // LiftRestriction's value depends on this flag, so its bindings are refreshed too.
                this.NotifyOnlyPropertyChanged(nameof(this.LiftRestriction));
            }
        }

        public double LiftRestriction
        {
            get
            {
                // An unrestricted valve reads full lift as 1, whatever number is stored.
                return this.IsRestrictedLift ? this._myModel.LiftRestriction.Number : 1d;
            }

            set
            {
                // Writes are ignored unless lift is restricted.
                if (this.IsRestrictedLift)
                {
                    this.SetProperty<double>(value, true, null, true, null, nameof(this.LiftRestriction));
                }
            }
        }

        #endregion

    }
}

/*
 * Wraps a ReliefOrifice, and optionally the DetailedReliefDevice holding it, as an editable model
 * exposing name, API designation, area and flange data in fixed units. Initialize must run before
 * the properties are read, because the getters go through Model and the device stored there. The
 * setters for designation, area and flange data call SetProperty only for custom orifices, so
 * built-in entries ignore edits. AreaComparison orders wrappers for the lists built by the
 * settings model.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class OrificeSpecModel : BaseModel<BelneLia.EquipmentAnalysis.Models.ReliefOrifice>
    {
        /// <summary>
        /// Nulls sort first; then order is by area. Equal areas put custom before built-in, then
        /// compare names. Example: two 1.98 cm2 orifices, x custom and y built-in, give -1, so x
        /// comes first.
        /// </summary>
        internal class AreaComparison : IComparer<OrificeSpecModel>
        {
            public AreaComparison()
            {
            }
            public int Compare(OrificeSpecModel x, OrificeSpecModel y)
            {
                if ((object)x == null || (object)y == null)
                {
                    if ((object)x == null && (object)y == null)
                    {
                        return 0;
                    }
                    if ((object)x == null)
                    {
                        return -1;
                    }
                    return 1;
                }
                // Areas count as equal when MyMath.ValuesDiffer reports no difference under the
                // 1e-12 tolerances, so tiny unit-conversion noise does not decide the order.
                if (!MyMath.ValuesDiffer(x.Area, y.Area, 1e-12, 1e-12))
                {
                    if (x.IsBuiltInOrifice ^ y.IsBuiltInOrifice)
                    {
                        if (x.IsBuiltInOrifice)
                        {
                            return 1;
                        }
                        return -1;
                    }
                    // Name order breaks ties only among orifices of the same area and the same
                    // built-in status.
                    return x.OrificeName.CompareTo(y.OrificeName);
                }
                return x.Area.CompareTo(y.Area);
            }
        }
        /// <summary>
        /// Null for orifices initialized without a device; the flange getters then return NaN.
        /// </summary>
        private DetailedReliefDevice _DetailedDevice;
        private bool _Override;
        public OrificeSpecModel(IUnityContainer unitycontainer) : base(unitycontainer)
        {
        }
        public void Initialize(ReliefOrifice model, DetailedReliefDevice device = null)
        {
            PsvKey psvKey = null;
            // Attaches model to the base with no PSV key and an empty name.
            Initialize(ref psvKey, string.Empty, null, model);
            _DetailedDevice = device;
            // Cleared first so a reinitialized wrapper keeps no entries from an earlier model; the
            // four flange entries exist only when a device was passed.
            Properties.Clear();
            Properties.Add("OrificeName", model.Name);
            Properties.Add("Designation", model.Designation);
            Properties.Add("Area", model.OrificeArea);
            if (device != null)
            {
                Properties.Add("InletFlangeSize", _DetailedDevice.InletFlangeNominalDiameter);
                Properties.Add("InletFlangeRating", _DetailedDevice.InletRating);
                Properties.Add("OutletFlangeSize", _DetailedDevice.OutletFlangeNominalDiameter);
                Properties.Add("OutletFlangeRating", _DetailedDevice.OutletRating);
            }
        }
        /// <summary>
        /// Only stores the flag; nothing here reads it.
        /// </summary>
        [Obsolete]
        public bool Override
        {
            get
            {
                return _Override;
            }
            set
            {
                _Override = value;
            }
        }
        public string OrificeName
        {
            get
            {
                return Model.Name.Value;
            }
            set
            {
                SetProperty(value);
            }
        }
        public bool IsBuiltInOrifice
        {
            get
            {
                // An orifice being deleted reports as built-in, which blocks the setters while
                // deletion is in progress.
                if (Model.IsBeingDeleted)
                {
                    return true;
                }
                // A missing flag counts as built-in, matching the filter used when the lists are
                // built.
                return Model.IsBuiltInOrifice.Value.GetValueOrDefault(true);
            }
        }
        public ApiDesignation? Designation
        {
            get
            {
                return Model.Designation.Value;
            }
            set
            {
                if (!IsBuiltInOrifice)
                {
                    SetProperty<ApiDesignation?>(value);
                }
            }
        }
        public double Area
        {
            get
            {
                // Always reported in cm2, whatever unit the model stores.
                return Model.OrificeArea.ValueIn(Units.cm2);
            }
            set
            {
                if (!IsBuiltInOrifice)
                {
                    SetProperty(value, true, Units.cm2);
                }
            }
        }
        public double InletFlangeSize
        {
            get
            {
                // NaN when there is no device or no inlet diameter; otherwise inches.
                double? num = _DetailedDevice?.InletFlangeNominalDiameter?.ValueIn(Units.inch);
                return num.GetValueOrDefault(double.NaN);
            }
            set
            {
                if (!IsBuiltInOrifice)
                {
                    SetProperty(value, true, Units.inch);
                }
            }
        }
        public double InletFlangeRating
        {
            get
            {
                // The raw rating value, NaN when the device or rating is missing.
                double? num = _DetailedDevice?.InletRating?.Value;
                return num.GetValueOrDefault(double.NaN);
            }
            set
            {
                if (!IsBuiltInOrifice)
                {
                    SetProperty(value);
                }
            }
        }
        public double OutletFlangeSize
        {
            get
            {
                double? num = _DetailedDevice?.OutletFlangeNominalDiameter?.ValueIn(Units.inch);
                return num.GetValueOrDefault(double.NaN);
            }
            set
            {
                if (!IsBuiltInOrifice)
                {
                    SetProperty(value, true, Units.inch);
                }
            }
        }
        public double OutletFlangeRating
        {
            get
            {
                double? num = _DetailedDevice?.OutletRating?.Value;
                return num.GetValueOrDefault(double.NaN);
            }
            set
            {
                if (!IsBuiltInOrifice)
                {
                    SetProperty(value);
                }
            }
        }
        public override string ToString()
        {
            // A null designation prints empty parentheses, since ToString on an empty nullable
            // gives an empty string.
            return $"{OrificeName} - {Area} ({Designation.ToString()})";
        }
    }
}

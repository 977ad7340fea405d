/*
 * Exposes a pipe element model (a segment, fitting, tee or swage) as line-sizing properties with
 * units. Scalar values go through the base class's GetPropertyDirect and SetPropertyDirect,
 * passing a unit where one applies. The diameter, material and fitting template objects are
 * wrapped lazily and cached, and a wrapper is rebuilt whenever the model's underlying object no
 * longer matches the cached one. Properties that fit only some element kinds test the runtime type
 * of Model. For other kinds, getters return NaN, null, an empty string or 1, and setters do
 * nothing.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.Hydraulics.Framework;
using Microsoft.Practices.Unity;
using System;

using PipeSegment = BelneLia.EquipmentAnalysis.Models.PipeSegment;
using Swage = BelneLia.EquipmentAnalysis.Models.Swage;
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    internal class LineSizingPipeElement : LineSizingBaseModel<PipeElement>, ILineSizingPipeElement
    {
        /// <summary>
        /// Cached wrapper around Model.PipeDiameter. The PipeDiameter getter replaces it when the
        /// model's diameter object is swapped.
        /// </summary>
        private LineSizingDiameter _PipeDiameter;
        /// <summary>
        /// Cached wrapper around Model.OutletDiameter, kept in step by the OutletDiameter getter in
        /// the same way as _PipeDiameter.
        /// </summary>
        private LineSizingDiameter _OutletDiameter;
        /// <summary>
        /// Cached wrapper for whichever material the segment, fitting or tee model holds. It is
        /// null when the model has no material or is another element kind.
        /// </summary>
        private LineSizingMaterial _Material;
        /// <summary>
        /// Cached wrapper for a fitting's PipeFittingTemplate. It is null for non-fittings or when
        /// no template is assigned.
        /// </summary>
        private LineSizingFittingTemplate _Template;

        /// <summary>
        /// Leaves every cached wrapper null, so each one is built on first access from the current
        /// Model rather than at construction time.
        /// </summary>
        public LineSizingPipeElement(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this._PipeDiameter = null;
            this._OutletDiameter = null;
            this._Material = null;
            this._Template = null;
        }

        /// <summary>
        /// Passes the sizing call to the PipeDiameter wrapper, which builds that wrapper first if
        /// needed. SpecifySizeAsActualSize below does the same with the other sizing mode.
        /// </summary>
        public void SpecifySizeAsSchedulePipe(double innerDiameter, double wallThickness)
        {
            this.PipeDiameter.SpecifySizeAsSchedulePipe(innerDiameter, wallThickness);
        }
        public void SpecifySizeAsActualSize(double innerDiameter, double wallThickness)
        {
            this.PipeDiameter.SpecifySizeAsActualSize(innerDiameter, wallThickness);
        }

        public string Name
        {
            get
            {
                return this.GetPropertyDirect<string>(this.Model.Name);
            }
            set
            {
                this.SetPropertyDirect<string>(this.Model.Name, value);
            }
        }
        /// <summary>
        /// The getter reads with Units.m. The setter passes Units.m plus the extra true and null
        /// arguments that every unit-bearing setter in this class uses.
        /// </summary>
        public double EquivalentLength
        {
            get
            {
                return this.GetPropertyDirect<double>(this.Model.EquivalentLength, Units.m);
            }
            set
            {
                this.SetPropertyDirect<double>(this.Model.EquivalentLength, value, true, null, Units.m);
            }
        }
        public double FlowMultiplier
        {
            get
            {
                return this.GetPropertyDirect<double>(this.Model.FlowMultiplier);
            }
            set
            {
                this.SetPropertyDirect<double>(this.Model.FlowMultiplier, value);
            }
        }
        public PipeElementType? ElementType
        {
            // Returns the Value of the model's ElementType member directly, without going through
            // GetPropertyDirect, unlike the other properties.
            get { return this.Model.ElementType.Value; }
        }
        public LineSizingDiameter PipeDiameter
        {
            get
            {
                // The wrapper is rebuilt not only on first use but whenever Model.PipeDiameter
                // refers to a different object than the cached wrapper's Model. Without this check
                // a replaced diameter object would keep serving stale values.
                if (this._PipeDiameter == null || this._PipeDiameter.Model != this.Model.PipeDiameter)
                {
                    this._PipeDiameter = new LineSizingDiameter(this.uContainer);
                    PsvKey key = null;
                    // Initialize receives a null key, an empty name, this element as parent and
                    // the model's diameter object. Material and template wrappers are given null
                    // instead of an empty string as the name.
                    this._PipeDiameter.Initialize(ref key, string.Empty, this, this.Model.PipeDiameter);
                }
                return this._PipeDiameter;
            }
        }
        public LineSizingDiameter OutletDiameter
        {
            get
            {
                // Same staleness check as PipeDiameter, applied to the model's separate outlet
                // diameter object.
                if (this._OutletDiameter == null || this._OutletDiameter.Model != this.Model.OutletDiameter)
                {
                    this._OutletDiameter = new LineSizingDiameter(this.uContainer);
                    PsvKey key = null;
                    this._OutletDiameter.Initialize(ref key, string.Empty, this, this.Model.OutletDiameter);
                }
                return this._OutletDiameter;
            }
        }
        public double InnerDiameter
        {
            get
            {
                return this.PipeDiameter.InnerDiameter;
            }
        }
        public double NominalDiameter
        {
            get
            {
                // Rounds to 4 decimal places with midpoint values going away from zero. For
                // example, a stored 0.168275 is returned as 0.1683. The setter writes the
                // unrounded value, so a read after a write can differ in the last digits.
                return Math.Round(this.PipeDiameter.NominalDiameter, 4, MidpointRounding.AwayFromZero);
            }
            set
            {
                this.PipeDiameter.NominalDiameter = value;
            }
        }
        public string Schedule
        {
            get
            {
                return this.PipeDiameter.Schedule;
            }
            set
            {
                this.PipeDiameter.Schedule = value;
            }
        }
        public double WallThickness
        {
            get
            {
                return this.PipeDiameter.WallThickness;
            }
        }
        public ILineSizingMaterial Material
        {
            get
            {
                // The three casts are tried in order: segment, then fitting, then tee. The first
                // kind that also has a non-null Material supplies the wrapper.
                var pipeSegment = this.Model as PipeSegment;
                var pipeFitting = this.Model as PipeFitting;
                var tee = this.Model as Tee;
                PsvKey key;
                if (pipeSegment != null && pipeSegment.Material != null)
                {
                    // The wrapper is rebuilt when the model's material object has been replaced,
                    // so reads follow changes made directly on the model.
                    if (this._Material == null || this._Material.Model != pipeSegment.Material)
                    {
                        this._Material = new LineSizingMaterial(this.uContainer);
                        key = null;
                        this._Material.Initialize(ref key, null, this, pipeSegment.Material);
                    }
                }
                else if (pipeFitting != null && pipeFitting.Material != null)
                {
                    if (this._Material == null || this._Material.Model != pipeFitting.Material)
                    {
                        this._Material = new LineSizingMaterial(this.uContainer);
                        key = null;
                        this._Material.Initialize(ref key, null, this, pipeFitting.Material);
                    }
                }
                else if (tee != null && tee.Material != null)
                {
                    if (this._Material == null || this._Material.Model != tee.Material)
                    {
                        this._Material = new LineSizingMaterial(this.uContainer);
                        key = null;
                        this._Material.Initialize(ref key, null, this, tee.Material);
                    }
                }
                else
                {
                    // If the model is none of the three kinds, or its material is null, the cache
                    // is cleared. A wrapper set earlier is therefore not returned after the
                    // model's material is removed.
                    this._Material = null;
                }
                return this._Material;
            }
            set
            {
                var pipeSegment = this.Model as PipeSegment;
                var pipeFitting = this.Model as PipeFitting;
                var tee = this.Model as Tee;
                // Nothing is written unless the model is a segment, fitting or tee. For a swage or
                // another kind, the assignment is ignored.
                if (!(pipeSegment == null & pipeFitting == null & tee == null))
                {
                    if (value != null)
                    {
                        // Only LineSizingMaterial instances can be stored, because the setter
                        // needs their Model. Any other ILineSizingMaterial implementation falls
                        // through and leaves both the model and the cache unchanged.
                        var material = value as LineSizingMaterial;
                        if (material != null)
                        {
                            if (pipeSegment != null)
                            {
                                pipeSegment.Material = material.Model;
                            }
                            else if (pipeFitting != null)
                            {
                                pipeFitting.Material = material.Model;
                            }
                            else if (tee != null)
                            {
                                tee.Material = material.Model;
                            }
                            // The passed wrapper itself becomes the cache. Its Model now equals
                            // the model's material, so the next get reuses it instead of
                            // rebuilding.
                            this._Material = material;
                            return;
                        }
                    }
                    else
                    {
                        // Assigning null clears the material on the model as well as the cache.
                        // Roughness then falls back to the element's own value, and its setter
                        // becomes effective again.
                        if (pipeSegment != null)
                        {
                            pipeSegment.Material = null;
                        }
                        else if (pipeFitting != null)
                        {
                            pipeFitting.Material = null;
                        }
                        else if (tee != null)
                        {
                            tee.Material = null;
                        }
                        this._Material = null;
                    }
                }
            }
        }
        public ILineSizingFittingTemplate Template
        {
            get
            {
                var pipeFitting = this.Model as PipeFitting;
                // Templates exist only on fittings. Every other element kind, and a fitting with
                // no template, yields null.
                if (pipeFitting != null && pipeFitting.PipeFittingTemplate != null)
                {
                    if (this._Template == null || this._Template.Model != pipeFitting.PipeFittingTemplate)
                    {
                        this._Template = new LineSizingFittingTemplate(this.uContainer);
                        PsvKey key = null;
                        this._Template.Initialize(ref key, null, this, pipeFitting.PipeFittingTemplate);
                    }
                }
                else
                {
                    this._Template = null;
                }
                return this._Template;
            }
            set
            {
                var pipeFitting = this.Model as PipeFitting;
                if (pipeFitting != null)
                {
                    if (value != null)
                    {
                        var template = value as LineSizingFittingTemplate;
                        // As with Material, a value that is not a LineSizingFittingTemplate is
                        // silently ignored, and the template stays as it was.
                        if (template != null)
                        {
                            pipeFitting.PipeFittingTemplate = template.Model;
                            this._Template = template;
                            return;
                        }
                    }
                    else
                    {
                        pipeFitting.PipeFittingTemplate = null;
                        this._Template = null;
                    }
                }
            }
        }
        public double K
        {
            get
            {
                double retValue;
                // Read through the Template getter, so the cache is refreshed or built before K is
                // taken. The result is NaN when no template applies.
                var template = this.Template;
                if (template != null)
                {
                    retValue = template.K;
                }
                else
                {
                    retValue = double.NaN;
                }
                return retValue;
            }
        }
        public double LoverD
        {
            get
            {
                double retValue;
                // Same path as K. It returns the template's LOverD, or NaN for a non-fitting or a
                // fitting without a template.
                var template = this.Template;
                if (template != null)
                {
                    retValue = template.LOverD;
                }
                else
                {
                    retValue = double.NaN;
                }
                return retValue;
            }
        }
        public int Quantity
        {
            get
            {
                int retValue;
                var pipeFitting = this.Model as PipeFitting;
                if (pipeFitting != null)
                {
                    retValue = this.GetPropertyDirect<int>(pipeFitting.Quantity);
                }
                else
                {
                    // Elements other than fittings count as a single item, so callers can multiply
                    // by Quantity for any element kind.
                    retValue = 1;
                }
                return retValue;
            }
            set
            {
                var pipeFitting = this.Model as PipeFitting;
                if (pipeFitting != null)
                {
                    // Written as a nullable int, while the getter reads it as a plain int. For
                    // non-fittings the value is dropped.
                    this.SetPropertyDirect<int?>(pipeFitting.Quantity, value);
                }
            }
        }
        public string Source
        {
            get
            {
                string retValue;
                var template = this.Template;
                if (template != null)
                {
                    // The source text is the template's Notes. Without a template, an empty string
                    // is returned rather than null.
                    retValue = template.Notes;
                }
                else
                {
                    retValue = string.Empty;
                }
                return retValue;
            }
        }
        public double ActualLength
        {
            get
            {
                double retValue;
                // Only pipe segments carry an actual length. Other kinds report NaN, and writes to
                // them are ignored.
                var model = this.Model as PipeSegment;
                if (model != null)
                {
                    retValue = this.GetPropertyDirect<double>(model.ActualLength, Units.m);
                }
                else
                {
                    retValue = double.NaN;
                }
                return retValue;
            }
            set
            {
                var model = this.Model as PipeSegment;
                if (model != null)
                {
                    this.SetPropertyDirect<double>(model.ActualLength, value, true, null, Units.m);
                }
            }
        }
        public double ElevationChange
        {
            get
            {
                double retValue;
                // Elevation change, like actual length, exists only on segments and uses metres.
                // Fittings, tees and swages read NaN.
                var model = this.Model as PipeSegment;
                if (model != null)
                {
                    retValue = this.GetPropertyDirect<double>(model.ElevationChange, Units.m);
                }
                else
                {
                    retValue = double.NaN;
                }
                return retValue;
            }
            set
            {
                var model = this.Model as PipeSegment;
                if (model != null)
                {
                    this.SetPropertyDirect<double>(model.ElevationChange, value, true, null, Units.m);
                }
            }
        }
        public double Roughness
        {
            get
            {
                double retValue;
                var pipeSegment = this.Model as PipeSegment;
                var pipeFitting = this.Model as PipeFitting;
                var tee = this.Model as Tee;
                // When a material is assigned, its roughness takes precedence over the element's
                // own Roughness value. Both are read with Units.inch. Model kinds with no
                // roughness at all return NaN.
                if (pipeSegment != null)
                {
                    if (pipeSegment.Material != null)
                    {
                        retValue = this.GetPropertyDirect<double>(pipeSegment.Material.Roughness, Units.inch);
                    }
                    else
                    {
                        retValue = this.GetPropertyDirect<double>(pipeSegment.Roughness, Units.inch);
                    }
                }
                else if (pipeFitting != null)
                {
                    if (pipeFitting.Material != null)
                    {
                        retValue = this.GetPropertyDirect<double>(pipeFitting.Material.Roughness, Units.inch);
                    }
                    else
                    {
                        retValue = this.GetPropertyDirect<double>(pipeFitting.Roughness, Units.inch);
                    }
                }
                else if (tee != null)
                {
                    if (tee.Material != null)
                    {
                        retValue = this.GetPropertyDirect<double>(tee.Material.Roughness, Units.inch);
                    }
                    else
                    {
                        retValue = this.GetPropertyDirect<double>(tee.Roughness, Units.inch);
                    }
                }
                else
                {
                    retValue = double.NaN;
                }
                return retValue;
            }
            set
            {
                var pipeSegment = this.Model as PipeSegment;
                var pipeFitting = this.Model as PipeFitting;
                var tee = this.Model as Tee;
                // The element's own roughness is written only while no material is assigned. While
                // a material is set, the assignment is ignored, and the getter keeps returning the
                // material's roughness.
                if (pipeSegment != null && pipeSegment.Material == null)
                {
                    this.SetPropertyDirect<double>(pipeSegment.Roughness, value, true, null, Units.inch);
                }
                else if (pipeFitting != null && pipeFitting.Material == null)
                {
                    this.SetPropertyDirect<double>(pipeFitting.Roughness, value, true, null, Units.inch);
                }
                else if (tee != null && tee.Material == null)
                {
                    this.SetPropertyDirect<double>(tee.Roughness, value, true, null, Units.inch);
                }
            }
        }
        public double Angle
        {
            get
            {
                double retValue;
                // Only swages have an angle, read and written with Units.Deg. Every other kind
                // reports NaN and ignores writes.
                var model = this.Model as Swage;
                if (model != null)
                {
                    retValue = this.GetPropertyDirect<double>(model.Angle, Units.Deg);
                }
                else
                {
                    retValue = double.NaN;
                }
                return retValue;
            }
            set
            {
                var model = this.Model as Swage;
                if (model != null)
                {
                    this.SetPropertyDirect<double>(model.Angle, value, true, null, Units.Deg);
                }
            }
        }
        public TeeFlowDirection? TeeFlowDirection
        {
            get
            {
                TeeFlowDirection? retValue;
                // Flow direction applies only to tees. Other element kinds return null, and
                // assignments to them are ignored.
                var tee = this.Model as Tee;
                if (tee != null)
                {
                    retValue = this.GetPropertyDirect<TeeFlowDirection?>(tee.FlowDirection);
                }
                else
                {
                    retValue = null;
                }
                return retValue;
            }
            set
            {
                var tee = this.Model as Tee;
                if (tee != null)
                {
                    this.SetPropertyDirect<TeeFlowDirection?>(tee.FlowDirection, value);
                }
            }
        }
    }
}

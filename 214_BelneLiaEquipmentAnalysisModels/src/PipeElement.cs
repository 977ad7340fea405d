/*
 * Base model for one element of a pipe, holding shared process variables (name, element type,
 * equivalent length, flow multiplier) and an owned pipe diameter on top of an AcsSePipeElement
 * record. Each lifecycle override runs the base hook first and then acts on this level's fields:
 * creating data fields, wrapping them in process variables, recalling the diameter, resetting and
 * deleting. Fields are versioned by StoredPipeElementRevision, so a record saved before a field
 * existed gets that field created and reset on load. Subclasses supply the outlet diameter and
 * element type, and an empty diameter can be filled from neighbouring elements in the same pipe.
 */
using System;
using System.Collections.Generic;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Concrete elements must say which diameter leaves them and which PipeElementType they are.
    /// </summary>
    public abstract class PipeElement : BaseModel
    {
        protected PipeElement(ModelRegistry modelRegistry, AcsSePipeElement dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>Used to track code implementation changes</summary>
        private static int ModelRevision
        {
            get
            {
                // Revision 1 introduced ElementType; raising this for a new field also needs a
                // matching "< n" block in both versioned create and reset helpers.
                return 1;
            }
        }

        /// <summary>
        /// The cast holds because the constructor only accepts an AcsSePipeElement.
        /// </summary>
        private AcsSePipeElement PeDataModel
        {
            get
            {
                return (AcsSePipeElement)this.DataModel;
            }
        }

        /// <summary>
        /// Revision persisted in the record, written by UpdateVersionNumber and read on load to
        /// decide which fields are missing.
        /// </summary>
        private int StoredPipeElementRevision
        {
            get
            {
                return this.PeDataModel.StoredPipeElementRevision;
            }

            set
            {
                this.PeDataModel.StoredPipeElementRevision = value;
            }
        }

        #region Public Process Variables

        public ProcessString Name { get; private set; }
        public ProcessEnum<PipeElementType> ElementType { get; private set; }
        public ProcessDistance EquivalentLength { get; private set; }
        public ProcessDouble FlowMultiplier { get; private set; }

        /// <summary>
        /// Owned child whose lambdas, set in BoilerplateInitialize, read and write the record's
        /// PipeDiameter slot; it is null until that runs.
        /// </summary>
        private PipeDiameterChild _pipeDiameter;
        public PipeDiameter PipeDiameter
        {
            get
            {
                return this._pipeDiameter.Value;
            }

            // Protected so only this class and subclasses replace the diameter, as CustomCreateNew
            // does.
            protected set
            {
                this._pipeDiameter.Value = value;
            }
        }
        #endregion

        #region Version Operations

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            // Stamping the current revision means a later load of this record creates and resets
            // nothing at this level.
            this.StoredPipeElementRevision = PipeElement.ModelRevision;
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // Creates only the fields missing from an older record; e.g. a stored revision of 0
            // skips the first block and creates ElementType alone.
            this.CreatePipeElementProcessVarsByVersionAdded(this.StoredPipeElementRevision);
        }
        #endregion

        #region Create Data Fields by Version Added

        /// <summary>
        /// Blocks are cumulative by version: -1 passes both tests and creates every field, while
        /// the current revision 1 passes neither.
        /// </summary>
        private void CreatePipeElementProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.PeDataModel.Name = new AcsSeProcessString(this.ModelRegistry.AdbTop);
                this.PeDataModel.EquivalentLength = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.PeDataModel.FlowMultiplier = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
            }

            if (storedVersion < 1)
            {
                this.PeDataModel.ElementType = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            // -1 forces every field of this level to be created for a new object.
            this.CreatePipeElementProcessVarsByVersionAdded(-1);
        }
        #endregion

        #region Initialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            // Each process variable wraps the data field already created on PeDataModel; only
            // FlowMultiplier is given a registry default here.
            this.Name = new ProcessString(this, this.PeDataModel.Name, new Guid("ce6b4443-7d0b-4dea-8afb-0b8075c347ea"));
            this.ElementType = new ProcessEnum<PipeElementType>(this, this.PeDataModel.ElementType, new Guid("855C5D53-FBDA-4300-98A9-B7C907BA6664"));
            this.EquivalentLength = new ProcessDistance(this, this.PeDataModel.EquivalentLength, new Guid("0b84a5ed-8047-43e1-86ba-53bae05e9c8d"));
            this.FlowMultiplier = new ProcessDouble(this, this.PeDataModel.FlowMultiplier, new Guid("C850A674-B60F-4189-8B2C-A7EF5EA2AA8E"), this.ModelRegistry.DefaultValueDefiner.PipeElement_FlowMultiplier);
            // The lambdas go through the record each time, so the child always reflects the
            // record's current slot; the setter casts to AcsSePipeDiameter.
            this._pipeDiameter = new PipeDiameterChild(
                this,
                () => this.PeDataModel.PipeDiameter,
                dm => { this.PeDataModel.PipeDiameter = dm as AcsSePipeDiameter; }
                );
        }
        #endregion

        #region Read from File

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
            // Reloads the owned diameter model after the base recall.
            this._pipeDiameter.Recall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // Applies defaults to fields just created for an older record, with the same
            // thresholds as the create step; a revision 0 record resets ElementType only and keeps
            // its loaded values.
            this.ResetPipeElementProcessVarsByVersionAdded(this.StoredPipeElementRevision);
        }
        #endregion

        #region Reset Fields

        private void ResetPipeElementProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.Name.Reset();
                this.EquivalentLength.Reset();
                this.FlowMultiplier.Reset();
            }

            if (storedVersion < 1)
            {
                this.ElementType.Reset();
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets every field of this level.
            this.ResetPipeElementProcessVarsByVersionAdded(-1);
        }
        #endregion

        #region Delete
        protected override void BoilerplateDelete()
        {
            // The diameter child is deleted only when present, and the base deletion runs last,
            // after this level's process variables.
            if (this.PipeDiameter != null)
            {
                this.PipeDiameter.Delete();
            }

            this.Name.Delete();
            this.ElementType.Delete();
            this.EquivalentLength.Delete();
            this.FlowMultiplier.Delete();
            base.BoilerplateDelete();
        }
        #endregion

        #region Custom Created New

        protected override void CustomCreateNew()
        {
            base.CustomCreateNew();
            // New elements start with a fresh diameter, then get their subclass-defined element
            // type.
            this.PipeDiameter = PipeDiameter.CreateNew(this.AdbTop);
            SetElementType();
        }

        #endregion

        #region Custom methods

        /// <summary>
        /// The explicit cast throws if the parent is something other than a Pipe.
        /// </summary>
        public Pipe Pipe => (Pipe)this.Parent;

        #region SetDefaultsForDiameterFromPrevious

        public void SetDefaultsForDiameterFromPrevious(int index, Pipe pipe = null)
        {
            // Uses the owning pipe's element list as the container, so this element must already
            // belong to a Pipe.
            SetDefaultsForDiameterFromPrevious(this.Pipe.Elements, index, pipe);
        }

        /// <summary>
        /// Sets defaults for diameter.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="index">The index.</param>
        /// <param name="pipe">The pipe.</param>
        public void SetDefaultsForDiameterFromPrevious(IReadOnlyList<PipeElement> container, int index, Pipe pipe = null)
        {
            // If diameter is already specified, don't overwrite it.
            if (this.PipeDiameter.NominalDiameter.IsValid)
            {
                return;
            }

            // If diameter is not specified, try setting it from previous element.
            if (container.Count > 1)
            {
                // With three elements, index 2 takes element 1's outlet diameter; index 0 has no
                // previous, so the block below takes element 1's inlet PipeDiameter instead.
                PipeElement defaultSource = index > 0 ? container[index - 1] : null;
                PipeDiameter defaultDiameter = defaultSource?.OutletDiameter;

                // Use the following element if the new element is being added at index 0
                if (defaultSource == null && index < container.Count - 1)
                {
                    defaultSource = container[index + 1];
                    defaultDiameter = defaultSource.PipeDiameter;
                }

                // Neighbour values become defaults; without a source, schedule falls back to the
                // active default definer's PipeDiameter_Schedule.
                this.PipeDiameter.NominalDiameter.SpecifyDefaultValueVar(defaultDiameter?.NominalDiameter, true);
                this.PipeDiameter.Schedule.SpecifyDefaultValueVar(defaultSource != null ? defaultDiameter.Schedule : SafetyAnalysisCase.ActiveDefaultDefiner.PipeDiameter_Schedule, true);
                this.PipeDiameter.InnerDiameter.SpecifyDefaultValueVar(defaultDiameter?.InnerDiameter, true);
                this.PipeDiameter.OuterDiameter.SpecifyDefaultValueVar(defaultDiameter?.OuterDiameter, true);

                // Nominal diameter and schedule are re-specified as user values, while inner and
                // outer diameters take the source's specifier kind: Calculation when the source's
                // was calculated or absent, User otherwise.
                this.PipeDiameter.NominalDiameter.Specify(this.PipeDiameter.NominalDiameter.Value, new UserSpecifier());
                this.PipeDiameter.Schedule.Specify(this.PipeDiameter.Schedule.Value, new UserSpecifier());
                if ((defaultDiameter?.InnerDiameter?.SpecifierType ?? SpecifierType.Calculation) == SpecifierType.Calculation)
                {
                    this.PipeDiameter.InnerDiameter.Specify(this.PipeDiameter.InnerDiameter.Value, new CalculationSpecifier());
                }
                else
                {
                    this.PipeDiameter.InnerDiameter.Specify(this.PipeDiameter.InnerDiameter.Value, new UserSpecifier());
                }

                if ((defaultDiameter?.OuterDiameter?.SpecifierType ?? SpecifierType.Calculation) == SpecifierType.Calculation)
                {
                    this.PipeDiameter.OuterDiameter.Specify(this.PipeDiameter.OuterDiameter.Value, new CalculationSpecifier());
                }
                else
                {
                    this.PipeDiameter.OuterDiameter.Specify(this.PipeDiameter.OuterDiameter.Value, new UserSpecifier());
                }
            }
            // If we can't get the diameter from the previous element, try getting it from connection equipment
            else if (pipe != null)
            {
                // Reached only when the container holds one element or none; the owning device's
                // connection diameter becomes the nominal diameter only when valid.
                var trueDiameter = pipe?.OwnerDevice?.GetConnectionDiameterForPipe(pipe);
                if (trueDiameter != null && trueDiameter.IsValid)
                {
                    this.PipeDiameter.NominalDiameter.Specify(trueDiameter.Value, new UserSpecifier());
                }
            }
        }

        #endregion

        /// <summary>
        /// Diameter at the downstream end, used by the next element when it defaults its diameter.
        /// </summary>
        public abstract PipeDiameter OutletDiameter { get; }

        public void CopyFrom(PipeElement other)
        {
            this.CopyFromImpl(other);
        }

        protected virtual void CopyFromImpl(PipeElement other)
        {
            // Process values go through TrySpecifyFrom, then both diameters are copied; subclass
            // overrides call this first and then copy their own fields.
            this.Name.TrySpecifyFrom(other.Name);
            this.ElementType.TrySpecifyFrom(other.ElementType);
            this.EquivalentLength.TrySpecifyFrom(other.EquivalentLength);
            this.FlowMultiplier.TrySpecifyFrom(other.FlowMultiplier);

            this.PipeDiameter.CopyFrom(other.PipeDiameter);
            this.OutletDiameter.CopyFrom(other.OutletDiameter);
        }

        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();

            // Records older than revision 1 have no stored element type, so the subclass sets it
            // after load.
            if (this.StoredPipeElementRevision < 1)
            {
                SetElementType();
            }
        }

        /// <summary>
        /// Each subclass specifies its fixed PipeElementType with a CalculationSpecifier.
        /// </summary>
        protected abstract void SetElementType();

        #endregion
    }
}

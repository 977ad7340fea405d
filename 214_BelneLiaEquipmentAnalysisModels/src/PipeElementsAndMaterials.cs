/*
 * Defines models for swages, tees and pipe materials, each a wrapper over a data record that it
 * reaches by casting DataModel to its own record type. Each class follows the same lifecycle:
 * CreateNew builds a fresh record, creates the child records, stamps the model-type GUID, runs
 * Initialize, stamps revisions, resets process variables, applies custom creation and registers
 * the model, while ReInstantiate only wraps an existing record. Each level of the hierarchy keeps
 * its own stored revision, and when a stored record is fixed up it creates and resets only the
 * fields added after that revision. Overrides call the base first, except the delete overrides,
 * which remove their own children before the base. MultiDiameterElement adds an outlet diameter
 * child that Swage and Tee share.
 */
#region Using Directives

using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Hydraulics.Framework;

#endregion

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Base for elements with a separate outlet diameter. It adds no process variables, so its
    /// by-version hooks are empty, but it still keeps its own revision stamp and passes every
    /// lifecycle call on to the base.
    /// </summary>
    public abstract class MultiDiameterElement : PipeElement
    {
        /// <summary>
        /// Assigned only in CustomInitialize. CustomCreateNew, the outlet getter and setter, and
        /// CustomDelete all dereference it, so each one needs CustomInitialize to have run first or
        /// it throws a NullReferenceException.
        /// </summary>
        private PipeDiameterChild _outletDiameter;

        protected MultiDiameterElement(ModelRegistry modelRegistry, AcsSeMultiDiameterElement dataModel)
            :
                base(modelRegistry, dataModel)
        {
        }

        #region Boilerplate Custom

        #region Update Version Number
        /// <summary>
        /// Revision of this level's stored layout. UpdateVersionNumber writes it to the record, and
        /// later fix-ups read the stored value back to decide which fields the record lacks.
        /// </summary>
        private static int ModelRevision { get { return 0; } }
        /// <summary>
        /// Casts the shared DataModel to this level's record type, so it throws
        /// InvalidCastException if the record is not an AcsSeMultiDiameterElement.
        /// </summary>
        private AcsSeMultiDiameterElement MdeDataModel { get { return (AcsSeMultiDiameterElement)DataModel; } }

        private int StoredMultiDiameterElementRevision
        {
            get { return MdeDataModel.StoredMultiDiameterElementRevision; }
            set { MdeDataModel.StoredMultiDiameterElementRevision = value; }
        }

        /// <summary>
        /// Chains to the base first, so each level in the hierarchy stamps its own revision field
        /// in the same record.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            StoredMultiDiameterElementRevision = ModelRevision;
        }
        #endregion

        #region DataModelBoilerplateFixUp
        /// <summary>
        /// Works on a stored record: the base repairs its own fields first, then this level creates
        /// whatever its stored revision lacks, which at revision 0 is nothing.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            CreateMultiDiameterElementProcessVarsByVersionAdded(StoredMultiDiameterElementRevision);
        }

        /// <summary>
        /// Empty because this level has no process variables of its own. Swage and Tee show the
        /// pattern, where each field is gated on the revision in which it was added.
        /// </summary>
        private void CreateMultiDiameterElementProcessVarsByVersionAdded(int storedVersion)
        {
        }
        #endregion

        #region CreateConstiuentDataModels
        /// <summary>
        /// For a new object, the NEW_OBJ marker is passed instead of a stored revision, so the same
        /// by-version helper that repairs old records also builds fresh ones.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();

            CreateMultiDiameterElementProcessVarsByVersionAdded(BoilerplateVersionNumbers.NEW_OBJ);
        }
        #endregion

        #region BoilerplateInitialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
        }
        #endregion

        #region BoilerplateRecall
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();

        }
        #endregion

        #region BoilerplateRecallFixUp
        /// <summary>
        /// Pairs with DataModelBoilerplateFixUp: the fields created there for an older record are
        /// reset here, so they start from their reset state.
        /// </summary>
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            ResetMultiDiameterElementProcessVarsByVersionAdded(StoredMultiDiameterElementRevision);
        }

        private void ResetMultiDiameterElementProcessVarsByVersionAdded(int storedVersion)
        {
        }
        #endregion

        #region BoilerplateResetProcessVars
        /// <summary>
        /// Reuses the by-version reset with NEW_OBJ, the same marker that
        /// CreateConstiuentDataModels passes.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            ResetMultiDiameterElementProcessVarsByVersionAdded(BoilerplateVersionNumbers.NEW_OBJ);
        }

        #endregion

        #region BoilerplateDelete
        protected override void BoilerplateDelete()
        {
            base.BoilerplateDelete();
        }
        #endregion


        #endregion

        #region OutletDiameter
        /// <summary>
        /// Creates a fresh PipeDiameter and stores it in the outlet child, so each element built
        /// through CreateNew gets its own diameter model. ReInstantiate does not run this step.
        /// </summary>
        protected override void CustomCreateNew()
        {
            base.CustomCreateNew();
            _outletDiameter.Value = PipeDiameter.CreateNew(AdbTop);
        }

        /// <summary>
        /// Sealed, so subclasses cannot override it. It reads the child that CustomInitialize sets.
        /// </summary>
        public sealed override PipeDiameter OutletDiameter
        {
            get { return OutletDiameterGetter; }
        }

        protected PipeDiameter OutletDiameterGetter
        {
            get { return _outletDiameter.Value; }
        }

        /// <summary>
        /// Setter-only counterpart to OutletDiameterGetter. Swage and Tee route their protected
        /// OutletDiameter setters through it.
        /// </summary>
        protected PipeDiameter OutletDiameterSetter
        {
            set { _outletDiameter.Value = value; }
        }

        /// <summary>
        /// Gives the child a getter and a setter for the OutletDiameter slot of the record instead
        /// of a record instance, so the child reads and writes that slot through the data model.
        /// </summary>
        protected override void CustomInitialize()
        {
            base.CustomInitialize();

            _outletDiameter =
                new PipeDiameterChild(
                    this,
                    () => MdeDataModel.OutletDiameter,
                    dm => MdeDataModel.OutletDiameter = dm);
        }

        /// <summary>
        /// Deletes the outlet diameter through the public getter before the base cleanup, so the
        /// child must also be initialized at this point.
        /// </summary>
        protected override void CustomDelete()
        {
            OutletDiameter.Delete();
            base.CustomDelete();
        }

        #endregion
    }

    /// <summary>
    /// Multi-diameter element with one process variable, Angle. Angle is gated on storedVersion
    /// &lt; 0, so every record stored at revision 0 or later already has it.
    /// </summary>
    public class Swage : MultiDiameterElement
    {
        #region ctors

        protected Swage(ModelRegistry modelRegistry, AcsSeSwage dataModel)
            :
                base(modelRegistry, dataModel)
        {
        }

        #endregion

        #region Boilerplate Custom

        #region Update Version Number

        /// <summary>
        /// Still 0: Angle is the only field and belongs to revision 0, so no stored record needs a
        /// later fix-up.
        /// </summary>
        private static int ModelRevision { get { return 0; } }
        private AcsSeSwage SDataModel { get { return (AcsSeSwage)DataModel; } }

        private int StoredSwageRevision
        {
            get { return SDataModel.StoredSwageRevision; }
            set { SDataModel.StoredSwageRevision = value; }
        }

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            StoredSwageRevision = ModelRevision;
        }
        #endregion

        #region DataModelBoilerplateFixUp
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            CreateSwageProcessVarsByVersionAdded(StoredSwageRevision);
        }

        /// <summary>
        /// Creates the Angle record only when storedVersion is below 0. For example, a stored value
        /// of 0 skips the block and leaves the saved Angle record untouched.
        /// </summary>
        private void CreateSwageProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                SDataModel.Angle = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
        }
        #endregion

        #region CreateConstiuentDataModels
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();

            CreateSwageProcessVarsByVersionAdded(BoilerplateVersionNumbers.NEW_OBJ);
        }
        #endregion

        #region BoilerplateInitialize
        /// <summary>
        /// Wraps SDataModel.Angle in a ProcessAngle with the swage default from
        /// DefaultValueDefiner. The record must already exist, which is why CreateNew creates the
        /// constituent records before its initialize step.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            #region Angle
            Angle =
                new ProcessAngle(
                    this,
                    SDataModel.Angle,
                    new Guid("87F44741-D55A-4B14-8F6F-3C5871D277F2"),
                    ModelRegistry.DefaultValueDefiner.Swage_Angle);
            #endregion
                }

        #endregion

        #region BoilerplateRecall
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();

        }
        #endregion

        #region BoilerplateRecallFixUp
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            ResetSwageProcessVarsByVersionAdded(StoredSwageRevision);
        }

        /// <summary>
        /// Resets Angle under the same storedVersion &lt; 0 gate that creates it, so only a field
        /// that was just created is reset and a saved angle is kept.
        /// </summary>
        private void ResetSwageProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                Angle.Reset();
            }
        }
        #endregion

        #region BoilerplateResetProcessVars
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            ResetSwageProcessVarsByVersionAdded(BoilerplateVersionNumbers.NEW_OBJ);
        }

        #endregion

        #region BoilerplateDelete
        /// <summary>
        /// Deletes Angle before the base deletes its parts, which is the reverse of the creation
        /// order.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            Angle.Delete();

            base.BoilerplateDelete();
        }
        #endregion


        #endregion

        #region Angle
        public ProcessAngle Angle { get; private set; }
        #endregion

        #region CreateNew
        /// <summary>
        /// The order matters: child records exist before the initialize step wraps them, and the
        /// type GUID is stamped in "D" form (32 hex digits with hyphens). UpdateVersionNumber then
        /// records the current revisions, ResetProcessVars applies the reset state, CustomCreateNew
        /// adds the outlet diameter, and only then is the model registered.
        /// </summary>
        public static Swage CreateNew(IAdbTop adbTop)
        {
            var dm = new AcsSeSwage(adbTop);

            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            var model = new Swage(modelRegistry, dm);

            model.CreateConstiuentDataModels();

            dm.ModelTypeGuid = ModelBuilder.SwageGuid.ToString("D");

            model.Initialize();
            model.UpdateVersionNumber();
            model.ResetProcessVars();

            model.CustomCreateNew();

            modelRegistry.RegisterNewModel(model);

            return model;
        }
        #endregion

        #region ReInstantiate
        /// <summary>
        /// Only wraps an existing record and constructs the model. None of the creation, version
        /// stamping, initialization or registration steps of CreateNew run here.
        /// </summary>
        public static Swage ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            var dm = new AcsSeSwage(dataRecord);

            return new Swage(modelRegistry, dm);
        }
        #endregion

        #region OutletDiameter
        /// <summary>
        /// Redeclares OutletDiameter with a protected setter that writes through
        /// OutletDiameterSetter. The getter reads the same child as the base property.
        /// </summary>
        public virtual PipeDiameter OutletDiameter
        {
            get { return OutletDiameterGetter; }
            protected set { OutletDiameterSetter = value; }
        }

        #endregion

        #region CopyFrom

        public void CopyFrom(Swage other)
        {
            CopyFromImpl(other);
        }

        /// <summary>
        /// Copies the base fields first, then Angle. other must be a Swage: otherwise the as-cast
        /// gives null and rhs.Angle throws a NullReferenceException.
        /// </summary>
        protected override void CopyFromImpl(PipeElement other)
        {
            base.CopyFromImpl(other);

            var rhs = other as Swage;

            Angle.TrySpecifyFrom(rhs.Angle);
        }
        #endregion

        #region SetElementType
        /// <summary>
        /// Specifies the swage type through the ElementType process variable instead of assigning a
        /// plain field.
        /// </summary>
        protected override void SetElementType()
        {
            ElementType.Specify(PipeElementType.Swage);
        }
        #endregion
    }

    /// <summary>
    /// Multi-diameter element with a flow direction, a roughness, the roughness source and a
    /// PipeMaterial reference. Its revision is 1 because Roughness and RoughnessSource were added
    /// after FlowDirection.
    /// </summary>
    public class Tee : MultiDiameterElement
    {
        #region ctors

        protected Tee(ModelRegistry modelRegistry, AcsSeTee dataModel)
            :
                base(modelRegistry, dataModel)
        {
        }

        #endregion

        #region FlowDirection
        public ProcessEnum<TeeFlowDirection> FlowDirection { get; private set; }
        #endregion

        #region Roughness

        public ProcessDistance Roughness { get; private set; }
        #endregion

        #region RoughnessSource
        public ProcessEnum<ProcessDataSource> RoughnessSource { get; private set; }
        #endregion

        #region Material
        /// <summary>
        /// Holds a reference to a separate PipeMaterial model instead of a process variable.
        /// BoilerplateRecall recalls it explicitly.
        /// </summary>
        private PipeMaterialReference _material;

        public PipeMaterial Material
        {
            get { return _material.Value; }
            set { _material.Value = value; }
        }
        #endregion

        #region Boilerplate Custom

        #region Update Version Number
        /// <summary>
        /// Revision 1: FlowDirection belongs to revision 0, while Roughness and RoughnessSource
        /// belong to revision 1.
        /// </summary>
        private static int ModelRevision { get { return 1; } }
        private AcsSeTee TDataModel { get { return (AcsSeTee)DataModel; } }

        private int StoredTeeRevision
        {
            get { return TDataModel.StoredTeeRevision; }
            set { TDataModel.StoredTeeRevision = value; }
        }

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            StoredTeeRevision = ModelRevision;
        }
        #endregion

        #region DataModelBoilerplateFixUp
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            CreateTeeProcessVarsByVersionAdded(StoredTeeRevision);
        }

        /// <summary>
        /// Each block creates the fields added in one revision. A record stored at revision 0 skips
        /// the first block and enters the second, gaining Roughness and RoughnessSource while its
        /// saved FlowDirection stays; a record stored at 1 skips both. A new field means raising
        /// ModelRevision and adding a block for the new number here and in the reset helper.
        /// </summary>
        private void CreateTeeProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                TDataModel.FlowDirection = new AcsSeProcessInt(ModelRegistry.AdbTop);
            }

            if (storedVersion < 1)
            {
                TDataModel.Roughness = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TDataModel.RoughnessSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
            }
        }
        #endregion

        #region CreateConstiuentDataModels
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();

            CreateTeeProcessVarsByVersionAdded(BoilerplateVersionNumbers.NEW_OBJ);
        }
        #endregion

        #region BoilerplateInitialize
        /// <summary>
        /// Wraps each record created by the by-version helper. Each variable takes its Tee default
        /// from DefaultValueDefiner, and the two ProcessEnum variables also take a trailing null
        /// argument.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            #region FlowDirection
            FlowDirection =
                new ProcessEnum<TeeFlowDirection>(
                    this,
                    TDataModel.FlowDirection,
                    new Guid("8F007F33-B068-4066-BB09-C63A68599F46"),
                    ModelRegistry.DefaultValueDefiner.Tee_FlowDirection,
                    null);
            #endregion

            #region Roughness
            Roughness =
                new ProcessDistance(
                    this,
                    TDataModel.Roughness,
                    new Guid("A72B870D-25E0-4FF3-AC6E-4FA1D081A0F9"),
                    ModelRegistry.DefaultValueDefiner.Tee_Roughness);
            #endregion

            #region RoughnessSource
            RoughnessSource =
                new ProcessEnum<ProcessDataSource>(
                    this,
                    TDataModel.RoughnessSource,
                    new Guid("977AF51E-AECF-4433-87EC-9971DD0C2477"),
                    ModelRegistry.DefaultValueDefiner.Tee_RoughnessSource,
                    null);
            #endregion

            #region Material
            // Like the outlet diameter, the material reference gets accessors for the Material
            // slot of the record instead of the record itself.
            _material =
                new PipeMaterialReference(
                    this,
                    () => TDataModel.Material,
                    dm => TDataModel.Material = dm);
            #endregion
        }

        #endregion

        #region BoilerplateRecall
        /// <summary>
        /// The material is recalled after the base recall. No process variable at this level is
        /// recalled explicitly here; only the reference is.
        /// </summary>
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();

            _material.Recall();
        }
        #endregion

        #region BoilerplateRecallFixUp
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            ResetTeeProcessVarsByVersionAdded(StoredTeeRevision);
        }

        /// <summary>
        /// Mirrors the create gates. A revision-0 record resets only Roughness and RoughnessSource,
        /// so they start from their reset state while its stored flow direction is kept.
        /// </summary>
        private void ResetTeeProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                FlowDirection.Reset();
            }

            if (storedVersion < 1)
            {
                Roughness.Reset();
                RoughnessSource.Reset();
            }
        }
        #endregion

        #region BoilerplateResetProcessVars
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            ResetTeeProcessVarsByVersionAdded(BoilerplateVersionNumbers.NEW_OBJ);
        }

        #endregion

        #region BoilerplateDelete
        /// <summary>
        /// Deletes the three process variables before the base deletes its parts.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            FlowDirection.Delete();
            Roughness.Delete();
            RoughnessSource.Delete();

            base.BoilerplateDelete();
        }
        #endregion


        #endregion

        #region CreateNew
        /// <summary>
        /// Same sequence as Swage.CreateNew, but stamps the tee type GUID and builds Tee records.
        /// </summary>
        public static Tee CreateNew(IAdbTop adbTop)
        {
            var dm = new AcsSeTee(adbTop);

            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            var model = new Tee(modelRegistry, dm);

            model.CreateConstiuentDataModels();

            dm.ModelTypeGuid = ModelBuilder.TeeGuid.ToString("D");

            model.Initialize();
            model.UpdateVersionNumber();
            model.ResetProcessVars();

            model.CustomCreateNew();

            modelRegistry.RegisterNewModel(model);

            return model;
        }
        #endregion

        #region ReInstantiate
        public static Tee ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            var dm = new AcsSeTee(dataRecord);

            return new Tee(modelRegistry, dm);
        }
        #endregion

        #region OutletDiameter
        public virtual PipeDiameter OutletDiameter
        {
            get { return OutletDiameterGetter; }
            protected set { OutletDiameterSetter = value; }
        }

        #endregion

        #region TeeFlowType
        /// <summary>
        /// Always returns null. No flow type is derived from FlowDirection or from anything else.
        /// </summary>
        public TeeFlowType? TeeFlowType
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region CopyFrom

        public void CopyFrom(Tee other)
        {
            CopyFromImpl(other);
        }

        /// <summary>
        /// Copies the base first. other must be a Tee, or the as-cast yields null and the first rhs
        /// access throws. Material is assigned as the same PipeMaterial reference, while the
        /// process variables are copied with TrySpecifyFrom.
        /// </summary>
        protected override void CopyFromImpl(PipeElement other)
        {
            base.CopyFromImpl(other);

            var rhs = other as Tee;

            FlowDirection.TrySpecifyFrom(rhs.FlowDirection);
            Material = rhs.Material;
            Roughness.TrySpecifyFrom(rhs.Roughness);
            RoughnessSource.TrySpecifyFrom(rhs.RoughnessSource);
        }
        #endregion

        #region SetElementType
        protected override void SetElementType()
        {
            ElementType.Specify(PipeElementType.Tee);
        }
        #endregion
    }

    /// <summary>
    /// Model that derives from BaseModel rather than PipeElement and holds a material name, a
    /// roughness and notes. Tee points to it through its Material property.
    /// </summary>
    public class PipeMaterial : BaseModel
    {
        #region ctors

        protected PipeMaterial (ModelRegistry modelRegistry, AcsSePipeMaterial dataModel)
            :
                base(modelRegistry, dataModel)
        {
        }
        #endregion

        #region Name

        public ProcessString Name { get; private set; }
        #endregion

        #region Roughness

        public ProcessDistance Roughness { get; private set; }
        #endregion

        #region Notes

        public ProcessString Notes { get; private set; }
        #endregion

        #region Boilerplate Custom

        #region Update Version Number
        private static int ModelRevision { get { return 0; } }
        private AcsSePipeMaterial PmDataModel { get { return (AcsSePipeMaterial)DataModel; } }

        private int StoredPipeMaterialRevision
        {
            get { return PmDataModel.StoredPipeMaterialRevision; }
            set { PmDataModel.StoredPipeMaterialRevision = value; }
        }

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            StoredPipeMaterialRevision = ModelRevision;
        }
        #endregion

        #region DataModelBoilerplateFixUp
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            CreatePipeMaterialProcessVarsByVersionAdded(StoredPipeMaterialRevision);
        }

        /// <summary>
        /// All three records belong to revision 0 and are gated on storedVersion &lt; 0, so a
        /// record stored at revision 0 keeps its saved values.
        /// </summary>
        private void CreatePipeMaterialProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                PmDataModel.Name = new AcsSeProcessString(ModelRegistry.AdbTop);
                PmDataModel.Roughness = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                PmDataModel.Notes = new AcsSeProcessString(ModelRegistry.AdbTop);
            }
        }
        #endregion

        #region CreateConstiuentDataModels
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();

            CreatePipeMaterialProcessVarsByVersionAdded(BoilerplateVersionNumbers.NEW_OBJ);
        }
        #endregion

        #region BoilerplateInitialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            #region Name
            // Name and Notes pass null where Roughness passes its default from
            // DefaultValueDefiner.
            Name =
                new ProcessString (
                    this,
                    PmDataModel.Name,
                    new Guid("4F1BBFD7-5FB3-40FC-9FEC-98DB67BAC945"),
                    null);
            #endregion

            #region Roughness
            Roughness =
                new ProcessDistance(
                    this,
                    PmDataModel.Roughness,
                    new Guid("B894365E-3753-481C-AEE6-A8A9732BCCBA"),
                    ModelRegistry.DefaultValueDefiner.PipeMaterial_Roughness);
            #endregion

            #region Notes
            Notes =
                new ProcessString(
                    this,
                    PmDataModel.Notes,
                    new Guid("37898A25-E504-4A23-B21C-F2D4B385771E"),
                    null);
            #endregion
        }

        #endregion

        #region BoilerplateRecall
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();

        }
        #endregion

        #region BoilerplateRecallFixUp
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            ResetPipeMaterialProcessVarsByVersionAdded(StoredPipeMaterialRevision);
        }

        /// <summary>
        /// Resets only the fields just created, using the same gate as the create helper.
        /// </summary>
        private void ResetPipeMaterialProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                Name.Reset();
                Roughness.Reset();
                Notes.Reset();
            }
        }
        #endregion

        #region BoilerplateResetProcessVars
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            ResetPipeMaterialProcessVarsByVersionAdded(BoilerplateVersionNumbers.NEW_OBJ);
        }

        #endregion

        #region BoilerplateDelete
        /// <summary>
        /// Deletes the three process variables before the base cleanup.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            Name.Delete();
            Roughness.Delete();
            Notes.Delete();

            base.BoilerplateDelete();
        }
        #endregion


        #endregion

        #region CreateNew
        /// <summary>
        /// Same sequence as Swage.CreateNew, using a material record and the material type GUID.
        /// This class defines no outlet diameter.
        /// </summary>
        public static PipeMaterial CreateNew(IAdbTop adbTop)
        {
            var dm = new AcsSePipeMaterial(adbTop);

            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            var model = new PipeMaterial(modelRegistry, dm);

            model.CreateConstiuentDataModels();

            dm.ModelTypeGuid = ModelBuilder.PipeMaterialGuid.ToString("D");

            model.Initialize();
            model.UpdateVersionNumber();
            model.ResetProcessVars();

            model.CustomCreateNew();

            modelRegistry.RegisterNewModel(model);

            return model;
        }
        #endregion

        #region ReInstantiate
        /// <summary>
        /// Wraps an existing record only, as the other ReInstantiate methods do, with no creation,
        /// initialization or registration.
        /// </summary>
        public static PipeMaterial ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            var dm = new AcsSePipeMaterial(dataRecord);

            return new PipeMaterial(modelRegistry, dm);
        }
        #endregion


    }
}

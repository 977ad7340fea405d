/*
 * Base for domain models that are backed by an AcsSeBaseModel record and registered in a
 * ModelRegistry. Initialize, Recall, DataModelFixUp, ModelFixUp and ResetProcessVars each run a
 * Boilerplate hook before a Custom hook, so subclasses extend a step without changing its order.
 * Delete reverses that order and then unregisters the model. The copy helpers walk public
 * properties by reflection and hand each IProcessVariable to its counterpart on this model through
 * TrySpecifyFrom. ModelFixUp ends by stamping the stored revision with the current representation
 * revision.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models.Annotations;

namespace BelneLia.EquipmentAnalysis.Models
{
    public abstract class BaseModel : ReferencedReferenceHolder, IBaseModel, INotifyPropertyChanged
    {
        public AcsSeBaseModel DataModel { get; private set; }
        object IBaseModel.DataModel => DataModel;

        protected BaseModel(ModelRegistry modelRegistry, AcsSeBaseModel dataModel)
        {
            ModelRegistry = modelRegistry;
            DataModel     = dataModel;
        }

        public PSVDBKey PsvDbKey => null;
        public ModelRegistry ModelRegistry { get; private set; }
        protected IAdbTop AdbTop => ModelRegistry.AdbTop;

        IModelRegistry IBaseModel.ModelRegistry => ModelRegistry;

        protected BaseModel Parent
        {
            get
            {
                var potentialParent = GetParent() as BaseModel;
                // A parent is returned only when it shares this model's registry, so a model from
                // another registry, or a parent that is not a BaseModel, yields null.
                if (potentialParent?.ModelRegistry == ModelRegistry)
                    return potentialParent;

                return null;
            }
        }
        public override Guid Key => ModelKey;

        /// <summary>
        /// ParseExact with "D" requires the hyphenated GUID form and throws FormatException
        /// otherwise.
        /// </summary>
        public Guid ModelKey => Guid.ParseExact(DataModel.Record.RecordGuid(), "D");

        protected int StoredBaseModelRevision
        {
            get { return DataModel.StoredBaseModelRevision; }
            set { DataModel.StoredBaseModelRevision = value; }
        }

        protected virtual void UpdateVersionNumber()
        {
            // ModelFixUp calls this last, so a recalled record is stamped as current only after
            // both fix-up hooks have run.
            StoredBaseModelRevision = BaseModelRevision;
        }

        private static int BaseModelRevision => 0; // IMPORTANT: Bump up this value by one every time a change in representation is made to ANY model class that would nessiciatate an update to existing records

        protected virtual void CreateConstiuentDataModels()
        {
        }

        #region Properties
        private bool _hasBeenInitalized = false;

        protected virtual void CustomCreateNew() { } // A hook for when a new model gets created
        #endregion

        #region Public State Interface

        /// <summary>
        /// The flag is set first, and boilerplate setup runs before custom setup so that custom
        /// code can rely on it.
        /// </summary>
        internal void Initialize()
        {
            _hasBeenInitalized = true;
            BoilerplateInitialize();
            CustomInitialize();
        }

        protected virtual void BoilerplateInitialize()
        {
        }

        protected virtual void CustomInitialize()
        {
        }

        protected void ResetProcessVars()
        {
            BoilerplateResetProcessVars();
            CustomResetProcessVars();
        }

        protected virtual void BoilerplateResetProcessVars()
        {
        }

        protected virtual void CustomResetProcessVars()
        {
        }

        public void InitializeFrom(BaseModel model)
        {
            Initialize();

            CustomInitialize();

            // Only public instance properties declared as IProcessVariable are visited, and only
            // variables the user specified on the source are copied, so derived values are left
            // for this model to work out.
            foreach (var improp in GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                                            .Where(p => typeof(IProcessVariable).IsAssignableFrom(p.PropertyType)))
            {
                // The property info comes from this model's type, so model must be of that type or
                // a subtype, or GetValue throws TargetException; the cast below also requires the
                // variable to implement IVariableSpecifier.
                var p = (IProcessVariable)improp.GetValue(model);
                if (((IVariableSpecifier)p).SpecifierType != SpecifierType.User)
                    continue;

                ((IProcessVariable)improp.GetValue(this)).TrySpecifyFrom(p);
            }
        }

        public virtual void CopyFrom(BaseModel model, bool onlyUserSpecified = false)
        {
            // This visits every public property, unlike InitializeFrom, and filters on the runtime
            // value instead, so properties holding null or something other than a process variable
            // are skipped.
            foreach (var improp in GetType().GetProperties())
            {

                if (!(improp.GetValue(model) is IProcessVariable p))
                    continue;

                if (onlyUserSpecified && ((IVariableSpecifier)p).SpecifierType != SpecifierType.User)
                    continue;

                ((IProcessVariable)improp.GetValue(this)).TrySpecifyFrom(p);

            }
        }
        #endregion

        #region Private Deleting Stuff
        /// <summary>
        /// Sealed so the order stays fixed: custom cleanup, then boilerplate cleanup, then removal
        /// from the registry, then the base delete.
        /// </summary>
        protected sealed override void _delete() // final
        {
            CustomDelete();
            BoilerplateDelete();
            ModelRegistry.UnregisterModel(this);
            base._delete();
        }

        /// <summary>
        /// use to perform boilerplate-style (not custom) delete functionality for each base class
        /// </summary>
        protected virtual void BoilerplateDelete() { }
        /// <summary>
        /// use to perform model specific delete functionality for each base class
        /// </summary>
        protected virtual void CustomDelete() { }
        #endregion

        #region Private Recalling Stuff        


        public virtual bool IsBeingRecalled
        {
            get
            {
                return _isBeingRecalled;
            }
        }

        internal void Recall()
        {
            try
            {
                // The finally block resets the flag, so an exception from either recall hook does
                // not leave the model reporting that it is still being recalled.
                _isBeingRecalled = true;
                BoilerplateRecall();
                CustomRecall();
            }
            finally
            {
                _isBeingRecalled = false;
            }
        }

        private bool _isBeingRecalled;

        protected virtual void BoilerplateRecall()
        {
        }

        protected virtual void CustomRecall()
        {

        }
        #endregion

        #region FixUp

        /// <summary>
        /// Runs the record-level fix-up hooks only; unlike ModelFixUp it leaves the stored revision
        /// alone.
        /// </summary>
        internal void DataModelFixUp()
        {
            DataModelBoilerplateFixUp();
            DataModelCustomFixUp();
        }

        protected virtual void DataModelBoilerplateFixUp()
        {
        }

        protected virtual void DataModelCustomFixUp()
        {
        }

        internal void ModelFixUp()
        {
            BoilerplateRecallFixUp();
            CustomRecallFixUp();
            UpdateVersionNumber();
        }

        protected virtual void BoilerplateRecallFixUp()
        {
        }

        protected virtual void CustomRecallFixUp()
        {
        }
        #endregion
        #region Public Update Interface

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

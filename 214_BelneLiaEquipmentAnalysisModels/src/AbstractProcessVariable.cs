/*
 * Base for process variables whose saved state lives in an AcsSeProcessVar record. The record
 * supplies the identity key and stores the specifier type as a nullable integer. Subclasses supply
 * the value, validity, source and the set of affected process actions. Setting SpecifierType
 * writes through to the record and raises change notifications for both it and HasBeenSpecified.
 * Deleting the variable runs the base Referenceable delete first and then deletes the record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models.Annotations;

namespace BelneLia.EquipmentAnalysis.Models
{
    public abstract class AbstractProcessVariable : Referenceable, IProcessVariable, INotifyPropertyChanged
    {
        #region Public Properties

        /// <summary>
        /// The record GUID string is parsed in the hyphenated "D" format, and ParseExact throws
        /// FormatException if the record gives any other form.
        /// </summary>
        public override Guid Key => Guid.ParseExact(DataModel.Record.RecordGuid(), "D");
        #endregion Public Properties

        public abstract IEnumerable<IProcessAction> AffectedProcessActions { get; }
        public bool HasBeenSpecified => !(this.SpecifierType == SpecifierType.None);


        public SpecifierType SpecifierType
        {
            get
            {
                return _specifierType;
            }
            protected set
            {
                _specifierType = value;

                OnPropertyChanged(nameof(SpecifierType));
                // HasBeenSpecified is computed from SpecifierType and has no setter of its own, so
                // it must be announced here or listeners would keep a stale value.
                OnPropertyChanged(nameof(HasBeenSpecified));
            }
        }

        public IBaseModel Model { get; private set; }

        public abstract bool IsValid { get; }

        public abstract bool IsEmpty { get; }

        public abstract IVariableSpecifier Source { get; }
        public abstract void Reset(IVariableSpecifier specifier = null);

        public abstract void Clear(IVariableSpecifier specifier = null);

        public abstract void AddAffectedProcessAction(IProcessAction action);

        public abstract bool RemoveAffectedProcessAction(IProcessAction action);

        public abstract bool TrySpecifyFrom(IProcessVariable processVariable);

        public abstract object GetValue();

        public event PropertyChangedEventHandler PropertyChanged;

        protected readonly AcsSeProcessVar DataModel;
        public readonly Guid FieldIdent;

        protected AbstractProcessVariable(IBaseModel model, AcsSeProcessVar dataModel, Guid fieldIdent)
        {
            Model = model;
            DataModel = dataModel;
            FieldIdent = fieldIdent;
        }
        private SpecifierType _specifierType
        {
            get
            {
                // A null stored value reads as None, so a record that was never specified reports
                // HasBeenSpecified as false.
                return (SpecifierType)(DataModel.SpecifierType ?? (int)SpecifierType.None);
            }

            set
            {
                DataModel.SpecifierType = (int)value;
            }
        }

        protected override void _delete()
        {
            base._delete();

            DataModel.Delete();
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

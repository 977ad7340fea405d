/*
 * Holds one property's choice of method from a list of option names and passes changes of that
 * choice up to the set that contains the record. Setting MethodSelIndx updates MethodName and
 * raises ModelOptionChanged. ModelOptionsSet subscribes to that event in its Add, marks the record
 * Specified and raises the change again with the record's position in the set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Dynamic;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    public class ModelOptionRecord : INotifyPropertyChanged
    {
        public ModelOptionRecord()
        {
            PropName = string.Empty;
            MethodName = string.Empty;
            _methodSelIndx = -1;
            _isValueChanged = false;
            MethodsOpts = new List<string>();
        }

        public string PropName { get; set; }
        public string MethodName { get; set; }
        /// <summary>
        /// The getter returns the position of MethodName in MethodsOpts, so it is -1 when that name
        /// is absent. The stored _methodSelIndx only decides whether the next set raises
        /// ModelOptionChanged.
        /// </summary>
        public int MethodSelIndx
        {
            get { return this.MethodsOpts.IndexOf(this.MethodName); }
            set
            {
                // Negative indexes leave the record untouched. An index at or past
                // MethodsOpts.Count throws from the list indexer.
                if (value < 0)
                    return;

                this.MethodName = MethodsOpts[value];
                // With options {"A","B"}, setting 1 makes MethodName "B" and raises the event with
                // (1,"B") unless 1 was the last stored index. The first non-negative set always
                // raises it, because _methodSelIndx starts at -1.
                if (ModelOptionChanged != null && _methodSelIndx != value)
                    ModelOptionChanged(this, value, MethodName);

                _methodSelIndx = value;
                NotifyPropertyChanged("MethodSelIndx");
            }
        }

        public bool IsValueChanged
        {
            get
            {
                return _isValueChanged;
            }

            set
            {
                _isValueChanged = value;
                NotifyPropertyChanged("IsValueChanged");
            }
        }

        public List<string> MethodsOpts { get; set; }

        public PropertyModelStatus MethodStatus
        {
            get
            {
                return _methodStatus;
            }

            set
            {
                _methodStatus = value;
                NotifyPropertyChanged("MethodStatus");
            }
        }

        public event ModelOptionChanged ModelOptionChanged;

        public event PropertyChangedEventHandler PropertyChanged;
        
        public void NotifyPropertyChanged(string param)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(param));
        }

        private bool _isValueChanged;
        private int _methodSelIndx;
        private PropertyModelStatus _methodStatus;
    }

    public class ModelOptionsSet : List<ModelOptionRecord>
    {
        public ModelOptionsSet()
        {
        }

        public ModelOptionsSet(PropertyModelType type) : this()
        {
            this.PropModelType = type;
        }

        public PropertyModelType PropModelType { get; set; }

        /// <summary>
        /// Hides List.Add, so only records added through a ModelOptionsSet reference are wired to
        /// this set. Calls through a List&lt;ModelOptionRecord&gt; reference use the base Add and
        /// skip the subscription.
        /// </summary>
        public new void Add(ModelOptionRecord record)
        {
            record.ModelOptionChanged += new ModelOptionChanged(record_ModelOptionChanged);
            base.Add(record);
        }

        private void record_ModelOptionChanged(ModelOptionRecord sender, int selIndx, string methodName)
        {
            // Finds the first record whose PropName and already-updated MethodName match the
            // sender's, which can be an earlier record with the same pair. i stays -1 if no record
            // matches.
            int i = -1;
            foreach (ModelOptionRecord sn in this)
            {
                if (sn.PropName == sender.PropName && sn.MethodName == sender.MethodName)
                {
                    i = this.IndexOf(sn);
                    break;
                }
            }
            sender.MethodStatus = PropertyModelStatus.Specified;
            if (this.RecrodMethodSelChanged != null)
                this.RecrodMethodSelChanged(this, i, selIndx, methodName); 
        }

        public event ModelOptionSelectChanged RecrodMethodSelChanged;
    }
}

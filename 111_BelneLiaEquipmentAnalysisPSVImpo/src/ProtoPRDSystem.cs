/*
 * Models a pressure-relief-device system that gives itself a unique name, binds to a stream path
 * and tracks the scenarios plugged into it. The constructor keeps trying names through Rename
 * until the model manager reports one unique, and each successful rename raises NameChanged and
 * publishes the old and new full names. Setting AttachedStreamPath checks the engine for an
 * existing PSV key, clears the path if one is found, then notifies StreamChanged handlers and each
 * scenario. Scenarios add and remove themselves through the internal methods, while Delete and
 * Dispose detach them.
 */
using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    public class ProtoPRDSystem : ProtoModel
    {
        public EventHandler NameChanged;

        public EventHandler StreamChanged;

        public int NumPSVs = 1;

        public int NumSparePSVs;

        protected List<ProtoScenario> _protoScenarios = new List<ProtoScenario>();

        protected ProtoScenario _sizingScenario;

        public Double SetPress = Double.NaN;

        public ProtoPRDSystem(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.IsNewPRDSystem = true;
            // Create unique name
            this.CreateName();
        }

        public Boolean IsNewPRDSystem { get; protected set; }

        public string FullName
        {
            get
            {
                // The parts are joined with single spaces, so an empty suffix leaves a trailing
                // space, as in "100 PSV 100 ".
                return this.Prefix  + " " + this.Name + " " + this.Item + " " + this.Suffix;
            }
        }

        private void CreateName()
        {
            const string name = "PSV";
            const string suffix = "";
            Int32 prefix = 100;
            Int32 item = 100;
            // Candidates start at "100 PSV 100" and step the item up to 999, then bump the prefix
            // and reset the item. For example, if "100 PSV 999" is taken, the next try is "101 PSV
            // 100". The loop ends only when Rename succeeds.
            while (!this.Rename(prefix.ToString(), name, item.ToString(), suffix))
            {
                if (item < 999)
                {
                    item++;
                }
                else
                {
                    prefix++;
                    item = 100;
                }
            }
        }

        /// <summary>
        /// Return true if the set of name components is unique
        /// </summary>
        public bool Rename(string prefix, string name, string item, string suffix)
        {
            if (this.IsNameUnique(prefix, name, item, suffix))
            {
                // Fire prd name changed event.
                PRDNameChangedEventArgs args = new PRDNameChangedEventArgs();
                // The old name is captured before the fields change so the published event can
                // carry both names. On the first rename the parts are still null, so the old name
                // is only the three separating spaces.
                args.oldName = this.FullName;
                this.Prefix = prefix;
                this.Name = name;
                this.Item = item;
                this.Suffix = suffix;

                if (this.NameChanged != null)
                {
                    // The fields are already updated here, so NameChanged handlers see the new
                    // name.
                    this.NameChanged(this, new EventArgs());
                }
                args.newName = this.FullName;
                this.unityContainer.Resolve<IEventAggregator>().GetEvent<PRDNameChangedEvent>().Publish(args);
                return true;
            }

            return false;
        }

        public bool IsNameUnique(string prefix, string name, string item, string suffix = "")
        {
            IProtoModelManager modelManager = unityContainer.Resolve<IProtoModelManager>();
            // A missing model manager counts as not unique, so Rename refuses the change.
            if (modelManager == null)
            {
                return false;
            }

            return modelManager.PRDNameIsUnique(prefix, name, item, suffix);
        }

        public override string ParentPath
        {
            get
            {
                return base.AttachedStreamPath;
            }
        }

        public override string Path
        {
            get
            {
                // Derived from the stream path, so "A.B" gives "A.B.PSV Sizing Calculation". The
                // engine key lookup below builds on this path.
                return this.AttachedStreamPath + ".PSV Sizing Calculation";
            }
        }

        public override string AttachedStreamPath
        {
            get
            {
                return base.AttachedStreamPath;
            }
            set
            {
                // The base path is stored first so that Path, and therefore the engine lookup in
                // verifyAttachedStreamPath, uses the new stream. The update step then runs even if
                // verification has cleared the path.
                base.AttachedStreamPath = value;
                this.verifyAttachedStreamPath();
                this.attachedStreamUpdated();
            }
        }

        /// <summary>The last part of the attached stream's path.</summary>
        public string AttachedStreamName
        {
            // Takes the text after the last dot, so "A.B" gives "B". A path without a dot is
            // returned whole, and a null path gives an empty name.
            get { return (AttachedStreamPath ?? string.Empty).Substring((AttachedStreamPath ?? string.Empty).LastIndexOf('.') + 1); }
        }

        protected void verifyAttachedStreamPath()
        {
            if (this.streamAlreadyHasPRD())
            {

                string message = this.FullName + FormResource.msg_maperror_1 + this.AttachedStreamName + FormResource.msg_maperror_2;

                MessageBox.Show(message, FormResource.msg_fileerror_1);
                // Writes the base property directly to clear the path without re-running
                // verification and scenario updates.
                base.AttachedStreamPath = string.Empty;
            }
        }

        protected bool streamAlreadyHasPRD()
        {
            return (this.getPSVKeyFromEngine() != null);
        }

        protected int? getPSVKeyFromEngine()
        {
            string path = this.Path + ".PSV Key";

            // The cache is purged so that the key reflects the engine's current state rather than
            // an earlier read.
            CxsCaseHelper.MyDataProvider.PurgeDataCache();

            return CxsConverter.ValueToInt32(CxsCaseHelper.MyDataProvider.BatchGet(path, "value", null));
        }

        protected void attachedStreamUpdated()
        {
            // First update anything that depends on the stream
            if (this.StreamChanged != null)
            {
                // Stream dependents are updated before the scenarios, which may rely on them.
                this.StreamChanged(this, new EventArgs());
            }

            // Then update the scenarios
            foreach (ProtoScenario protoScenario in this.ProtoScenarios)
            {
                protoScenario.PRDSystemAttachedStreamChanged();
            }
        }

        // List of scenarios plugged into this system
        public ReadOnlyCollection<ProtoScenario> ProtoScenarios
        {
            get
            {
                // Callers get a read-only view; only AddProtoScenario and RemoveProtoScenario
                // change the list.
                return this._protoScenarios.AsReadOnly();
            }
        }

        public ProtoScenario SizingScenario
        {
            get { return this._sizingScenario; }
            set { this._sizingScenario = value; }
        }

        // These two  methods are meant for the exclusive used of the ProtoScenario class, when it adds and removes itself from PROD Systems
        internal void AddProtoScenario(ProtoScenario protoScenario)
        {
            // Adding a scenario that is already attached does nothing, so the list holds no
            // duplicates.
            if (!this._protoScenarios.Contains(protoScenario))
            {
                this._protoScenarios.Add(protoScenario);
            }
        }

        internal void RemoveProtoScenario(ProtoScenario protoScenario)
        {
            this._protoScenarios.Remove(protoScenario);
        }

        internal void PublishRenameEvent(RenameEventArgs args)
        {
            this.unityContainer.Resolve<IEventAggregator>().GetEvent<RenameEvent>().Publish(args);
        }

        public void Delete()
        {
            // Remove any scenarios asociated to this PRD
            foreach (ProtoScenario protoScenario in
                this._protoScenarios.ToArray<ProtoScenario>())
            {
                protoScenario.UnassignProtoPRDSystem();
            }
        }

        public string Prefix { get; protected set; }

        public string Name { get; protected set; }

        public string Item { get; protected set; }

        public string Suffix { get; protected set; }

        private bool disposed;

        protected override void Dispose(Boolean disposing)
        {
            // Repeated Dispose calls return here without doing anything.
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                // Scenario and sizing references are released only when disposing is true.
                this._protoScenarios.Clear();
                this._sizingScenario = null;
            }

            this.disposed = true;
        }
    }
}

/*
 * Three data contracts carry the share service's replies, and a client class calls that service.
 * ModelDetail, VersionInfo and ComponentVersionInfo are filled by the data contract serializer.
 * Each setter stores the new value and raises PropertyChanged only when the value differs from the
 * stored one. ShareClient passes each operation straight through to the channel that ClientBase
 * builds for the IShare contract. SessionInfo consumes ModelDetail: it reads Status, SharedTime,
 * DeepLink, IsDownloadable, LastModified and SharedUsers after a background request completes,
 * then stores them in its own fields.
 */
namespace BelneLia.ElraLia.ShareService {
    /// <summary>
    /// The contract Name and Namespace must match what the service writes. If they differ, the
    /// serializer does not bind incoming elements to these members, and every field keeps its
    /// default value.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ModelDetail", Namespace="http://schemas.datacontract.org/2004/07/Aspen.ixreRio.Simulation.ShareServiceContract")]
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ModelDetail : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This holds elements from the incoming message that this class does not declare, so they
        /// survive a round trip through IExtensibleDataObject. NonSerialized keeps it out of the
        /// [Serializable] formatter path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets the [Serializable] formatter accept streams that lack this field. A
        /// member missing from either kind of input keeps its default value, which is
        /// DateTime.MinValue for the date fields.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeepLinkField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDownloadableField;
        
        /// <summary>
        /// SessionInfo converts this value to local time and compares it with the case file's last
        /// write time. A gap of more than one millisecond marks the model as modified, unless it is
        /// already marked. A MinValue here therefore almost always reads as modified.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastModifiedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        /// <summary>
        /// SessionInfo does not read Owner from this class; it keeps its own Owner property
        /// instead.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelneLia.ElraLia.ShareService.ShareUser OwnerField;
        
        /// <summary>
        /// SessionInfo calls ToLocalTime on this value whenever the status is anything but
        /// NOT_FOUND. How a DateTime converts depends on its Kind, as the serializer restored it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SharedTimeField;
        
        /// <summary>
        /// This may be null, and SessionInfo then keeps its previous shared-with list. For each
        /// user, SessionInfo splits Account on a backslash and reads parts 0 and 1. An account
        /// without a backslash makes part 1 out of range.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelneLia.ElraLia.ShareService.ShareUser[] SharedUsersField;
        
        /// <summary>
        /// When the detail is null, SessionInfo takes the status as NOT_FOUND. It then clears the
        /// share time, deep link, modified flag and shared profiles.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelneLia.ElraLia.ShareService.ModelStatus StatusField;

        /// <summary>
        /// Browsable(false) hides this member from property grids and designer binding lists. The
        /// serializer still uses it through the interface.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate {
            get {
                return this.CreatedDateField;
            }
            set {
                // DateTime.Equals compares ticks only. A value with the same ticks but a different
                // Kind is therefore not stored and raises no event.
                if ((this.CreatedDateField.Equals(value) != true)) {
                    this.CreatedDateField = value;
                    this.RaisePropertyChanged("CreatedDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeepLink {
            get {
                return this.DeepLinkField;
            }
            set {
                // Strings are compared by reference, not by content. An equal string held in a
                // separate instance still replaces the field and raises PropertyChanged.
                if ((object.ReferenceEquals(this.DeepLinkField, value) != true)) {
                    this.DeepLinkField = value;
                    this.RaisePropertyChanged("DeepLink");
                }
            }
        }
        
        /// <summary>
        /// This is a value-type comparison. Setting the same bool again does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDownloadable {
            get {
                return this.IsDownloadableField;
            }
            set {
                if ((this.IsDownloadableField.Equals(value) != true)) {
                    this.IsDownloadableField = value;
                    this.RaisePropertyChanged("IsDownloadable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastModified {
            get {
                return this.LastModifiedField;
            }
            set {
                if ((this.LastModifiedField.Equals(value) != true)) {
                    this.LastModifiedField = value;
                    this.RaisePropertyChanged("LastModified");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BelneLia.ElraLia.ShareService.ShareUser Owner {
            get {
                return this.OwnerField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerField, value) != true)) {
                    this.OwnerField = value;
                    this.RaisePropertyChanged("Owner");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SharedTime {
            get {
                return this.SharedTimeField;
            }
            set {
                if ((this.SharedTimeField.Equals(value) != true)) {
                    this.SharedTimeField = value;
                    this.RaisePropertyChanged("SharedTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BelneLia.ElraLia.ShareService.ShareUser[] SharedUsers {
            get {
                return this.SharedUsersField;
            }
            set {
                // The array is compared by reference, so changing elements inside the same array
                // raises nothing. Only assigning a different array raises the event.
                if ((object.ReferenceEquals(this.SharedUsersField, value) != true)) {
                    this.SharedUsersField = value;
                    this.RaisePropertyChanged("SharedUsers");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BelneLia.ElraLia.ShareService.ModelStatus Status {
            get {
                return this.StatusField;
            }
            set {
                // Status reaches SessionInfo, which branches on NOT_FOUND. Any other value,
                // including STARTED, counts as a shared model.
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        /// <summary>
        /// Only the property setters raise this event. Deserialization fills the backing fields
        /// directly, so it raises no events.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied to a local first. If the last subscriber detaches between the null
        /// check and the call, the invocation still uses a non-null delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The empty string joined to the namespace leaves it equal to the one on ModelDetail, so all
    /// three contracts share one namespace.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="VersionInfo", Namespace="http://schemas.datacontract.org/2004/07/Aspen.ixreRio.Simulation.ShareServiceContract" +
        "")]
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VersionInfo : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This is null when the reply has no component list. Callers must check it before
        /// iterating.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelneLia.ElraLia.ShareService.ComponentVersionInfo[] ComponentsField;
        
        /// <summary>
        /// This is kept as a string, so callers parse it themselves if they need to compare
        /// versions.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SystemVersionField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BelneLia.ElraLia.ShareService.ComponentVersionInfo[] Components {
            get {
                return this.ComponentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ComponentsField, value) != true)) {
                    this.ComponentsField = value;
                    this.RaisePropertyChanged("Components");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SystemVersion {
            get {
                return this.SystemVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.SystemVersionField, value) != true)) {
                    this.SystemVersionField = value;
                    this.RaisePropertyChanged("SystemVersion");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Name="ComponentVersionInfo", Namespace="http://schemas.datacontract.org/2004/07/Aspen.ixreRio.Simulation.ShareServiceContract" +
        "")]
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ComponentVersionInfo : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This serves the same round-trip role as in ModelDetail, for members added to the
        /// component record later.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// All three strings are optional and default to null when absent from the reply.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComponentVersionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResourceTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResourceVersionField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ComponentVersion {
            get {
                return this.ComponentVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ComponentVersionField, value) != true)) {
                    this.ComponentVersionField = value;
                    this.RaisePropertyChanged("ComponentVersion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceType {
            get {
                return this.ResourceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ResourceTypeField, value) != true)) {
                    this.ResourceTypeField = value;
                    this.RaisePropertyChanged("ResourceType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceVersion {
            get {
                return this.ResourceVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ResourceVersionField, value) != true)) {
                    this.ResourceVersionField = value;
                    this.RaisePropertyChanged("ResourceVersion");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// ClientBase creates the channel on first use of Channel. It moves from Opened to Faulted
    /// after a communication error, and a faulted instance cannot be used again, so callers must
    /// create a new one.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ShareClient : System.ServiceModel.ClientBase<BelneLia.ElraLia.ShareService.IShare>, BelneLia.ElraLia.ShareService.IShare {
        
        /// <summary>
        /// With no arguments, ClientBase looks up the IShare endpoint in the application
        /// configuration. It throws if there is no such endpoint or more than one.
        /// </summary>
        public ShareClient() {
        }
        
        public ShareClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// The configured endpoint supplies the binding and behaviors, while remoteAddress replaces
        /// its address. A share-server address set at run time can be applied this way.
        /// </summary>
        public ShareClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShareClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// This builds the client entirely in code with no configuration entry. The binding must
        /// match what the server exposes.
        /// </summary>
        public ShareClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// This sends the search term unchanged. Matching rules and result limits are decided by
        /// the service.
        /// </summary>
        public BelneLia.ElraLia.ShareService.ShareUser[] QueryUserName(string term) {
            return base.Channel.QueryUserName(term);
        }
        
        /// <summary>
        /// Both keys identify the model on the server. SessionInfo treats a null result as
        /// NOT_FOUND.
        /// </summary>
        public BelneLia.ElraLia.ShareService.ModelDetail GetModelDetail(string owner, string modelFileName) {
            return base.Channel.GetModelDetail(owner, modelFileName);
        }
        
        /// <summary>
        /// This returns only the status, without the full detail record, for callers that need no
        /// more.
        /// </summary>
        public BelneLia.ElraLia.ShareService.ModelStatus GetModelStatus(string owner, string modelFileName) {
            return base.Channel.GetModelStatus(owner, modelFileName);
        }
        
        public bool RequestAccess(string account) {
            return base.Channel.RequestAccess(account);
        }
        
        /// <summary>
        /// The whole model file travels in memory as one byte array within a single message. The
        /// binding's message and array size quotas therefore limit how large a shareable model can
        /// be.
        /// </summary>
        public bool PublishModel(bool downloadable, string modelFileName, BelneLia.ElraLia.ShareService.ShareUser owner, System.DateTime createDate, System.DateTime modifiedDate, BelneLia.ElraLia.ShareService.ShareUser[] sharedUser, string mailContent, byte[] content) {
            return base.Channel.PublishModel(downloadable, modelFileName, owner, createDate, modifiedDate, sharedUser, mailContent, content);
        }
        
        /// <summary>
        /// This returns the model's status after the delete request rather than a success flag.
        /// </summary>
        public BelneLia.ElraLia.ShareService.ModelStatus DeleteModel(string owner, string modelName) {
            return base.Channel.DeleteModel(owner, modelName);
        }
        
        /// <summary>
        /// This call needs no arguments, so it works before any model or user is known.
        /// </summary>
        public BelneLia.ElraLia.ShareService.VersionInfo GetVersion() {
            return base.Channel.GetVersion();
        }
        
        /// <summary>
        /// The account string passes through as given. Its format is whatever the service expects.
        /// </summary>
        public BelneLia.ElraLia.ShareService.UserProfile GetUserProfile(string account) {
            return base.Channel.GetUserProfile(account);
        }
    }
}

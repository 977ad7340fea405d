#pragma warning disable 1591

namespace Belnelia.Enterprise.Repository.BPCS95WebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BPCS95WebServiceSoap", Namespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices")]
    public class BPCS95WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InitializeSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsSessionInitializedOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWithAuditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddListWithAuditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeWithAuditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeListWithAuditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelWithAuditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelListWithAuditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListExOperationCompleted;
        
        private System.Threading.SendOrPostCallback DescribeItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindDynamicDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDynamicDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDynamicValueForIdentifiersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadDynamicValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDynamicValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOrModifyDynamicValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyDynamicValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDynamicValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteDynamicValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublishedVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublishedComponentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComponentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComponentDataAsSoapOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComponentDataAsXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkspaceSpecificationAsXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkspaceSpecificationAsXmlExOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkloadImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBulkloadStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkloadCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkloadExportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBulkloadResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataValueStatusIndicatorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataValueDynamicValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestModifyTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestModifyTimesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AliasUomTransformOperationCompleted;
        
        private System.Threading.SendOrPostCallback OdmServerKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkspacePluginsOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkspacePluginInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteWsPluginXmlMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback SynchImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSynchSourceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveDataOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public BPCS95WebService() {
            this.Url = global::Belnelia.Enterprise.Repository.Properties.Settings.Default.Belnelia_Enterprise_Repository_Implementation_BPCS95WebServices_BPCS95WebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event InitializeSessionCompletedEventHandler InitializeSessionCompleted;
        
        /// <remarks/>
        public event IsSessionInitializedCompletedEventHandler IsSessionInitializedCompleted;
        
        /// <remarks/>
        public event AddCompletedEventHandler AddCompleted;
        
        /// <remarks/>
        public event AddWithAuditInfoCompletedEventHandler AddWithAuditInfoCompleted;
        
        /// <remarks/>
        public event AddListCompletedEventHandler AddListCompleted;
        
        /// <remarks/>
        public event AddListWithAuditInfoCompletedEventHandler AddListWithAuditInfoCompleted;
        
        /// <remarks/>
        public event ChangeCompletedEventHandler ChangeCompleted;
        
        /// <remarks/>
        public event ChangeWithAuditInfoCompletedEventHandler ChangeWithAuditInfoCompleted;
        
        /// <remarks/>
        public event ChangeListCompletedEventHandler ChangeListCompleted;
        
        /// <remarks/>
        public event ChangeListWithAuditInfoCompletedEventHandler ChangeListWithAuditInfoCompleted;
        
        /// <remarks/>
        public event CancelCompletedEventHandler CancelCompleted;
        
        /// <remarks/>
        public event CancelWithAuditInfoCompletedEventHandler CancelWithAuditInfoCompleted;
        
        /// <remarks/>
        public event CancelListCompletedEventHandler CancelListCompleted;
        
        /// <remarks/>
        public event CancelListWithAuditInfoCompletedEventHandler CancelListWithAuditInfoCompleted;
        
        /// <remarks/>
        public event GetCompletedEventHandler GetCompleted;
        
        /// <remarks/>
        public event GetListCompletedEventHandler GetListCompleted;
        
        /// <remarks/>
        public event GetListExCompletedEventHandler GetListExCompleted;
        
        /// <remarks/>
        public event DescribeItemCompletedEventHandler DescribeItemCompleted;
        
        /// <remarks/>
        public event FindDynamicDefinitionsCompletedEventHandler FindDynamicDefinitionsCompleted;
        
        /// <remarks/>
        public event GetDynamicDefinitionsCompletedEventHandler GetDynamicDefinitionsCompleted;
        
        /// <remarks/>
        public event GetDynamicValueForIdentifiersCompletedEventHandler GetDynamicValueForIdentifiersCompleted;
        
        /// <remarks/>
        public event ReadDynamicValuesCompletedEventHandler ReadDynamicValuesCompleted;
        
        /// <remarks/>
        public event AddDynamicValueCompletedEventHandler AddDynamicValueCompleted;
        
        /// <remarks/>
        public event AddOrModifyDynamicValueCompletedEventHandler AddOrModifyDynamicValueCompleted;
        
        /// <remarks/>
        public event ModifyDynamicValueCompletedEventHandler ModifyDynamicValueCompleted;
        
        /// <remarks/>
        public event DeleteDynamicValueCompletedEventHandler DeleteDynamicValueCompleted;
        
        /// <remarks/>
        public event WriteDynamicValuesCompletedEventHandler WriteDynamicValuesCompleted;
        
        /// <remarks/>
        public event GetPublishedVersionsCompletedEventHandler GetPublishedVersionsCompleted;
        
        /// <remarks/>
        public event GetPublishedComponentListCompletedEventHandler GetPublishedComponentListCompleted;
        
        /// <remarks/>
        public event GetComponentDataCompletedEventHandler GetComponentDataCompleted;
        
        /// <remarks/>
        public event PingCompletedEventHandler PingCompleted;
        
        /// <remarks/>
        public event GetComponentDataAsSoapCompletedEventHandler GetComponentDataAsSoapCompleted;
        
        /// <remarks/>
        public event GetComponentDataAsXmlCompletedEventHandler GetComponentDataAsXmlCompleted;
        
        /// <remarks/>
        public event GetWorkspaceSpecificationAsXmlCompletedEventHandler GetWorkspaceSpecificationAsXmlCompleted;
        
        /// <remarks/>
        public event GetWorkspaceSpecificationAsXmlExCompletedEventHandler GetWorkspaceSpecificationAsXmlExCompleted;
        
        /// <remarks/>
        public event BulkloadImportCompletedEventHandler BulkloadImportCompleted;
        
        /// <remarks/>
        public event GetBulkloadStatusCompletedEventHandler GetBulkloadStatusCompleted;
        
        /// <remarks/>
        public event BulkloadCancelCompletedEventHandler BulkloadCancelCompleted;
        
        /// <remarks/>
        public event BulkloadExportCompletedEventHandler BulkloadExportCompleted;
        
        /// <remarks/>
        public event GetBulkloadResultsCompletedEventHandler GetBulkloadResultsCompleted;
        
        /// <remarks/>
        public event GetDataValuesCompletedEventHandler GetDataValuesCompleted;
        
        /// <remarks/>
        public event GetDataValueStatusIndicatorsCompletedEventHandler GetDataValueStatusIndicatorsCompleted;
        
        /// <remarks/>
        public event GetDataValueDynamicValuesCompletedEventHandler GetDataValueDynamicValuesCompleted;
        
        /// <remarks/>
        public event GetLatestModifyTimeCompletedEventHandler GetLatestModifyTimeCompleted;
        
        /// <remarks/>
        public event GetLatestModifyTimesCompletedEventHandler GetLatestModifyTimesCompleted;
        
        /// <remarks/>
        public event AliasUomTransformCompletedEventHandler AliasUomTransformCompleted;
        
        /// <remarks/>
        public event OdmServerKeyCompletedEventHandler OdmServerKeyCompleted;
        
        /// <remarks/>
        public event WorkspacePluginsCompletedEventHandler WorkspacePluginsCompleted;
        
        /// <remarks/>
        public event WorkspacePluginInformationCompletedEventHandler WorkspacePluginInformationCompleted;
        
        /// <remarks/>
        public event ExecuteWsPluginXmlMethodCompletedEventHandler ExecuteWsPluginXmlMethodCompleted;
        
        /// <remarks/>
        public event SynchImportCompletedEventHandler SynchImportCompleted;
        
        /// <remarks/>
        public event GetSynchSourceStatusCompletedEventHandler GetSynchSourceStatusCompleted;
        
        /// <remarks/>
        public event ReceiveDataCompletedEventHandler ReceiveDataCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/InitializeSession", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InitializeSession() {
            this.Invoke("InitializeSession", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitializeSession(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitializeSession", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndInitializeSession(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void InitializeSessionAsync() {
            this.InitializeSessionAsync(null);
        }
        
        /// <remarks/>
        public void InitializeSessionAsync(object userState) {
            if ((this.InitializeSessionOperationCompleted == null)) {
                this.InitializeSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitializeSessionOperationCompleted);
            }
            this.InvokeAsync("InitializeSession", new object[0], this.InitializeSessionOperationCompleted, userState);
        }
        
        private void OnInitializeSessionOperationCompleted(object arg) {
            if ((this.InitializeSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitializeSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/IsSessionInitialized", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsSessionInitialized() {
            object[] results = this.Invoke("IsSessionInitialized", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsSessionInitialized(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsSessionInitialized", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsSessionInitialized(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsSessionInitializedAsync() {
            this.IsSessionInitializedAsync(null);
        }
        
        /// <remarks/>
        public void IsSessionInitializedAsync(object userState) {
            if ((this.IsSessionInitializedOperationCompleted == null)) {
                this.IsSessionInitializedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsSessionInitializedOperationCompleted);
            }
            this.InvokeAsync("IsSessionInitialized", new object[0], this.IsSessionInitializedOperationCompleted, userState);
        }
        
        private void OnIsSessionInitializedOperationCompleted(object arg) {
            if ((this.IsSessionInitializedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsSessionInitializedCompleted(this, new IsSessionInitializedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/Add", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Add(string collectionIdentifier, ItemValue[] itemValues, System.DateTime timestamp) {
            object[] results = this.Invoke("Add", new object[] {
                        collectionIdentifier,
                        itemValues,
                        timestamp});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAdd(string collectionIdentifier, ItemValue[] itemValues, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Add", new object[] {
                        collectionIdentifier,
                        itemValues,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAdd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddAsync(string collectionIdentifier, ItemValue[] itemValues, System.DateTime timestamp) {
            this.AddAsync(collectionIdentifier, itemValues, timestamp, null);
        }
        
        /// <remarks/>
        public void AddAsync(string collectionIdentifier, ItemValue[] itemValues, System.DateTime timestamp, object userState) {
            if ((this.AddOperationCompleted == null)) {
                this.AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOperationCompleted);
            }
            this.InvokeAsync("Add", new object[] {
                        collectionIdentifier,
                        itemValues,
                        timestamp}, this.AddOperationCompleted, userState);
        }
        
        private void OnAddOperationCompleted(object arg) {
            if ((this.AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCompleted(this, new AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/AddWithAuditInfo", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddWithAuditInfo(string collectionIdentifier, ItemValue[] itemValues, System.DateTime timestamp, AuditInformation auditInfo) {
            object[] results = this.Invoke("AddWithAuditInfo", new object[] {
                        collectionIdentifier,
                        itemValues,
                        timestamp,
                        auditInfo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddWithAuditInfo(string collectionIdentifier, ItemValue[] itemValues, System.DateTime timestamp, AuditInformation auditInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddWithAuditInfo", new object[] {
                        collectionIdentifier,
                        itemValues,
                        timestamp,
                        auditInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddWithAuditInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddWithAuditInfoAsync(string collectionIdentifier, ItemValue[] itemValues, System.DateTime timestamp, AuditInformation auditInfo) {
            this.AddWithAuditInfoAsync(collectionIdentifier, itemValues, timestamp, auditInfo, null);
        }
        
        /// <remarks/>
        public void AddWithAuditInfoAsync(string collectionIdentifier, ItemValue[] itemValues, System.DateTime timestamp, AuditInformation auditInfo, object userState) {
            if ((this.AddWithAuditInfoOperationCompleted == null)) {
                this.AddWithAuditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddWithAuditInfoOperationCompleted);
            }
            this.InvokeAsync("AddWithAuditInfo", new object[] {
                        collectionIdentifier,
                        itemValues,
                        timestamp,
                        auditInfo}, this.AddWithAuditInfoOperationCompleted, userState);
        }
        
        private void OnAddWithAuditInfoOperationCompleted(object arg) {
            if ((this.AddWithAuditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddWithAuditInfoCompleted(this, new AddWithAuditInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/AddList", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] AddList(ItemAdd[] itemsToAdd) {
            object[] results = this.Invoke("AddList", new object[] {
                        itemsToAdd});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddList(ItemAdd[] itemsToAdd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddList", new object[] {
                        itemsToAdd}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndAddList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void AddListAsync(ItemAdd[] itemsToAdd) {
            this.AddListAsync(itemsToAdd, null);
        }
        
        /// <remarks/>
        public void AddListAsync(ItemAdd[] itemsToAdd, object userState) {
            if ((this.AddListOperationCompleted == null)) {
                this.AddListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddListOperationCompleted);
            }
            this.InvokeAsync("AddList", new object[] {
                        itemsToAdd}, this.AddListOperationCompleted, userState);
        }
        
        private void OnAddListOperationCompleted(object arg) {
            if ((this.AddListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddListCompleted(this, new AddListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/AddListWithAuditInfo", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] AddListWithAuditInfo(ItemAdd[] itemsToAdd, AuditInformation auditInfo) {
            object[] results = this.Invoke("AddListWithAuditInfo", new object[] {
                        itemsToAdd,
                        auditInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddListWithAuditInfo(ItemAdd[] itemsToAdd, AuditInformation auditInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddListWithAuditInfo", new object[] {
                        itemsToAdd,
                        auditInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndAddListWithAuditInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void AddListWithAuditInfoAsync(ItemAdd[] itemsToAdd, AuditInformation auditInfo) {
            this.AddListWithAuditInfoAsync(itemsToAdd, auditInfo, null);
        }
        
        /// <remarks/>
        public void AddListWithAuditInfoAsync(ItemAdd[] itemsToAdd, AuditInformation auditInfo, object userState) {
            if ((this.AddListWithAuditInfoOperationCompleted == null)) {
                this.AddListWithAuditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddListWithAuditInfoOperationCompleted);
            }
            this.InvokeAsync("AddListWithAuditInfo", new object[] {
                        itemsToAdd,
                        auditInfo}, this.AddListWithAuditInfoOperationCompleted, userState);
        }
        
        private void OnAddListWithAuditInfoOperationCompleted(object arg) {
            if ((this.AddListWithAuditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddListWithAuditInfoCompleted(this, new AddListWithAuditInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/Change", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Change(string instanceIdentifier, ItemValue[] itemValuesNew, ItemValue[] itemValuesValidate, System.DateTime timestamp) {
            this.Invoke("Change", new object[] {
                        instanceIdentifier,
                        itemValuesNew,
                        itemValuesValidate,
                        timestamp});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginChange(string instanceIdentifier, ItemValue[] itemValuesNew, ItemValue[] itemValuesValidate, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Change", new object[] {
                        instanceIdentifier,
                        itemValuesNew,
                        itemValuesValidate,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndChange(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ChangeAsync(string instanceIdentifier, ItemValue[] itemValuesNew, ItemValue[] itemValuesValidate, System.DateTime timestamp) {
            this.ChangeAsync(instanceIdentifier, itemValuesNew, itemValuesValidate, timestamp, null);
        }
        
        /// <remarks/>
        public void ChangeAsync(string instanceIdentifier, ItemValue[] itemValuesNew, ItemValue[] itemValuesValidate, System.DateTime timestamp, object userState) {
            if ((this.ChangeOperationCompleted == null)) {
                this.ChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeOperationCompleted);
            }
            this.InvokeAsync("Change", new object[] {
                        instanceIdentifier,
                        itemValuesNew,
                        itemValuesValidate,
                        timestamp}, this.ChangeOperationCompleted, userState);
        }
        
        private void OnChangeOperationCompleted(object arg) {
            if ((this.ChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/ChangeWithAuditInfo", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeWithAuditInfo(string instanceIdentifier, ItemValue[] itemValuesNew, ItemValue[] itemValuesValidate, System.DateTime timestamp, AuditInformation auditInfo) {
            this.Invoke("ChangeWithAuditInfo", new object[] {
                        instanceIdentifier,
                        itemValuesNew,
                        itemValuesValidate,
                        timestamp,
                        auditInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginChangeWithAuditInfo(string instanceIdentifier, ItemValue[] itemValuesNew, ItemValue[] itemValuesValidate, System.DateTime timestamp, AuditInformation auditInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeWithAuditInfo", new object[] {
                        instanceIdentifier,
                        itemValuesNew,
                        itemValuesValidate,
                        timestamp,
                        auditInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndChangeWithAuditInfo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ChangeWithAuditInfoAsync(string instanceIdentifier, ItemValue[] itemValuesNew, ItemValue[] itemValuesValidate, System.DateTime timestamp, AuditInformation auditInfo) {
            this.ChangeWithAuditInfoAsync(instanceIdentifier, itemValuesNew, itemValuesValidate, timestamp, auditInfo, null);
        }
        
        /// <remarks/>
        public void ChangeWithAuditInfoAsync(string instanceIdentifier, ItemValue[] itemValuesNew, ItemValue[] itemValuesValidate, System.DateTime timestamp, AuditInformation auditInfo, object userState) {
            if ((this.ChangeWithAuditInfoOperationCompleted == null)) {
                this.ChangeWithAuditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeWithAuditInfoOperationCompleted);
            }
            this.InvokeAsync("ChangeWithAuditInfo", new object[] {
                        instanceIdentifier,
                        itemValuesNew,
                        itemValuesValidate,
                        timestamp,
                        auditInfo}, this.ChangeWithAuditInfoOperationCompleted, userState);
        }
        
        private void OnChangeWithAuditInfoOperationCompleted(object arg) {
            if ((this.ChangeWithAuditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeWithAuditInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/ChangeList", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeList(ItemChange[] itemsToChange) {
            this.Invoke("ChangeList", new object[] {
                        itemsToChange});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginChangeList(ItemChange[] itemsToChange, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeList", new object[] {
                        itemsToChange}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndChangeList(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ChangeListAsync(ItemChange[] itemsToChange) {
            this.ChangeListAsync(itemsToChange, null);
        }
        
        /// <remarks/>
        public void ChangeListAsync(ItemChange[] itemsToChange, object userState) {
            if ((this.ChangeListOperationCompleted == null)) {
                this.ChangeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeListOperationCompleted);
            }
            this.InvokeAsync("ChangeList", new object[] {
                        itemsToChange}, this.ChangeListOperationCompleted, userState);
        }
        
        private void OnChangeListOperationCompleted(object arg) {
            if ((this.ChangeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/ChangeListWithAuditInfo", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeListWithAuditInfo(ItemChange[] itemsToChange, AuditInformation auditInfo) {
            this.Invoke("ChangeListWithAuditInfo", new object[] {
                        itemsToChange,
                        auditInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginChangeListWithAuditInfo(ItemChange[] itemsToChange, AuditInformation auditInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeListWithAuditInfo", new object[] {
                        itemsToChange,
                        auditInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndChangeListWithAuditInfo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ChangeListWithAuditInfoAsync(ItemChange[] itemsToChange, AuditInformation auditInfo) {
            this.ChangeListWithAuditInfoAsync(itemsToChange, auditInfo, null);
        }
        
        /// <remarks/>
        public void ChangeListWithAuditInfoAsync(ItemChange[] itemsToChange, AuditInformation auditInfo, object userState) {
            if ((this.ChangeListWithAuditInfoOperationCompleted == null)) {
                this.ChangeListWithAuditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeListWithAuditInfoOperationCompleted);
            }
            this.InvokeAsync("ChangeListWithAuditInfo", new object[] {
                        itemsToChange,
                        auditInfo}, this.ChangeListWithAuditInfoOperationCompleted, userState);
        }
        
        private void OnChangeListWithAuditInfoOperationCompleted(object arg) {
            if ((this.ChangeListWithAuditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeListWithAuditInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/Cancel", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Cancel(string instanceIdentifier, System.DateTime timestamp) {
            this.Invoke("Cancel", new object[] {
                        instanceIdentifier,
                        timestamp});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancel(string instanceIdentifier, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Cancel", new object[] {
                        instanceIdentifier,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCancel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CancelAsync(string instanceIdentifier, System.DateTime timestamp) {
            this.CancelAsync(instanceIdentifier, timestamp, null);
        }
        
        /// <remarks/>
        public void CancelAsync(string instanceIdentifier, System.DateTime timestamp, object userState) {
            if ((this.CancelOperationCompleted == null)) {
                this.CancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelOperationCompleted);
            }
            this.InvokeAsync("Cancel", new object[] {
                        instanceIdentifier,
                        timestamp}, this.CancelOperationCompleted, userState);
        }
        
        private void OnCancelOperationCompleted(object arg) {
            if ((this.CancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/CancelWithAuditInfo", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelWithAuditInfo(string instanceIdentifier, System.DateTime timestamp, AuditInformation auditInfo) {
            this.Invoke("CancelWithAuditInfo", new object[] {
                        instanceIdentifier,
                        timestamp,
                        auditInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelWithAuditInfo(string instanceIdentifier, System.DateTime timestamp, AuditInformation auditInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelWithAuditInfo", new object[] {
                        instanceIdentifier,
                        timestamp,
                        auditInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCancelWithAuditInfo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CancelWithAuditInfoAsync(string instanceIdentifier, System.DateTime timestamp, AuditInformation auditInfo) {
            this.CancelWithAuditInfoAsync(instanceIdentifier, timestamp, auditInfo, null);
        }
        
        /// <remarks/>
        public void CancelWithAuditInfoAsync(string instanceIdentifier, System.DateTime timestamp, AuditInformation auditInfo, object userState) {
            if ((this.CancelWithAuditInfoOperationCompleted == null)) {
                this.CancelWithAuditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelWithAuditInfoOperationCompleted);
            }
            this.InvokeAsync("CancelWithAuditInfo", new object[] {
                        instanceIdentifier,
                        timestamp,
                        auditInfo}, this.CancelWithAuditInfoOperationCompleted, userState);
        }
        
        private void OnCancelWithAuditInfoOperationCompleted(object arg) {
            if ((this.CancelWithAuditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelWithAuditInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/CancelList", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelList(string[] instanceIdentifiers, System.DateTime[] timestamps) {
            this.Invoke("CancelList", new object[] {
                        instanceIdentifiers,
                        timestamps});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelList(string[] instanceIdentifiers, System.DateTime[] timestamps, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelList", new object[] {
                        instanceIdentifiers,
                        timestamps}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCancelList(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CancelListAsync(string[] instanceIdentifiers, System.DateTime[] timestamps) {
            this.CancelListAsync(instanceIdentifiers, timestamps, null);
        }
        
        /// <remarks/>
        public void CancelListAsync(string[] instanceIdentifiers, System.DateTime[] timestamps, object userState) {
            if ((this.CancelListOperationCompleted == null)) {
                this.CancelListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelListOperationCompleted);
            }
            this.InvokeAsync("CancelList", new object[] {
                        instanceIdentifiers,
                        timestamps}, this.CancelListOperationCompleted, userState);
        }
        
        private void OnCancelListOperationCompleted(object arg) {
            if ((this.CancelListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/CancelListWithAuditInfo", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelListWithAuditInfo(string[] instanceIdentifiers, System.DateTime[] timestamps, AuditInformation auditInfo) {
            this.Invoke("CancelListWithAuditInfo", new object[] {
                        instanceIdentifiers,
                        timestamps,
                        auditInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelListWithAuditInfo(string[] instanceIdentifiers, System.DateTime[] timestamps, AuditInformation auditInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelListWithAuditInfo", new object[] {
                        instanceIdentifiers,
                        timestamps,
                        auditInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCancelListWithAuditInfo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CancelListWithAuditInfoAsync(string[] instanceIdentifiers, System.DateTime[] timestamps, AuditInformation auditInfo) {
            this.CancelListWithAuditInfoAsync(instanceIdentifiers, timestamps, auditInfo, null);
        }
        
        /// <remarks/>
        public void CancelListWithAuditInfoAsync(string[] instanceIdentifiers, System.DateTime[] timestamps, AuditInformation auditInfo, object userState) {
            if ((this.CancelListWithAuditInfoOperationCompleted == null)) {
                this.CancelListWithAuditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelListWithAuditInfoOperationCompleted);
            }
            this.InvokeAsync("CancelListWithAuditInfo", new object[] {
                        instanceIdentifiers,
                        timestamps,
                        auditInfo}, this.CancelListWithAuditInfoOperationCompleted, userState);
        }
        
        private void OnCancelListWithAuditInfoOperationCompleted(object arg) {
            if ((this.CancelListWithAuditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelListWithAuditInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/Get", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Item Get(string instanceIdentifier, string[] valueNames, System.DateTime timestamp) {
            object[] results = this.Invoke("Get", new object[] {
                        instanceIdentifier,
                        valueNames,
                        timestamp});
            return ((Item)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGet(string instanceIdentifier, string[] valueNames, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Get", new object[] {
                        instanceIdentifier,
                        valueNames,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public Item EndGet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Item)(results[0]));
        }
        
        /// <remarks/>
        public void GetAsync(string instanceIdentifier, string[] valueNames, System.DateTime timestamp) {
            this.GetAsync(instanceIdentifier, valueNames, timestamp, null);
        }
        
        /// <remarks/>
        public void GetAsync(string instanceIdentifier, string[] valueNames, System.DateTime timestamp, object userState) {
            if ((this.GetOperationCompleted == null)) {
                this.GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOperationCompleted);
            }
            this.InvokeAsync("Get", new object[] {
                        instanceIdentifier,
                        valueNames,
                        timestamp}, this.GetOperationCompleted, userState);
        }
        
        private void OnGetOperationCompleted(object arg) {
            if ((this.GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompleted(this, new GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetList", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Item[] GetList(string collectionIdentifier, QueryDefinition query, string[] valueNames, System.DateTime timestamp) {
            object[] results = this.Invoke("GetList", new object[] {
                        collectionIdentifier,
                        query,
                        valueNames,
                        timestamp});
            return ((Item[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetList(string collectionIdentifier, QueryDefinition query, string[] valueNames, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetList", new object[] {
                        collectionIdentifier,
                        query,
                        valueNames,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public Item[] EndGetList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Item[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListAsync(string collectionIdentifier, QueryDefinition query, string[] valueNames, System.DateTime timestamp) {
            this.GetListAsync(collectionIdentifier, query, valueNames, timestamp, null);
        }
        
        /// <remarks/>
        public void GetListAsync(string collectionIdentifier, QueryDefinition query, string[] valueNames, System.DateTime timestamp, object userState) {
            if ((this.GetListOperationCompleted == null)) {
                this.GetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOperationCompleted);
            }
            this.InvokeAsync("GetList", new object[] {
                        collectionIdentifier,
                        query,
                        valueNames,
                        timestamp}, this.GetListOperationCompleted, userState);
        }
        
        private void OnGetListOperationCompleted(object arg) {
            if ((this.GetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListCompleted(this, new GetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetListEx", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Item[] GetListEx(string collectionIdentifier, QueryDefinition query, string[] valueNames, System.DateTime timestamp, int numOfRecsToReturn, ref string token, out int maxNumOfRecs) {
            object[] results = this.Invoke("GetListEx", new object[] {
                        collectionIdentifier,
                        query,
                        valueNames,
                        timestamp,
                        numOfRecsToReturn,
                        token});
            token = ((string)(results[1]));
            maxNumOfRecs = ((int)(results[2]));
            return ((Item[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListEx(string collectionIdentifier, QueryDefinition query, string[] valueNames, System.DateTime timestamp, int numOfRecsToReturn, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListEx", new object[] {
                        collectionIdentifier,
                        query,
                        valueNames,
                        timestamp,
                        numOfRecsToReturn,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Item[] EndGetListEx(System.IAsyncResult asyncResult, out string token, out int maxNumOfRecs) {
            object[] results = this.EndInvoke(asyncResult);
            token = ((string)(results[1]));
            maxNumOfRecs = ((int)(results[2]));
            return ((Item[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListExAsync(string collectionIdentifier, QueryDefinition query, string[] valueNames, System.DateTime timestamp, int numOfRecsToReturn, string token) {
            this.GetListExAsync(collectionIdentifier, query, valueNames, timestamp, numOfRecsToReturn, token, null);
        }
        
        /// <remarks/>
        public void GetListExAsync(string collectionIdentifier, QueryDefinition query, string[] valueNames, System.DateTime timestamp, int numOfRecsToReturn, string token, object userState) {
            if ((this.GetListExOperationCompleted == null)) {
                this.GetListExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListExOperationCompleted);
            }
            this.InvokeAsync("GetListEx", new object[] {
                        collectionIdentifier,
                        query,
                        valueNames,
                        timestamp,
                        numOfRecsToReturn,
                        token}, this.GetListExOperationCompleted, userState);
        }
        
        private void OnGetListExOperationCompleted(object arg) {
            if ((this.GetListExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListExCompleted(this, new GetListExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/DescribeItem", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemDescription DescribeItem(string collectionIdentifier) {
            object[] results = this.Invoke("DescribeItem", new object[] {
                        collectionIdentifier});
            return ((ItemDescription)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDescribeItem(string collectionIdentifier, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DescribeItem", new object[] {
                        collectionIdentifier}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemDescription EndDescribeItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemDescription)(results[0]));
        }
        
        /// <remarks/>
        public void DescribeItemAsync(string collectionIdentifier) {
            this.DescribeItemAsync(collectionIdentifier, null);
        }
        
        /// <remarks/>
        public void DescribeItemAsync(string collectionIdentifier, object userState) {
            if ((this.DescribeItemOperationCompleted == null)) {
                this.DescribeItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescribeItemOperationCompleted);
            }
            this.InvokeAsync("DescribeItem", new object[] {
                        collectionIdentifier}, this.DescribeItemOperationCompleted, userState);
        }
        
        private void OnDescribeItemOperationCompleted(object arg) {
            if ((this.DescribeItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DescribeItemCompleted(this, new DescribeItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/FindDynamicDefinitions", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DynamicDataAttributeValue[] FindDynamicDefinitions(string[] identifiers, string[] classNames, QueryDefinition instanceQuery, QueryDefinition dataSourceQuery, System.DateTime timestamp) {
            object[] results = this.Invoke("FindDynamicDefinitions", new object[] {
                        identifiers,
                        classNames,
                        instanceQuery,
                        dataSourceQuery,
                        timestamp});
            return ((DynamicDataAttributeValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindDynamicDefinitions(string[] identifiers, string[] classNames, QueryDefinition instanceQuery, QueryDefinition dataSourceQuery, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindDynamicDefinitions", new object[] {
                        identifiers,
                        classNames,
                        instanceQuery,
                        dataSourceQuery,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public DynamicDataAttributeValue[] EndFindDynamicDefinitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DynamicDataAttributeValue[])(results[0]));
        }
        
        /// <remarks/>
        public void FindDynamicDefinitionsAsync(string[] identifiers, string[] classNames, QueryDefinition instanceQuery, QueryDefinition dataSourceQuery, System.DateTime timestamp) {
            this.FindDynamicDefinitionsAsync(identifiers, classNames, instanceQuery, dataSourceQuery, timestamp, null);
        }
        
        /// <remarks/>
        public void FindDynamicDefinitionsAsync(string[] identifiers, string[] classNames, QueryDefinition instanceQuery, QueryDefinition dataSourceQuery, System.DateTime timestamp, object userState) {
            if ((this.FindDynamicDefinitionsOperationCompleted == null)) {
                this.FindDynamicDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDynamicDefinitionsOperationCompleted);
            }
            this.InvokeAsync("FindDynamicDefinitions", new object[] {
                        identifiers,
                        classNames,
                        instanceQuery,
                        dataSourceQuery,
                        timestamp}, this.FindDynamicDefinitionsOperationCompleted, userState);
        }
        
        private void OnFindDynamicDefinitionsOperationCompleted(object arg) {
            if ((this.FindDynamicDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindDynamicDefinitionsCompleted(this, new FindDynamicDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetDynamicDefinitions", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DynamicDataAttributeValue[] GetDynamicDefinitions(string[] dynamicDataIdentifiers, System.DateTime timestamp) {
            object[] results = this.Invoke("GetDynamicDefinitions", new object[] {
                        dynamicDataIdentifiers,
                        timestamp});
            return ((DynamicDataAttributeValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDynamicDefinitions(string[] dynamicDataIdentifiers, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDynamicDefinitions", new object[] {
                        dynamicDataIdentifiers,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public DynamicDataAttributeValue[] EndGetDynamicDefinitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DynamicDataAttributeValue[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDynamicDefinitionsAsync(string[] dynamicDataIdentifiers, System.DateTime timestamp) {
            this.GetDynamicDefinitionsAsync(dynamicDataIdentifiers, timestamp, null);
        }
        
        /// <remarks/>
        public void GetDynamicDefinitionsAsync(string[] dynamicDataIdentifiers, System.DateTime timestamp, object userState) {
            if ((this.GetDynamicDefinitionsOperationCompleted == null)) {
                this.GetDynamicDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDynamicDefinitionsOperationCompleted);
            }
            this.InvokeAsync("GetDynamicDefinitions", new object[] {
                        dynamicDataIdentifiers,
                        timestamp}, this.GetDynamicDefinitionsOperationCompleted, userState);
        }
        
        private void OnGetDynamicDefinitionsOperationCompleted(object arg) {
            if ((this.GetDynamicDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDynamicDefinitionsCompleted(this, new GetDynamicDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetDynamicValueForIdentifiers", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServicesDynamicValue[] GetDynamicValueForIdentifiers(string[] dynamicDataIdentifiers, bool stepped, System.DateTime timestamp) {
            object[] results = this.Invoke("GetDynamicValueForIdentifiers", new object[] {
                        dynamicDataIdentifiers,
                        stepped,
                        timestamp});
            return ((ServicesDynamicValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDynamicValueForIdentifiers(string[] dynamicDataIdentifiers, bool stepped, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDynamicValueForIdentifiers", new object[] {
                        dynamicDataIdentifiers,
                        stepped,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServicesDynamicValue[] EndGetDynamicValueForIdentifiers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServicesDynamicValue[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDynamicValueForIdentifiersAsync(string[] dynamicDataIdentifiers, bool stepped, System.DateTime timestamp) {
            this.GetDynamicValueForIdentifiersAsync(dynamicDataIdentifiers, stepped, timestamp, null);
        }
        
        /// <remarks/>
        public void GetDynamicValueForIdentifiersAsync(string[] dynamicDataIdentifiers, bool stepped, System.DateTime timestamp, object userState) {
            if ((this.GetDynamicValueForIdentifiersOperationCompleted == null)) {
                this.GetDynamicValueForIdentifiersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDynamicValueForIdentifiersOperationCompleted);
            }
            this.InvokeAsync("GetDynamicValueForIdentifiers", new object[] {
                        dynamicDataIdentifiers,
                        stepped,
                        timestamp}, this.GetDynamicValueForIdentifiersOperationCompleted, userState);
        }
        
        private void OnGetDynamicValueForIdentifiersOperationCompleted(object arg) {
            if ((this.GetDynamicValueForIdentifiersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDynamicValueForIdentifiersCompleted(this, new GetDynamicValueForIdentifiersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/ReadDynamicValues", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServicesDynamicValue[] ReadDynamicValues(DynamicDataAttributeValue[] dynamicDataAttributeValues, System.DateTime timestamp) {
            object[] results = this.Invoke("ReadDynamicValues", new object[] {
                        dynamicDataAttributeValues,
                        timestamp});
            return ((ServicesDynamicValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReadDynamicValues(DynamicDataAttributeValue[] dynamicDataAttributeValues, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadDynamicValues", new object[] {
                        dynamicDataAttributeValues,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServicesDynamicValue[] EndReadDynamicValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServicesDynamicValue[])(results[0]));
        }
        
        /// <remarks/>
        public void ReadDynamicValuesAsync(DynamicDataAttributeValue[] dynamicDataAttributeValues, System.DateTime timestamp) {
            this.ReadDynamicValuesAsync(dynamicDataAttributeValues, timestamp, null);
        }
        
        /// <remarks/>
        public void ReadDynamicValuesAsync(DynamicDataAttributeValue[] dynamicDataAttributeValues, System.DateTime timestamp, object userState) {
            if ((this.ReadDynamicValuesOperationCompleted == null)) {
                this.ReadDynamicValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadDynamicValuesOperationCompleted);
            }
            this.InvokeAsync("ReadDynamicValues", new object[] {
                        dynamicDataAttributeValues,
                        timestamp}, this.ReadDynamicValuesOperationCompleted, userState);
        }
        
        private void OnReadDynamicValuesOperationCompleted(object arg) {
            if ((this.ReadDynamicValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadDynamicValuesCompleted(this, new ReadDynamicValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/AddDynamicValue", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDynamicValue(ServicesDynamicValue newValue) {
            this.Invoke("AddDynamicValue", new object[] {
                        newValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDynamicValue(ServicesDynamicValue newValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDynamicValue", new object[] {
                        newValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddDynamicValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddDynamicValueAsync(ServicesDynamicValue newValue) {
            this.AddDynamicValueAsync(newValue, null);
        }
        
        /// <remarks/>
        public void AddDynamicValueAsync(ServicesDynamicValue newValue, object userState) {
            if ((this.AddDynamicValueOperationCompleted == null)) {
                this.AddDynamicValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDynamicValueOperationCompleted);
            }
            this.InvokeAsync("AddDynamicValue", new object[] {
                        newValue}, this.AddDynamicValueOperationCompleted, userState);
        }
        
        private void OnAddDynamicValueOperationCompleted(object arg) {
            if ((this.AddDynamicValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDynamicValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/AddOrModifyDynamicValue", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddOrModifyDynamicValue(ServicesDynamicValue newValue) {
            this.Invoke("AddOrModifyDynamicValue", new object[] {
                        newValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddOrModifyDynamicValue(ServicesDynamicValue newValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddOrModifyDynamicValue", new object[] {
                        newValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddOrModifyDynamicValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddOrModifyDynamicValueAsync(ServicesDynamicValue newValue) {
            this.AddOrModifyDynamicValueAsync(newValue, null);
        }
        
        /// <remarks/>
        public void AddOrModifyDynamicValueAsync(ServicesDynamicValue newValue, object userState) {
            if ((this.AddOrModifyDynamicValueOperationCompleted == null)) {
                this.AddOrModifyDynamicValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOrModifyDynamicValueOperationCompleted);
            }
            this.InvokeAsync("AddOrModifyDynamicValue", new object[] {
                        newValue}, this.AddOrModifyDynamicValueOperationCompleted, userState);
        }
        
        private void OnAddOrModifyDynamicValueOperationCompleted(object arg) {
            if ((this.AddOrModifyDynamicValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddOrModifyDynamicValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/ModifyDynamicValue", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ModifyDynamicValue(ServicesDynamicValue newValue) {
            this.Invoke("ModifyDynamicValue", new object[] {
                        newValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginModifyDynamicValue(ServicesDynamicValue newValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ModifyDynamicValue", new object[] {
                        newValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndModifyDynamicValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ModifyDynamicValueAsync(ServicesDynamicValue newValue) {
            this.ModifyDynamicValueAsync(newValue, null);
        }
        
        /// <remarks/>
        public void ModifyDynamicValueAsync(ServicesDynamicValue newValue, object userState) {
            if ((this.ModifyDynamicValueOperationCompleted == null)) {
                this.ModifyDynamicValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyDynamicValueOperationCompleted);
            }
            this.InvokeAsync("ModifyDynamicValue", new object[] {
                        newValue}, this.ModifyDynamicValueOperationCompleted, userState);
        }
        
        private void OnModifyDynamicValueOperationCompleted(object arg) {
            if ((this.ModifyDynamicValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyDynamicValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/DeleteDynamicValue", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDynamicValue(DynamicDataAttributeValue dynamicDataAttributeValue, System.DateTime timestamp) {
            this.Invoke("DeleteDynamicValue", new object[] {
                        dynamicDataAttributeValue,
                        timestamp});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDynamicValue(DynamicDataAttributeValue dynamicDataAttributeValue, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDynamicValue", new object[] {
                        dynamicDataAttributeValue,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteDynamicValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteDynamicValueAsync(DynamicDataAttributeValue dynamicDataAttributeValue, System.DateTime timestamp) {
            this.DeleteDynamicValueAsync(dynamicDataAttributeValue, timestamp, null);
        }
        
        /// <remarks/>
        public void DeleteDynamicValueAsync(DynamicDataAttributeValue dynamicDataAttributeValue, System.DateTime timestamp, object userState) {
            if ((this.DeleteDynamicValueOperationCompleted == null)) {
                this.DeleteDynamicValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDynamicValueOperationCompleted);
            }
            this.InvokeAsync("DeleteDynamicValue", new object[] {
                        dynamicDataAttributeValue,
                        timestamp}, this.DeleteDynamicValueOperationCompleted, userState);
        }
        
        private void OnDeleteDynamicValueOperationCompleted(object arg) {
            if ((this.DeleteDynamicValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDynamicValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/WriteDynamicValues", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DynamicValueWriteStatus WriteDynamicValues(DynamicValueWrite[] dynamicValues, DynamicValueWriteMode writeMode, System.DateTime timestamp) {
            object[] results = this.Invoke("WriteDynamicValues", new object[] {
                        dynamicValues,
                        writeMode,
                        timestamp});
            return ((DynamicValueWriteStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWriteDynamicValues(DynamicValueWrite[] dynamicValues, DynamicValueWriteMode writeMode, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WriteDynamicValues", new object[] {
                        dynamicValues,
                        writeMode,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public DynamicValueWriteStatus EndWriteDynamicValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DynamicValueWriteStatus)(results[0]));
        }
        
        /// <remarks/>
        public void WriteDynamicValuesAsync(DynamicValueWrite[] dynamicValues, DynamicValueWriteMode writeMode, System.DateTime timestamp) {
            this.WriteDynamicValuesAsync(dynamicValues, writeMode, timestamp, null);
        }
        
        /// <remarks/>
        public void WriteDynamicValuesAsync(DynamicValueWrite[] dynamicValues, DynamicValueWriteMode writeMode, System.DateTime timestamp, object userState) {
            if ((this.WriteDynamicValuesOperationCompleted == null)) {
                this.WriteDynamicValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteDynamicValuesOperationCompleted);
            }
            this.InvokeAsync("WriteDynamicValues", new object[] {
                        dynamicValues,
                        writeMode,
                        timestamp}, this.WriteDynamicValuesOperationCompleted, userState);
        }
        
        private void OnWriteDynamicValuesOperationCompleted(object arg) {
            if ((this.WriteDynamicValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteDynamicValuesCompleted(this, new WriteDynamicValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetPublishedVersions", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BelrelioVersionInformation[] GetPublishedVersions() {
            object[] results = this.Invoke("GetPublishedVersions", new object[0]);
            return ((BelrelioVersionInformation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPublishedVersions(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPublishedVersions", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public BelrelioVersionInformation[] EndGetPublishedVersions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BelrelioVersionInformation[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPublishedVersionsAsync() {
            this.GetPublishedVersionsAsync(null);
        }
        
        /// <remarks/>
        public void GetPublishedVersionsAsync(object userState) {
            if ((this.GetPublishedVersionsOperationCompleted == null)) {
                this.GetPublishedVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublishedVersionsOperationCompleted);
            }
            this.InvokeAsync("GetPublishedVersions", new object[0], this.GetPublishedVersionsOperationCompleted, userState);
        }
        
        private void OnGetPublishedVersionsOperationCompleted(object arg) {
            if ((this.GetPublishedVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPublishedVersionsCompleted(this, new GetPublishedVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetPublishedComponentList", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPublishedComponentList(int majorVersion, int minorVersion) {
            object[] results = this.Invoke("GetPublishedComponentList", new object[] {
                        majorVersion,
                        minorVersion});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPublishedComponentList(int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPublishedComponentList", new object[] {
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetPublishedComponentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPublishedComponentListAsync(int majorVersion, int minorVersion) {
            this.GetPublishedComponentListAsync(majorVersion, minorVersion, null);
        }
        
        /// <remarks/>
        public void GetPublishedComponentListAsync(int majorVersion, int minorVersion, object userState) {
            if ((this.GetPublishedComponentListOperationCompleted == null)) {
                this.GetPublishedComponentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublishedComponentListOperationCompleted);
            }
            this.InvokeAsync("GetPublishedComponentList", new object[] {
                        majorVersion,
                        minorVersion}, this.GetPublishedComponentListOperationCompleted, userState);
        }
        
        private void OnGetPublishedComponentListOperationCompleted(object arg) {
            if ((this.GetPublishedComponentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPublishedComponentListCompleted(this, new GetPublishedComponentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetComponentData", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComponentXmlFile GetComponentData(int majorVersion, int minorVersion, string componentTypeName) {
            object[] results = this.Invoke("GetComponentData", new object[] {
                        majorVersion,
                        minorVersion,
                        componentTypeName});
            return ((ComponentXmlFile)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetComponentData(int majorVersion, int minorVersion, string componentTypeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetComponentData", new object[] {
                        majorVersion,
                        minorVersion,
                        componentTypeName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ComponentXmlFile EndGetComponentData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ComponentXmlFile)(results[0]));
        }
        
        /// <remarks/>
        public void GetComponentDataAsync(int majorVersion, int minorVersion, string componentTypeName) {
            this.GetComponentDataAsync(majorVersion, minorVersion, componentTypeName, null);
        }
        
        /// <remarks/>
        public void GetComponentDataAsync(int majorVersion, int minorVersion, string componentTypeName, object userState) {
            if ((this.GetComponentDataOperationCompleted == null)) {
                this.GetComponentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComponentDataOperationCompleted);
            }
            this.InvokeAsync("GetComponentData", new object[] {
                        majorVersion,
                        minorVersion,
                        componentTypeName}, this.GetComponentDataOperationCompleted, userState);
        }
        
        private void OnGetComponentDataOperationCompleted(object arg) {
            if ((this.GetComponentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComponentDataCompleted(this, new GetComponentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/Ping", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime Ping() {
            object[] results = this.Invoke("Ping", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Ping", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.DateTime EndPing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        /// <remarks/>
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetComponentDataAsSoap", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetComponentDataAsSoap(int componentId, string queryAsXml) {
            object[] results = this.Invoke("GetComponentDataAsSoap", new object[] {
                        componentId,
                        queryAsXml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetComponentDataAsSoap(int componentId, string queryAsXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetComponentDataAsSoap", new object[] {
                        componentId,
                        queryAsXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetComponentDataAsSoap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetComponentDataAsSoapAsync(int componentId, string queryAsXml) {
            this.GetComponentDataAsSoapAsync(componentId, queryAsXml, null);
        }
        
        /// <remarks/>
        public void GetComponentDataAsSoapAsync(int componentId, string queryAsXml, object userState) {
            if ((this.GetComponentDataAsSoapOperationCompleted == null)) {
                this.GetComponentDataAsSoapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComponentDataAsSoapOperationCompleted);
            }
            this.InvokeAsync("GetComponentDataAsSoap", new object[] {
                        componentId,
                        queryAsXml}, this.GetComponentDataAsSoapOperationCompleted, userState);
        }
        
        private void OnGetComponentDataAsSoapOperationCompleted(object arg) {
            if ((this.GetComponentDataAsSoapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComponentDataAsSoapCompleted(this, new GetComponentDataAsSoapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetComponentDataAsXml", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetComponentDataAsXml(int componentId, string queryAsXml) {
            object[] results = this.Invoke("GetComponentDataAsXml", new object[] {
                        componentId,
                        queryAsXml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetComponentDataAsXml(int componentId, string queryAsXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetComponentDataAsXml", new object[] {
                        componentId,
                        queryAsXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetComponentDataAsXml(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetComponentDataAsXmlAsync(int componentId, string queryAsXml) {
            this.GetComponentDataAsXmlAsync(componentId, queryAsXml, null);
        }
        
        /// <remarks/>
        public void GetComponentDataAsXmlAsync(int componentId, string queryAsXml, object userState) {
            if ((this.GetComponentDataAsXmlOperationCompleted == null)) {
                this.GetComponentDataAsXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComponentDataAsXmlOperationCompleted);
            }
            this.InvokeAsync("GetComponentDataAsXml", new object[] {
                        componentId,
                        queryAsXml}, this.GetComponentDataAsXmlOperationCompleted, userState);
        }
        
        private void OnGetComponentDataAsXmlOperationCompleted(object arg) {
            if ((this.GetComponentDataAsXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComponentDataAsXmlCompleted(this, new GetComponentDataAsXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetWorkspaceSpecificationAsXml", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWorkspaceSpecificationAsXml(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum) {
            object[] results = this.Invoke("GetWorkspaceSpecificationAsXml", new object[] {
                        uriString,
                        configurationSourceType,
                        dataFormatEnum});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWorkspaceSpecificationAsXml(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWorkspaceSpecificationAsXml", new object[] {
                        uriString,
                        configurationSourceType,
                        dataFormatEnum}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetWorkspaceSpecificationAsXml(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWorkspaceSpecificationAsXmlAsync(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum) {
            this.GetWorkspaceSpecificationAsXmlAsync(uriString, configurationSourceType, dataFormatEnum, null);
        }
        
        /// <remarks/>
        public void GetWorkspaceSpecificationAsXmlAsync(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum, object userState) {
            if ((this.GetWorkspaceSpecificationAsXmlOperationCompleted == null)) {
                this.GetWorkspaceSpecificationAsXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkspaceSpecificationAsXmlOperationCompleted);
            }
            this.InvokeAsync("GetWorkspaceSpecificationAsXml", new object[] {
                        uriString,
                        configurationSourceType,
                        dataFormatEnum}, this.GetWorkspaceSpecificationAsXmlOperationCompleted, userState);
        }
        
        private void OnGetWorkspaceSpecificationAsXmlOperationCompleted(object arg) {
            if ((this.GetWorkspaceSpecificationAsXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWorkspaceSpecificationAsXmlCompleted(this, new GetWorkspaceSpecificationAsXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetWorkspaceSpecificationAsXmlEx", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWorkspaceSpecificationAsXmlEx(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum, string workspaceAlias, string versionStrategy) {
            object[] results = this.Invoke("GetWorkspaceSpecificationAsXmlEx", new object[] {
                        uriString,
                        configurationSourceType,
                        dataFormatEnum,
                        workspaceAlias,
                        versionStrategy});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWorkspaceSpecificationAsXmlEx(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum, string workspaceAlias, string versionStrategy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWorkspaceSpecificationAsXmlEx", new object[] {
                        uriString,
                        configurationSourceType,
                        dataFormatEnum,
                        workspaceAlias,
                        versionStrategy}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetWorkspaceSpecificationAsXmlEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWorkspaceSpecificationAsXmlExAsync(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum, string workspaceAlias, string versionStrategy) {
            this.GetWorkspaceSpecificationAsXmlExAsync(uriString, configurationSourceType, dataFormatEnum, workspaceAlias, versionStrategy, null);
        }
        
        /// <remarks/>
        public void GetWorkspaceSpecificationAsXmlExAsync(string uriString, ConfigurationSourceTypeEnum configurationSourceType, DataFormatEnum dataFormatEnum, string workspaceAlias, string versionStrategy, object userState) {
            if ((this.GetWorkspaceSpecificationAsXmlExOperationCompleted == null)) {
                this.GetWorkspaceSpecificationAsXmlExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkspaceSpecificationAsXmlExOperationCompleted);
            }
            this.InvokeAsync("GetWorkspaceSpecificationAsXmlEx", new object[] {
                        uriString,
                        configurationSourceType,
                        dataFormatEnum,
                        workspaceAlias,
                        versionStrategy}, this.GetWorkspaceSpecificationAsXmlExOperationCompleted, userState);
        }
        
        private void OnGetWorkspaceSpecificationAsXmlExOperationCompleted(object arg) {
            if ((this.GetWorkspaceSpecificationAsXmlExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWorkspaceSpecificationAsXmlExCompleted(this, new GetWorkspaceSpecificationAsXmlExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/BulkloadImport", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BulkloadImport(string bulkloadXml, bool validateOnly) {
            object[] results = this.Invoke("BulkloadImport", new object[] {
                        bulkloadXml,
                        validateOnly});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkloadImport(string bulkloadXml, bool validateOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkloadImport", new object[] {
                        bulkloadXml,
                        validateOnly}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndBulkloadImport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BulkloadImportAsync(string bulkloadXml, bool validateOnly) {
            this.BulkloadImportAsync(bulkloadXml, validateOnly, null);
        }
        
        /// <remarks/>
        public void BulkloadImportAsync(string bulkloadXml, bool validateOnly, object userState) {
            if ((this.BulkloadImportOperationCompleted == null)) {
                this.BulkloadImportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkloadImportOperationCompleted);
            }
            this.InvokeAsync("BulkloadImport", new object[] {
                        bulkloadXml,
                        validateOnly}, this.BulkloadImportOperationCompleted, userState);
        }
        
        private void OnBulkloadImportOperationCompleted(object arg) {
            if ((this.BulkloadImportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkloadImportCompleted(this, new BulkloadImportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetBulkloadStatus", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkloadStatus GetBulkloadStatus() {
            object[] results = this.Invoke("GetBulkloadStatus", new object[0]);
            return ((BulkloadStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBulkloadStatus(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBulkloadStatus", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public BulkloadStatus EndGetBulkloadStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkloadStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetBulkloadStatusAsync() {
            this.GetBulkloadStatusAsync(null);
        }
        
        /// <remarks/>
        public void GetBulkloadStatusAsync(object userState) {
            if ((this.GetBulkloadStatusOperationCompleted == null)) {
                this.GetBulkloadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBulkloadStatusOperationCompleted);
            }
            this.InvokeAsync("GetBulkloadStatus", new object[0], this.GetBulkloadStatusOperationCompleted, userState);
        }
        
        private void OnGetBulkloadStatusOperationCompleted(object arg) {
            if ((this.GetBulkloadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBulkloadStatusCompleted(this, new GetBulkloadStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/BulkloadCancel", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BulkloadCancel() {
            object[] results = this.Invoke("BulkloadCancel", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkloadCancel(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkloadCancel", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndBulkloadCancel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BulkloadCancelAsync() {
            this.BulkloadCancelAsync(null);
        }
        
        /// <remarks/>
        public void BulkloadCancelAsync(object userState) {
            if ((this.BulkloadCancelOperationCompleted == null)) {
                this.BulkloadCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkloadCancelOperationCompleted);
            }
            this.InvokeAsync("BulkloadCancel", new object[0], this.BulkloadCancelOperationCompleted, userState);
        }
        
        private void OnBulkloadCancelOperationCompleted(object arg) {
            if ((this.BulkloadCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkloadCancelCompleted(this, new BulkloadCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/BulkloadExport", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BulkloadExport(System.DateTime exportTime) {
            object[] results = this.Invoke("BulkloadExport", new object[] {
                        exportTime});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkloadExport(System.DateTime exportTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkloadExport", new object[] {
                        exportTime}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndBulkloadExport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BulkloadExportAsync(System.DateTime exportTime) {
            this.BulkloadExportAsync(exportTime, null);
        }
        
        /// <remarks/>
        public void BulkloadExportAsync(System.DateTime exportTime, object userState) {
            if ((this.BulkloadExportOperationCompleted == null)) {
                this.BulkloadExportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkloadExportOperationCompleted);
            }
            this.InvokeAsync("BulkloadExport", new object[] {
                        exportTime}, this.BulkloadExportOperationCompleted, userState);
        }
        
        private void OnBulkloadExportOperationCompleted(object arg) {
            if ((this.BulkloadExportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkloadExportCompleted(this, new BulkloadExportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetBulkloadResults", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkloadResults GetBulkloadResults() {
            object[] results = this.Invoke("GetBulkloadResults", new object[0]);
            return ((BulkloadResults)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBulkloadResults(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBulkloadResults", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public BulkloadResults EndGetBulkloadResults(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkloadResults)(results[0]));
        }
        
        /// <remarks/>
        public void GetBulkloadResultsAsync() {
            this.GetBulkloadResultsAsync(null);
        }
        
        /// <remarks/>
        public void GetBulkloadResultsAsync(object userState) {
            if ((this.GetBulkloadResultsOperationCompleted == null)) {
                this.GetBulkloadResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBulkloadResultsOperationCompleted);
            }
            this.InvokeAsync("GetBulkloadResults", new object[0], this.GetBulkloadResultsOperationCompleted, userState);
        }
        
        private void OnGetBulkloadResultsOperationCompleted(object arg) {
            if ((this.GetBulkloadResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBulkloadResultsCompleted(this, new GetBulkloadResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetDataValues", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScheduledItemValues GetDataValues(int refreshRate, string[] identifiers) {
            object[] results = this.Invoke("GetDataValues", new object[] {
                        refreshRate,
                        identifiers});
            return ((ScheduledItemValues)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataValues(int refreshRate, string[] identifiers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataValues", new object[] {
                        refreshRate,
                        identifiers}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScheduledItemValues EndGetDataValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScheduledItemValues)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataValuesAsync(int refreshRate, string[] identifiers) {
            this.GetDataValuesAsync(refreshRate, identifiers, null);
        }
        
        /// <remarks/>
        public void GetDataValuesAsync(int refreshRate, string[] identifiers, object userState) {
            if ((this.GetDataValuesOperationCompleted == null)) {
                this.GetDataValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataValuesOperationCompleted);
            }
            this.InvokeAsync("GetDataValues", new object[] {
                        refreshRate,
                        identifiers}, this.GetDataValuesOperationCompleted, userState);
        }
        
        private void OnGetDataValuesOperationCompleted(object arg) {
            if ((this.GetDataValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataValuesCompleted(this, new GetDataValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetDataValueStatusIndicators", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScheduledStatusIndicators GetDataValueStatusIndicators(int refreshRate, string[] identifiers) {
            object[] results = this.Invoke("GetDataValueStatusIndicators", new object[] {
                        refreshRate,
                        identifiers});
            return ((ScheduledStatusIndicators)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataValueStatusIndicators(int refreshRate, string[] identifiers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataValueStatusIndicators", new object[] {
                        refreshRate,
                        identifiers}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScheduledStatusIndicators EndGetDataValueStatusIndicators(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScheduledStatusIndicators)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataValueStatusIndicatorsAsync(int refreshRate, string[] identifiers) {
            this.GetDataValueStatusIndicatorsAsync(refreshRate, identifiers, null);
        }
        
        /// <remarks/>
        public void GetDataValueStatusIndicatorsAsync(int refreshRate, string[] identifiers, object userState) {
            if ((this.GetDataValueStatusIndicatorsOperationCompleted == null)) {
                this.GetDataValueStatusIndicatorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataValueStatusIndicatorsOperationCompleted);
            }
            this.InvokeAsync("GetDataValueStatusIndicators", new object[] {
                        refreshRate,
                        identifiers}, this.GetDataValueStatusIndicatorsOperationCompleted, userState);
        }
        
        private void OnGetDataValueStatusIndicatorsOperationCompleted(object arg) {
            if ((this.GetDataValueStatusIndicatorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataValueStatusIndicatorsCompleted(this, new GetDataValueStatusIndicatorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetDataValueDynamicValues", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScheduledDynamicValues GetDataValueDynamicValues(int refreshRate, DynamicDataAttributeValue[] dynamicDataAttributeValues) {
            object[] results = this.Invoke("GetDataValueDynamicValues", new object[] {
                        refreshRate,
                        dynamicDataAttributeValues});
            return ((ScheduledDynamicValues)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataValueDynamicValues(int refreshRate, DynamicDataAttributeValue[] dynamicDataAttributeValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataValueDynamicValues", new object[] {
                        refreshRate,
                        dynamicDataAttributeValues}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScheduledDynamicValues EndGetDataValueDynamicValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScheduledDynamicValues)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataValueDynamicValuesAsync(int refreshRate, DynamicDataAttributeValue[] dynamicDataAttributeValues) {
            this.GetDataValueDynamicValuesAsync(refreshRate, dynamicDataAttributeValues, null);
        }
        
        /// <remarks/>
        public void GetDataValueDynamicValuesAsync(int refreshRate, DynamicDataAttributeValue[] dynamicDataAttributeValues, object userState) {
            if ((this.GetDataValueDynamicValuesOperationCompleted == null)) {
                this.GetDataValueDynamicValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataValueDynamicValuesOperationCompleted);
            }
            this.InvokeAsync("GetDataValueDynamicValues", new object[] {
                        refreshRate,
                        dynamicDataAttributeValues}, this.GetDataValueDynamicValuesOperationCompleted, userState);
        }
        
        private void OnGetDataValueDynamicValuesOperationCompleted(object arg) {
            if ((this.GetDataValueDynamicValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataValueDynamicValuesCompleted(this, new GetDataValueDynamicValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetLatestModifyTime", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemValue GetLatestModifyTime(string componentName) {
            object[] results = this.Invoke("GetLatestModifyTime", new object[] {
                        componentName});
            return ((ItemValue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetLatestModifyTime(string componentName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLatestModifyTime", new object[] {
                        componentName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemValue EndGetLatestModifyTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemValue)(results[0]));
        }
        
        /// <remarks/>
        public void GetLatestModifyTimeAsync(string componentName) {
            this.GetLatestModifyTimeAsync(componentName, null);
        }
        
        /// <remarks/>
        public void GetLatestModifyTimeAsync(string componentName, object userState) {
            if ((this.GetLatestModifyTimeOperationCompleted == null)) {
                this.GetLatestModifyTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestModifyTimeOperationCompleted);
            }
            this.InvokeAsync("GetLatestModifyTime", new object[] {
                        componentName}, this.GetLatestModifyTimeOperationCompleted, userState);
        }
        
        private void OnGetLatestModifyTimeOperationCompleted(object arg) {
            if ((this.GetLatestModifyTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestModifyTimeCompleted(this, new GetLatestModifyTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetLatestModifyTimes", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemValue[] GetLatestModifyTimes(string[] componentNames) {
            object[] results = this.Invoke("GetLatestModifyTimes", new object[] {
                        componentNames});
            return ((ItemValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetLatestModifyTimes(string[] componentNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLatestModifyTimes", new object[] {
                        componentNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemValue[] EndGetLatestModifyTimes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemValue[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLatestModifyTimesAsync(string[] componentNames) {
            this.GetLatestModifyTimesAsync(componentNames, null);
        }
        
        /// <remarks/>
        public void GetLatestModifyTimesAsync(string[] componentNames, object userState) {
            if ((this.GetLatestModifyTimesOperationCompleted == null)) {
                this.GetLatestModifyTimesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestModifyTimesOperationCompleted);
            }
            this.InvokeAsync("GetLatestModifyTimes", new object[] {
                        componentNames}, this.GetLatestModifyTimesOperationCompleted, userState);
        }
        
        private void OnGetLatestModifyTimesOperationCompleted(object arg) {
            if ((this.GetLatestModifyTimesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestModifyTimesCompleted(this, new GetLatestModifyTimesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/AliasUomTransform", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AliasUomTransform(string requestMsg) {
            object[] results = this.Invoke("AliasUomTransform", new object[] {
                        requestMsg});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAliasUomTransform(string requestMsg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AliasUomTransform", new object[] {
                        requestMsg}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAliasUomTransform(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AliasUomTransformAsync(string requestMsg) {
            this.AliasUomTransformAsync(requestMsg, null);
        }
        
        /// <remarks/>
        public void AliasUomTransformAsync(string requestMsg, object userState) {
            if ((this.AliasUomTransformOperationCompleted == null)) {
                this.AliasUomTransformOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAliasUomTransformOperationCompleted);
            }
            this.InvokeAsync("AliasUomTransform", new object[] {
                        requestMsg}, this.AliasUomTransformOperationCompleted, userState);
        }
        
        private void OnAliasUomTransformOperationCompleted(object arg) {
            if ((this.AliasUomTransformCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AliasUomTransformCompleted(this, new AliasUomTransformCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/OdmServerKey", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OdmServerKey() {
            object[] results = this.Invoke("OdmServerKey", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOdmServerKey(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OdmServerKey", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndOdmServerKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void OdmServerKeyAsync() {
            this.OdmServerKeyAsync(null);
        }
        
        /// <remarks/>
        public void OdmServerKeyAsync(object userState) {
            if ((this.OdmServerKeyOperationCompleted == null)) {
                this.OdmServerKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOdmServerKeyOperationCompleted);
            }
            this.InvokeAsync("OdmServerKey", new object[0], this.OdmServerKeyOperationCompleted, userState);
        }
        
        private void OnOdmServerKeyOperationCompleted(object arg) {
            if ((this.OdmServerKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OdmServerKeyCompleted(this, new OdmServerKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/WorkspacePlugins", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] WorkspacePlugins() {
            object[] results = this.Invoke("WorkspacePlugins", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWorkspacePlugins(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WorkspacePlugins", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndWorkspacePlugins(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void WorkspacePluginsAsync() {
            this.WorkspacePluginsAsync(null);
        }
        
        /// <remarks/>
        public void WorkspacePluginsAsync(object userState) {
            if ((this.WorkspacePluginsOperationCompleted == null)) {
                this.WorkspacePluginsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkspacePluginsOperationCompleted);
            }
            this.InvokeAsync("WorkspacePlugins", new object[0], this.WorkspacePluginsOperationCompleted, userState);
        }
        
        private void OnWorkspacePluginsOperationCompleted(object arg) {
            if ((this.WorkspacePluginsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkspacePluginsCompleted(this, new WorkspacePluginsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/WorkspacePluginInformation", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsPluginDetails WorkspacePluginInformation(string wsPluginName) {
            object[] results = this.Invoke("WorkspacePluginInformation", new object[] {
                        wsPluginName});
            return ((WsPluginDetails)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWorkspacePluginInformation(string wsPluginName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WorkspacePluginInformation", new object[] {
                        wsPluginName}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsPluginDetails EndWorkspacePluginInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsPluginDetails)(results[0]));
        }
        
        /// <remarks/>
        public void WorkspacePluginInformationAsync(string wsPluginName) {
            this.WorkspacePluginInformationAsync(wsPluginName, null);
        }
        
        /// <remarks/>
        public void WorkspacePluginInformationAsync(string wsPluginName, object userState) {
            if ((this.WorkspacePluginInformationOperationCompleted == null)) {
                this.WorkspacePluginInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkspacePluginInformationOperationCompleted);
            }
            this.InvokeAsync("WorkspacePluginInformation", new object[] {
                        wsPluginName}, this.WorkspacePluginInformationOperationCompleted, userState);
        }
        
        private void OnWorkspacePluginInformationOperationCompleted(object arg) {
            if ((this.WorkspacePluginInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkspacePluginInformationCompleted(this, new WorkspacePluginInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/ExecuteWsPluginXmlMethod", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExecuteWsPluginXmlMethod(string wsPluginName, string wsPluginMethod, string methodArguments) {
            object[] results = this.Invoke("ExecuteWsPluginXmlMethod", new object[] {
                        wsPluginName,
                        wsPluginMethod,
                        methodArguments});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteWsPluginXmlMethod(string wsPluginName, string wsPluginMethod, string methodArguments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteWsPluginXmlMethod", new object[] {
                        wsPluginName,
                        wsPluginMethod,
                        methodArguments}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndExecuteWsPluginXmlMethod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteWsPluginXmlMethodAsync(string wsPluginName, string wsPluginMethod, string methodArguments) {
            this.ExecuteWsPluginXmlMethodAsync(wsPluginName, wsPluginMethod, methodArguments, null);
        }
        
        /// <remarks/>
        public void ExecuteWsPluginXmlMethodAsync(string wsPluginName, string wsPluginMethod, string methodArguments, object userState) {
            if ((this.ExecuteWsPluginXmlMethodOperationCompleted == null)) {
                this.ExecuteWsPluginXmlMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteWsPluginXmlMethodOperationCompleted);
            }
            this.InvokeAsync("ExecuteWsPluginXmlMethod", new object[] {
                        wsPluginName,
                        wsPluginMethod,
                        methodArguments}, this.ExecuteWsPluginXmlMethodOperationCompleted, userState);
        }
        
        private void OnExecuteWsPluginXmlMethodOperationCompleted(object arg) {
            if ((this.ExecuteWsPluginXmlMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteWsPluginXmlMethodCompleted(this, new ExecuteWsPluginXmlMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/SynchImport", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SynchImport(string sourceName, string bulkloadXml) {
            object[] results = this.Invoke("SynchImport", new object[] {
                        sourceName,
                        bulkloadXml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSynchImport(string sourceName, string bulkloadXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SynchImport", new object[] {
                        sourceName,
                        bulkloadXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSynchImport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SynchImportAsync(string sourceName, string bulkloadXml) {
            this.SynchImportAsync(sourceName, bulkloadXml, null);
        }
        
        /// <remarks/>
        public void SynchImportAsync(string sourceName, string bulkloadXml, object userState) {
            if ((this.SynchImportOperationCompleted == null)) {
                this.SynchImportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchImportOperationCompleted);
            }
            this.InvokeAsync("SynchImport", new object[] {
                        sourceName,
                        bulkloadXml}, this.SynchImportOperationCompleted, userState);
        }
        
        private void OnSynchImportOperationCompleted(object arg) {
            if ((this.SynchImportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SynchImportCompleted(this, new SynchImportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/GetSynchSourceStatus", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSynchSourceStatus(string sourceName) {
            object[] results = this.Invoke("GetSynchSourceStatus", new object[] {
                        sourceName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSynchSourceStatus(string sourceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSynchSourceStatus", new object[] {
                        sourceName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetSynchSourceStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSynchSourceStatusAsync(string sourceName) {
            this.GetSynchSourceStatusAsync(sourceName, null);
        }
        
        /// <remarks/>
        public void GetSynchSourceStatusAsync(string sourceName, object userState) {
            if ((this.GetSynchSourceStatusOperationCompleted == null)) {
                this.GetSynchSourceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSynchSourceStatusOperationCompleted);
            }
            this.InvokeAsync("GetSynchSourceStatus", new object[] {
                        sourceName}, this.GetSynchSourceStatusOperationCompleted, userState);
        }
        
        private void OnGetSynchSourceStatusOperationCompleted(object arg) {
            if ((this.GetSynchSourceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSynchSourceStatusCompleted(this, new GetSynchSourceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices/ReceiveData", RequestNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", ResponseNamespace="http://www.Belnelia.com/Belnelia.BELRELIO.S95WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReceiveData(string payload, int payloadType) {
            this.Invoke("ReceiveData", new object[] {
                        payload,
                        payloadType});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReceiveData(string payload, int payloadType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReceiveData", new object[] {
                        payload,
                        payloadType}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReceiveData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReceiveDataAsync(string payload, int payloadType) {
            this.ReceiveDataAsync(payload, payloadType, null);
        }
        
        /// <remarks/>
        public void ReceiveDataAsync(string payload, int payloadType, object userState) {
            if ((this.ReceiveDataOperationCompleted == null)) {
                this.ReceiveDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveDataOperationCompleted);
            }
            this.InvokeAsync("ReceiveData", new object[] {
                        payload,
                        payloadType}, this.ReceiveDataOperationCompleted, userState);
        }
        
        private void OnReceiveDataOperationCompleted(object arg) {
            if ((this.ReceiveDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReceiveDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591

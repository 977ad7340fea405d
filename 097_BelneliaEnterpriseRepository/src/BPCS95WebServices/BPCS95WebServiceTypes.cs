//------------------------------------------------------------------------------
// The rest of the BPCS95WebService client proxy that Reference.cs lacks: the completed-event
// delegates and argument classes of the proxy's asynchronous calls, and the data types of the
// service's XML schema (the public fields and read/write properties of the service's classes).
//------------------------------------------------------------------------------
namespace Belnelia.Enterprise.Repository.BPCS95WebServices
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void InitializeSessionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void IsSessionInitializedCompletedEventHandler(object sender, IsSessionInitializedCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetListCompletedEventHandler(object sender, GetListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetListExCompletedEventHandler(object sender, GetListExCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void ReadDynamicValuesCompletedEventHandler(object sender, ReadDynamicValuesCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void ModifyDynamicValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void WriteDynamicValuesCompletedEventHandler(object sender, WriteDynamicValuesCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetPublishedVersionsCompletedEventHandler(object sender, GetPublishedVersionsCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetPublishedComponentListCompletedEventHandler(object sender, GetPublishedComponentListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetWorkspaceSpecificationAsXmlCompletedEventHandler(object sender, GetWorkspaceSpecificationAsXmlCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetWorkspaceSpecificationAsXmlExCompletedEventHandler(object sender, GetWorkspaceSpecificationAsXmlExCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetLatestModifyTimeCompletedEventHandler(object sender, GetLatestModifyTimeCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetLatestModifyTimesCompletedEventHandler(object sender, GetLatestModifyTimesCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void OdmServerKeyCompletedEventHandler(object sender, OdmServerKeyCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void WorkspacePluginsCompletedEventHandler(object sender, WorkspacePluginsCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void WorkspacePluginInformationCompletedEventHandler(object sender, WorkspacePluginInformationCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void SynchImportCompletedEventHandler(object sender, SynchImportCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetSynchSourceStatusCompletedEventHandler(object sender, GetSynchSourceStatusCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void ReceiveDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal AddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AddListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal AddListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AddListWithAuditInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal AddListWithAuditInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AddWithAuditInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal AddWithAuditInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AliasUomTransformCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal AliasUomTransformCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class BulkloadCancelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal BulkloadCancelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class BulkloadExportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal BulkloadExportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class BulkloadImportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal BulkloadImportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class DescribeItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal DescribeItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public ItemDescription Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ItemDescription)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class ExecuteWsPluginXmlMethodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal ExecuteWsPluginXmlMethodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class FindDynamicDefinitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal FindDynamicDefinitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public DynamicDataAttributeValue[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((DynamicDataAttributeValue[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public Item Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((Item)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetBulkloadResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetBulkloadResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public BulkloadResults Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((BulkloadResults)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetBulkloadStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetBulkloadStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public BulkloadStatus Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((BulkloadStatus)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetComponentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetComponentDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public ComponentXmlFile Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ComponentXmlFile)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetComponentDataAsSoapCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetComponentDataAsSoapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetComponentDataAsXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetComponentDataAsXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetDataValueDynamicValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetDataValueDynamicValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public ScheduledDynamicValues Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ScheduledDynamicValues)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetDataValueStatusIndicatorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetDataValueStatusIndicatorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public ScheduledStatusIndicators Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ScheduledStatusIndicators)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetDataValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetDataValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public ScheduledItemValues Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ScheduledItemValues)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetDynamicDefinitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetDynamicDefinitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public DynamicDataAttributeValue[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((DynamicDataAttributeValue[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetDynamicValueForIdentifiersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetDynamicValueForIdentifiersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public ServicesDynamicValue[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ServicesDynamicValue[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetLatestModifyTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetLatestModifyTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public ItemValue Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ItemValue)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetLatestModifyTimesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetLatestModifyTimesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public ItemValue[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ItemValue[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public Item[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((Item[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetListExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetListExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public Item[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((Item[])(this.results[0]));
			}
		}

		/// <remarks/>
		public string token {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}

		/// <remarks/>
		public int maxNumOfRecs {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[2]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetPublishedComponentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetPublishedComponentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetPublishedVersionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetPublishedVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public BelrelioVersionInformation[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((BelrelioVersionInformation[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetSynchSourceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetSynchSourceStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetWorkspaceSpecificationAsXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetWorkspaceSpecificationAsXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetWorkspaceSpecificationAsXmlExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal GetWorkspaceSpecificationAsXmlExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class IsSessionInitializedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal IsSessionInitializedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class OdmServerKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal OdmServerKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal PingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public System.DateTime Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((System.DateTime)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class ReadDynamicValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal ReadDynamicValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public ServicesDynamicValue[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ServicesDynamicValue[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class SynchImportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal SynchImportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class WorkspacePluginInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal WorkspacePluginInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public WsPluginDetails Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((WsPluginDetails)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class WorkspacePluginsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal WorkspacePluginsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public string[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class WriteDynamicValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

		private object[] results;

		internal WriteDynamicValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		/// <remarks/>
		public DynamicValueWriteStatus Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((DynamicValueWriteStatus)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class AuditInformation {

		private string[] signatureTokensField;

		/// <remarks/>
		public string[] SignatureTokens {
			get {
				return this.signatureTokensField;
			}
			set {
				this.signatureTokensField = value;
			}
		}

		private string suppliedApplicationNameField;

		/// <remarks/>
		public string SuppliedApplicationName {
			get {
				return this.suppliedApplicationNameField;
			}
			set {
				this.suppliedApplicationNameField = value;
			}
		}

		private string suppliedMachineNameField;

		/// <remarks/>
		public string SuppliedMachineName {
			get {
				return this.suppliedMachineNameField;
			}
			set {
				this.suppliedMachineNameField = value;
			}
		}

		private string suppliedUserNameField;

		/// <remarks/>
		public string SuppliedUserName {
			get {
				return this.suppliedUserNameField;
			}
			set {
				this.suppliedUserNameField = value;
			}
		}

		private string commentsField;

		/// <remarks/>
		public string Comments {
			get {
				return this.commentsField;
			}
			set {
				this.commentsField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class BelrelioVersionInformation {

		private int majorVersionField;

		/// <remarks/>
		public int MajorVersion {
			get {
				return this.majorVersionField;
			}
			set {
				this.majorVersionField = value;
			}
		}

		private int minorVersionField;

		/// <remarks/>
		public int MinorVersion {
			get {
				return this.minorVersionField;
			}
			set {
				this.minorVersionField = value;
			}
		}

		private System.DateTime publishDateField;

		/// <remarks/>
		public System.DateTime PublishDate {
			get {
				return this.publishDateField;
			}
			set {
				this.publishDateField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class BulkloadResults {

		private string errorsXmlFldField;

		/// <remarks/>
		public string ErrorsXmlFld {
			get {
				return this.errorsXmlFldField;
			}
			set {
				this.errorsXmlFldField = value;
			}
		}

		private string exportXmlFldField;

		/// <remarks/>
		public string ExportXmlFld {
			get {
				return this.exportXmlFldField;
			}
			set {
				this.exportXmlFldField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class BulkloadStatus {

		private double pcntCompleteFldField;

		/// <remarks/>
		public double PcntCompleteFld {
			get {
				return this.pcntCompleteFldField;
			}
			set {
				this.pcntCompleteFldField = value;
			}
		}

		private BulkloadActivityState statusFldField;

		/// <remarks/>
		public BulkloadActivityState StatusFld {
			get {
				return this.statusFldField;
			}
			set {
				this.statusFldField = value;
			}
		}

		private string activityExceptionFldField;

		/// <remarks/>
		public string ActivityExceptionFld {
			get {
				return this.activityExceptionFldField;
			}
			set {
				this.activityExceptionFldField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class ComponentXmlFile {

		private string componentNameField;

		/// <remarks/>
		public string ComponentName {
			get {
				return this.componentNameField;
			}
			set {
				this.componentNameField = value;
			}
		}

		private BelrelioVersionInformation versionInformationField;

		/// <remarks/>
		public BelrelioVersionInformation VersionInformation {
			get {
				return this.versionInformationField;
			}
			set {
				this.versionInformationField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class DynamicDataAttributeValue {

		private string dynamicDataIdentifierField;

		/// <remarks/>
		public string DynamicDataIdentifier {
			get {
				return this.dynamicDataIdentifierField;
			}
			set {
				this.dynamicDataIdentifierField = value;
			}
		}

		private string[] dataFieldNamesField;

		/// <remarks/>
		public string[] DataFieldNames {
			get {
				return this.dataFieldNamesField;
			}
			set {
				this.dataFieldNamesField = value;
			}
		}

		private string[] dataFieldValuesField;

		/// <remarks/>
		public string[] DataFieldValues {
			get {
				return this.dataFieldValuesField;
			}
			set {
				this.dataFieldValuesField = value;
			}
		}

		private string dynamicSourceNameField;

		/// <remarks/>
		public string DynamicSourceName {
			get {
				return this.dynamicSourceNameField;
			}
			set {
				this.dynamicSourceNameField = value;
			}
		}

		private string errorTextField;

		/// <remarks/>
		public string ErrorText {
			get {
				return this.errorTextField;
			}
			set {
				this.errorTextField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class DynamicValueWrite {

		private string identifierField;

		/// <remarks/>
		public string Identifier {
			get {
				return this.identifierField;
			}
			set {
				this.identifierField = value;
			}
		}

		private string valueField;

		/// <remarks/>
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}

		private int qualityField;

		/// <remarks/>
		public int Quality {
			get {
				return this.qualityField;
			}
			set {
				this.qualityField = value;
			}
		}

		private System.DateTime timeValidField;

		/// <remarks/>
		public System.DateTime TimeValid {
			get {
				return this.timeValidField;
			}
			set {
				this.timeValidField = value;
			}
		}

		private System.DateTime timeExpiredField;

		/// <remarks/>
		public System.DateTime TimeExpired {
			get {
				return this.timeExpiredField;
			}
			set {
				this.timeExpiredField = value;
			}
		}

		private int uomIDField;

		/// <remarks/>
		public int UomID {
			get {
				return this.uomIDField;
			}
			set {
				this.uomIDField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class DynamicValueWriteStatus {

		private bool someValuesWrittenField;

		/// <remarks/>
		public bool SomeValuesWritten {
			get {
				return this.someValuesWrittenField;
			}
			set {
				this.someValuesWrittenField = value;
			}
		}

		private string requestStatusField;

		/// <remarks/>
		public string RequestStatus {
			get {
				return this.requestStatusField;
			}
			set {
				this.requestStatusField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class Item {

		private string instanceIdentifierField;

		/// <remarks/>
		public string InstanceIdentifier {
			get {
				return this.instanceIdentifierField;
			}
			set {
				this.instanceIdentifierField = value;
			}
		}

		private ItemValue[] itemValuesField;

		/// <remarks/>
		public ItemValue[] ItemValues {
			get {
				return this.itemValuesField;
			}
			set {
				this.itemValuesField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class ItemAdd {

		private string collectionIdentifierField;

		/// <remarks/>
		public string CollectionIdentifier {
			get {
				return this.collectionIdentifierField;
			}
			set {
				this.collectionIdentifierField = value;
			}
		}

		private ItemValue[] itemValuesField;

		/// <remarks/>
		public ItemValue[] ItemValues {
			get {
				return this.itemValuesField;
			}
			set {
				this.itemValuesField = value;
			}
		}

		private System.DateTime timestampField;

		/// <remarks/>
		public System.DateTime Timestamp {
			get {
				return this.timestampField;
			}
			set {
				this.timestampField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class ItemChange {

		private string instanceIdentifierField;

		/// <remarks/>
		public string InstanceIdentifier {
			get {
				return this.instanceIdentifierField;
			}
			set {
				this.instanceIdentifierField = value;
			}
		}

		private ItemValue[] itemValuesNewField;

		/// <remarks/>
		public ItemValue[] ItemValuesNew {
			get {
				return this.itemValuesNewField;
			}
			set {
				this.itemValuesNewField = value;
			}
		}

		private ItemValue[] itemValuesValidateField;

		/// <remarks/>
		public ItemValue[] ItemValuesValidate {
			get {
				return this.itemValuesValidateField;
			}
			set {
				this.itemValuesValidateField = value;
			}
		}

		private System.DateTime timestampField;

		/// <remarks/>
		public System.DateTime Timestamp {
			get {
				return this.timestampField;
			}
			set {
				this.timestampField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class ItemDescription {

		private string collectionIdentifierField;

		/// <remarks/>
		public string CollectionIdentifier {
			get {
				return this.collectionIdentifierField;
			}
			set {
				this.collectionIdentifierField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class ItemValue {

		private string nameField;

		/// <remarks/>
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}

		private string dataValueField;

		/// <remarks/>
		public string DataValue {
			get {
				return this.dataValueField;
			}
			set {
				this.dataValueField = value;
			}
		}

		private string[] dataValueArrayField;

		/// <remarks/>
		public string[] DataValueArray {
			get {
				return this.dataValueArrayField;
			}
			set {
				this.dataValueArrayField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class QueryDefinition {

		private QueryTypes queryTypeField;

		/// <remarks/>
		public QueryTypes QueryType {
			get {
				return this.queryTypeField;
			}
			set {
				this.queryTypeField = value;
			}
		}

		private string fieldNameField;

		/// <remarks/>
		public string FieldName {
			get {
				return this.fieldNameField;
			}
			set {
				this.fieldNameField = value;
			}
		}

		private string fieldValueField;

		/// <remarks/>
		public string FieldValue {
			get {
				return this.fieldValueField;
			}
			set {
				this.fieldValueField = value;
			}
		}

		private QueryOperators operatorField;

		/// <remarks/>
		public QueryOperators Operator {
			get {
				return this.operatorField;
			}
			set {
				this.operatorField = value;
			}
		}

		private ArrayOperators arrayProcessingField;

		/// <remarks/>
		public ArrayOperators ArrayProcessing {
			get {
				return this.arrayProcessingField;
			}
			set {
				this.arrayProcessingField = value;
			}
		}

		private bool notField;

		/// <remarks/>
		public bool Not {
			get {
				return this.notField;
			}
			set {
				this.notField = value;
			}
		}

		private QueryDefinition[] queriesField;

		/// <remarks/>
		public QueryDefinition[] Queries {
			get {
				return this.queriesField;
			}
			set {
				this.queriesField = value;
			}
		}

		private QueryOperators comparisonOperatorField;

		/// <remarks/>
		public QueryOperators ComparisonOperator {
			get {
				return this.comparisonOperatorField;
			}
			set {
				this.comparisonOperatorField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class ScheduledDynamicValues {

		private ServicesDynamicValue[] dynamicValuesArrayField;

		/// <remarks/>
		public ServicesDynamicValue[] DynamicValuesArray {
			get {
				return this.dynamicValuesArrayField;
			}
			set {
				this.dynamicValuesArrayField = value;
			}
		}

		private string nextScheduleDeltaFldField;

		/// <remarks/>
		public string NextScheduleDeltaFld {
			get {
				return this.nextScheduleDeltaFldField;
			}
			set {
				this.nextScheduleDeltaFldField = value;
			}
		}

		private string nameFldField;

		/// <remarks/>
		public string NameFld {
			get {
				return this.nameFldField;
			}
			set {
				this.nameFldField = value;
			}
		}

		private string dataValueField;

		/// <remarks/>
		public string DataValue {
			get {
				return this.dataValueField;
			}
			set {
				this.dataValueField = value;
			}
		}

		private string[] errorLogFldField;

		/// <remarks/>
		public string[] ErrorLogFld {
			get {
				return this.errorLogFldField;
			}
			set {
				this.errorLogFldField = value;
			}
		}

		private string[] dataValueArrayField;

		/// <remarks/>
		public string[] DataValueArray {
			get {
				return this.dataValueArrayField;
			}
			set {
				this.dataValueArrayField = value;
			}
		}

		private string identifierFldField;

		/// <remarks/>
		public string IdentifierFld {
			get {
				return this.identifierFldField;
			}
			set {
				this.identifierFldField = value;
			}
		}

		private string descriptionFldField;

		/// <remarks/>
		public string DescriptionFld {
			get {
				return this.descriptionFldField;
			}
			set {
				this.descriptionFldField = value;
			}
		}

		private string imageNameFldField;

		/// <remarks/>
		public string ImageNameFld {
			get {
				return this.imageNameFldField;
			}
			set {
				this.imageNameFldField = value;
			}
		}

		private string detailsUriFldField;

		/// <remarks/>
		public string DetailsUriFld {
			get {
				return this.detailsUriFldField;
			}
			set {
				this.detailsUriFldField = value;
			}
		}

		private string rawValueFldField;

		/// <remarks/>
		public string RawValueFld {
			get {
				return this.rawValueFldField;
			}
			set {
				this.rawValueFldField = value;
			}
		}

		private System.TimeSpan nextScheduleDeltaField;

		/// <remarks/>
		public System.TimeSpan NextScheduleDelta {
			get {
				return this.nextScheduleDeltaField;
			}
			set {
				this.nextScheduleDeltaField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class ScheduledItemValues {

		private string nextScheduleDeltaFldField;

		/// <remarks/>
		public string NextScheduleDeltaFld {
			get {
				return this.nextScheduleDeltaFldField;
			}
			set {
				this.nextScheduleDeltaFldField = value;
			}
		}

		private string identifierFldField;

		/// <remarks/>
		public string IdentifierFld {
			get {
				return this.identifierFldField;
			}
			set {
				this.identifierFldField = value;
			}
		}

		private string nameFldField;

		/// <remarks/>
		public string NameFld {
			get {
				return this.nameFldField;
			}
			set {
				this.nameFldField = value;
			}
		}

		private string descriptionFldField;

		/// <remarks/>
		public string DescriptionFld {
			get {
				return this.descriptionFldField;
			}
			set {
				this.descriptionFldField = value;
			}
		}

		private string imageNameFldField;

		/// <remarks/>
		public string ImageNameFld {
			get {
				return this.imageNameFldField;
			}
			set {
				this.imageNameFldField = value;
			}
		}

		private string detailsUriFldField;

		/// <remarks/>
		public string DetailsUriFld {
			get {
				return this.detailsUriFldField;
			}
			set {
				this.detailsUriFldField = value;
			}
		}

		private string rawValueFldField;

		/// <remarks/>
		public string RawValueFld {
			get {
				return this.rawValueFldField;
			}
			set {
				this.rawValueFldField = value;
			}
		}

		private string[] errorLogFldField;

		/// <remarks/>
		public string[] ErrorLogFld {
			get {
				return this.errorLogFldField;
			}
			set {
				this.errorLogFldField = value;
			}
		}

		private System.TimeSpan nextScheduleDeltaField;

		/// <remarks/>
		public System.TimeSpan NextScheduleDelta {
			get {
				return this.nextScheduleDeltaField;
			}
			set {
				this.nextScheduleDeltaField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class ScheduledStatusIndicators {

		private string nextScheduleDeltaFldField;

		/// <remarks/>
		public string NextScheduleDeltaFld {
			get {
				return this.nextScheduleDeltaFldField;
			}
			set {
				this.nextScheduleDeltaFldField = value;
			}
		}

		private System.TimeSpan nextScheduleDeltaField;

		/// <remarks/>
		public System.TimeSpan NextScheduleDelta {
			get {
				return this.nextScheduleDeltaField;
			}
			set {
				this.nextScheduleDeltaField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class ServicesDynamicValue {

		private string currentValueField;

		/// <remarks/>
		public string CurrentValue {
			get {
				return this.currentValueField;
			}
			set {
				this.currentValueField = value;
			}
		}

		private int valueTypeIDField;

		/// <remarks/>
		public int ValueTypeID {
			get {
				return this.valueTypeIDField;
			}
			set {
				this.valueTypeIDField = value;
			}
		}

		private System.DateTime timeValidField;

		/// <remarks/>
		public System.DateTime TimeValid {
			get {
				return this.timeValidField;
			}
			set {
				this.timeValidField = value;
			}
		}

		private System.DateTime timeExpiredField;

		/// <remarks/>
		public System.DateTime TimeExpired {
			get {
				return this.timeExpiredField;
			}
			set {
				this.timeExpiredField = value;
			}
		}

		private int qualityField;

		/// <remarks/>
		public int Quality {
			get {
				return this.qualityField;
			}
			set {
				this.qualityField = value;
			}
		}

		private string[] dataFieldNamesField;

		/// <remarks/>
		public string[] DataFieldNames {
			get {
				return this.dataFieldNamesField;
			}
			set {
				this.dataFieldNamesField = value;
			}
		}

		private string[] dataFieldValuesField;

		/// <remarks/>
		public string[] DataFieldValues {
			get {
				return this.dataFieldValuesField;
			}
			set {
				this.dataFieldValuesField = value;
			}
		}

		private string dynamicSourceNameField;

		/// <remarks/>
		public string DynamicSourceName {
			get {
				return this.dynamicSourceNameField;
			}
			set {
				this.dynamicSourceNameField = value;
			}
		}

		private string errorTextField;

		/// <remarks/>
		public string ErrorText {
			get {
				return this.errorTextField;
			}
			set {
				this.errorTextField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public partial class WsPluginDetails {

		private string wsPluginNameField;

		/// <remarks/>
		public string WsPluginName {
			get {
				return this.wsPluginNameField;
			}
			set {
				this.wsPluginNameField = value;
			}
		}

		private string wsPluginDllNameField;

		/// <remarks/>
		public string WsPluginDllName {
			get {
				return this.wsPluginDllNameField;
			}
			set {
				this.wsPluginDllNameField = value;
			}
		}

		private string wsPluginDescriptionField;

		/// <remarks/>
		public string WsPluginDescription {
			get {
				return this.wsPluginDescriptionField;
			}
			set {
				this.wsPluginDescriptionField = value;
			}
		}

		private string[] errorsField;

		/// <remarks/>
		public string[] Errors {
			get {
				return this.errorsField;
			}
			set {
				this.errorsField = value;
			}
		}
	}
}

namespace Belnelia.Enterprise.Repository.BPCS95WebServices
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void AddCompletedEventHandler(object sender, AddCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void AddDynamicValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void AddListCompletedEventHandler(object sender, AddListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void AddListWithAuditInfoCompletedEventHandler(object sender, AddListWithAuditInfoCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void AddOrModifyDynamicValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void AddWithAuditInfoCompletedEventHandler(object sender, AddWithAuditInfoCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void AliasUomTransformCompletedEventHandler(object sender, AliasUomTransformCompletedEventArgs e);

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public enum ArrayOperators
	{
		ANY,
		ALL,
	}

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public enum BulkloadActivityState
	{
		NotProcessed,
		ProcessPending,
		Processing,
		Cancelling,
		Complete,
		Errors,
		Exception,
		Timeout,
		Cancelled,
		WorkerThreadStopped,
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void BulkloadCancelCompletedEventHandler(object sender, BulkloadCancelCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void BulkloadExportCompletedEventHandler(object sender, BulkloadExportCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void BulkloadImportCompletedEventHandler(object sender, BulkloadImportCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void CancelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void CancelListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void CancelListWithAuditInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void CancelWithAuditInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void ChangeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void ChangeListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void ChangeListWithAuditInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void ChangeWithAuditInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public enum ConfigurationSourceTypeEnum
	{
		XmlViaCacheFile,
		XmlViaWebService,
		XmlViaInfobus,
		RdbmsViaAdoConfigFile,
		RdbmsViaUdlConfigFile,
		RdbmsViaXmlString,
		TibcoViaConfigFile,
		Mixed,
		Undefined,
		Uninitialized,
	}

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public enum DataFormatEnum
	{
		Soap,
		Xml,
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void DeleteDynamicValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void DescribeItemCompletedEventHandler(object sender, DescribeItemCompletedEventArgs e);

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrelio.example/BELRELIO.S95WebServices")]
	public enum DynamicValueWriteMode
	{
		BestTry,
		BlockMode,
		BlockModeWithTransaction,
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void ExecuteWsPluginXmlMethodCompletedEventHandler(object sender, ExecuteWsPluginXmlMethodCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void FindDynamicDefinitionsCompletedEventHandler(object sender, FindDynamicDefinitionsCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetBulkloadResultsCompletedEventHandler(object sender, GetBulkloadResultsCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetBulkloadStatusCompletedEventHandler(object sender, GetBulkloadStatusCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetCompletedEventHandler(object sender, GetCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetComponentDataAsSoapCompletedEventHandler(object sender, GetComponentDataAsSoapCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetComponentDataAsXmlCompletedEventHandler(object sender, GetComponentDataAsXmlCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetComponentDataCompletedEventHandler(object sender, GetComponentDataCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetDataValueDynamicValuesCompletedEventHandler(object sender, GetDataValueDynamicValuesCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetDataValueStatusIndicatorsCompletedEventHandler(object sender, GetDataValueStatusIndicatorsCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetDataValuesCompletedEventHandler(object sender, GetDataValuesCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetDynamicDefinitionsCompletedEventHandler(object sender, GetDynamicDefinitionsCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	public delegate void GetDynamicValueForIdentifiersCompletedEventHandler(object sender, GetDynamicValueForIdentifiersCompletedEventArgs e);
}

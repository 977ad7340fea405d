namespace Belnelia.EnterpriseConnect.MelneLio.Interfaces
{
	/// <summary>
	/// Kind of a service of the adapter. The names services set for themselves stand as
	/// aliases of the kind Service.SetCollection maps to a collection.
	/// </summary>
	public enum ServiceType
	{
		Unknown,
		Adapter,
		Aliasing,
		Publish,
		Subscribe,
		Request,
		Response,
		Timer,
		Transport,
		LogAppender,
		LogLogger,
		PublishTemplate,
		SubscribeTemplate,
		RequestTemplate,
		ResponseTemplate,
		TimerTemplate,
		TransportTemplate,
		LogAppenderTemplate,
		LogLoggerTemplate,
		AliasingTemplate,
		RemoteLogManager,
		LocalLogManager,
		LogMgrService,
		AliasReference,
		CustomService,
		CustomTemplate,
		CUSTOMSECTION,
		GlobalVariable,
		XsltExtension,
		Internal,
		Template,
		ServiceTemplate,
		PubishDebug,
		SubscribeDebug,
		RequestDebug,
		RespondDebug,
		ReliableService,
		ReliableBroadcast,
		ReliableRequest,
		PreregisteredListener,
		AdapterInbound,
		AdapterOutbound,
		Undefined = Unknown,
		None = Unknown,
		MelneLioV6 = Adapter,
		AliasService = Aliasing,
		AliasServiceTemplate = AliasingTemplate,
		PUBLISH = Publish,
		PublishServiceTemplate = PublishTemplate,
		SUBSCRIBE = Subscribe,
		SubscribeService = Subscribe,
		RequestService = Request,
		RequestServiceTemplate = RequestTemplate,
		REQUESTRECV = Response,
		Respond = Response,
		ExternalTimer = Timer,
		TransportService = Transport,
		AppenderService = LogAppender,
		AppenderServiceTemplate = LogAppenderTemplate,
		LoggerService = LogLogger,
		LoggerServiceTemplate = LogLoggerTemplate,
		LoggerServiceTemplates = LogLoggerTemplate,
		CENTRALLOGGING = RemoteLogManager,
		CUSTOMSERVICE = CustomService
	}

	/// <summary>
	/// State of an adapter. The other spellings callers use stand as aliases.
	/// </summary>
	public enum AdapterStatus
	{
		Invalid,
		Initialized,
		InitializeFailed,
		Running,
		Failed,
		Stopped,
		StopFailed,
		ShutdownFailed,
		NotInitialized = Invalid,
		Uninitialized = Invalid,
		InitFailed = InitializeFailed,
		Started = Running,
		AS_RUN = Running,
		StartFailed = Failed,
		UninitailzeFailed = ShutdownFailed
	}

	/// <summary>
	/// Severity of a central log entry; SeverityFlagsCollection keeps one flag for each of
	/// the values 0 to 7.
	/// </summary>
	public enum LogSeverity
	{
		ALL,
		Informational,
		Warning,
		Error,
		Critical,
		TransactionAborted,
		DEBUG,
		LOG,
		INFO = Informational,
		WARN = Warning,
		ERROR = Error
	}

	/// <summary>
	/// Type of the identifiers an alias reference translates.
	/// </summary>
	public enum AliasIDType
	{
		Unspecified,
		Default,
		All,
		aliUser
	}

	/// <summary>
	/// Receivers an adapter hands messages to.
	/// </summary>
	public enum MsgReceiver
	{
		App,
		CentralLogMgr,
		CLOG
	}

	/// <summary>
	/// Direction of an alias lookup.
	/// </summary>
	public enum LookupDirectionType
	{
		aliasToApp,
		aliasToMessage,
		MessageAliasing = aliasToMessage
	}
}

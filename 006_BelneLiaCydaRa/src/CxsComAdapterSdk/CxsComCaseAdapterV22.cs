namespace BelneLia.CydaRa.CxsComAdapterSdk {

	/// <summary>
	/// The CxsComCaseAdapterV22 class is an implementation of <see cref="BelneLia.CydaRa.AdapterSdk.CxsCaseAdapter"/>
	/// that works with automation version 22.
	/// </summary>
	public class CxsComCaseAdapterV22: CxsComCaseAdapter {

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="adapterTraits">An object specifying version-specific information required by the adapter</param>
		public CxsComCaseAdapterV22(BelneLia.CydaRa.AdapterSdk.CxsCaseAdapterTraits adapterTraits): base(adapterTraits) {
		}

		/// <inheritdoc />
		protected override void Dispose(bool disposing) {
			// The case is closed only on an explicit dispose. On the finalizer path the COM
			// references are just dropped.
			if (disposing) {
				CloseCase(0);
			}
			_CxsDocument = null;
			_DocUnknown = null;

			// always dispose our base
			base.Dispose(disposing);
		}

		/// <inheritdoc />
		protected override bool IsBound {
			get {
				return _CxsDocument != null;
			}
		}

		/// <inheritdoc />
		protected override void Shutdown() {
			// The event sink is disconnected before the document is released, because the
			// handler's connection point belongs to that document.
			DisconnectMessageSink();
			if (_CxsDocument != null) {
				System.Runtime.InteropServices.Marshal.ReleaseComObject(_CxsDocument);
				_CxsDocument = null;
			}
			if (_DocUnknown != null) {
				System.Runtime.InteropServices.Marshal.ReleaseComObject(_DocUnknown);
				_DocUnknown = null;
			}
			base.Shutdown();
		}

		/// <summary>
		/// Attach the adapter to a dispatch pointer for a case.
		/// </summary>
		/// <param name="caseDispatch">The case automation object to attach to</param>
		/// <param name="casePath">The file path of the case file</param>
		/// <returns>true if we could attach to the specified case, false if we could not.</returns>
		public bool AttachToCase(object caseDispatch, string casePath) {
			return AttachToCase(caseDispatch, caseDispatch, casePath);
		}

		/// <summary>
		/// Attach the adapter to a document object for a case and a service provider
		/// that can provide the ICXSDocumentV22 interface for the case.
		/// </summary>
		/// <param name="docUnknown">The case automation object to attach to</param>
		/// <param name="serviceProvider">An object that can be used to QueryInterface for services</param>
		/// <param name="casePath">The file path of the case file</param>
		/// <returns>true if we could attach to the specified case, false if we could not.</returns>
		public virtual bool AttachToCase(object docUnknown, object serviceProvider, string casePath) {
			// The query returns a separate interface pointer, so releasing it in Shutdown does not
			// affect the caller's reference.
			_CxsDocument = ComHelpers.QueryServiceMakeUnique<CxsInteropComV22.ICXSDocumentV22>(serviceProvider, typeof(CxsInteropComV22.ICXSDocumentV22).GUID);
			if (_CxsDocument == null) {
				return false;
			}

			// get a unique pointer to the case's IUnknown
			System.IntPtr unknown = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(docUnknown);
			_DocUnknown = System.Runtime.InteropServices.Marshal.GetUniqueObjectForIUnknown(unknown);
			System.Runtime.InteropServices.Marshal.Release(unknown);

			// The versions are read here because Connect later uses them to pick proxy or direct
			// advise.
			_CxsComMajorVersion = _CxsDocument.get_CXSMajorVersion();
			_CxsComMinorVersion = _CxsDocument.get_CXSMinorVersion();

			// MonitorProcess relies on _CxsDocument already being set, because
			// InternalGetProcessId reads its ProcessID.
			MonitorProcess();

			FullCasePath = casePath;
			return true;
		}

		/// <inheritdoc />
		public override void Save() {
			if (_CxsDocument != null) {
				_CxsDocument.Save();
			}
		}

		/// <inheritdoc />
		public override void SaveAs(string filePath) {
			if (_CxsDocument != null) {
				_CxsDocument.SaveAs(filePath);
			}
		}

		/// <inheritdoc />
		public override bool CanSaveCopyAs {
			get {
				bool retVal = false;
				if (_CxsDocument != null) {
					// A null or non-boolean result counts as false.
					bool? v = CxsConverter.ValueToBoolean(BatchGet("Top.appModel", "action_is_valid", "SaveCopyAs"));
					retVal = (v != null && (bool)v);
				}
				return retVal;
			}
		}

		/// <inheritdoc />
		public override void SaveCopyAs(string filePath) {
			if (_CxsDocument != null) {
				_CxsDocument.InvokeNodeAction("Top.appModel", "SaveCopyAs", new object[] { filePath });
			}
		}

		/// <inheritdoc />
		public override string ApplicationVersion {
			get {
				if (_CxsDocument == null) {
					return string.Empty;
				}
				return _CxsDocument.get_AppVersion();
			}
		}

		/// <summary>
		/// Hook for derived classes to post-process the values returned by a batch get.
		/// </summary>
		/// <param name="requests">The requests that were handled</param>
		/// <param name="values">The values returned for the requests</param>
		protected virtual void BatchGetPostProcess(CxsBatchRequestData requests, object[] values) {
		}

		/// <inheritdoc />
		public override object[] BatchGet(CxsBatchRequestData requests) {
			if (requests == null) {
				return null;
			}

			System.Collections.ObjectModel.ReadOnlyCollection<CxsBatchRequest> reqList = requests.Requests;
			int n = reqList.Count;
			if (n == 0) {
				return new object[0];
			}

			// build our request matrix of 3 x n
			object[,] reqMatrix = new object[3, n];

			string lastPath = string.Empty;
			int lastPathIndex = 0;
			string lastAttr = string.Empty;
			int lastAttrIndex = 0;

			int index = 0;
			foreach (CxsBatchRequest req in reqList) {
				// locate path index
				if (!object.ReferenceEquals(lastPath, req.Path)) {
					lastPath = req.Path;
					lastPathIndex = requests.GetCanonicalPathIndex(req.Path);
				}
				// locate attribute index
				if (!object.ReferenceEquals(lastAttr, req.Attribute)) {
					lastAttr = req.Attribute;
					lastAttrIndex = requests.GetCanonicalAttributeIndex(req.Attribute);
				}

				// Column index matches request order, so the returned values line up with
				// requests.Requests. The rows are path index, attribute index and units.
				reqMatrix[0, index] = lastPathIndex;
				reqMatrix[1, index] = lastAttrIndex;
				reqMatrix[2, index] = req.Units;
				index++;
			}

			// common base path
			string basePath = requests.CommonBasePath;

			// array of paths
			System.Collections.ObjectModel.ReadOnlyCollection<string> reqPaths = requests.CanonicalPaths;
			object[] paths = new object[reqPaths.Count];
			index = 0;
			bool haveBasePath = !string.IsNullOrEmpty(basePath);
			foreach (string path in reqPaths) {
				// When a common base path exists, paths are sent relative to it, and the base path
				// is passed separately to the automation call.
				paths[index] = haveBasePath ? CxsPath.RelativePathFromParent(basePath, path) : path;
				index++;
			}

			// array of attributes
			System.Collections.ObjectModel.ReadOnlyCollection<string> reqAttrs = requests.CanonicalAttributes;
			object[] attrs = new object[reqAttrs.Count];
			index = 0;
			foreach (string attribute in reqAttrs) {
				attrs[index] = attribute;
				index++;
			}

			// now we can call batch get
			object[] vals = null;
			try {
				vals = (object[])_CxsDocument.BatchGet(basePath, paths, attrs, reqMatrix);
			} catch (System.Exception ex) {
				throw new CxsException("BatchGet failed", ex);
			}

			BatchGetPostProcess(requests, vals);

			return vals;
		}

		/// <summary>
		/// Derived classes can override this if there is preprocessing that is required
		/// to the batch set requests and they want to make a decision as to whether to
		/// actually take the time to clone and preprocess the requests.
		/// </summary>
		/// <param name="requests">The adapter SDK requests object</param>
		/// <returns>Default false (version-specific operations like pseudoattrs are not required</returns>
		protected virtual bool BatchSetPreprocessRequired(CxsBatchRequestData requests) {
			return false;
		}

		/// <summary>
		/// Preprocess the list of batch set requests, e.g. because the underlying automation does not handle
		/// pseudoattrs.
		/// </summary>
		/// <param name="requests">The requests to be handled</param>
		protected virtual void BatchSetPreprocess(CxsBatchRequestData requests) {
		}

		/// <summary>
		/// Perform postprocessing on a request list that was passed to BatchSet, e.g. restore
		/// the original order of the list modified by the preprocessing process.
		/// </summary>
		/// <param name="requests">The original user-level requests object</param>
		/// <param name="preprocessedRequests">The requests that were created to handle any version-specific operations</param>
		protected virtual void BatchSetPostprocess(CxsBatchRequestData requests, CxsBatchRequestData preprocessedRequests) {
		}

		/// <inheritdoc />
		public override void BatchSet(CxsBatchRequestData requests) {
			if (requests == null) {
				return;
			}

			System.Collections.ObjectModel.ReadOnlyCollection<CxsBatchRequest> reqList = requests.Requests;
			int n = reqList.Count;
			if (n == 0) {
				return;
			}

			// a list saved off for postprocessing
			CxsBatchRequestData origRequests = requests;

			// hook for version-specific operations like pseudoattrs
			if (BatchSetPreprocessRequired(requests)) {
				// Clone request because we will be changing the order of its list
				requests = requests.Clone();
				BatchSetPreprocess(requests);
				reqList = requests.Requests;
				n = reqList.Count;
			}

			// build our request matrix of 4 x n
			object[,] reqMatrix = new object[4, n];

			string lastPath = string.Empty;
			int lastPathIndex = 0;
			string lastAttr = string.Empty;
			int lastAttrIndex = 0;

			int index = 0;
			foreach (CxsBatchRequest req in reqList) {
				// locate path index
				if (!object.ReferenceEquals(lastPath, req.Path)) {
					lastPath = req.Path;
					lastPathIndex = requests.GetCanonicalPathIndex(req.Path);
				}
				// locate attribute index
				if (!object.ReferenceEquals(lastAttr, req.Attribute)) {
					lastAttr = req.Attribute;
					lastAttrIndex = requests.GetCanonicalAttributeIndex(req.Attribute);
				}

				// The rows are the same as in BatchGet, plus a fourth row holding the value to
				// set.
				reqMatrix[0, index] = lastPathIndex;
				reqMatrix[1, index] = lastAttrIndex;
				reqMatrix[2, index] = req.Units;
				reqMatrix[3, index] = req.Value;
				index++;
			}

			// common base path
			string basePath = requests.CommonBasePath;

			// array of paths
			System.Collections.ObjectModel.ReadOnlyCollection<string> reqPaths = requests.CanonicalPaths;
			object[] paths = new object[reqPaths.Count];
			index = 0;
			bool haveBasePath = !string.IsNullOrEmpty(basePath);
			foreach (string path in reqPaths) {
				paths[index] = haveBasePath ? CxsPath.RelativePathFromParent(basePath, path) : path;
				index++;
			}

			// array of attributes
			System.Collections.ObjectModel.ReadOnlyCollection<string> reqAttrs = requests.CanonicalAttributes;
			object[] attrs = new object[reqAttrs.Count];
			index = 0;
			foreach (string attribute in reqAttrs) {
				attrs[index] = attribute;
				index++;
			}

			// now we can call batch set
			try {
				_CxsDocument.BatchSet(basePath, paths, attrs, reqMatrix);
			} catch (System.Exception ex) {
				throw new CxsException("BatchSet failed", ex);
			}

			// finish up
			BatchSetPostprocess(origRequests, requests);
		}

		/// <summary>
		/// Uses the automation interface to get the case's unique process ID (needed for the MonitorProcess method).
		/// </summary>
		/// <returns>null if we can't determine it, else the unique process ID</returns>
		public override int? InternalGetProcessId() {
			int? retVal = null;

			// call the automation interface to get the document process ID (no aliasing with the app process ID)
			System.UInt32 procId = _CxsDocument != null ? _CxsDocument.get_ProcessID() : 0;
			// A process ID of 0 means unknown and becomes null.
			if (procId != 0) {
				retVal = (int)procId;
			}

			return retVal;
		}

		/// <inheritdoc />
		public override object InvokeAction(string nodePath, string action, params object[] args) {
			if (_CxsDocument == null) {
				throw new CxsCaseNotRunningException("Cannot invoke action case is not active");
			}

			return _CxsDocument.InvokeNodeAction(nodePath, action, args);
		}

		/// <inheritdoc />
		public override string[] ConvertMonikersToPaths(string[] monikers) {
			if (_CxsDocument == null) {
				return null;
			}
			object[] inputs = new object[monikers.Length];
			for (int i = 0; i < monikers.Length; ++i) {
				inputs[i] = monikers[i];
			}
			object[] manyPaths;
			try {
				manyPaths = (object[])_CxsDocument.ConvertMonikersToPaths(inputs);
			} catch (System.Runtime.InteropServices.COMException) {
				// the case may not implement this method
				return null;
			}

			if (manyPaths == null) {
				return null;
			}

			string[] paths = new string[manyPaths.Length];
			for (int i = 0; i < manyPaths.Length; ++i) {
				paths[i] = (string) manyPaths[i];
			}

			return paths;
		}

		/// <inheritdoc />
		public override CxsHistoryData GetHistory(string[] paths, string[] units, string timeUnits, double startTime, double endTime, double interval) {
			if (paths == null || paths.Length == 0) {
				return null;
			}

			// build history data
			System.Collections.ObjectModel.Collection<System.Collections.ObjectModel.Collection<double?>> data = null;

			// build the request matrix
			object[,] reqMatrix = new object[2, paths.Length];
			for (int i = 0; i < paths.Length; ++i) {
				// Units may be null or shorter than paths. Missing entries are sent as an empty
				// string.
				string nextUnits = units != null && i < units.Length ? units[i] : string.Empty;
				reqMatrix[0, i] = paths[i];
				reqMatrix[1, i] = nextUnits;
			}

			// call for the data
			System.Array points = _CxsDocument.GetHistory(reqMatrix, timeUnits, startTime, endTime, interval);

			// convert to a jagged array of the requested data
			if (points != null) {
				long rows = points.GetLength(0);
				long cols = points.GetLength(1);
				data = new System.Collections.ObjectModel.Collection<System.Collections.ObjectModel.Collection<double?>>();
				// Rows are created before filling so that data[row] exists for every row index.
				for (int row = 0; row < rows; ++row) {
					data.Add(new System.Collections.ObjectModel.Collection<double?>());
				}
				for (int row = 0; row < rows; ++row) {
					for (int col = 0; col < cols; ++col) {
						data[row].Add(CxsConverter.ValueToDouble(points.GetValue(row, col)));
					}
				}
			}

			// return the result
			return new CxsHistoryData(data);
		}

		/// <inheritdoc />
		public override CxsHistoryData GetMostRecentHistory(string[] paths, string[] units, string timeUnits, double interval, int numberOfTimePoints) {
			if (paths == null || paths.Length == 0) {
				return null;
			}

			// build history data
			System.Collections.ObjectModel.Collection<System.Collections.ObjectModel.Collection<double?>> data = null;

			// build the request matrix
			object[,] reqMatrix = new object[2, paths.Length];
			for (int i = 0; i < paths.Length; ++i) {
				string nextUnits = units != null && i < units.Length ? units[i] : string.Empty;
				reqMatrix[0, i] = paths[i];
				reqMatrix[1, i] = nextUnits;
			}

			// call for the data
			System.Array points = _CxsDocument.GetMostRecentHistory(reqMatrix, timeUnits, interval, numberOfTimePoints);

			// convert to a jagged array of the requested data
			if (points != null) {
				long rows = points.GetLength(0);
				long cols = points.GetLength(1);
				data = new System.Collections.ObjectModel.Collection<System.Collections.ObjectModel.Collection<double?>>();
				for (int row = 0; row < rows; ++row) {
					data.Add(new System.Collections.ObjectModel.Collection<double?>());
				}
				// A column is kept only if its first row converts to a double. Columns whose first
				// cell is not numeric are dropped from every row, so rows can hold fewer entries
				// than the raw array has columns.
				bool[] doTime = new bool[cols];
				for (int col = 0; col < cols; ++col) {
					doTime[col] = CxsConverter.ValueToDouble(points.GetValue(0, col)).HasValue;
				}
				for (int row = 0; row < rows; ++row) {
					for (int col = 0; col < cols; ++col) {
						if (doTime[col]) {
							data[row].Add(CxsConverter.ValueToDouble(points.GetValue(row, col)));
						}
					}
				}
			}

			// return the result
			return new CxsHistoryData(data);
		}

		/// <inheritdoc />
		public override void ResetMessageFilters(CxsMessageFilterSpec[] filters) {
			if (_CxsDocument == null) {
				return;
			}

			// A null or empty filter list clears all filters by passing null to the automation
			// call.
			if (filters == null || filters.Length == 0) {
				_CxsDocument.ResetMessageFilters(null);
				return;
			}

			// There is one column per filter, with rows for the field, the operand and the test
			// value. Unrecognized field values fall back to severity, and unrecognized operands
			// fall back to lower.
			object[,] specs = new object[3, filters.Length];
			for (int i = 0; i < filters.Length; ++i) {
				CxsMessageFilterSpec s = filters[i];
				CxsInteropComV22.CXS_MSGSVC_FILTER_BY_FIELD_V22 filterBy;
				switch (s.FilterBy) {
					case CxsMessageFilterBy.Severity: filterBy = CxsInteropComV22.CXS_MSGSVC_FILTER_BY_FIELD_V22.CXS_MSGSVC_FILTER_BY_SEVERITY; break;
					case CxsMessageFilterBy.System: filterBy = CxsInteropComV22.CXS_MSGSVC_FILTER_BY_FIELD_V22.CXS_MSGSVC_FILTER_BY_SYSTEM; break;
					case CxsMessageFilterBy.Number: filterBy = CxsInteropComV22.CXS_MSGSVC_FILTER_BY_FIELD_V22.CXS_MSGSVC_FILTER_BY_NUMBER; break;
					case CxsMessageFilterBy.Type: filterBy = CxsInteropComV22.CXS_MSGSVC_FILTER_BY_FIELD_V22.CXS_MSGSVC_FILTER_BY_TYPE; break;
					case CxsMessageFilterBy.SuppressAll: filterBy = CxsInteropComV22.CXS_MSGSVC_FILTER_BY_FIELD_V22.CXS_MSGSVC_FILTER_SUPPRESS_ALL; break;
					default: filterBy = CxsInteropComV22.CXS_MSGSVC_FILTER_BY_FIELD_V22.CXS_MSGSVC_FILTER_BY_SEVERITY; break;
				}
				CxsInteropComV22.CXS_MSGSVC_FILTER_OPERAND_V22 operand;
				switch (s.FilterOperand) {
					case CxsMessageFilterOperand.Except: operand = CxsInteropComV22.CXS_MSGSVC_FILTER_OPERAND_V22.CXS_MSGSVC_FILTER_EXCEPT; break;
					case CxsMessageFilterOperand.Only: operand = CxsInteropComV22.CXS_MSGSVC_FILTER_OPERAND_V22.CXS_MSGSVC_FILTER_ONLY; break;
					case CxsMessageFilterOperand.Lower: operand = CxsInteropComV22.CXS_MSGSVC_FILTER_OPERAND_V22.CXS_MSGSVC_FILTER_LOWER; break;
					default: operand = CxsInteropComV22.CXS_MSGSVC_FILTER_OPERAND_V22.CXS_MSGSVC_FILTER_LOWER; break;
				}
				specs[0, i] = filterBy;
				specs[1, i] = operand;
				specs[2, i] = s.TestValue;
			}

			_CxsDocument.ResetMessageFilters(specs);
		}

		/// <inheritdoc />
		public override void ConnectMessageSink(BelneLia.CydaRa.AdapterSdk.CxsCaseMessageSink messageSink) {
			if (_CxsDocument == null) {
				return;
			}

			// The handler is created and connected once. Later calls only swap the sink.
			if (_EventHandler == null) {
				// create our own event handler so we can wrap message objects with a type-safe wrapper
				_EventHandler = new CXSDocumentEventsV22_EventHandler();

				// connect up our event handler
				_EventHandler.Connect(this, _CxsDocument, _CxsComMajorVersion, _CxsComMinorVersion);
			}

			SetMessageSink(messageSink);
		}

		/// <inheritdoc />
		public override void DisconnectMessageSink() {
			if (_EventHandler != null) {
				_EventHandler.Disconnect();
				_EventHandler = null;
			}
			SetMessageSink(null);
		}

		/// <inheritdoc />
		public override object GetAutomationProperty(string propertyName, params object[] args) {
			return _DocUnknown.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.GetProperty,
				null, _DocUnknown, args, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <inheritdoc />
		public override void SetAutomationProperty(string propertyName, object value, params object[] args) {
			// The new value is placed ahead of any index arguments in the array passed to
			// InvokeMember.
			System.Collections.Generic.List<object> argList = new System.Collections.Generic.List<object>();
			argList.Add(value);
			if (args != null) {
				foreach (object o in args) {
					argList.Add(o);
				}
			}

			_DocUnknown.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty,
				null, _DocUnknown, argList.ToArray(), System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <inheritdoc />
		public override object[] ExecuteVBScript(string script, object[] inputs) {
			CxsInteropComV22.ICxsDispatchHelperV22 helper = null;
			try {
				helper = ComHelpers.CreateObjectFromProgid("CxsInteropComV22.CxsDispatchHelperV22", false) as CxsInteropComV22.ICxsDispatchHelperV22;
			} catch (System.Exception ex) {
				throw new CxsException("Could not create dispatch helper", ex);
			}
			if (helper == null) {
				throw new CxsException("No access to dispatch helper required to run scripts");
			}
			System.Array junkObjects = null;
			try {
				junkObjects = helper.ExecuteScript(_DocUnknown, script, inputs);
			} catch (System.Exception ex) {
				throw new CxsException("Error processing script", ex);
			}
			object[] objects = null;
			// The script result is copied element by element into a plain object array. A null
			// result returns null.
			if (junkObjects != null) {
				objects = new object[junkObjects.Length];
				for (int i = 0; i < junkObjects.Length; ++i) {
					objects[i] = junkObjects.GetValue(i);
				}
			}

			return objects;
		}

		#region CXSDocumentEventsV22_EventHandler class

		/// <summary>
		/// The CXSDocumentEventsV22_EventHandler class is an internal wrapper class that allows us to wrap
		/// the inputs to _ICXSDocumentEventsV22 method invocations, which is necessary because
		/// the interface contains a variant array in the message matrix.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "We will indirectly use this via COM interop")]
		sealed class CXSDocumentEventsV22_EventHandler: CxsInteropComV22._ICXSDocumentEventsV22 {

			/// <summary>
			/// Required method for defaults interface _ICXSDocumentEventsV22
			/// </summary>
			/// <param name="messageMatrix">A string matrix of messages</param>
			public void Notify(System.Array messageMatrix) {
				if (_Adapter == null) {
					return;
				}

				if (messageMatrix == null) {
					return;
				}

				try {
					if (messageMatrix == null) {
						return;
					}
					int rows = messageMatrix.GetLength(0);
					int cols = messageMatrix.GetLength(1);
					if (cols == 0) {
						return;
					}

					System.Collections.Generic.List<CxsMessage> messages = new System.Collections.Generic.List<CxsMessage>(cols);

					for (int i = 0; i < cols; ++i) {
						// break apart the messages
						int row = 0;
						// The message matrix has one column per message, and each column has a
						// fixed row layout: event type, severity, specific info, user code and
						// text, in that order. Rows after the fifth hold optional context
						// arguments. Changing the order of these reads breaks every message.
						CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22 eventType = (CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22)(int)messageMatrix.GetValue(row++, i);
						CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22 comSeverity = (CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22)(int)messageMatrix.GetValue(row++, i);
						int comSpecificInfo = (int)messageMatrix.GetValue(row++, i);
						int comUserCode = (int)messageMatrix.GetValue(row++, i);
						string messageText = (string)messageMatrix.GetValue(row++, i);
						// optional extra arguments
						System.Collections.Generic.List<object> args = null;
						int skipped = 0;
						// Empty or DBNull cells are only counted at first. They are emitted as
						// nulls once a later non-null value appears, so gaps inside the argument
						// list keep their positions and trailing empties are dropped. For example,
						// extra rows [a, null, b, null] give args [a, null, b]. If every extra row
						// is empty, args stays null.
						for (; row < rows; ++row) {
							object val = messageMatrix.GetValue(row, i);
							if (val != null && (val.GetType() != typeof(System.DBNull))) {
								if (args == null) {
									args = new System.Collections.Generic.List<object>();
								}
								// detected NULL values in the middle of the array
								for (; skipped > 0; skipped--) { args.Add(null); }
								args.Add(val);
							}
							else {
								skipped++;
							}
						}
						System.Collections.ObjectModel.ReadOnlyCollection<object> contextArguments = null;
						if (args != null) {
							contextArguments = new System.Collections.ObjectModel.ReadOnlyCollection<object>(args);
						}

						// translate
						CxsMessageType type = ComEventTypeToCxsMessageType(eventType);
						CxsMessageSeverity sev = ComSeverityToCxsSeverity(comSeverity);

						// create the message
						CxsMessage msg = new CxsMessage(type, sev, comUserCode, comSpecificInfo, messageText, contextArguments);

						// add it to our list
						messages.Add(msg);
					}

					// create our CxsMessageEventArgs object that will contain our messages
					CxsMessageEventArgs args2 = new CxsMessageEventArgs(new System.Collections.ObjectModel.ReadOnlyCollection<CxsMessage>(messages));

					// enqueue the messages for processing
					_Adapter.EnqueueMessage(args2);
				} catch (System.Exception ex) {
					// Exceptions are traced and swallowed so that nothing is thrown back into the
					// simulator's event call.
					System.Diagnostics.Trace.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Exception while notifying SolverSuccess message: {0}", ex));
				}
			}

			internal CXSDocumentEventsV22_EventHandler() {
			}
			#region Connection methods

			/// <summary>
			/// Connect our event sink to a connection point on the specified document
			/// </summary>
			/// <param name="adapter">The adapter invoking this helper</param>
			/// <param name="doc">The document for a case that is supplying the connection point</param>
			/// <param name="majorVersion">The major version reported by the case</param>
			/// <param name="minorVersion">The minor version reported by the case</param>
			public void Connect(CxsComCaseAdapterV22 adapter, CxsInteropComV22.ICXSDocumentV22 doc, int majorVersion, int minorVersion) {
				_Adapter = adapter;
				object objToUse = (object)(this);

				// Only version 220.0 goes through the proxy. The proxy forwards to this handler,
				// and the proxy, not the handler, is advised on the connection point.
				if (majorVersion == 220 && minorVersion == 0) {
					// no direct connect point sink for version 220.0; use the proxy
					_EventProxy = ComHelpers.CreateObjectFromProgid("CxsInteropComV22.CxsEventProxyV22", false) as CxsInteropComV22.ICxsEventProxyV22;
					if (_EventProxy == null) {
						throw new CxsException("Failed to create event proxy required to receive simulation messages");
					}

					_EventProxy.AttachEventDelegate(this);
					objToUse = _EventProxy;
				}

				System.Guid iid = typeof(CxsInteropComV22._ICXSDocumentEventsV22).GUID;
				// Failures while finding or advising the connection point are ignored. The adapter
				// then stays connected, but no messages arrive.
				try {
					System.Runtime.InteropServices.ComTypes.IConnectionPointContainer cpc = doc as System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;
					if (cpc != null) {
						cpc.FindConnectionPoint(ref iid, out _ConnectPoint);
						if (_ConnectPoint != null) {
							_ConnectPoint.Advise(objToUse, out _AdviseCookie);
						}
					}
				} catch (System.Exception) {
				}
			}


			/// <summary>
			/// Disconnect our event sink from the case's connection point
			/// </summary>
			public void Disconnect() {
				// _Adapter is cleared first so that any Notify arriving during teardown returns at
				// once instead of enqueuing.
				_Adapter = null;
				if (_EventProxy != null) {
					_EventProxy.DetachEventDelegate();
					_EventProxy = null;
				}
				if (_ConnectPoint == null) {
					return;
				}
				// Unadvise uses the cookie from Connect. Errors are swallowed because the case may
				// already be gone.
				try {
					_ConnectPoint.Unadvise(_AdviseCookie);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(_ConnectPoint);
				} catch (System.Exception) {
				}
				_ConnectPoint = null;
			}
			#endregion
			#region Translation utility methods

			/// <summary>
			/// Convert a ComMessageType to a CxsMessageType.
			/// </summary>
			/// <param name="eventType">The CXS_MSGSVC_EVENT_TYPE_V22 type to convert</param>
			/// <returns>The correpsonding Cxs message type</returns>
			static CxsMessageType ComEventTypeToCxsMessageType(CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22 eventType) {
				CxsMessageType cxsMsgType;
				switch (eventType) {
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_INFORMATION: cxsMsgType = CxsMessageType.GeneralInformation; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_WARNING: cxsMsgType = CxsMessageType.GeneralWarning; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_ERROR: cxsMsgType = CxsMessageType.GeneralError; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_RUN_STARTED: cxsMsgType = CxsMessageType.RunStarted; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_RUN_FAILED: cxsMsgType = CxsMessageType.RunFailed; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_RUN_COMPLETED: cxsMsgType = CxsMessageType.RunCompleted; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_RUN_STEP_COMPLETED: cxsMsgType = CxsMessageType.RunStepCompleted; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_RUN_PAUSED: cxsMsgType = CxsMessageType.RunPaused; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_DOCUMENT_CLOSED: cxsMsgType = CxsMessageType.DocumentClosed; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_ECON_ANALYSIS_COMPLETED: cxsMsgType = CxsMessageType.EconAnalysisCompleted; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_RUN_POSTPROCESSING_COMPLETED: cxsMsgType = CxsMessageType.RunPostProcessingCompleted; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_HYSYS_OPTIMIZER_STARTED: cxsMsgType = CxsMessageType.OptimizerStarted; break;
					case CxsInteropComV22.CXS_MSGSVC_EVENT_TYPE_V22.CXS_MSGSVC_EVENT_HYSYS_OPTIMIZER_COMPLETED: cxsMsgType = CxsMessageType.OptimizerCompleted; break;
					default: cxsMsgType = CxsMessageType.Custom; break;
				}
				return cxsMsgType;
			}

			/// <summary>
			/// Convert a CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22 to a CxsMessageSeverity.
			/// </summary>
			/// <param name="comSeverity">The CXS_MESSAGE_SEVERITY_V22 to convert</param>
			/// <returns>The corresponding CxsMessageSeverity</returns>
			private static CxsMessageSeverity ComSeverityToCxsSeverity(CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22 comSeverity) {
				// Severities not matched below stay Information.
				CxsMessageSeverity cxsSeverity = CxsMessageSeverity.Information;
				switch (comSeverity) {
					case CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22.CXS_MESSAGE_SYSTEM: cxsSeverity = CxsMessageSeverity.SystemError; break;
					case CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22.CXS_MESSAGE_TERMINAL: cxsSeverity = CxsMessageSeverity.TerminalError; break;
					case CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22.CXS_MESSAGE_SEVERE: cxsSeverity = CxsMessageSeverity.SevereError; break;
					case CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22.CXS_MESSAGE_ERROR: cxsSeverity = CxsMessageSeverity.Error; break;
					case CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22.CXS_MESSAGE_WARNING: cxsSeverity = CxsMessageSeverity.Warning; break;
					case CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22.CXS_MESSAGE_INFORMATION: cxsSeverity = CxsMessageSeverity.Information; break;
					case CxsInteropComV22.CXS_MESSAGE_SEVERITY_V22.CXS_MESSAGE_DIAGNOSTIC: cxsSeverity = CxsMessageSeverity.Diagnostic; break;
				}
				return cxsSeverity;
			}
			#endregion
			CxsComCaseAdapterV22 _Adapter;
			System.Runtime.InteropServices.ComTypes.IConnectionPoint _ConnectPoint;
			CxsInteropComV22.ICxsEventProxyV22 _EventProxy;
			int _AdviseCookie;
		}
		#endregion

		object _DocUnknown;
		CxsInteropComV22.ICXSDocumentV22 _CxsDocument;
		CXSDocumentEventsV22_EventHandler _EventHandler;
		// Version of the CXS DLL
		int _CxsComMajorVersion;
		int _CxsComMinorVersion;
	}

	/// <summary>
	/// Internal utility class to allow asynchronous message passing to the message sink
	/// without getting a second-level COM call stack; necessary because some automation
	/// applications get confused.
	/// </summary>
	internal class CxsComMessageAsyncQueue {
		internal CxsComMessageAsyncQueue(CxsComCaseAdapter parent) {
			// A weak reference keeps the queue from holding the adapter alive. Flushing stops once
			// the adapter is collected or Shutdown clears the reference.
			_ParentRef = new System.WeakReference(parent);
			_QueuedMessages = new System.Collections.Generic.Queue<CxsMessageEventArgs>();
		}

		internal void Shutdown() {
			_ParentRef = null;
			_QueuedMessages = null;
		}

		internal void SetMessageSink(BelneLia.CydaRa.AdapterSdk.CxsCaseMessageSink sink) {
			_MessageSink = sink;
		}

		internal void EnqueueMessage(CxsMessageEventArgs msg) {
			// Messages are dropped, not buffered, while no sink is set.
			if (_MessageSink == null) {
				return;
			}
			lock (_QueuedMessages) {
				// enqueue the messages
				_QueuedMessages.Enqueue(msg);
				// asynchronously process the message
				new FlushQueueDelegate(OnFlushQueue).BeginInvoke(null, null);
			}
		}

		private bool IsAlive {
			get {
				return _ParentRef != null && _ParentRef.IsAlive;
			}
		}

		// An asynchronous delegate type invoked to flush the queue
		delegate void FlushQueueDelegate();

		void OnFlushQueue() {
			if (!IsAlive) {
				return;
			}
			// This lock serializes flushes so the sink receives messages one at a time and in
			// queue order. The inner lock on the queue is held only for the dequeue, so Enqueue is
			// never blocked while the sink runs.
			lock (this) {
				// The counter starts at 1 to force the first pass, and the loop ends when a pass
				// finds the queue empty.
				int numremaining = 1;
				while (numremaining > 0) {
					CxsMessageEventArgs next = null;
					if (!IsAlive) {
						break;
					}
					lock (_QueuedMessages) {
						numremaining = _QueuedMessages.Count;
						if (numremaining > 0) {
							next = _QueuedMessages.Dequeue();
						}
					}
					if (next != null) {
						// push the message out to the sink
						try {
							// Sink exceptions are swallowed so one failing message does not stop
							// the rest from being delivered.
							_MessageSink.OnMessage(next);
						} catch (System.Exception) {
						}
					}
				}
			}
		}

		private BelneLia.CydaRa.AdapterSdk.CxsCaseMessageSink _MessageSink;
		private System.WeakReference _ParentRef;
		private System.Collections.Generic.Queue<CxsMessageEventArgs> _QueuedMessages;
	}
}

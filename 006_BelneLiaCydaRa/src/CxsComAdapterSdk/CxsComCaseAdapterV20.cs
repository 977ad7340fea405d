namespace BelneLia.CydaRa.CxsComAdapterSdk
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Text;
	using System.Xml;

    using BelneLia.CydaRa.AdapterSdk;
    using CxsInteropComV20;
    using CxsInteropComV22;

    /// <summary>
    /// Uses V20 of COM interfaces of CXS.
    /// </summary>
    public class CxsComCaseAdapterV20 : CxsComCaseAdapter
    {
        private object _DocUnknown;
        private ICXSDocumentV20 _CxsDocument;
        private ICXSMessageServiceV20 _MessageService;
        private CXSDocumentEventsV20_EventHandler _EventHandler;

        /// <summary>
        /// Cache the "solver node exists" boolean in this object in case the routines
        /// are called before the case is run/opened
        /// </summary>
        private Nullable<bool> _solverNodeExists;

        /// <summary>
        /// Initializes a new instance of the <see cref="CxsComCaseAdapterV20"/> class.
        /// </summary>
        /// <param name="adapterTraits">Adapter traits instance to store case information</param>
        public CxsComCaseAdapterV20(CxsCaseAdapterTraits adapterTraits)
            : base(adapterTraits)
        {
        }

        /// <summary>
        /// This method is used by Dispose implementation and derived classes.
        /// Clean-up (release) our Cxs document interface(s).
        /// </summary>
        /// <param name="disposing">true only if we are disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // CloseCase runs only on explicit disposal. The COM references are cleared on both
                // paths.
                this.CloseCase(0);
            }

            this._CxsDocument = null;
            this._DocUnknown = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets a value indicating whether this object is connected to the underlying CXS Document.
        /// </summary>
        protected override bool IsBound
        {
            get { return this._CxsDocument != null; }
        }

        /// <summary>
        /// Cleans up in preparation for shutdown
        /// </summary>
        protected override void Shutdown()
        {
            // The event sink is disconnected before the COM objects are released, so no callback
            // reaches a released document.
            this.DisconnectMessageSink();

            if (this._CxsDocument != null)
            {
                Marshal.ReleaseComObject(this._CxsDocument);
                this._CxsDocument = null;
            }
            if (this._DocUnknown != null)
            {
                Marshal.ReleaseComObject(this._DocUnknown);
                this._DocUnknown = null;
            }
            if (this._MessageService != null)
            {
                Marshal.ReleaseComObject(this._MessageService);
                this._MessageService = null;
            }
            
            base.Shutdown();
        }

        /// <summary>
        /// Connects to the specified Case.
        /// </summary>
        /// <param name="caseDispatch">The Case Automation Interface.</param>
        /// <param name="casePath">The path to the case.</param>
        /// <returns>True if the attach is successful.</returns>
        public bool AttachToCase(Object caseDispatch, String casePath)
        {
            // The case object serves as both the document IUnknown and the service provider.
            return this.AttachToCase(caseDispatch, caseDispatch, casePath);
        }

        /// <summary>
        /// Connects to the specified CXS document
        /// </summary>
        /// <param name="docUnknown">IUnknown of Cxs document</param>
        /// <param name="serviceProvider">An object that implements the IServiceProvider interface.</param>
        /// <param name="casePath">The path to the CXS document</param>
        /// <returns><b>True</b> if the attach is successful</returns>
        /// <exception cref="ArgumentNullException">serviceProvider is null or casePath is null</exception>
        public virtual bool AttachToCase(Object docUnknown, Object serviceProvider, String casePath)
        {
            this._CxsDocument = ComHelpers.QueryServiceMakeUnique<ICXSDocumentV20>(serviceProvider, typeof(ICXSDocumentV20).GUID);
            if (this._CxsDocument == null)
            {
                return false;
            }

            // A unique runtime wrapper is made for the document, so ReleaseComObject on it does
            // not affect wrappers held elsewhere. The temporary IUnknown reference from
            // GetIUnknownForObject is released at once.
            IntPtr unkPtr = Marshal.GetIUnknownForObject(docUnknown);
            this._DocUnknown = Marshal.GetUniqueObjectForIUnknown(unkPtr);
            Marshal.Release(unkPtr);

            this.CxsComMajorVersion = this._CxsDocument.CXSMajorVersion;
            this.CxsComMinorVersion = this._CxsDocument.CXSMinorVersion;

            this.MonitorProcess();

            this.FullCasePath = casePath;
            return true;
        }

        /// <summary>
        /// Gets or sets the CXS Major version number
        /// </summary>
        protected int CxsComMajorVersion { get; private set; }

        /// <summary>
        /// Gets or sets the CXS Minor version number
        /// </summary>
        protected int CxsComMinorVersion { get; private set; }

        /// <summary>
        /// Calling this is equivalent to File/Save
        /// </summary>
        public override void Save()
        {
            if (this._CxsDocument != null)
            {
                this._CxsDocument.Save();
            }
        }

        /// <summary>
        /// Calling this is equivalent to File/Save As, but without showing a dialog asking for a file name
        /// </summary>
        /// <param name="filePath">Path to save the case to</param>
        /// <exception cref="ArgumentNullException">filePath is null</exception>
        public override void SaveAs(String filePath)
        {
            if (this._CxsDocument != null)
            {
                this._CxsDocument.SaveAs(filePath);
            }
        }

        /// <summary>
        /// Gets the application version string
        /// </summary>
        public override string ApplicationVersion
        {
            get
            {
                if (this._CxsDocument == null)
                {
                    return string.Empty;
                }

                return this._CxsDocument.AppVersion;
            }
        }

        /// <summary>
        /// Determine whether an attribute is real or virtual
        /// </summary>
        /// <param name="attribute">attribute name to test</param>
        /// <returns>true/false</returns>
        protected virtual bool IsRealAttribute(string attribute)
        {
            // These names are answered locally and are never sent to the COM collection.
            if (attribute == "valid_actions" ||
                attribute == "action_description" ||
                attribute == "action_status" ||
                attribute == "action_is_valid" ||
                attribute == "valid_attributes" ||
                attribute == "child_ids")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determine whether a path is real or virtual
        /// </summary>
        /// <param name="path">path string</param>
        /// <returns>true/false</returns>
        protected virtual bool IsRealPath(string path)
        {
            // Only paths at or under Top.Solver, while the legacy solver is in use, count as
            // virtual.
            if (this.FilterSolverNodePath(path))
            {
                return false;
            }

            return true;
        }

        protected virtual Object GetValidActions(string path)
        {
            if (this.FilterSolverNodePath(path))
            {
                return this.LegacySolverGetValidActions(path);
            }

            Object[] actions = null;

            ICXSNodeCursorV20 cursor = null;
            try
            {
                cursor = this.ResolveCursor(path);
                if (cursor != null)
                {
                    actions = cursor.ValidActions;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cursor != null)
                {
                    Marshal.ReleaseComObject(cursor);
                }
            }

            string valid = string.Empty;

            if (actions != null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (Object o in actions)
                {
                    string nextAction = CxsConverter.ValueToString(o);

                    // this protects us in case the COM object returns empty parts in the array returned
                    // but this probably should never happen
                    if (!String.IsNullOrEmpty(nextAction))
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append('\n');
                        }

                        sb.Append(nextAction);
                    }
                }

                valid = sb.ToString();
            }

            return valid;
        }

        protected virtual object LegacySolverGetValidActions(string path)
        {
            // Only Top.Solver itself exposes actions. Deeper paths under it return null.
            if (String.Compare(path, "Top.Solver", StringComparison.OrdinalIgnoreCase) != 0)
            {
                return null;
            }

            StringBuilder sb = new StringBuilder();

            // the actions we want to expose for the legacy solver are:
            // Run, Stop, Initialize
            sb.Append("Run");
            sb.Append('\n');
            sb.Append("Stop");
            sb.Append('\n');
            sb.Append("Initialize");

            return sb.ToString();
        }

        protected virtual Object GetActionDescription(string path, string action)
        {
            // An empty action name yields an empty string. The action name arrives in the Units
            // field.
            if (String.IsNullOrEmpty(action))
            {
                return string.Empty;
            }

            if (this.FilterSolverNodePath(path))
            {
                if (String.Compare(path, "Top.Solver", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    if (action == "Run")
                    {
                        return "Start the solver";
                    }
                    else if (action == "Initialize")
                    {
                        return "Initialize the solver";
                    }
                    else if (action == "Stop")
                    {
                        return "Stop the solver";
                    }
                }

                return string.Empty;
            }

            string answer = string.Empty;

            ICXSNodeCursorV20 cursor = null;
            try
            {
                cursor = this.ResolveCursor(path);
                if (cursor != null)
                {
                    answer = cursor.GetActionDescription(action);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cursor != null)
                {
                    Marshal.ReleaseComObject(cursor);
                }
            }

            return answer;
        }

        protected virtual object GetActionStatus(string path, string action)
        {
            if (String.IsNullOrEmpty(action))
            {
                return string.Empty;
            }

            if (this.FilterSolverNodePath(path))
            {
                return this.LegacySolverGetActionStatus(path, action);
            }

            object[,] results = null;

            ICXSNodeCursorV20 cursor = null;
            try
            {
                cursor = this.ResolveCursor(path);
                if (cursor != null)
                {
                    results = cursor.CanInvokeAction(action);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cursor != null)
                {
                    Marshal.ReleaseComObject(cursor);
                }
            }

            object result = null;
            // Each column is one message, and at least four rows are required. With more than four
            // rows, an extra leading row is skipped, so severity is read from row 1 and text from
            // row 4. Otherwise severity is in row 0 and text in row 3.
            if (results != null && results.GetLength(0) >= 4)
            {
                CxsActionStatus status = CxsActionStatus.CanInvoke;
                string description = string.Empty;

                // first loop through and determine the aggregate severity of the messages
                int count = results.GetLength(1);
                for (int i = 0; i < count; i++)
                {
                    // The default severity is never used, because it is always overwritten from
                    // the array.
                    CxsMessageSeverity severity = CxsMessageSeverity.Error;
                    string text = string.Empty;

                    int j = 0;

                    // if there are more messages added in the future in the CXC code
                    // then skip those unknown message types here
                    if (results.GetLength(0) > 4)
                    {
                        j++;
                    }

                    severity = CxsComCaseAdapterV20.ComSeverityToCxsSeverity((CXS_MESSAGE_SEVERITY_V20)results[j, i]);
                    j++; // eventcode
                    j++; // control port
                    j++; // system port
                    text = CxsConverter.ValueToString(results[j, i]);
                    j++;

                    switch (severity)
                    {
                        case CxsMessageSeverity.Information:
                        case CxsMessageSeverity.Diagnostic:
                            {
                                break;
                            }

                        case CxsMessageSeverity.Warning:
                            {
                                // A warning never downgrades an earlier CannotInvoke. The
                                // description is taken from the latest warning.
                                if (status != CxsActionStatus.CannotInvoke)
                                {
                                    status = CxsActionStatus.CanInvokeWithWarnings;
                                    description = text;
                                }

                                break;
                            }

                        default:
                            {
                                // any Severe, Terminal, Error severity errors
                                status = CxsActionStatus.CannotInvoke;
                                description = text;
                                break;
                            }
                    }

                    // The first error-class message decides the result and stops the scan, so its
                    // text becomes the description.
                    if (status == CxsActionStatus.CannotInvoke)
                    {
                        break;
                    }
                }

                // The result is a one-digit status code followed by the description. For example,
                // "1" followed by the warning text means the action can be invoked with warnings.
                StringBuilder sb = new StringBuilder();
                switch (status)
                {
                    case CxsActionStatus.CanInvoke:
                        sb.Append('0');
                        break;

                    case CxsActionStatus.CanInvokeWithWarnings:
                        sb.Append('1');
                        break;

                    case CxsActionStatus.CannotInvoke:
                        sb.Append('2');
                        break;
                }

                sb.Append(description);

                result = sb.ToString();
            }

            return result;
        }

        protected virtual object LegacySolverGetActionStatus(string path, string action)
        {
            if (String.Compare(path, "Top.Solver", StringComparison.OrdinalIgnoreCase) != 0)
            {
                return null;
            }

            // This default is returned for unknown actions, when the solver service is
            // unavailable, or when CanSolve returns null or throws.
            string status = "2Action is not supported";

            ICXSSolverV20 solver = null;
            try
            {
                if (action == "Run")
                {
                    solver = ComHelpers.QueryServiceMakeUnique<ICXSSolverV20>(this._CxsDocument, typeof(ICXSSolverV20).GUID);
                    if (solver != null)
                    {
                        object[,] result = solver.CanSolve();
                        if (result != null)
                        {
                            CxsActionStatus overallStatus = CxsActionStatus.CanInvoke;
                            string overallDescription = string.Empty;

                            // Despite the name, this is true when there are more than four rows,
                            // and then one leading row is skipped, the same as in GetActionStatus.
                            bool eventCodeIsAbsent = result.GetLength(0) > 4;

                            // first loop through and determine the aggregate severity of the messages
                            int count = result.GetLength(1);
                            for (int i = 0; i < count; i++)
                            {
                                CxsMessageSeverity severity = CxsMessageSeverity.Information;
                                string text = string.Empty;

                                int j = 0;

                                // if there are more messages added in the future in the CXC code
                                // then skip those unknown message types here
                                if (eventCodeIsAbsent)
                                {
                                    j++;
                                }

                                severity = ComSeverityToCxsSeverity((CXS_MESSAGE_SEVERITY_V20)result[j, i]);
                                j++; // eventcode
                                j++; // control port
                                j++; // system port
                                text = CxsConverter.ValueToString(result[j, i]);
                                j++;

                                switch (severity)
                                {
                                    case CxsMessageSeverity.Information:
                                    case CxsMessageSeverity.Diagnostic:
                                        {
                                            break;
                                        }

                                    case CxsMessageSeverity.Warning:
                                        {
                                            if (overallStatus != CxsActionStatus.CannotInvoke)
                                            {
                                                overallStatus = CxsActionStatus.CanInvokeWithWarnings;
                                                overallDescription = text;
                                            }

                                            break;
                                        }

                                    default:
                                        {
                                            // any Severe, Terminal, Error severity errors
                                            overallStatus = CxsActionStatus.CannotInvoke;
                                            overallDescription = text;
                                            break;
                                        }
                                }

                                if (overallStatus == CxsActionStatus.CannotInvoke)
                                {
                                    break;
                                }
                            }

                            StringBuilder sb = new StringBuilder();
                            switch (overallStatus)
                            {
                                case CxsActionStatus.CanInvoke:
                                    sb.Append('0');
                                    break;

                                case CxsActionStatus.CanInvokeWithWarnings:
                                    sb.Append('1');
                                    break;

                                case CxsActionStatus.CannotInvoke:
                                    sb.Append('2');
                                    break;
                            }

                            sb.Append(overallDescription);

                            status = sb.ToString();
                        }
                    }
                }
                else if (action == "Initialize")
                {
                    // Initialize and Stop always report that they can be invoked, with no
                    // description.
                    status = "0";
                }
                else if (action == "Stop")
                {
                    status = "0";
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (solver != null)
                {
                    Marshal.ReleaseComObject(solver);
                }
            }

            return status;
        }

        protected virtual object GetActionIsValid(string path, string action)
        {
            if (String.IsNullOrEmpty(action))
            {
                return string.Empty;
            }

            if (this.FilterSolverNodePath(path))
            {
                if (String.Compare(path, "Top.Solver", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    if (action == "Run")
                    {
                        return true;
                    }
                    else if (action == "Initialize")
                    {
                        return true;
                    }
                    else if (action == "Stop")
                    {
                        return true;
                    }
                }

                return false;
            }

            bool valid = false;

            ICXSNodeCursorV20 cursor = null;
            try
            {
                cursor = this.ResolveCursor(path);
                if (cursor != null)
                {
                    valid = cursor.IsValidAction(action);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cursor != null)
                {
                    Marshal.ReleaseComObject(cursor);
                }
            }

            // Ordinary nodes report validity as 1 or 0, while filtered solver paths return a
            // boolean.
            return valid ? 1 : 0;
        }

        protected virtual object GetChildIds(string path)
        {
            if (this.FilterSolverNodePath(path))
            {
                // Filtered solver paths report no children.
                return null;
            }

            Object[] ids = null;

            ICXSNodeCursorV20 cursor = null;
            try
            {
                cursor = this.ResolveCursor(path);
                if (cursor != null)
                {
                    // "has_children" is preferred. If it gives no answer, the inverse of "isleaf"
                    // is used, and if neither answers the node is assumed to have children.
                    bool? hasChildren = CxsConverter.ValueToBoolean(cursor["has_children"]);
                    if (!hasChildren.HasValue)
                    {
                        bool? isLeaf = CxsConverter.ValueToBoolean(cursor["isleaf"]);
                        if (isLeaf.HasValue)
                        {
                            hasChildren = !isLeaf.Value;
                        }
                        else
                        {
                            // assume true
                            hasChildren = true;
                        }
                    }

                    // After the fallbacks above, hasChildren always has a value here.
                    if (hasChildren.HasValue && hasChildren.Value)
                    {
                        ICXSNodeCollectionV20 childNodes = null;
                        try
                        {
                            childNodes = this.CreateCollection();
                            childNodes.AddDirectChildrenOf(cursor);
                            ids = (Object[])childNodes.GetAttribute("id");
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            if (childNodes != null)
                            {
                                Marshal.ReleaseComObject(childNodes);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cursor != null)
                {
                    Marshal.ReleaseComObject(cursor);
                }
            }


            // The legacy-solver test is made only on the first "Top" listing, while
            // _solverNodeExists is still unknown. Finding a "Solver" child caches true.
            bool isTop = !this._solverNodeExists.HasValue && path == "Top";

            StringBuilder sb = new StringBuilder();
            if (ids != null)
            {
                foreach (object obj in ids)
                {
                    string nextId = CxsConverter.ValueToString(obj);

                    if (!String.IsNullOrEmpty(nextId))
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append('\n');
                        }

                        sb.Append(nextId);

                        if (isTop && nextId == "Solver")
                        {
                            this._solverNodeExists = true;

                            isTop = false;
                        }
                    }
                }
            }

            // "Top" was listed without a Solver child, so the legacy model is cached as in use.
            if (isTop && !this._solverNodeExists.HasValue)
            {
                this._solverNodeExists = false;
            }

            // _solverNodeExists always has a value here when path is "Top": it was either already
            // set or assigned above. A synthetic "Solver" entry is appended only for the legacy
            // model.
            if (path == "Top" && !this._solverNodeExists.Value)
            {
                // if the 'path' argument is just 'Top' then append the Solver node to the list
                if (sb.Length > 0)
                {
                    sb.Append('\n');
                }

                sb.Append("Solver");
            }

            if (sb.Length <= 0)
            {
                return string.Empty;
            }

            return sb.ToString();
        }

        protected virtual Object GetValidAttributes(string path)
        {
            if (this.FilterSolverNodePath(path))
            {
                return this.LegacySolverGetValidAttributes(path);
            }

            Object[] attrs = null;

            ICXSNodeCursorV20 cursor = null;
            try
            {
                cursor = this.ResolveCursor(path);
                if (cursor != null)
                {
                    attrs = cursor.ValidAttributes;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cursor != null)
                {
                    Marshal.ReleaseComObject(cursor);
                }
            }

            StringBuilder sb = new StringBuilder();
            if (attrs != null)
            {
                foreach (Object o in attrs)
                {
                    string nextAttr = CxsConverter.ValueToString(o);

                    // this protects us in case the COM object returns empty parts in the array returned
                    // but this probably should never happen
                    if (!String.IsNullOrEmpty(nextAttr))
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append('\n');
                        }

                        sb.Append(nextAttr);
                    }
                }
            }

            return sb.ToString();
        }

        protected virtual object LegacySolverGetValidAttributes(string path)
        {
            if (String.Compare(path, "Top.Solver", StringComparison.OrdinalIgnoreCase) != 0)
            {
                return null;
            }

            object attrs = null;

            ICXSSolverV20 solver = null;
            try
            {
                solver = ComHelpers.QueryServiceMakeUnique<ICXSSolverV20>(this._CxsDocument, typeof(ICXSSolverV20).GUID);

                // The solver is used without a null check. If it is missing, the exception is
                // caught and the result is null.
                object[] result = solver.ValidAttributes;
                if (result != null)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (Object o in result)
                    {
                        string nextAttr = CxsConverter.ValueToString(o);

                        // this protects us in case the COM object returns empty parts in the array returned
                        // but this probably should never happen
                        if (!String.IsNullOrEmpty(nextAttr))
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append('\n');
                            }

                            sb.Append(nextAttr);
                        }
                    }

                    attrs = sb.ToString();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (solver != null)
                {
                    Marshal.ReleaseComObject(solver);
                }
            }

            return attrs;
        }

		protected virtual bool BatchGetPostProcessRequired(CxsBatchRequestData requests)
		{
            foreach (string canonAttribute in requests.CanonicalAttributes)
            {
                if (String.Compare(canonAttribute, "action_description", StringComparison.OrdinalIgnoreCase) == 0)
                {
					return true;
                }
                else if (String.Compare(canonAttribute, "action_status", StringComparison.OrdinalIgnoreCase) == 0)
                {
					return true;
                }
                else if (String.Compare(canonAttribute, "action_is_valid", StringComparison.OrdinalIgnoreCase) == 0)
                {
					return true;
                }
                else if (String.Compare(canonAttribute, "valid_actions", StringComparison.OrdinalIgnoreCase) == 0)
                {
					return true;
                }
                else if (String.Compare(canonAttribute, "valid_attributes", StringComparison.OrdinalIgnoreCase) == 0)
                {
					return true;
                }
                else if (String.Compare(canonAttribute, "child_ids", StringComparison.OrdinalIgnoreCase) == 0)
                {
					return true;
                }
            }

			return false;
		}

		protected virtual void BatchGetPostProcess(CxsBatchRequestData requests, object[] values)
		{
            int requestIndex = -1;
            foreach (CxsBatchRequest request in requests.Requests)
            {
                requestIndex++;

                // Only null slots are filled. A real value already read from COM keeps priority.
                if (values[requestIndex] == null)
                {
                    // after the batch call func, let's process the virtual attributes like 'valid_actions' and 'action_description' locally

                    // if we are requesting 'valid_actions'
                    if (String.Compare(request.Attribute, "valid_actions", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        values[requestIndex] = this.GetValidActions(request.Path);
                    }
                    else
                    {
                        // if we are requesting "action_description"
                        if (String.Compare(request.Attribute, "action_description", StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            // For the action-related virtual attributes, the action name travels
                            // in the Units field of the request.
                            string action = request.Units;
                            values[requestIndex] = this.GetActionDescription(request.Path, action);
                        }
                        else
                        {
                            // if we are requesting "action_status"
                            if (String.Compare(request.Attribute, "action_status", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                string action = request.Units;
                                values[requestIndex] = this.GetActionStatus(request.Path, action);
                            }
                            else
                            {
                                // if we are requesting "action_is_valid"
                                if (String.Compare(request.Attribute, "action_is_valid", StringComparison.OrdinalIgnoreCase) == 0)
                                {
                                    string action = request.Units;
                                    values[requestIndex] = this.GetActionIsValid(request.Path, action);
                                }
                                else
                                {
                                    // if we are requesting 'valid_attributes'
                                    if (String.Compare(request.Attribute, "valid_attributes", StringComparison.OrdinalIgnoreCase) == 0)
                                    {
                                        values[requestIndex] = this.GetValidAttributes(request.Path);
                                    }
                                    else
                                    {
                                        // if we are requesting 'child_ids'
                                        if (String.Compare(request.Attribute, "child_ids", StringComparison.OrdinalIgnoreCase) == 0)
                                        {
                                            values[requestIndex] = this.GetChildIds(request.Path);
                                        }
                                        else if (this.FilterSolverNodePath(request.Path))
                                        {
                                            string units = request.Units;
                                            values[requestIndex] = this.LegacySolverGetAttribute(request.Path, request.Attribute, units);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
		}

        protected virtual object LegacySolverGetAttribute(string path, string attribute, string units)
        {
            if (String.Compare(path, "Top.Solver", StringComparison.OrdinalIgnoreCase) != 0)
            {
                return null;
            }

            object value = null;

            ICXSSolverV20 solver = null;
            try
            {
                solver = ComHelpers.QueryServiceMakeUnique<ICXSSolverV20>(this._CxsDocument, typeof(ICXSSolverV20).GUID);
                if (solver != null)
                {
                    value = solver[attribute];
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (solver != null)
                {
                    Marshal.ReleaseComObject(solver);
                }
            }

            return value;
        }

        protected virtual void LegacySolverSetAttribute(string path, string attribute, object value, string units)
        {
            if (String.Compare(path, "Top.Solver", StringComparison.OrdinalIgnoreCase) != 0)
            {
                return;
            }

            ICXSSolverV20 solver = null;
            try
            {
                solver = ComHelpers.QueryServiceMakeUnique<ICXSSolverV20>(this._CxsDocument, typeof(ICXSSolverV20).GUID);
                if (solver != null)
                {
                    // Set errors are swallowed. The return inside the try block still runs the
                    // finally, which releases the solver.
                    solver[attribute] = value;
                }

                return;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (solver != null)
                {
                    Marshal.ReleaseComObject(solver);
                }
            }
        }

        /// <summary>
        /// Batch get attributes from Cxs document
        /// </summary>
        /// <param name="requests">CxsBatchRequestData</param>
        /// <returns>null or array of CxsBatchGetResults</returns>
        public override object[] BatchGet(CxsBatchRequestData requests)
        {
            if (requests == null)
            {
                return null;
            }

            object[] results = null;

            ReadOnlyCollection<CxsBatchRequest> requestsList = requests.Requests;

            int countOfRequests = requestsList.Count;
            if (countOfRequests == 0)
            {
                return new object[0];
            }

            // need to do some parsing and optimization of the batch request

            // let's zero out any virtual attributes before sending to the CXS COM object
            List<string> validAttributes = new List<string>();
            // attributesIndices maps each canonical attribute to its position among the real
            // attributes, or to -1. For example, canonical [value, valid_actions, uom] gives real
            // [value, uom] and indices [0, -1, 1].
            int[] attributesIndices = new int[requests.CanonicalAttributes.Count];
            bool isVirtualAttributePresent = false;
            // Virtual attributes are removed so the COM collection is asked only for attributes it
            // knows. Their answers are built locally afterwards.
            for (int i = 0; i < requests.CanonicalAttributes.Count; i++)
            {
                string canonAttribute = requests.CanonicalAttributes[i];
                if (this.IsRealAttribute(canonAttribute))
                {
                    validAttributes.Add(canonAttribute);
                    attributesIndices[i] = validAttributes.Count - 1;
                }
                else
                {
                    attributesIndices[i] = -1;
                    isVirtualAttributePresent = true;
                }
            }

            // let's zero out any virtual paths before sending to the CXS COM object
            List<string> validPaths = new List<string>();
            List<string> validUnits = new List<string>();
            int[] pathsIndices = new int[requests.CanonicalPaths.Count];
            bool isVirtualPathPresent = false;
            for (int i = 0; i < requests.CanonicalPaths.Count; i++)
            {
                string canonPath = requests.CanonicalPaths[i];
                if (this.IsRealPath(canonPath))
                {
                    // find the units that need to go along with this path
                    string units = string.Empty;

                    // loop through all of these paths and see if any of their attributes have units strings assigned to them
                    foreach (CxsBatchRequest cbr in requests.Requests)
                    {
                        // This is a reference comparison against the canonical path instance. A
                        // request whose path is an equal string held in a different instance is
                        // not matched, so its units are not picked up.
                        if (Object.ReferenceEquals(cbr.Path, canonPath))
                        {
                            if (!string.IsNullOrEmpty(cbr.Units))
                            {
                                // found one now make sure this attribute can actually have units
                                // note: tokens and attributes have already been delimited by semi-colons
                                // by the time they get to us

                                string checkAttr = cbr.Attribute;
                                if (string.IsNullOrEmpty(checkAttr))
                                {
                                    // An empty attribute is treated as "value" when checking
                                    // whether units apply.
                                    checkAttr = "value";
                                }

                                // When no virtual attribute is present, every attribute is real
                                // and no lookup is needed. Otherwise units are taken only from a
                                // request whose attribute is sent to COM, so a virtual attribute
                                // such as action_status cannot supply units for the path.
                                if (!isVirtualAttributePresent || validAttributes.IndexOf(checkAttr) >= 0)
                                {
                                    units = cbr.Units;
                                    break;
                                }
                            }
                        }
                    }

                    validPaths.Add(canonPath);
                    validUnits.Add(units);
                    pathsIndices[i] = validPaths.Count - 1;
                }
                else
                {
                    pathsIndices[i] = -1;
                    isVirtualPathPresent = true;
                }
            }

            // now call the COM layer
            object[,] rawResults = null;

            // no call to COM layer is needed if the only paths and attributes are virtual ones!
            if (validPaths.Count > 0 && validAttributes.Count > 0)
            {
                ICXSNodeCollectionV20 collection = null;
                try
                {
                    collection = this.CreateCollection(validPaths.ToArray(), validUnits.ToArray());
                    object[] attrsAnyType = new object[validAttributes.Count];
                    for (int i = 0; i < validAttributes.Count; i++)
                    {
                        attrsAnyType[i] = validAttributes[i];
                    }

                    rawResults = collection.GetAttributes(attrsAnyType);
                }
                catch (Exception)
                {
                    rawResults = null;
                }
                finally
                {
                    if (collection != null)
                    {
                        Marshal.ReleaseComObject(collection);
                        collection = null;
                    }
                }
            }

            // need to loop through and manipulate the results for virtual paths and the special case of
            // units for the 'real' ones and rebuild them just like CXC does below
            // so that the returned dimension is "Number of Requests" just like in CXC 
            // vs. the raw number of requests returned from the COM batch call which is
            // Number of Attributes * Number of Points
            results = new object[countOfRequests];

            if (rawResults != null)
            {
                // the rawResults array is a two-dimensional array.  [attributeIndex, pathIndex]

                string previousPath = string.Empty;
                int executedPathIndex = 0;

                string previousAttribute = string.Empty;
                int executedAttributeIndex = 0;

                int i = 0;
                foreach (CxsBatchRequest cbr in requestsList)
                {
                    string path = cbr.Path;
                    // Reference comparison works only because the request data hands out the same
                    // string instance for a repeated path. Equal strings held in different
                    // instances just repeat the index lookup, so the result is still correct.
                    if (!Object.ReferenceEquals(previousPath, path))
                    {
                        previousPath = path;
                        executedPathIndex = requests.GetCanonicalPathIndex(path);
                    }

                    string attribute = cbr.Attribute;
                    if (!Object.ReferenceEquals(previousAttribute, attribute))
                    {
                        previousAttribute = attribute;
                        executedAttributeIndex = requests.GetCanonicalAttributeIndex(attribute);
                    }

                    object value = null;
                    // A -1 in either map marks a virtual path or attribute. Its slot stays null
                    // here and BatchGetPostProcess may fill it in later.
                    int pathIndex = pathsIndices[executedPathIndex];
                    int attributeIndex = attributesIndices[executedAttributeIndex];
                    if (pathIndex >= 0 && attributeIndex >= 0)
                    {
                        // rawResults is indexed [attribute, path], the reverse of the request
                        // order. Both indices are positions in the reduced lists of real
                        // attributes and real paths, not in the canonical lists.
                        value = rawResults[attributeIndex, pathIndex];

                        // we need to change DBNull objects to 'null' values like CXC so we'll make this exception to the general rule
                        // of 100% duplication of CXC behavior... a DBNullOK flag could be put in here some day if ever needed.
                        if (value != null && value.GetType() == typeof(System.DBNull))
                        {
                            value = null;
                        }
                    }

                    results[i] = value;

                    i++;
                }
            }

            // if we had virtual paths then those are always nulls in our results unless we do this step...
            if (isVirtualPathPresent || this.BatchGetPostProcessRequired(requests))
            {
                this.BatchGetPostProcess(requests, results);
            }

            return results;
        }

        protected virtual void BatchSetPreprocess(CxsBatchRequestData requests, List<CxsBatchRequest> expandedRequests)
        { 
        }

        protected virtual void BatchSetPostprocess(CxsBatchRequestData requests, List<CxsBatchRequest> expandedRequests)
        {
            foreach (CxsBatchRequest cbr in requests.Requests)
            {
                if (this.FilterSolverNodePath(cbr.Path))
                {
                    string units = cbr.Units;
                    this.LegacySolverSetAttribute(cbr.Path, cbr.Attribute, cbr.Value, units);
                }
            }
        }

        /// <summary>
        /// Batch set attributes for Cxs document
        /// </summary>
        /// <param name="requests">CxsBatchRequestData</param>
        public override void BatchSet(CxsBatchRequestData requests)
        {
            if (requests == null)
            {
                return;
            }

            if (requests.Requests.Count == 0)
            {
                return;
            }

            Dictionary<string, string> pathUnitsPair = new Dictionary<string, string>();

            // first add all units to each path and then make a single call to the CXS Document to unit changes

            List<CxsBatchRequest> newRequests = new List<CxsBatchRequest>();

            foreach (CxsBatchRequest cbr in requests.Requests)
            {
                // if this request is directly attempting to change units - then pass that thru and don't modify any units since this is already attempting to set units
                if (cbr.Attribute == "uom")
                {
                    newRequests.Add(cbr);
                }
                else
                {
                    string units = cbr.Units;

                    if (string.IsNullOrEmpty(units))
                    {
                        // do nothing
                    }
                    else
                    {
                        string pathLastUnitsFlag = null;
                        pathUnitsPair.TryGetValue(cbr.Path, out pathLastUnitsFlag);

                        // A "uom" request is inserted only when the units differ from the last
                        // units set for this path in this batch. For example, three requests on
                        // path P in "degC" produce one uom request followed by the three requests.
                        if (pathLastUnitsFlag != units)
                        {
                            // The uom request is placed directly before the value request, so the
                            // value is written in the new units.
                            newRequests.Add(new CxsBatchRequest(cbr.Path, "uom", null, units));

                            pathUnitsPair[cbr.Path] = units;
                        }
                    }

                    newRequests.Add(cbr);
                }
            }

            this.BatchSetPreprocess(requests, newRequests);

            if (newRequests.Count > 0)
            {
                object[,] cxsRequests = new object[3, newRequests.Count];
                string indexedPath = string.Empty;
                int? indexedPathIndex = null;

                int j = 0;

                List<string> paths = new List<string>();

                foreach (CxsBatchRequest cbr in newRequests)
                {
                    // get "indexed path".

                    // for requests of the same path, the indexed path changes only once
                    // This can be used by CXS document to improve performance
                    if (!Object.ReferenceEquals(indexedPath, cbr.Path))
                    {
                        indexedPath = cbr.Path;
                        if (this.IsRealPath(cbr.Path))
                        {
                            indexedPathIndex = paths.IndexOf(cbr.Path);
                            if (indexedPathIndex.Value < 0)
                            {
                                paths.Add(cbr.Path);
                                indexedPathIndex = paths.Count - 1;
                            }
                        }
                        else
                        {
                            indexedPathIndex = null;
                        }
                    }

                    // Requests on virtual paths are left out of the COM array. Their trailing
                    // columns stay null, because j counts only the real requests.
                    if (indexedPathIndex != null)
                    {
                        // convert this to a CXS design spec 3 dimensional array
                        cxsRequests[0, j] = indexedPathIndex;
                        cxsRequests[1, j] = cbr.Attribute;
                        cxsRequests[2, j] = cbr.Value;

                        j++;
                    }
                }

                // determine all the valid paths in this request

                if (paths.Count > 0)
                {
                    // now call the CxsDocument.
                    ICXSNodeCollectionV20 collection = null;
                    try
                    {
                        // Units are passed as null because units changes already travel as
                        // explicit "uom" requests inside cxsRequests.
                        collection = this.CreateCollection(paths.ToArray(), null);
                        collection.SetSpecificAttributes(cxsRequests);
                    }
                    finally
                    {
                        if (collection != null)
                        {
                            Marshal.ReleaseComObject(collection);
                        }
                    }
                }
            }

            // Legacy solver attributes are set after the COM call, straight on the solver object,
            // using the original requests.
            this.BatchSetPostprocess(requests, newRequests);
        }

        /// <summary>
        /// Gets the process ID of the RTO process
        /// </summary>
        /// <returns>Process ID of the CxsRun.exe process</returns>
        public override Nullable<int> InternalGetProcessId()
        {
            Nullable<int> id = null;
            // A process id of zero, or having no document, is reported as null.
            uint temp = (uint)(this._CxsDocument != null ? this._CxsDocument.ProcessID : 0);
            if (temp > 0)
            {
                id = (int)temp;
            }

            return id;
        }

        public override object InvokeAction(string nodePath, string action, params object[] args)
        {
            if (this._CxsDocument == null)
            {
                throw new CxsCaseNotRunningException("Cannot invoke action case is not active");
            }

            if (this.FilterSolverNodePath(nodePath))
            {
                return this.LegacySolverInvokeAction(nodePath, action, args);
            }

            var answer = (object)null;

            ICXSNodeCursorV20 cursor = null;
            try
            {
                cursor = this.ResolveCursor(nodePath);
                if (cursor != null)
                {
                    // Exceptions from the COM call propagate to the caller. Only the cursor is
                    // released in finally.
                    answer = cursor.InvokeAction(action, args);
                }
            }
            finally
            {
                if (cursor != null)
                {
                    Marshal.ReleaseComObject(cursor);
                }
            }

            // right now nothing calls this method and propagates its return... put this code here incase they do it in the future
            return answer;
        }

        protected virtual object LegacySolverInvokeAction(string path, string action, object[] args)
        {
            if (String.Compare(path, "Top.Solver", StringComparison.OrdinalIgnoreCase) != 0)
            {
                return null;
            }

            var answer = (object)null;

            ICXSSolverV20 solver = null;
            try
            {
                solver = ComHelpers.QueryServiceMakeUnique<ICXSSolverV20>(this._CxsDocument, typeof(ICXSSolverV20).GUID);
                if (solver != null)
                {
                    if (action == "Run")
                    {
                        answer = solver.AsynchronousSolve();
                    }
                    else if (action == "Initialize")
                    {
                        solver.Initialize();
                    }
                    else if (action == "Stop")
                    {
                        solver.Stop();
                    }
                    else
                    {
                        // Unknown actions throw from inside the try block, and the solver is still
                        // released in finally.
                        throw new CxsException("Unsupported solver action");
                    }
                }
            }
            finally
            {
                if (solver != null)
                {
                    Marshal.ReleaseComObject(solver);
                }
            }
            
            return answer;
        }

        /// <summary>
        /// Converts the specified monikers to path strings
        /// </summary>
        /// <param name="monikers">Monikers to convert</param>
        /// <returns>List of String</returns>
        public override String[] ConvertMonikersToPaths(String[] monikers)
        {
            if (this._CxsDocument == null)
            {
                return null;
            }

            String[] paths = null;

            ICXSNodeCollectionV20 collection = null;
            try
            {
                collection = this.CreateCollection();

                collection.AddNodesFromClipboard();

                Object[] obj = (Object[])collection.GetAttribute("path");

                // A null array from the collection gives an empty path array.
                int length = obj != null ? obj.Length : 0;
                paths = new string[length];
                for (int i = 0; i < length; i++)
                {
                    paths[i] = CxsConverter.ValueToString(obj[i]);
                }
            }
            finally
            {
                if (collection != null)
                {
                    Marshal.ReleaseComObject(collection);
                }
            }

            return paths;
        }

        /// <summary>
        /// Get historical data from a CXS document. This method supports CXS optimizations.
        /// Optimization techniques are shared in the same at the COM layer.
        /// </summary>
        /// <param name="paths">paths whose data to retrieve</param>
        /// <param name="units">optional units string for each path.</param>
        /// <param name="timeUnits">time units string</param>
        /// <param name="startTime">start time of retrieval period in time units</param>
        /// <param name="endTime">end time of retrieval period in time units</param>
        /// <param name="interval">
        /// interval between each timestamp for data balckets. Some data retrieval implementation will not guarantee that
        /// the time of each row will equal this value
        /// </param>
        /// <returns>null or historical data. First dimension is paths and second is timestamps</returns>
        public override CxsHistoryData GetHistory(
            string[] paths,
            string[] units,
            string timeUnits,
            double startTime,
            double endTime,
            double interval)
        {
            if (paths == null || paths.Length == 0)
            {
                return null;
            }

            object[,] outputHistory = null;

            ICXSNodeCollectionV20 collection = null;
            try
            {
                collection = this.CreateCollection(paths, units);
                outputHistory = collection.GetHistory(timeUnits, startTime, endTime, interval);
            }
            finally
            {
                if (collection != null)
                {
                    Marshal.ReleaseComObject(collection);
                }
            }

            // convert object[,] to Collection<Collection<double?>>
            Collection<Collection<double?>> result = null;
            if (outputHistory != null)
            {
                // Rows are paths and columns are time points. Each cell is converted with
                // ValueToDouble into a nullable double.
                long dim1 = outputHistory.GetLength(0);
                long dim2 = outputHistory.GetLength(1);
                result = new Collection<Collection<double?>>();
                for (int i = 0; i < dim1; i++)
                {
                    result.Add(new Collection<double?>());
                }

                for (int i = 0; i < dim1; i++)
                {
                    for (int j = 0; j < dim2; j++)
                    {
                        result[i].Add(CxsConverter.ValueToDouble(outputHistory.GetValue(i, j)));
                    }
                }
            }

            // When COM returns no data, the result wraps a null collection; it is not itself null.
            return new CxsHistoryData(result);
        }

        /// <summary>
        /// Get the most recent historical data from CxsDocument. This method supports CXS optimizations.
        /// Optimization techniques are shared in the same at the COM layer.
        /// </summary>
        /// <param name="paths">paths whose data to retrieve</param>
        /// <param name="units">optional units string for each path.</param>
        /// <param name="timeUnits">time units string</param>
        /// <param name="interval">
        /// interval between each timestamp for data balckets, presumably in time units. Some data retrieval implementation will not 
        /// guarantee that the time of each row will equal this value.
        /// </param>
        /// <param name="numberOfTimePoints">the number of time points to get</param>
        /// <returns>null or historical data. First dimension is paths and second is timestamps</returns>
        public override CxsHistoryData GetMostRecentHistory(
            string[] paths,
            string[] units,
            string timeUnits,
            double interval,
            int numberOfTimePoints)
        {
            if (paths == null || paths.Length == 0)
            {
                return null;
            }

            object[,] outputHistory = null;

            ICXSNodeCollectionV20 collection = null;
            try
            {
                collection = this.CreateCollection(paths, units);
                outputHistory = collection.GetMostRecentHistory(timeUnits, interval, numberOfTimePoints);
            }
            finally
            {
                if (collection != null)
                {
                    Marshal.ReleaseComObject(collection);
                }
            }

            // convert object[,] to Collection<Collection<double?>>
            Collection<Collection<double?>> result = null;
            if (outputHistory != null)
            {
                long dim1 = outputHistory.GetLength(0);
                long dim2 = outputHistory.GetLength(1);
                result = new Collection<Collection<double?>>();
                for (int i = 0; i < dim1; i++)
                {
                    result.Add(new Collection<double?>());
                }

                for (int i = 0; i < dim1; i++)
                {
                    for (int j = 0; j < dim2; j++)
                    {
                        result[i].Add(CxsConverter.ValueToDouble(outputHistory.GetValue(i, j)));
                    }
                }
            }

            return new CxsHistoryData(result);
        }

        /// <summary>
        /// Sets a filter on what messages we'll receive events for
        /// This should only be called after the we have connected to a CxsDocument
        /// </summary>
        /// <param name="filters">Array of CxsMessageFilterSpec to set</param>
        public override void ResetMessageFilters(CxsMessageFilterSpec[] filters)
        {
            if (this._CxsDocument == null)
            {
                return;
            }

            if (this._MessageService == null)
            {
                this._MessageService = ComHelpers.QueryServiceMakeUnique<ICXSMessageServiceV20>(this._CxsDocument, typeof(ICXSMessageServiceV20).GUID);
            }

            if (this._MessageService == null)
            {
                return;
            }

            // first clear any filters as requested by the user
            this._MessageService.ClearFilter(CXS_MSGSVC_DESTINATION_V20.CXS_MSGSVC_DEST_ALL);

            if (filters == null || filters.Length == 0)
            {
                // reset the filter back to none!
                return;
            }

            for (int f = 0; f < filters.Length; f++)
            {
                CxsMessageFilterSpec cxsMessageFilter = filters[f];

                CXS_MSGSVC_FILTER_BY_FIELD_V20 filterField;
                switch (cxsMessageFilter.FilterBy)
                {
                    case CxsMessageFilterBy.Severity:
                        {
                            filterField = CXS_MSGSVC_FILTER_BY_FIELD_V20.CXS_MSGSVC_FILTER_BY_SEVERITY;
                            break;
                        }
                    
                    case CxsMessageFilterBy.System:
                        {
                            filterField = CXS_MSGSVC_FILTER_BY_FIELD_V20.CXS_MSGSVC_FILTER_BY_SYSTEM;
                            break;
                        }

                    case CxsMessageFilterBy.Number:
                        {
                            filterField = CXS_MSGSVC_FILTER_BY_FIELD_V20.CXS_MSGSVC_FILTER_BY_NUMBER;
                            break;
                        }

                    case CxsMessageFilterBy.Type:
                        {
                            filterField = CXS_MSGSVC_FILTER_BY_FIELD_V20.CXS_MSGSVC_FILTER_BY_TYPE;
                            break;
                        }

                    case CxsMessageFilterBy.SuppressAll:
                        {
                            filterField = CXS_MSGSVC_FILTER_BY_FIELD_V20.CXS_MSGSVC_FILTER_SUPPRESS_ALL;
                            break;
                        }

                    // An unrecognised FilterBy value falls back to filtering by severity.
                    default:
                        {
                            filterField = CXS_MSGSVC_FILTER_BY_FIELD_V20.CXS_MSGSVC_FILTER_BY_SEVERITY;
                            break;
                        }
                }

                CXS_MSGSVC_FILTER_OPERAND_V20 filterOperand;
                switch (cxsMessageFilter.FilterOperand)
                {
                    case CxsMessageFilterOperand.Except:
                        {
                            filterOperand = CXS_MSGSVC_FILTER_OPERAND_V20.CXS_MSGSVC_FILTER_EXCEPT;
                            break;
                        }

                    case CxsMessageFilterOperand.Only:
                        {
                            filterOperand = CXS_MSGSVC_FILTER_OPERAND_V20.CXS_MSGSVC_FILTER_ONLY;
                            break;
                        }

                    case CxsMessageFilterOperand.Lower:
                        {
                            filterOperand = CXS_MSGSVC_FILTER_OPERAND_V20.CXS_MSGSVC_FILTER_LOWER;
                            break;
                        }
                    
                    // An unrecognised operand falls back to LOWER.
                    default:
                        {
                            filterOperand = CXS_MSGSVC_FILTER_OPERAND_V20.CXS_MSGSVC_FILTER_LOWER;
                            break;
                        }
                }

                this._MessageService.FilterMessages(
                    CXS_MSGSVC_DESTINATION_V20.CXS_MSGSVC_DEST_ALL,
                    filterField,
                    filterOperand,
                    cxsMessageFilter.TestValue);
            }
        }

        /// <summary>
        /// Connects to CxsDocument's message service to receive all simulation/host events
        /// Note that only one connection is allowed between the CxsDocument's message service
        /// object and any connecting clients.  Therefore, in a multithreaded environment it is
        /// possible for one process/client to disconnect dispatch while another client is getting messages.
        /// This is a problem that is not easily fixable unless CxsDocument allows multiple connections.
        /// 
        /// Use the Singleton pattern when accessing any method of the CxsDocument object.
        /// This protects us against the issue described above.
        /// </summary>
        /// <param name="messageSink">object exposing the 'Notify' interface for messages to be delivered to</param>
        public override void ConnectMessageSink(CxsCaseMessageSink messageSink)
        {
            if (this._CxsDocument == null)
            {
                return;
            }

            if (this._MessageService == null)
            {
                this._MessageService = ComHelpers.QueryServiceMakeUnique<ICXSMessageServiceV20>(this._CxsDocument, typeof(ICXSMessageServiceV20).GUID);
            }

            if (this._MessageService == null)
            {
                return;
            }

            // Only one event handler is ever connected. Later calls replace only the message sink.
            if (this._EventHandler == null)
            {
                this._EventHandler = new CXSDocumentEventsV20_EventHandler();
                this._EventHandler.Connect(this, this._MessageService);
            }

            this.SetMessageSink(messageSink);
        }

        /// <summary>
        /// Removes our connection to the CxsDocument
        /// </summary>
        public override void DisconnectMessageSink()
        {
            if (this._EventHandler != null)
            {
                this._EventHandler.Disconnect();
                this._EventHandler = null;
            }

            this.SetMessageSink(null);
        }

        /// <summary>
        /// Get an arbitrary automation property of the document
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        /// <param name="args">arguments to the get request</param>
        /// <returns>Marshalled object representing the automation property</returns>
        public override object GetAutomationProperty(string propertyName, params object[] args)
        {
            // The call uses late binding on the document's automation interface, with invariant
            // culture for argument conversion.
            return this._DocUnknown.GetType().InvokeMember(propertyName, BindingFlags.GetProperty, null, this._DocUnknown, args, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets an arbitrary automation property of the document
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        /// <param name="value">value assigned to the property</param>
        /// <param name="args">arguments to the get request</param>
        public override void SetAutomationProperty(string propertyName, object value, params object[] args)
        {
            // The value goes first in the argument list, followed by any index arguments.
            List<object> objs = new List<object>();
            objs.Add(value);
            if (args != null)
            {
                foreach (object obj in args)
                {
                    objs.Add(obj);
                }
            }

            this._DocUnknown.GetType().InvokeMember(propertyName, BindingFlags.SetProperty, null, this._DocUnknown, objs.ToArray(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Execute VBScript. The script is in the CxsDocument
        /// </summary>
        /// <param name="script">The script to be executed by CxsDocument</param>
        /// <param name="inputs">Input to the script</param>
        /// <returns>Collection of outputs of the script</returns>
        public override object[] ExecuteVBScript(string script, object[] inputs)
        {
            ICxsDispatchHelperV22 helper;

            try
            {
                // A script helper is created for each call. Creation failure and a missing
                // interface are reported as separate exceptions.
                helper = ComHelpers.CreateObjectFromProgid("CxsInteropComV22.CxsDispatchHelperV22", false) as ICxsDispatchHelperV22;
            }
            catch (Exception ex)
            {
                throw new CxsException("Could not create dispatch helper", ex);
            }

            if (helper == null)
            {
                throw new CxsException("No access to dispatch helper required to run scripts");
            }

            Array outputs = null;
            try
            {
                // Script errors are wrapped in CxsException, with the original exception kept as
                // the inner exception.
                outputs = helper.ExecuteScript(this._DocUnknown, script, inputs);
            }
            catch (Exception ex)
            {
                throw new CxsException("Error processing script", ex);
            }

            object[] scriptOutput = null;
            if (outputs != null)
            {
                scriptOutput = new object[outputs.Length];
                for (int i = 0; i < outputs.Length; i++)
                {
                    scriptOutput[i] = outputs.GetValue(i);
                }
            }

            return scriptOutput;
        }

        /// <summary>
        /// Initializes a new CXS Node Collection
        /// </summary>
        /// <returns>CXS Node Collection</returns>
        private ICXSNodeCollectionV20 CreateCollection()
        {
            return ComHelpers.QueryServiceMakeUnique<ICXSNodeCollectionV20>(this._CxsDocument, typeof(ICXSNodeCollectionV20).GUID);
        }

        /// <summary>
        /// Initializes a CXS Node Collection from a list of paths
        /// </summary>
        /// <param name="paths">Paths to aggregate in the collection</param>
        /// <returns>CXS Node Collection</returns>
        private ICXSNodeCollectionV20 CreateCollection(string[] paths, string[] units)
        {
            // Paths are merged into one XML tree of Pathnode elements, with one element per
            // segment, and shared prefixes reuse existing elements. The element for the last
            // segment gets a "loc" attribute holding the index of the path in the paths array.
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement node = xmlDocument.CreateElement("CollectionBackup");
            xmlDocument.AppendChild(node);

            int index = 0;
            foreach (string path in paths)
            {
                // thisIndex keeps the position of the path in the paths argument, so results and
                // uom settings can refer back to it.
                int thisIndex = index;
                index++;

                XmlNode root = node;
                XmlNode current = null;
                foreach (string segment in CxsPath.Split(path))
                {
                    bool result = false;
                    current = null;
                    XmlNode nextChild = root.FirstChild;

                    while (nextChild != null)
                    {
                        if (nextChild.NodeType == XmlNodeType.Element && nextChild.Name == "Pathnode")
                        {
                            string id = nextChild.Attributes["id"].Value;
                            // Segments are matched with CxsPath.IdsAreEqual rather than plain
                            // string equality.
                            if (CxsPath.IdsAreEqual(segment, id))
                            {
                                root = nextChild;
                                result = true;
                                current = root;
                                nextChild = null;
                            }
                        }

                        if (nextChild != null)
                        {
                            nextChild = nextChild.NextSibling;
                        }
                    }

                    if (!result)
                    {
                        nextChild = xmlDocument.CreateElement("Pathnode");
                        XmlAttribute idattr = xmlDocument.CreateAttribute("id");
                        idattr.Value = segment;
                        nextChild.Attributes.Append(idattr);
                        root.AppendChild(nextChild);

                        root = nextChild;
                        current = root;
                        nextChild = null;
                    }
                }

                // store the index into the paths array
                if (current != null)
                {
                    XmlAttribute locAttr = xmlDocument.CreateAttribute("loc");
                    locAttr.Value = thisIndex.ToString(CultureInfo.InvariantCulture);
                    current.Attributes.Append(locAttr);
                }
            }

            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.IndentChars = " ";

            // Change the IndentChars of XmlWriterSettings to one space if one wants to see the XML string 
            settings.Indent = true;
            settings.Encoding = Encoding.UTF8;
            XmlWriter writer = XmlWriter.Create(sb, settings);
            xmlDocument.WriteTo(writer);
            writer.Close();

            string xml = sb.ToString(); // guarunteed that the xml requested is fully cached since there are no non-local links to this object

            // all of the results are being cached in this collection
            ICXSNodeCollectionV20 childList = ComHelpers.QueryServiceMakeUnique<ICXSNodeCollectionV20>(this._CxsDocument, typeof(ICXSNodeCollectionV20).GUID);

            // The collection is built from the XML in one call, instead of adding nodes one by
            // one.
            childList.Restore(xml);

            // now we can set the Units of the Nodes...
            if (units != null)
            {
                int uomSetCount = 0;

                for (int i = 0; i < units.Length; i++)
                {
                    // Units beyond the number of paths are ignored.
                    if (i >= paths.Length)
                    {
                        break;
                    }

                    if (!string.IsNullOrEmpty(units[i]))
                    {
                        uomSetCount++;
                    }
                }

                if (uomSetCount > 0)
                {
                    // now actually set the UOMs
                    object[,] specAttributes = new object[3, uomSetCount]; // Second dimension is the number of Nodes, third is the attributes to set

                    int specAttIndex = 0;
                    for (int i = 0; i < units.Length; i++)
                    {
                        if (i >= paths.Length)
                        {
                            break;
                        }

                        if (!string.IsNullOrEmpty(units[i]))
                        {
                            // The node index here is i, the position in the paths array, matching
                            // the "loc" attribute written above.
                            specAttributes[0, specAttIndex] = i;
                            specAttributes[1, specAttIndex] = "uom";
                            specAttributes[2, specAttIndex] = units[i];

                            specAttIndex++;
                        }
                    }

                    // ignore all events from the document - this prevents a deadlock between IRunDataController and IPropertyController locks
                    // since once we unit conversion the document sends back a VALUE_CHANGED event so by ignoring events we break out of this cycle
                    try
                    {
                        if (this._EventHandler != null)
                        {
                            this._EventHandler.IgnoreEvents = true;
                        }

                        childList.SetSpecificAttributes(specAttributes); // this is the 2-D SAFEARRAY that's three dimensions
                    }
                    finally
                    {
                        if (this._EventHandler != null)
                        {
                            this._EventHandler.IgnoreEvents = false;
                        }
                    }
                }
            }

            return childList;
        }

        /// <summary>
        /// Helper function to get a cursor that points to the specified path
        /// </summary>
        /// <param name="path">The path needed to resolve</param>
        /// <returns>CXS Cursor</returns>
        private ICXSNodeCursorV20 ResolveCursor(string path)
        {
            // ResolveCursor returns null when the path does not resolve, and the caller must
            // release any cursor it gets. An empty path after stripping the top segment leaves the
            // cursor at the document root.
            ICXSNodeCursorV20 cursor = ComHelpers.QueryServiceMakeUnique<ICXSNodeCursorV20>(this._CxsDocument, typeof(ICXSNodeCursorV20).GUID);
            path = CxsPath.StripTopSegment(path);
            if (!String.IsNullOrEmpty(path) && !cursor.MoveToChild(path))
            {
                Marshal.ReleaseComObject(cursor);
                cursor = null;
            }

            return cursor;
        }

        /// <summary>
        /// Convert severity values between CXS values and CatalystSDK values
        /// </summary>
        /// <param name="comSeverity">Severity value from CXS</param>
        /// <returns>CatalystSdk severity enumeration</returns>
        private static CxsMessageSeverity ComSeverityToCxsSeverity(CXS_MESSAGE_SEVERITY_V20 comSeverity)
        {
            CxsMessageSeverity severity = CxsMessageSeverity.Information;
            switch (comSeverity)
            {
                case CXS_MESSAGE_SEVERITY_V20.CXS_MESSAGE_SYSTEM:
                    {
                        severity = CxsMessageSeverity.SystemError;
                        break;
                    }

                case CXS_MESSAGE_SEVERITY_V20.CXS_MESSAGE_TERMINAL:
                    {
                        severity = CxsMessageSeverity.TerminalError;
                        break;
                    }

                case CXS_MESSAGE_SEVERITY_V20.CXS_MESSAGE_SEVERE:
                    {
                        severity = CxsMessageSeverity.SevereError;
                        break;
                    }

                case CXS_MESSAGE_SEVERITY_V20.CXS_MESSAGE_ERROR:
                    {
                        severity = CxsMessageSeverity.Error;
                        break;
                    }

                case CXS_MESSAGE_SEVERITY_V20.CXS_MESSAGE_WARNING:
                    {
                        severity = CxsMessageSeverity.Warning;
                        break;
                    }

                case CXS_MESSAGE_SEVERITY_V20.CXS_MESSAGE_INFORMATION:
                    {
                        severity = CxsMessageSeverity.Information;
                        break;
                    }

                case CXS_MESSAGE_SEVERITY_V20.CXS_MESSAGE_DIAGNOSTIC:
                    {
                        severity = CxsMessageSeverity.Diagnostic;
                        break;
                    }
            }

            return severity;
        }

        /// <summary>
        /// Convert event values between CXS values and CatalystSDK values
        /// </summary>
        /// <param name="eventType">CXS event value</param>
        /// <returns>CatalystSdk CxsMessage value</returns>
        private static CxsMessageType ComEventTypeToCxsMessageType(CXS_MSGSVC_EVENT_TYPE_V20 eventType)
        {
            CxsMessageType type;
            switch (eventType)
            {
                case CXS_MSGSVC_EVENT_TYPE_V20.CXS_MSGSVC_EVENT_INFORMATION:
                    {
                        type = CxsMessageType.GeneralInformation;
                        break;
                    }

                case CXS_MSGSVC_EVENT_TYPE_V20.CXS_MSGSVC_EVENT_WARNING:
                    {
                        type = CxsMessageType.GeneralWarning;
                        break;
                    }

                case CXS_MSGSVC_EVENT_TYPE_V20.CXS_MSGSVC_EVENT_ERROR:
                    {
                        type = CxsMessageType.GeneralError;
                        break;
                    }

                case CXS_MSGSVC_EVENT_TYPE_V20.CXS_MSGSVC_EVENT_RUN_STARTED:
                    {
                        type = CxsMessageType.RunStarted;
                        break;
                    }

                case CXS_MSGSVC_EVENT_TYPE_V20.CXS_MSGSVC_EVENT_RUN_FAILED:
                    {
                        type = CxsMessageType.RunFailed;
                        break;
                    }

                case CXS_MSGSVC_EVENT_TYPE_V20.CXS_MSGSVC_EVENT_RUN_COMPLETED:
                    {
                        type = CxsMessageType.RunCompleted;
                        break;
                    }

                case CXS_MSGSVC_EVENT_TYPE_V20.CXS_MSGSVC_EVENT_RUN_STEP_COMPLETED:
                    {
                        type = CxsMessageType.RunStepCompleted;
                        break;
                    }

                case CXS_MSGSVC_EVENT_TYPE_V20.CXS_MSGSVC_EVENT_RUN_PAUSED:
                    {
                        type = CxsMessageType.RunPaused;
                        break;
                    }

                case CXS_MSGSVC_EVENT_TYPE_V20.CXS_MSGSVC_EVENT_DOCUMENT_CLOSED:
                    {
                        type = CxsMessageType.DocumentClosed;
                        break;
                    }

                default:
                    type = CxsMessageType.Custom;
                    break;
            }

            return type;
        }

        /// <summary>
        /// For caching whether we are using the new Solver node model or the legacy Solver node
        /// </summary>
        private bool SolverNodeExists
        {
            get
            {
                // The result is computed once and then cached. Once set, it is never reset in this
                // class, even if the case later changes.
                if (!this._solverNodeExists.HasValue)
                {
                    // default to false
                    this._solverNodeExists = false;

                    // see if the COM call to resolve Top.Solver will succeed - no way to cache this!
                    if (this.ResolveCursor("Top.Solver") != null)
                    {
                        this._solverNodeExists = true;
                    }
                }

                return this._solverNodeExists.Value;
            }
        }

        /// <summary>
        /// Cache via this._solverNodeExists up to a certain case state whether the Top.Solver node exists or not
        /// </summary>
        /// <param name="path">The path of the node in the case</param>
        /// <returns>true if the path is Top.Solver or below it and the Top.Solver node is not resolvable, else false</returns>
        private bool FilterSolverNodePath(string path)
        {
            // Once the Solver node is known to exist, no path is routed to the legacy emulation.
            if (this._solverNodeExists.HasValue && this._solverNodeExists.Value)
            {
                return false;
            }

            // only filter nodes equal to 'Top.Solver' or underneath that node in the hierarchy - all other paths don't need to be filtered
            if (CxsPath.RelativePathFromParent("Top.Solver", path) == null)
            {
                return false;
            }

            return !this.SolverNodeExists;
        }

        /// <summary>
        /// Event helper for CXS Messaging Service
        /// </summary>
        [ComVisible(true)]
        [ClassInterface(ClassInterfaceType.None)]
        private sealed class CXSDocumentEventsV20_EventHandler : _ICXSMessageServiceEventsV20
        {
            /// <summary>
            /// CXS Document Adapter
            /// </summary>
            private CxsComCaseAdapterV20 _Adapter;

            /// <summary>
            /// Connection Point
            /// </summary>
            private IConnectionPoint _ConnectPoint;

            /// <summary>
            /// CXS Event Proxy
            /// </summary>
            private ICxsEventProxyV20 _EventProxy;

            /// <summary>
            /// Cookie to remove delegate from the collection
            /// </summary>
            private int _AdviseCookie;

            /// <summary>
            /// Gets or sets a value indicating whether to ignore incoming events
            /// </summary>
            public bool IgnoreEvents { get; set; }

            /// <summary>
            /// CXS Event delegate
            /// </summary>
            /// <param name="messageMatrix">Matrix of Messages from CXS document</param>
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "No data here - FXCop bug?")]
            public void Notify2(object[,] messageMatrix)
            {
                if (this._Adapter == null)
                {
                    return;
                }

                if (messageMatrix == null)
                {
                    return;
                }

                // Events arriving while units are being set in CreateCollection are dropped
                // entirely.
                if (this.IgnoreEvents)
                {
                    return;
                }

                try
                {
                    int types = messageMatrix.GetLength(0);
                    int numMessages = messageMatrix.GetLength(1);
                    if (numMessages == 0)
                    {
                        return;
                    }

                    List<CxsMessage> messages = new List<CxsMessage>(numMessages);
                    for (int msgIndex = 0; msgIndex < numMessages; msgIndex++)
                    {
                        int i = 0;
                        // The fixed columns are event code, severity, system, number and text, in
                        // rows 0 to 4. Any rows after that are optional arguments.
                        int eventCode = (int)messageMatrix[i++, msgIndex];
                        int severity = (int)messageMatrix[i++, msgIndex];
                        int system = (int)messageMatrix[i++, msgIndex];
                        int number = (int)messageMatrix[i++, msgIndex];
                        string text = (string)messageMatrix[i++, msgIndex];

                        CxsMessageType messageType = ComEventTypeToCxsMessageType((CXS_MSGSVC_EVENT_TYPE_V20)eventCode);

                        CxsMessageSeverity cxsSeverity = ComSeverityToCxsSeverity((CXS_MESSAGE_SEVERITY_V20)severity);

                        List<object> arguments = null;

                        // i is going to be set to the index of the arguments list within the messageMatrix message
                        int missingCount = 0;
                        // Empty arguments (null or DBNull) in between are kept as null
                        // placeholders, so each real argument keeps its position. Empty arguments
                        // after the last real one are dropped. For example, [x, null, y, null]
                        // becomes [x, null, y].
                        for (; i < types; i++)
                        {
                            // Note that due to the over-generalization of the messageMatrix,
                            // arguments can be 'empty' empty is defined as null or DBNull in some cases.
                            // In this case we should just leave out empty ones rather than
                            // pass them around in the delegate's arguments.  The CxsMessage object adds helpers
                            // to quickly allow a client to find out how many arguments are passed in here.
                            object argument = messageMatrix[i, msgIndex];
                            if (null != argument && argument.GetType() != typeof(DBNull))
                            {
                                // if this type is the first non-null type found then initialize the list to enough 'blank' capacity
                                // so that the non-null type can be put into its rightful place in the 'argument' array below.
                                // note while this looks like borderline inefficient code - in reality this code should
                                // never execute unless something goes very wrong with the TX_ALARM implementation in CXC
                                if (null == arguments)
                                {
                                    arguments = new List<object>();
                                }

                                // pad the entries here with nulls
                                while (missingCount > 0)
                                {
                                    arguments.Add(null);
                                    missingCount--;
                                }

                                // finally we add the argument for this TX_ALARM, CxsMessage, Event type
                                arguments.Add(argument);
                            }
                            else
                            {
                                missingCount++;
                            }
                        }

                        // When a message has no real arguments at all, the CxsMessage gets null
                        // rather than an empty collection.
                        ReadOnlyCollection<object> trueArguments = null;
                        if (arguments != null)
                        {
                            trueArguments =
                            new ReadOnlyCollection<object>(arguments);
                        }

                        CxsMessage msg =
                            new CxsMessage(
                            messageType,
                            cxsSeverity,
                            number,
                            system,
                            text,
                            trueArguments);
                        messages.Add(msg);
                    }

                    this._Adapter.EnqueueMessage(new CxsMessageEventArgs(new ReadOnlyCollection<CxsMessage>(messages)));
                }
                catch (Exception oops)
                {
                    Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Exception while notifying SolverSuccess message: {0}", oops));
                }
            }

            /// <summary>
            /// Initializes a new instance of the CXSDocumentEventsV20_EventHandler class.
            /// </summary>
            internal CXSDocumentEventsV20_EventHandler()
            {
                this.IgnoreEvents = false;
            }

            /// <summary>
            /// Connect this event handler to the CXS server given the message service
            /// </summary>
            /// <param name="adapter">The Cxs document adapter the Message Service exists in</param>
            /// <param name="messageService">CXS message service</param>
            public void Connect(CxsComCaseAdapterV20 adapter, ICXSMessageServiceV20 messageService)
            {
                this._Adapter = adapter;
                this._EventProxy = ComHelpers.CreateObjectFromProgid("CxsInteropComV20.CxsEventProxyV20", false) as ICxsEventProxyV20;
                if (this._EventProxy == null)
                {
                    throw new CxsException("Failed to create event proxy required to receive simulation messages");
                }

                // The COM connection point is advised with the proxy, not with this object. The
                // proxy forwards events to this handler.
                this._EventProxy.AttachEventDelegate(this);

                Guid iid_ICXSMessageServiceEventsV20 = typeof(_ICXSMessageServiceEventsV20).GUID;
                try
                {
                    IConnectionPointContainer cpContainer = messageService as IConnectionPointContainer;
                    if (cpContainer != null)
                    {
                        cpContainer.FindConnectionPoint(ref iid_ICXSMessageServiceEventsV20, out this._ConnectPoint);
                        if (this._ConnectPoint != null)
                        {
                            this._ConnectPoint.Advise(this._EventProxy, out this._AdviseCookie);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Disconnect this event handler from the CXS message service
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
            public void Disconnect()
            {
                // The adapter is cleared first, so that Notify2 ignores any event that arrives
                // during teardown.
                this._Adapter = null;

                if (this._EventProxy != null)
                {
                    this._EventProxy.DetachEventDelegate();
                    this._EventProxy = null;
                }

                // If Advise never happened, there is nothing to Unadvise.
                if (this._ConnectPoint == null)
                {
                    return;
                }

                try
                {
                    this._ConnectPoint.Unadvise(this._AdviseCookie);
                    Marshal.ReleaseComObject(this._ConnectPoint);
                }
                catch (Exception)
                {
                    // Ignoring exception from calling Unadvise. 
                    // This may occur in cases where CxsDocument has already closed or a different client connected
                    // to the message service
                }

                this._ConnectPoint = null;
            }
        }
    }
}

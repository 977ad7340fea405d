/*
 * Presents an item's multi-line description as one text value whose lines are stored as numbered
 * children of the description's data path. Reading fetches each child through a watch and
 * registers those watches in the dependency collection, so a change to any line raises a Value
 * change. For read-only descriptions, lines listing record ids are rewritten as ErrorObjects
 * markup by looking each id up under a fixed list of object folders. Writing suspends
 * notifications, overwrites or inserts one child per line, deletes leftover children, then updates
 * the cache and resumes notifications. An optional line limit can truncate the text once the user
 * confirms through a published message box, and that answer is kept for the rest of the instance's
 * lifetime.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.Internal;
using BelneLia.CydaRa.CxsViewModel.Properties;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{

    /// <summary>
    /// Represents the description property as a property bag.
    /// </summary>
    public class CxvDescriptionPropertyData : CxvStatePropertyData, IViewDataSerializable
    {

        #region ChangeableBagProperties
        /// <summary>
        /// Gets or sets the description text of the item.  The text is stored as one or more CxsItemChild lines.
        /// </summary>
        public string Value
        {
            get
            {
                // The configured path is expanded on every read, so the text comes from whatever
                // path the expansion gives at that moment.
                return GetText(DataContainer.ExpandDataPath(_property.DataPath));
            }
            set
            {
                // Writes go to the same expanded path that the getter reads.
                SetText(DataContainer.ExpandDataPath(_property.DataPath), value);
            }
        }
        #endregion

        /// <summary>
        /// Gets the item accessibility variable prompt text.
        /// </summary>
        public override string VariablePrompt
        {
            get
            {
                // The prompt is the description attribute of this property's own data path, passed
                // through the helper before it is returned.
                return CxvInternalHelpers.ValueToStringRemoveXml(GetDataAttributeValue("VariablePrompt", _property.DataPath, "description"));
            }
        }

        /// <summary>
        /// Definition of this data; supplies the data path, the read-only and calculated flags and
        /// the optional line limit used by SetText.
        /// </summary>
        private readonly CxvDescriptionProperty _property;

        /// <summary>
        /// Answer to the truncation prompt. It is null until the first over-limit write asks the
        /// user, then true to truncate or false to keep all lines, and it is reused on every later
        /// write without asking again.
        /// </summary>
        private bool? _truncate;

        #region ReadOnlyBagProperties
        /// <summary>
        /// Gets a value indicating whether the Value property may be changed.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                // An unset flag counts as editable.
                if (_property.IsReadOnly.HasValue)
                {
                    return _property.IsReadOnly.Value;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets true  if the value of the property is unchanged from initialization, otherwise false.
        /// </summary>
        public bool? IsEntered
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets true  if the property is being calculated by a block, otherwise false.
        /// </summary>
        public bool? IsCalculated
        {
            get
            {
                // An unset flag counts as not calculated.
                if (_property.IsCalculated.HasValue)
                {
                    return _property.IsCalculated.Value;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Holds the watches made by the most recent GetText call. GetText clears it before
        /// re-watching, and any change to a watched line reaches OnDependenciesChanged.
        /// </summary>
        private CxvPropertyWatch _dependencies;

        /// <summary>
        /// Initializes a new instance of the <see cref="CxvDescriptionPropertyData"/> class.
        /// </summary>
        /// <param name="dataContainer">The data container of this data.</param>
        /// <param name="property">The property that defines this data.</param>
        /// <param name="dependencies">Collects data dependencies of the data.</param>
        public CxvDescriptionPropertyData(ICxvViewDataContainer dataContainer, CxvDescriptionProperty property, CxvPropertyWatch dependencies)
            : base(dataContainer, property)
        {
            _property = property;
            // Without a collection from the caller, a private one is created so the subscription
            // below always has a target.
            if (dependencies == null)
            {
                _dependencies = new CxvPropertyWatch();
            }
            else
            {
                _dependencies = dependencies;
            }
            _dependencies.PropertyDependencyChanged += new EventHandler(OnDependenciesChanged);
        }

        /// <summary>
        /// Gets all object ids under the current object
        /// </summary>
        private Dictionary<string, string> ExistingIds(string path)
        {
            // Returns a map from each child id to the folder it was found in. It returns null when
            // the path is empty, no parent can be derived, or the batch request fails or comes
            // back empty.
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            // How far to climb depends on the last segment: one parent step for Blocks or
            // Utilities, three for Regression and two for anything else. Each folder in _objPaths
            // is then combined with that parent.
            string lastId = CxsPath.LeafId(path);
            string parentPath = null;
            if (lastId == "Blocks" || lastId == "Utilities")
            {
                parentPath = CxsPath.ParentPath(path);
            }
            else if (lastId == "Regression")
            {
                parentPath = CxsPath.ParentPath(CxsPath.ParentPath(CxsPath.ParentPath(path)));
            }
            else
            {
                parentPath = CxsPath.ParentPath(CxsPath.ParentPath(path));
            }

            if (string.IsNullOrEmpty(parentPath))
            {
                return null;
            }

            // One child_ids request is made per folder, in list order, so result index o lines up
            // with _objPaths[o] in the loop below.
            var batch = new CxsBatchRequestData();
            foreach (var p in _objPaths)
            {
                batch.AddRequest(new CxsBatchRequest(CxsPath.CombinePaths(parentPath, p), "child_ids"));
            }

            object[] result = null;
            try
            {
                // A store error is swallowed and handled like an empty result.
                result = DataContainer.ResolvedCxsProvider.BatchGet(batch);
            }
            catch (CxsException)
            {
            }

            if (result == null || result.Count() == 0)
            {
                return null;
            }

            var objList = new Dictionary<string, string>();
            for (int o = 0; o < result.Length; o++)
            {
                var ids = CxsConverter.ValueToStringArray(result[o]);
                if (ids != null && ids.Count() != 0)
                {
                    foreach (var id in ids)
                    {
                        // When an id appears in several folders, the first folder in _objPaths
                        // order is kept.
                        if (!objList.ContainsKey(id))
                        {
                            objList.Add(id, _objPaths[o]);
                        }
                    }
                }
            }

            return objList;
        }

        /// <summary>
        /// Get the error objects description among the patched RecordIds 
        /// </summary>
        /// <param name="s">RecordId list, items seperated by space</param>
        /// <param name="isBatchConvergence">flag of batch convergence</param>
        private string GetErrorObjectsDescription(string s, bool isBatchConvergence)
        {
            // Splitting on single spaces turns runs of spaces into empty entries, which the loop
            // skips. A single plain id that cannot be resolved makes the whole method return null,
            // so the caller keeps the original line.
            var ids = s.Trim().Split(' ');
            var sb = new StringBuilder();
            if (ids != null)
            {
                string pathBlocks = "Top.appModelV8.Blocks";
                // Top-level block ids are fetched once before the loop. Dotted ids are looked up
                // separately under their own nested path.
                var objList = ExistingIds(pathBlocks);
                foreach (var id in ids)
                {
                    if (!string.IsNullOrEmpty(id))
                    {
                        if (id.Contains('.'))
                        {
                            // A dotted id names a nested block, and every part but the last adds a
                            // .Data.Blocks level. For example, A.B.C is looked up as C under
                            // Top.appModelV8.Blocks.A.Data.Blocks.B.Data.Blocks.
                            var idParts = id.Trim().Split('.');
                            string pathTmp = pathBlocks;
                            for (int i = 0; i < idParts.Length - 1; i++)
                            {
                                pathTmp += ".";
                                pathTmp += idParts[i];
                                pathTmp += ".Data.Blocks";
                            }

                            var objListTmp = ExistingIds(pathTmp);
                            var lastIdPart = idParts[idParts.Length - 1];
                            if (objListTmp != null && objListTmp.ContainsKey(lastIdPart))
                            {
                                string recordType = GetRecordType(pathTmp + "." + lastIdPart);
                                // Each resolved id becomes one ErrorObjects element carrying its
                                // folder as Type and its record type, and the element is followed
                                // by a tab. A null record type formats as an empty attribute.
                                var errorObjectStr = string.Format("<ErrorObjects Type=\"{0}\" RecordType=\"{1}\">{2}</ErrorObjects>\t", objListTmp[lastIdPart], recordType, id);
                                sb.Append(errorObjectStr);
                            }
                            else if (isBatchConvergence && lastIdPart.StartsWith("$"))
                            {
                                // In a batch convergence message, an unresolved id starting with $
                                // gets the fixed Convergence.Batch-Options type instead of being
                                // rejected.
                                var errorObjectStr = string.Format("<ErrorObjects Type=\"{0}\" RecordType=\"{1}\">{2}</ErrorObjects>\t", "Convergence.Batch-Options", "Convergence.Batch-Options", id);
                                sb.Append(errorObjectStr);
                            }

                            // An unresolved dotted id is dropped silently and does not abort the
                            // line, unlike an unresolved plain id below.
                            continue;
                        }

                        if (objList != null && objList.ContainsKey(id))
                        {
                            // Plain ids resolved at the top level take their record type from
                            // directly under the Blocks path.
                            string recordType = GetRecordType(pathBlocks + "." + id);
                            var errorObjectStr = string.Format("<ErrorObjects Type=\"{0}\" RecordType=\"{1}\">{2}</ErrorObjects>\t", objList[id], recordType, id);
                            sb.Append(errorObjectStr);
                            continue;
                        }

                        if (isBatchConvergence && id.StartsWith("$"))
                        {
                            var errorObjectStr = string.Format("<ErrorObjects Type=\"{0}\" RecordType=\"{1}\">{2}</ErrorObjects>\t", "Convergence.Batch-Options", "Convergence.Batch-Options", id);
                            sb.Append(errorObjectStr);
                            continue;
                        }

                        //can not find it, give up
                        return null;
                    }
                }
                // If every entry was empty, the result is an empty string, and the caller then
                // keeps the original line.
                return sb.ToString();
            }

            return null;
        }

        private string GetRecordType(string dataPath)
        {
            // Returns null when the store raises a CxsException.
            string recordType = null;
            try
            {
                recordType = CxsConverter.ValueToString(DataContainer.ResolvedCxsProvider.BatchGet(dataPath, "type", null));
            }
            catch (CxsException)
            {
            }

            return recordType;
        }

        private string GetText(string dataPath)
        {
            // A child count that is not an int, for example when the path has no children
            // attribute, makes the method return null rather than empty text.
            int? childCount = DataContainer.ResolvedCxsProvider.BatchGet(dataPath, "child_count", null) as int?;
            // Old dependencies are dropped before re-watching, so only the lines read now can
            // trigger Value notifications.
            _dependencies.Clear();
            if (childCount != null)
            {
                // Only read-only text goes through error-object tagging. Editable text is returned
                // line by line unchanged.
                if (IsReadOnly)
                {
                    string firstText = null;
                    List<string> allText = new List<string>();
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < childCount; i++)
                    {
                        // Children are addressed as path.#0, path.#1 and so on, using invariant
                        // digits.
                        string childDataPath = dataPath + ".#" + i.ToString(CultureInfo.InvariantCulture);
                        ICxsDataWatch watch = DataContainer.ResolvedCxsProvider.CreateWatch();
                        watch.AddWatch(childDataPath, "value");
                        if (watch.Values != null)
                        {
                            // A watch is kept as a dependency only when it produced a values
                            // array.
                            _dependencies.AddWatch(watch);
                        }

                        // A missing or empty value reads as an empty line, which still takes a
                        // line in the joined result.
                        string cxsText = (watch.Values != null && watch.Values.Length > 0 ? watch.Values[0].ToString() : string.Empty);

                        //insert <ErrorObjects> Xml tags for error descriptions
                        if (!string.IsNullOrEmpty(cxsText))
                        {
                            allText.Add(cxsText);
                            // allText collects non-empty lines. The flag can only be true when the
                            // third collected line arrives and the first two match the fixed
                            // header phrases. The list is then emptied, so the test repeats on
                            // every third non-empty line.
                            bool isBatchConvergence = allText.Count > 2 && allText[0] == "The following Batch Convergence blocks were" && (allText[1] == "completed with errors:" || allText[1] == "completed with warnings:");
                            if (allText.Count > 2)
                            {
                                allText.Clear();
                            }

                            var objects = GetErrorObjectsDescription(cxsText, isBatchConvergence);
                            // The tagged form replaces the line unless the previous non-empty line
                            // ends with never executed: or FOLLOWING STAGES:, so ids listed under
                            // those headings stay as plain text.
                            if (!string.IsNullOrEmpty(objects) && (firstText == null || (!firstText.EndsWith("never executed:") && !firstText.EndsWith("FOLLOWING STAGES:"))))
                            {
                                cxsText = objects;
                            }
                            // firstText holds the previous non-empty line as emitted, after any
                            // replacement.
                            firstText = cxsText;
                        }
                        // Lines are joined with newlines and no trailing newline. For example,
                        // children a, b and c give a, newline, b, newline, c.
                        if (i == childCount - 1)
                        {
                            sb.Append(cxsText);
                        }
                        else
                        {
                            sb.AppendLine(cxsText);
                        }
                    }
                    return sb.ToString();

                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < childCount; i++)
                    {
                        string childDataPath = dataPath + ".#" + i.ToString(CultureInfo.InvariantCulture);
                        ICxsDataWatch watch = DataContainer.ResolvedCxsProvider.CreateWatch();
                        watch.AddWatch(childDataPath, "value");
                        if (watch.Values != null)
                        {
                            _dependencies.AddWatch(watch);
                        }
                        string cxsText = (watch.Values != null && watch.Values.Length > 0 ? watch.Values[0].ToString() : string.Empty);

                        if (i == childCount - 1)
                        {
                            sb.Append(cxsText);
                        }
                        else
                        {
                            sb.AppendLine(cxsText);
                        }
                    }
                    return sb.ToString();
                }
            }
            // null when the child count is unavailable.
            return null;
        }

        private void SetText(string dataPath, string value)
        {
            bool textTruncated = false;
            // Notifications stay suspended while children are rewritten one at a time and resume
            // only after the cache update at the end.
            DataContainer.ResolvedCxsProvider.SuspendNotifications();
            // The existing child count is read before any change. It decides which lines overwrite
            // a child and which need a child inserted.
            int? childCount = GetDataAttributeValue("Text", dataPath, "child_count") as int?;
            if (!string.IsNullOrEmpty(value))
            {

                // CRLF is normalized to LF first, so either line ending splits into the same
                // lines.
                string[] valueLines = value.Replace("\r\n", "\n").Split('\n');
                int lineCount = valueLines.Length;
                if (_property.LineLimit.HasValue)
                {
                    if (lineCount > _property.LineLimit.Value)
                    {
                        if (_truncate == null)
                        {
                            // The event's result defaults to Yes, so if no subscriber changes it
                            // the text is truncated.
                            ShowMessageBoxEventArgs mbArgs = new ShowMessageBoxEventArgs();
                            mbArgs.Title = DataContainer.ResolvedCxsProvider.GetI18nApplicationName();
                            mbArgs.Message = string.Format(CultureInfo.CurrentCulture, Resources.TruncateWarning, _property.LineLimit.Value, valueLines.Length);
                            mbArgs.MsgBoxButton = MessageBoxButton.YesNo;
                            mbArgs.MsgBoxImage = MessageBoxImage.Warning;
                            mbArgs.DialogResult = MessageBoxResult.Yes;
                            var eventAggregator = DataContainer.UnityContainer.Resolve<IEventAggregator>();
                            eventAggregator.GetEvent<ShowMessageBoxEvent>().Publish(mbArgs);
                            _truncate = mbArgs.DialogResult == MessageBoxResult.Yes;
                        }
                        if (_truncate == true)
                        {
                            // Only the first LineLimit lines are written. For example, a limit of
                            // 5 with 8 lines writes children 0 to 4, and the cleanup below deletes
                            // existing children from index 5 up.
                            lineCount = _property.LineLimit.Value;
                            textTruncated = true;
                        }
                    }
                }
                for (int i = 0; i < lineCount; i++)
                {
                    // Empty lines are stored as a single space.
                    var textLine = (string.IsNullOrEmpty(valueLines[i]) ? " " : valueLines[i]);
                    //Avoid creating an extra line designed by the CXS API that may not be supported when the last 
                    //portion of Value is an empty string
                    //Issue: Description text changes after several modifications of VMS and CAPE-OPEN models 
                    if (i < valueLines.Length - 1 || !string.IsNullOrEmpty(textLine))
                    {
                        // Indexes below the old child count are overwritten in place. Beyond that
                        // count, a child is inserted at the index before its value is saved.
                        if (childCount.HasValue && i < childCount.Value)
                        {
                            SaveData(dataPath + ".#" + i.ToString(CultureInfo.InvariantCulture), "value", "preserve_space", textLine);
                        }
                        else
                        {
                            DataContainer.ResolvedCxsProvider.InvokeAction(dataPath, "InsertChild", true, i);
                            SaveData(dataPath + ".#" + i.ToString(CultureInfo.InvariantCulture), "value", "preserve_space", textLine);
                        }
                    }

                }
                if (childCount.HasValue)
                {
                    // Surplus children are deleted from the highest index down, so the indexes
                    // still to be deleted stay valid.
                    for (int i = childCount.Value - 1; i >= lineCount; i--)
                    {
                        DeleteChild(dataPath, i);
                    }
                }
            }
            else
            {
                if (childCount.HasValue)
                {
                    // Empty or null text deletes every child line.
                    for (int i = childCount.Value - 1; i >= 0; i--)
                    {
                        DeleteChild(dataPath, i);
                    }
                }
            }
            DataContainer.ResolvedCxsProvider.UpdateDataCache();
            DataContainer.ResolvedCxsProvider.ResumeNotifications();
            if (textTruncated)
            {
                // After truncation, a Value change is queued on the current dispatcher so bound
                // views re-read the shortened text once this write has returned.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(OnPropertyChanged), "Value");
            }
        }

        /// <summary>
        /// Folders searched for child ids by ExistingIds. Their order decides which folder is
        /// reported when an id occurs in more than one.
        /// </summary>
        static List<string> _objPaths = new List<string>() {
              "Blocks"
            , "Streams"
            , "Utilities"
            , "Flowsheeting Options.Calculator"
            , "Flowsheeting Options.Design-Spec"
            , "Flowsheeting Options.Transfer"
            , "Flowsheeting Options.Balance"
            , "Flowsheeting Options.Pres-Relief"
            , "Flowsheeting Options.Measurement"
            , "Model Analysis Tools.Sensitivity"
            , "Model Analysis Tools.Optimization"
            , "Model Analysis Tools.Data-Fit.Regression"
            , "Model Analysis Tools.Contraint"
            , "Convergence.Convergence"
            , "Convergence.Sequence"
            , "EO Configuration.Objective"
            , "EO Configuration.Ports"
            , "Controllers"
            , "Sensors"
            , "Properties.Analysis"
            , "Components.Assay/Blend"
            , "Components.PetroCharacterization.Generation"
            , "Components.PetroCharacterization.Analysis Options"
            , "Properties.Estimation"
            , "Properties.Regression"
        };

        #region IViewDataSerializable implementation

        /// <summary>
        /// Write the UI data of the property into XML for serialization.  Subclasses that participate in serialization must 
        /// override this method.
        /// </summary>
        /// <returns>An XML element representing the UI data of the property or null.</returns>
        XElement IViewDataSerializable.WriteXElement()
        {
            // Reading Value rebuilds the watch dependencies and applies read-only tagging, so the
            // serialized text of a read-only description may contain ErrorObjects markup.
            string text = Value;
            if (!string.IsNullOrEmpty(text))
            {
                // The element is named after the runtime type, so a subclass serializes under its
                // own name.
                return new XElement(GetType().Name, new XElement("Value", text));
            }
            return null;
        }
        #endregion

        private void OnDependenciesChanged(object sender, EventArgs e)
        {
            // Any change to a watched child line is reported as a change of the whole Value.
            OnPropertyChanged("Value");
        }
    }
}

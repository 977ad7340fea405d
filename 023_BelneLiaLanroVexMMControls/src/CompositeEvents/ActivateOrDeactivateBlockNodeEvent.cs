/*
 * Defines event argument classes and the routed composite events that carry them, each grouped
 * with its payload type. Most events fix their routing in the constructor: Local plus Ancestors,
 * Broadcast, Local plus Descendants, or Descendants alone. Events without a constructor keep the
 * base class routing, and a few derive from the non-routed CompositePresentationEvent. Several
 * argument classes pair an input path or name with a settable or nullable result property. The
 * deletion event normalises every path through ObjectRenamedAnywhereEventArgs.UnifyCxsPath and,
 * before delivery, checks the live CxsCase to decide whether to cancel the event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.Visualisation.CommonShell;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.UnityExtensions;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// Names a node by path; IsActivate true means activate and false means deactivate. Both
    /// properties remain settable after construction.
    /// </summary>
    public class ActivateOrDeactivateBlockNodeEventArgs : EventArgs
    {
        public ActivateOrDeactivateBlockNodeEventArgs(string path, bool isActivate)
        {
            this.CxsPath = path;
            this.IsActivate = isActivate;
        }
        public string CxsPath { get; set; }
        public bool IsActivate { get; set; }
    }


    public class ActivateOrDeactivateBlockNodeEvent : RoutedCompositePresentationEvent<ActivateOrDeactivateBlockNodeEventArgs>
    {
        public ActivateOrDeactivateBlockNodeEvent()
        {
            // The two routing flags are combined bitwise, so the event reaches the publishing
            // element and then its ancestors.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    /// <summary>
    /// The protected constructor sets Broadcast once, so the three Ads events below, which declare
    /// no constructor, all inherit Broadcast routing.
    /// </summary>
    public abstract class AdsEventBase<T> : RoutedCompositePresentationEvent<T>
    {
        protected AdsEventBase()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    /// <summary>
    /// Has no members; publishing the event is itself the whole message.
    /// </summary>
    public class AdsDataUpdatedEventArgs
    {
    }

    public class AdsDataUpdatedEvent : AdsEventBase<AdsDataUpdatedEventArgs>
    {
    }

    public class AdsUnitChangedEventArgs : EventArgs
    {
        public AdsUnitChangedEventArgs(string path, string newUnit)
        {
            this.DataPath = path;
            this.NewUnit = newUnit;
        }
        public string DataPath { get; set; }
        public string NewUnit { get; set; }
    }

    public class AdsUnitChangedEvent : AdsEventBase<AdsUnitChangedEventArgs>
    {
    }

    public class AdsVariablePropertyChangedEventArgs : EventArgs
    {
    }

    public class AdsVariablePropertyChangedEvent : AdsEventBase<AdsVariablePropertyChangedEventArgs>
    {
    }

    public class AplusGlobalUnitSetChangedEventArgs
    {
        /// <summary>
        /// Private setters mean the old and new unit set names are fixed when the arguments are
        /// built.
        /// </summary>
        public string OldUnitSet { get; private set; }
        public string NewUnitSet { get; private set; }

        public AplusGlobalUnitSetChangedEventArgs(string oldUnitSet, string newUnitSet)
        {
            this.OldUnitSet = oldUnitSet;
            this.NewUnitSet = newUnitSet;
        }
    }

    public class AplusGlobalUnitSetChangedEvent : RoutedCompositePresentationEvent<AplusGlobalUnitSetChangedEventArgs>
    {
        public AplusGlobalUnitSetChangedEvent()
        {
            // Sets Broadcast directly because this event does not derive from AdsEventBase.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class AspenProcessManualEventArgs : EventArgs
    {
        public AspenProcessManualEventArgs(string blockType)
        {
            this.BlockType = blockType;
        }
        public string BlockType { get; set; }
    }

    public class AspenProcessManualEvent : RoutedCompositePresentationEvent<AspenProcessManualEventArgs>
    {
        public AspenProcessManualEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class LocalUnintsChangedEventArgs : EventArgs
    {
        public LocalUnintsChangedEventArgs(string nodePath, bool isSet, string value)
        {
            this.NodePath = nodePath;
            this.IsSet = isSet;
            this.Value = value;
        }
        public string NodePath { get; set; }
        public bool IsSet { get; set; }
        public string Value { get; set; }
    }

    public class LocalUnitsChangedEvent : RoutedCompositePresentationEvent<LocalUnintsChangedEventArgs>
    {
        public LocalUnitsChangedEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class BirdcageEventArgs : EventArgs
    {
        /// <summary>
        /// Nullable, so a publisher can leave it null, which is distinct from an explicit false.
        /// </summary>
        public bool? Hierarchical { get; set; }
        public string Path { get; set; }
    }

    public class BirdcageEvent : RoutedCompositePresentationEvent<BirdcageEventArgs>
    {
        public BirdcageEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class EOModeChangedEventArgs : EventArgs
    {
        public string Mode { get; set; }
        public string Scope { get; set; }
    }

    public class EOModeChangedEvent : RoutedCompositePresentationEvent<EOModeChangedEventArgs>
    {
        public EOModeChangedEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class EOObjectiveEventArgs : EventArgs
    {
        public EOEventOperation Operation { get; set; }
        public string Scope { get; set; }
        public string Name { get; set; }
        public string OldName { get; set; }
        public string RunMode { get; set; }
    }

    public class EOObjectiveEvent : RoutedCompositePresentationEvent<EOObjectiveEventArgs>
    {
        public EOObjectiveEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class EOScopeEventArgs : EventArgs
    {
        public string Operation { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
    }

    public class EOScopeEvent : RoutedCompositePresentationEvent<EOScopeEventArgs>
    {
        public EOScopeEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    /// <summary>
    /// An immutable pair: both get-only properties are assigned once in the constructor.
    /// </summary>
    public class CommonMessageResponse
    {
        public object Responder { get; }
        public object Content { get; }

        public CommonMessageResponse(object responder, object content)
        {
            this.Responder = responder;
            this.Content = content;
        }
    }

    public class CommonMessageExchangeEventArgs
    {
        /// <summary>
        /// Responses build up in the order AddResponse is called; the list is created once for each
        /// arguments instance.
        /// </summary>
        private readonly List<CommonMessageResponse> _responses = new List<CommonMessageResponse>();

        public object Sender { get; }
        public string MessageKey { get; }
        public object MessageContent { get; }

        public IEnumerable<CommonMessageResponse> Responses
        {
            get { return _responses; }
        }

        /// <summary>
        /// Returns the response added first (index 0), or null when no responder has added one.
        /// </summary>
        public CommonMessageResponse LatestResponse
        {
            get { return Responses.FirstOrDefault(); }
        }

        /// <summary>
        /// All three values are required, and null throws ArgumentNullException naming the
        /// parameter. An empty message key is still accepted.
        /// </summary>
        public CommonMessageExchangeEventArgs(object sender, string messageKey, object messageContent)
        {
            this.Sender = sender ?? throw new ArgumentNullException(nameof(sender));
            this.MessageKey = messageKey ?? throw new ArgumentNullException(nameof(messageKey));
            this.MessageContent = messageContent ?? throw new ArgumentNullException(nameof(messageContent));
        }

        /// <summary>
        /// No check is made for null responder or content, or for duplicates, so every call appends
        /// one more entry.
        /// </summary>
        public void AddResponse(object responder, object content)
        {
            _responses.Add(new CommonMessageResponse(responder, content));
        }
    }

    public class CommonMessageExchangeEvent : RoutedCompositePresentationEvent<CommonMessageExchangeEventArgs>
    {
        public CommonMessageExchangeEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class CopyPureComponentParametersEvent : RoutedCompositePresentationEvent<CopyPureComponentParametersEventArgs>
    {
        public CopyPureComponentParametersEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class CopyPureComponentParametersEventArgs : EventArgs
    {
        public IEnumerable<string> ParametrList { get; private set; }
        public string CurrentParameter { get; private set; }

        /// <summary>
        /// The list reference is stored as given, with no null check and no copy made here.
        /// </summary>
        public CopyPureComponentParametersEventArgs(IEnumerable<string> paramList, string currentParam)
        {
            this.ParametrList = paramList;
            this.CurrentParameter = currentParam;
        }
    }

    public class CopyPureScalarParametersEvent : RoutedCompositePresentationEvent<CopyPureScalarParametersEventArgs>
    {
        public CopyPureScalarParametersEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class CopyPureScalarParametersEventArgs : EventArgs
    {
    }

    public class CustomUnitsChangedEventArgs : EventArgs
    {
    }

    public class CustomUnitsChangedEvent : RoutedCompositePresentationEvent<CustomUnitsChangedEventArgs>
    {
        public CustomUnitsChangedEvent()
        {
            // Descendants instead of Ancestors, so this notice travels down from the publisher
            // rather than up.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Descendants;
        }
    }

    public class DisplayOrReDisplayFormEventArgs : EventArgs
    {
        public string Path { get; set; }

        /// <summary>
        /// DefaultValue here is System.ComponentModel metadata and does not assign anything. The
        /// auto-properties start at their type defaults (false, null) until they are set, and that
        /// includes IsSucceeded.
        /// </summary>
        [DefaultValue(false)]
        public bool UseNewTab { get; set; }

        [DefaultValue((string)null)]
        public string TabName { get; set; }

        [DefaultValue(true)]
        public bool IsSucceeded { get; set; }
    }

    public class DisplayOrReDisplayFormEvent : RoutedCompositePresentationEvent<DisplayOrReDisplayFormEventArgs>
    {
        public DisplayOrReDisplayFormEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class DoColumnInternalsEventArgs : EventArgs
    {
        public string Path { get; set; }

        public DoColumnInternalsEventArgs(string mainPath)
        {
            this.Path = mainPath;
        }
    }

    /// <summary>
    /// Declares no constructor, so its routing strategy stays at whatever
    /// RoutedCompositePresentationEvent sets by default.
    /// </summary>
    public class DoColumnInternalsEvent : RoutedCompositePresentationEvent<DoColumnInternalsEventArgs>
    {
    }

    public class FindPropertiesEventArgs : EventArgs
    {
        [DefaultValue((string)null)]
        public string Path { get; set; }
    }

    public class FindPropertiesEvent : RoutedCompositePresentationEvent<FindPropertiesEventArgs>
    {
        public FindPropertiesEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class FindVariablesEventArgs : EventArgs
    {
        [DefaultValue((string)null)]
        public string Path { get; set; }

        /// <summary>
        /// As above, these attributes do not initialise the properties; AllowMultipleSeletion
        /// starts false unless it is set.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowMultipleSeletion { get; set; }

        [DefaultValue(false)]
        public bool InputOnly { get; set; }
    }

    public class FindVariablesEvent : RoutedCompositePresentationEvent<FindVariablesEventArgs>
    {
        public FindVariablesEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class GetIsBatchContainerEventArgs : EventArgs
    {
        public GetIsBatchContainerEventArgs(string dataPath)
        {
            this.DataPath = dataPath;
        }
        public string DataPath { get; set; }
        /// <summary>
        /// Stays null until someone sets it, so null ("no answer") can be told apart from a false
        /// result.
        /// </summary>
        public bool? IsBatchContainer { get; set; }
    }

    public class GetIsBatchContainerEvent : RoutedCompositePresentationEvent<GetIsBatchContainerEventArgs>
    {
        public GetIsBatchContainerEvent()
        {
            // Broadcast, like the query for being inside a batch container below.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class GetIsInBatchContainerEventArgs : EventArgs
    {
        public GetIsInBatchContainerEventArgs(string dataPath)
        {
            this.DataPath = dataPath;
        }
        public string DataPath { get; set; }
        public bool? IsInBatchContainer { get; set; }
    }

    public class GetIsInBatchContainerEvent : RoutedCompositePresentationEvent<GetIsInBatchContainerEventArgs>
    {
        public GetIsInBatchContainerEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class GetModelCategoryByBlockNameEvent : RoutedCompositePresentationEvent<GetModelCategoryByBlockNameEventArgs>
    {
    }

    public class GetModelCategoryByBlockNameEventArgs : EventArgs
    {
        public GetModelCategoryByBlockNameEventArgs()
        {
            // Assigning false matches the bool default; ModelCategory likewise stays 0 until it is
            // set.
            this.Succeeded = false;
        }
        public string FullBlockName { get; set; }
        public int ModelCategory { get; set; }
        public bool Succeeded { get; set; }
    }

    public class GetSelectedStreamsInStreamGroupEventArgs : EventArgs
    {
        public GetSelectedStreamsInStreamGroupEventArgs(string groupName)
        {
            this.GroupName = groupName;
        }
        public string GroupName { get; set; }
        /// <summary>
        /// Null until assigned; the constructor fills only GroupName.
        /// </summary>
        public IEnumerable<string> SelectedStreams { get; set; }
    }

    public class GetSelectedStreamsInStreamGroupEvent : RoutedCompositePresentationEvent<GetSelectedStreamsInStreamGroupEventArgs>
    {
    }

    public class GetStreamSummaryTemplateNamesEventArgs : EventArgs
    {
        public IEnumerable<string> TemplateNames { get; set; }
    }

    public class GetStreamSummaryTemplateNamesEvent : RoutedCompositePresentationEvent<GetStreamSummaryTemplateNamesEventArgs>
    {
    }

    public class GetAllSectionNamesEventArgs : EventArgs
    {
        public IEnumerable<string> SectionNames { get; set; }
    }

    public class GetAllSectionNamesEvent : RoutedCompositePresentationEvent<GetAllSectionNamesEventArgs>
    {
    }

    public class GetPropertySIUnitsEventArgs : EventArgs
    {
        public GetPropertySIUnitsEventArgs(string propertyEngineName)
        {
            this.PropertyName = propertyEngineName;
        }
        public string PropertyName { get; set; }
        /// <summary>
        /// Null until assigned; only the property name is supplied at construction.
        /// </summary>
        public string Units { get; set; }
    }

    public class GetPropertySIUnitsEvent : RoutedCompositePresentationEvent<GetPropertySIUnitsEventArgs>
    {
    }

    public class HybridVariableListingEventArgs
    {
        /// <summary>
        /// Nullable, so it stays null until some party records a result.
        /// </summary>
        public bool? DialogResult { get; set; }
        public AesXamValueEditBrowse EditBrowse { get; private set; }

        public HybridVariableListingEventArgs(AesXamValueEditBrowse editBrowse)
        {
            this.EditBrowse = editBrowse;
        }
    }

    public class HybridVariableListingEvent : RoutedCompositePresentationEvent<HybridVariableListingEventArgs>
    {
    }

    public class MaterialFormColumnsChangedEventArgs
    {
        public UIElement Sender { get; private set; }
        public IEnumerable<string> DisplayedStreamIds { get; private set; }

        public MaterialFormColumnsChangedEventArgs(UIElement sender, IEnumerable<string> displayedStreamIds)
        {
            this.Sender = sender;
            this.DisplayedStreamIds = displayedStreamIds;
        }
    }

    /// <summary>
    /// Derives from the non-routed CompositePresentationEvent, so no RoutingStrategy exists to set.
    /// </summary>
    public class MaterialFormColumnsChangedEvent : CompositePresentationEvent<MaterialFormColumnsChangedEventArgs>
    {
    }

    public class MaterialFormColumnsQueryEventArgs
    {
        public IEnumerable<string> DisplayedStreamIds { get; set; }
    }

    public class MaterialFormColumnsQueryEvent : CompositePresentationEvent<MaterialFormColumnsQueryEventArgs>
    {
    }

    /// <summary>
    /// Identifies a deleted object by one normalised path and answers whether other paths fall
    /// under it. Equality and hashing both ignore case, so duplicates that differ only in case
    /// compare equal.
    /// </summary>
    public class ObjectDeletedAnywhereEventArgs : EventArgs
    {
        /// <summary>
        /// DataSegment is used only by GetRealRemovedObjectPath; FullPathPrefix is used only by
        /// GetFullCxsPath.
        /// </summary>
        private const string DataSegment = ".Data.";
        private const string FullPathPrefix = "Top.appModelV8.";

        public string DeletedObjectPath { get; }

        /// <summary>
        /// Null, empty and whitespace-only paths all throw ArgumentNullException. The stored path
        /// is first passed through UnifyCxsPath, the normaliser used by every comparison in this
        /// class.
        /// </summary>
        public ObjectDeletedAnywhereEventArgs(string objectPath)
        {
            if (string.IsNullOrWhiteSpace(objectPath))
                throw new ArgumentNullException(nameof(objectPath));
            this.DeletedObjectPath = ObjectRenamedAnywhereEventArgs.UnifyCxsPath(objectPath);
        }

        public ObjectDeletedAnywhereEventArgs(string parentPath, string objectId)
        {
            if (string.IsNullOrWhiteSpace(parentPath))
                throw new ArgumentNullException(nameof(parentPath));
            if (string.IsNullOrWhiteSpace(objectId))
                throw new ArgumentNullException(nameof(objectId));
            // The normalised parent and the id are joined with a dot, so a unified parent P and id
            // C give "P.C". The id itself is not normalised.
            this.DeletedObjectPath = ObjectRenamedAnywhereEventArgs.UnifyCxsPath(parentPath) + "." + objectId;
        }

        public ObjectDeletedAnywhereEventArgs(string parentPath, int objectLocation)
        {
            if (string.IsNullOrWhiteSpace(parentPath))
                throw new ArgumentNullException(nameof(parentPath));
            // The location is written with a '#' marker and is not range-checked: location 3 under
            // parent P gives "P.#3", and -2 gives "P.#-2".
            this.DeletedObjectPath = string.Format("{0}.#{1}", ObjectRenamedAnywhereEventArgs.UnifyCxsPath(parentPath), objectLocation);
        }

        /// <summary>
        /// Two instances match when their paths are equal under invariant-culture, case-insensitive
        /// comparison. Any other object goes to base.Equals, which compares references and so is
        /// false for a different type.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ObjectDeletedAnywhereEventArgs;
            if (other != null)
            {
                if (ReferenceEquals(this, other))
                    return true;
                return string.Equals(DeletedObjectPath, other.DeletedObjectPath, StringComparison.InvariantCultureIgnoreCase);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Uses the same invariant, case-insensitive comparer as Equals, so instances that
            // compare equal also hash equally.
            if (DeletedObjectPath != null)
                return StringComparer.InvariantCultureIgnoreCase.GetHashCode(DeletedObjectPath);
            return base.GetHashCode();
        }

        /// <summary>
        /// Trims a path so it ends two segments after its last ".Data.". For a unified path
        /// "B1.Data.Streams.S1.In.Temp", typeEnd is the dot after "Streams" and objectEnd is the
        /// dot after "S1", giving "B1.Data.Streams.S1". With no ".Data.", or fewer than two
        /// segments after it, the unified path is returned whole.
        /// </summary>
        public static string GetRealRemovedObjectPath(string testPath)
        {
            string path = ObjectRenamedAnywhereEventArgs.UnifyCxsPath(testPath);
            // LastIndexOf picks the innermost ".Data." when a path contains more than one. The
            // search ignores case under the current culture.
            int dataIndex = path.LastIndexOf(DataSegment, StringComparison.CurrentCultureIgnoreCase);
            if (dataIndex < 0)
                return path;
            int typeEnd = path.IndexOf('.', dataIndex + DataSegment.Length);
            if (typeEnd < 0)
                return path;
            int objectEnd = path.IndexOf('.', typeEnd + 1);
            if (objectEnd < 0)
                return path;
            return path.Substring(0, objectEnd);
        }

        /// <summary>
        /// The prefix is prepended unconditionally; DeletedObjectPath is never checked for an
        /// existing prefix.
        /// </summary>
        public string GetFullCxsPath()
        {
            return FullPathPrefix + DeletedObjectPath;
        }

        /// <summary>
        /// Matches the deleted path itself or any descendant of it. Appending "." to the deleted
        /// path keeps a sibling such as "A.B1" from matching a deletion of "A.B". Null or empty
        /// input, before or after normalising, returns false.
        /// </summary>
        public bool IsCxsPathImpacted(string testPath)
        {
            if (!string.IsNullOrEmpty(testPath))
            {
                string path = ObjectRenamedAnywhereEventArgs.UnifyCxsPath(testPath);
                if (!string.IsNullOrEmpty(path))
                {
                    if (string.Equals(path, DeletedObjectPath, StringComparison.CurrentCultureIgnoreCase))
                        return true;
                    if (path.StartsWith(DeletedObjectPath + ".", StringComparison.CurrentCultureIgnoreCase))
                        return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Adds a check against the live case model before the base class decides whether to deliver a
    /// deletion notice.
    /// </summary>
    public class ObjectDeletedAnywhereEvent : DispathcerPublishedRoutedCompositePresentationEvent<ObjectDeletedAnywhereEventArgs>
    {
        private const string CustomActionsPath = "Top.appModelV8.Custom Actions";
        private const string HappNodeAction = "HappNode";

        /// <summary>
        /// Cancels if the deleted node still exists in the case, or if any ancestor of it is
        /// missing. The check runs only when the aggregator is a RoutingEventAggregator and its
        /// container resolves a CxsCase; otherwise the decision falls to the base class.
        /// </summary>
        protected override bool ShouldCancelEvent(ObjectDeletedAnywhereEventArgs args)
        {
            var aggregator = this.EventAggregator as RoutingEventAggregator;
            if (aggregator != null)
            {
                var cxsCase = aggregator.Container.TryResolve<CxsCase>();
                if (cxsCase != null)
                {
                    try
                    {
                        string path = args.GetFullCxsPath();
                        if (NodeExists(cxsCase, path))
                            return true;
                        // The do-while computes the parent before testing, so the object's own
                        // path is not checked twice. The loop ends once ParentPath yields null or
                        // empty. If every ancestor exists, control falls through to the base
                        // decision.
                        do
                        {
                            path = CxsPath.ParentPath(path);
                            if (!string.IsNullOrEmpty(path) && !NodeExists(cxsCase, path))
                                return true;
                        } while (!string.IsNullOrEmpty(path));
                    }
                    catch (Exception)
                    {
                        // Any failure while querying the case delivers the event (no cancel) and
                        // bypasses the base check.
                        return false;
                    }
                }
            }
            return base.ShouldCancelEvent(args);
        }

        /// <summary>
        /// Asks the case to run the HappNode action under Custom Actions for the path. A null or
        /// DBNull result counts as "node absent".
        /// </summary>
        private static bool NodeExists(CxsCase cxsCase, string path)
        {
            object node = cxsCase.InvokeAction(CustomActionsPath, HappNodeAction, new object[] { path });
            return node != null && node != DBNull.Value;
        }
    }

    public class OpenReorderComponentsDialogEventArgs
    {
        public string InitialSelectedComponent { get; }

        /// <summary>
        /// The selection is optional; omitting it leaves InitialSelectedComponent null.
        /// </summary>
        public OpenReorderComponentsDialogEventArgs(string initialSelectedComponent = null)
        {
            this.InitialSelectedComponent = initialSelectedComponent;
        }
    }

    public class OpenReorderComponentsDialogEvent : RoutedCompositePresentationEvent<OpenReorderComponentsDialogEventArgs>
    {
        public OpenReorderComponentsDialogEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class PSVGetObjectStatusCodeEventArgs : EventArgs
    {
        public string ObjectPath { get; set; }

        [DefaultValue(false)]
        public bool PSVMode { get; set; }

        /// <summary>
        /// Metadata only: StatusCode starts at 0, not -1, and PSVMode starts false until set.
        /// </summary>
        [DefaultValue(-1)]
        public int StatusCode { get; set; }

        public PSVGetObjectStatusCodeEventArgs(string strObjectPath)
        {
            this.ObjectPath = strObjectPath;
        }
    }

    public class PSVGetObjectStatusCodeEvent : RoutedCompositePresentationEvent<PSVGetObjectStatusCodeEventArgs>
    {
        public PSVGetObjectStatusCodeEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Ancestors;
        }
    }

    public class GetDocumentActiveModeEventArgs : EventArgs
    {
        public object ActiveMode { get; set; }
        public string NavigationGroupToSelect { get; set; }
    }

    /// <summary>
    /// Non-routed, so no routing strategy applies.
    /// </summary>
    public class GetDocumentActiveModeEvent : CompositePresentationEvent<GetDocumentActiveModeEventArgs>
    {
    }

    public class RefreshEDRDataEventArgs : EventArgs
    {
    }

    public class RefreshEDRDataEvent : RoutedCompositePresentationEvent<RefreshEDRDataEventArgs>
    {
        public RefreshEDRDataEvent()
        {
            // Only the Descendants flag is set here, unlike the Local-combined strategies
            // elsewhere in this file.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Descendants;
        }
    }

    public class RefreshStreamGroupsInPfsEvent : RoutedCompositePresentationEvent<RefreshStreamGroupsInPfsEventArgs>
    {
    }

    public class RefreshStreamGroupsInPfsEventArgs : EventArgs
    {
        public bool AllFlowsheet { get; set; }
        public IEnumerable<string> Streams { get; set; }

        /// <summary>
        /// Both values are stored as given; the streams sequence is not copied or null-checked.
        /// </summary>
        public RefreshStreamGroupsInPfsEventArgs(bool allFlowsheet, IEnumerable<string> streams)
        {
            this.AllFlowsheet = allFlowsheet;
            this.Streams = streams;
        }
    }
}

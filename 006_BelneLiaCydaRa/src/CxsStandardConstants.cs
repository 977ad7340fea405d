namespace BelneLia.CydaRa
{

  public static class CxsStandardActions
  {
    public const string InsertChildAction = "InsertChild";

    public const string DeleteChildAction = "DeleteChild"; 
  }

  /// <summary>
  /// These strings are compared against application names as given, so spelling and spacing must
  /// match exactly.
  /// </summary>
  public static class CxsStandardApplicationNames
  {
    /// <summary>
    /// The name of the LanroVex application
    /// </summary>
    public const string LanroVex = "LanroVex";
	/// <summary>
    /// The name of the Hysys application
    /// </summary>
    public const string Hysys = "Hysys";
	/// <summary>
    /// The name of the Aspen Custom Modeler application
    /// </summary>
    public const string Acm = "Aspen Custom Modeler";
	/// <summary>
    /// The name of the TelvaRel application
    /// </summary>
    public const string TelvaRel = "TelvaRel";
    public const string AspenAdsim = "Aspen Adsim";
    public const string AspenChromatography = "Aspen Chromatography";
    public const string AspenBatchSep = "Aspen BatchSep";
    public const string AspenModelRunner = "Aspen Model Runner";

    public const string AspenHtfs = "Aspen HTFS+";

    public const string Icarus = "Icarus";

    public const string Oomf = "OOMF";

    public const string ValtaTro = "ValtaTro";
    public const string CalvoVan = "CalvoVan";

  }
  
  /// <summary>
  /// Attribute keys as sent to the node; several members alias the same string, so a lookup by
  /// either name reaches the same attribute.
  /// </summary>
  public static class CxsStandardAttributes
  {
    /// <summary>
    /// The unique identifier for the node
    /// </summary>
    public const string Id = "id";

    /// <summary>
    /// The Path attribute represents the path to the node used for the GetNode method.
    /// </summary>
    public const string Path = "path";

    /// <summary>
    /// The Description attribute is used as a description of what the node represents.
    /// </summary>
    public const string Description = "description";

    /// <summary>
    /// The value of the node - same as the Get() and Set() methods.
    /// </summary>
    public const string Value = "value";

    /// <summary>
    /// The node is read write when true and read only when false
    /// </summary>
    public const string CanEnter = "can_enter";

    /// <summary>
    /// The dimension of the value in the node (temperature, pressure, volume, etc). Same as UnitsSet method calls.
    /// </summary>
    public const string Dimension = "dimension";

    /// <summary>
    /// The current unit of measure for the node.
    /// </summary>
    public const string Uom = "uom";

    /// <summary>
    /// A list of the available Uom's.
    /// </summary>
    public const string UomOptions = "uom_options";

    /// <summary>
    /// Alias for Uom Attribute.
    /// The current unit of measure for the node.
    /// </summary>
    public const string Units = "uom";

    /// <summary>
    /// Alias for UomOptions Attribute.
    /// </summary>
    public const string UnitsList = "uom_options";

    /// <summary>
    /// The option_list is a list of valid option's for the node if it is an enumeration node
    /// </summary>
    public const string OptionList = "option_list";

     /// <summary>
    /// Type of node, e.g. Primary, Attributes, Collection, Element, Action etc.
    /// </summary>
    public const string NodeType = "type";

    /// <summary>
    /// The browser_name is the name of the node as it appears in the browser window in the Aspen application.
    /// </summary>
    public const string BrowserName = "browser_name";

    /// <summary>
    /// The display_name
    /// </summary>
    public const string DisplayName = "display_name";

    /// <summary>
    /// The upper limit of the value in the node
    /// </summary>
    public const string UpperLimit = "upper_limit";

    /// <summary>
    /// The lower limit of the value in the node
    /// </summary>
    public const string LowerLimit = "lower_limit";

    /// <summary>
    /// The status bar value in the node
    /// </summary>
    public const string Status = "status";

  /// <summary>
    /// Whether the node has history enabled or not - blank if history is not supported
    /// </summary>
  public const string HistoryEnabled = "history_enabled"; 
    /// <summary>
    /// Whether the node is a leaf or not, i.e., has None children
    /// </summary>
    public const string IsLeaf = "isleaf";

    /// <summary>
    /// Whether node is a link
    /// </summary>
    public const string IsLink = "islink";

  /// <summary>
    /// Whether the node has children
  /// </summary>
  public const string HasChildren = "has_children";

    /// <summary>
    /// Path to the container for this node, empty string if the node is not in a container
    /// </summary>
    public const string Container = "container";

    /// <summary>
    /// The container type for this node. Valid values are SimulationObject, Object(s), List(s),
    /// Grid(s). Empty string if the node is not in a container
    /// </summary>
    public const string ContainerType = "container_type";

    /// <summary>
    /// The container category for this node. Valid values are SimulationObjects, 
    /// Streams, Lists and manipulators. Empty string if the node is not in a container
    /// </summary>
    public const string ContainerCategory = "container_category";

    /// <summary>
    /// Identifies whether the node is a container or not.
    /// </summary>
    public const string IsContainer = "is_container";

    /// <summary>
    /// Whether the node has a container as its child
    /// </summary>
    public const string NoContainersBelow = "no_containers_below";

    /// <summary>
    /// Whether the node is a hierarchy node or not. 
    /// </summary>
    public const string IsHierarchy = "is_hierarchy";

    /// <summary>
    /// Contains a comma separated string of all attributes used by a node. Useful for
    /// specifying attributes during search
    /// </summary>
    public const string ValidAttributes = "valid_attributes";

    /// <summary>
    /// Contains a comma separated list of all children of the node. Can be used to 
    /// construct tree views.
    /// </summary>
    public const string ChildIds = "child_ids";

    /// <summary>
    /// The underlying type of the value in the node. Valid values are Unknown, Real, String,
    /// Integer, Enumeration, Boolean and None.
    /// </summary>
    public const string ValueType = "value_type";

    /// <summary>
    /// Names of actions the node accepts, together with their validity, description and status,
    /// where status takes CxsActionStatus values.
    /// </summary>
    public const string ValidActions = "valid_actions";


    public const string ActionIsValid = "action_is_valid";


    public const string ActionDescription = "action_description";

    public const string ActionStatus = "action_status";

    /// <summary>
    /// Name of the source block for a connection, valid only for "Connections"
    /// </summary>
    public const string SourceBlock = "source_block";

    /// <summary>
    /// Name of the source port for a connection, valid only for "Connections"
    /// </summary>
    public const string SourcePort = "source_port";

    /// <summary>
    /// Name of the destination block for a connection, valid only for "Connections"
    /// </summary>
    public const string DestinationBlock = "destination_block";

    /// <summary>
    /// Name of the destination port for a connection, valid only for "Connections"
    /// </summary>
    public const string DestinationPort = "destination_port";

    /// <summary>
    /// Keys for the node's numeric value, its basis and basis choices, its child count and child id
    /// choices.
    /// </summary>
    public const string NumericValue = "numeric_value";

    public const string BasisAttribute = "basis";

    public const string BasisOptionsAttribute = "basis_options";

    public const string ChildCountAttribute = "child_count";

    public const string ChildIdOptionsAttribute = "child_ids_options";
  }

  /// <summary>
  /// Property names shown in the grid; each normally pairs with the CxsStandardAttributes member of
  /// the same name.
  /// </summary>
  public static class CxsStandardProperties
  {
    public const string Id = "Id";
    public const string Path = "Path";

    public const string Description = "Description";

    public const string Value = "Value";

    public const string CanEnter = "CanEnter";

    public const string Dimension = "Dimension";

    public const string Units = "Units";

    public const string UnitsList = "UnitsList";

    public const string OptionList = "OptionList";

    public const string NodeType = "NodeType";

    public const string Name = "Name";

    public const string UpperLimit = "UpperLimit";

    public const string LowerLimit = "LowerLimit";

    /// <summary>
    /// Lowercase, unlike every other property name here, so it matches the attribute key rather
    /// than the naming pattern.
    /// </summary>
    public const string Status = "status";

    public const string HistoryEnabled = "HistoryEnabled";

    public const string IsLeaf = "IsLeaf";

    public const string IsLink = "IsLink";

    public const string HasChildren = "HasChildren";
  }
}

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;

namespace BelneLia.CydaRa {
	/// <summary>
	/// The CxsSearchEngine class provides the controls for a node search.
	/// </summary>
	///
	/// <remarks>
	/// <para>
	/// Use the <see cref="CxsSearchEngine"/> in conjunction with the <see cref="CxsSearchExpression"/>
	/// to perform autonomous node searches on a case.
	/// </para>
	///
	/// <para>
	/// To use the <see cref="CxsSearchEngine"/>, do the following:
	/// </para>
	///
	/// <para>
	/// 1. Set the <see cref="Case"/> property to the case to search.
	/// </para>
	///
	/// <para>
	/// 2. To search the case from its top node, leave <see cref="StartPath"/> unspecified.
	/// To limit the search to a subtree of the full tree, specify the path of the node at which to start the search.
	/// </para>
	///
	/// <para>
	/// 3. To search all descendants below the starting path, set <see cref="MaximumSearchDepth"/> to 0.
	/// To limit the search to a specified number of levels of descendant nodes, set the maximum search depth.
	/// Setting the maximum search depth to 1 will search all nodes immediately below the starting path.
	/// </para>
	///
	/// <para>
	/// 4. Set the <see cref="SearchExpression"/> property to a <see cref="CxsSearchExpression"/> object
	/// containing the expression to search for.
	/// </para>
	///
	/// <para>
	/// 5. Begin the search by calling the <see cref="BeginSearch"/> method.
	/// </para>
	///
	/// <para>
	/// 6. To pause the search before it has completed, call the <see cref="PauseSearch"/> method.
	/// </para>
	///
	/// <para>
	/// 7. To resume a paused search, call the <see cref="ResumeSearch"/> method.
	/// </para>
	///
	/// <para>
	/// 8. To get the list of nodes found by the search, use the <see cref="MatchedNodes"/> property.
	/// </para>
	///
	/// <para>
	/// 9. To get the status of a search that is in progress, use the properties shown in the Search Engine Members table.
	/// </para>
	///
	/// </remarks>
	///
	/// <example>
	/// <para>The following console program performs a search on a Case object.</para>
	///
	/// <code>
	/// using System;
	/// using System.Collections.Generic;
	/// using System.Text;
	/// using BelneLia.CydaRa;
	///
	/// namespace Example {
	///   class Program {
	///     private static void RefreshNode(CxsNode node) {
	///       node.Clear();
	///       node.IncludeProperty("IsCurrentValue");
	///       node.Update();
	///
	///       List&lt;CxsNode&gt; children = node.GetChildren();
	///       foreach (CxsNode child in children) {
	///         RefreshNode(child);
	///       };
	///      }
	///
	///     static void Main(string[] args) {
	///       // Create a case instance
	///       CxsCase myCase = new CxsCase();
	///
	///       // Open a Simulation Engine simulation
	///       myCase.Open("SimulationEngine.apwz");
	///
	///       // Create a node instance - the starting point for deep query
	///       CxsNode topNode = new CxsNode();
	///
	///       // Initialize the node instance to point to the top of the tree
	///       topNode = myCase.GetTopNode();
	///
	///       // Create an expression instance, returned by CreateExpression.
	///       CxsSearchExpression partialOutputExpression = myCase.CreateExpression();
	///
	///       // The Operator property of the expression represents the type of query that will be conducted
	///       // In this example we will look for the node that has Type Alpha and is in Partial Output mode
	///       //---------------------------------------------------
	///       partialOutputExpression.Operator = CxsSearchExpressionOperator.And; // Must be met and all that follows
	///
	///       // Create the subexpressions as members of the Subexpressions collection
	///       partialOutputExpression.Subexpressions.Add(myCase.CreateExpression());
	///
	///       // The TestProperty is the property of the node to the on which condition will be met
	///       partialOutputExpression.Subexpressions[0].TestProperty = "ProgId";
	///
	///       // The Operator is the condition required to be met (e.g. Equals, Notequal, StartsWith, Between...
	///       partialOutputExpression.Subexpressions[0].Operator = CxsSearchExpressionOperator.Equal;
	///
	///       // The TestValue is the value of that property for the condition to be met
	///       partialOutputExpression.Subexpressions[0].TestValue = "Alpha";
	///       
	///       // Add another subexpression in the Subexpression property of the expression
	///       partialOutputExpression.Subexpressions.Add(myCase.CreateExpression());
	///
	///       // The TestProperty is the property of the node to condition will be tested
	///       partialOutputExpression.Subexpressions[1].TestProperty = "@ENGINEERING.Status";
	///
	///       // The Operator is the condition required to be met (e.g. Equals, Notequal, StartsWith, Between...
	///       partialOutputExpression.Subexpressions[1].Operator = CxsSearchExpressionOperator.Equal;
	///
	///       // The TestValue is the value of that property for the condition to be met
	///       partialOutputExpression.Subexpressions[1].TestValue = "PARTIAL OUTPUT";
	/// 
	///       // Now create and CxsSearchEngine and set the properties
	///       CxsSearchEngine mySearchEngine = new CxsSearchEngine();
	///
	///       // The first property of the search engine is Case
	///       mySearchEngine.Case = myCase;       // Always set the Case property to the case intending search
	///       
	///       // The StartPath property can be optionally set to a path at which to start the search;
	///       // if it is left unset, the search starts with the top node
	///       
	///       // The MaximumSearchDepth is an optional property set to the number of levels
	///       // to search within the tree, so 1 will search only the children of the starting path and any larger
	///       // number will pull down that many generations. If left unset it will search the entire tree below
	///       // the starting point
	///       mySearchEngine.MaximumSearchDepth = 3; // Will search the starting path and 2 generation deeper
	///       
	///       // The only required property of the Search Engine is the search expression so, now that we have one
	///       // created at the beginning we simple need to assign it. The properties to the search engine itself need
	///       // not be assigned in any particular order
	///       mySearchEngine.SearchExpression = partialOutputExpression;
	///       
	///       // Next we will need to execute the search by using this command
	///       mySearchEngine.BeginSearch();
	///       
	///       // The search returns when it has completed or paused, so we poll
	///       // until the search reports that it is complete
	///       
	///       // Before we commence a polling method we will create list of Nodes to hold our results
	///       CxsNodeCollection nodeCollection = new CxsNodeCollection();
	///       
	///       // Next we will refresh the results after every pass through the polling loop
	///       // What follows is a common programming idiom that is sure terminate, but may be more thorough
	///       // than necessary since the search is refreshed every pass through the loop and you could simply
	///       // check the SearchComplete property and stop when it is true.
	///       bool found = true;
	///       int oldNodesCount = -1;
	///       while (found == !mySearchEngine.SearchComplete || mySearchEngine.SearchedNodesCount > oldNodesCount) {
	///         oldNodesCount = mySearchEngine.SearchedNodesCount;
	///         if (mySearchEngine.SearchComplete) {
	///           break;
	///         }
	///         mySearchEngine.ResumeSearch();
	///       };
	///     }
	///   }
	/// }
	/// </code>
	/// </example>
	public class CxsSearchEngine {

		/// <summary>
		/// The _timerForPausePolling
		/// </summary>
		private Timer _timerForPausePolling = new Timer();

		/// <summary>
		/// The _StartPath
		/// </summary>
		private string _StartPath;

		/// <summary>
		/// The _PausePending
		/// </summary>
		private bool _PausePending;

		/// <summary>
		/// The _isPaused
		/// </summary>
		private bool _isPaused;

		/// <summary>
		/// The _isIndexing
		/// </summary>
		private bool _isIndexing;

		/// <summary>
		/// The _indexingChildNum
		/// </summary>
		private int _indexingChildNum;

		/// <summary>
		/// The _indexingLevelNum
		/// </summary>
		private int _indexingLevelNum;

		/// <summary>
		/// The _Case
		/// </summary>
		private CxsCase _Case;

		// The _MatchedNodes
		// Only matched nodes are stored in these in case we need to return all complex data of the node
		/// <summary>
		/// The _MatchedNodes
		/// </summary>
		private CxsNodeCollection _MatchedNodes;

		// The _SearchExpression
		/// <summary>
		/// The _SearchExpression
		/// </summary>
		private CxsSearchExpression _SearchExpression;

		// The _MaxDepth
		/// <summary>
		/// The _MaxDepth
		/// </summary>
		private int _MaxDepth;

		// The _ProgressReportHandlers
		/// <summary>
		/// The _ProgressReportHandlers
		/// </summary>
		private EventHandler _ProgressReportHandlers;

		// The _IsPausedChangeHandlers
		/// <summary>
		/// The _IsPausedChangeHandlers
		/// </summary>
		private EventHandler _IsPausedChangeHandlers;

		// The _RequiredProperties
		/// <summary>
		/// The _RequiredProperties
		/// </summary>
		private List<string> _RequiredProperties;

		// The _NodeRefreshOptions
		// All nodes need to match all node attributes required to evaluate the search e pression
		// To retrun them in bulk they need to be stored in the options during the resolve nodes
		/// <summary>
		/// The _NodeRefreshOptions
		/// </summary>
		private CxsNodeRefreshOptions _NodeRefreshOptions;

		/// <summary>
		/// The _NextSearchPaths
		/// </summary>
		private List<string> _NextSearchPaths;

		// The _NextSearchPathNextLevel
		/// <summary>
		/// The _NextSearchPathNextLevel
		/// </summary>
		private List<string> _NextSearchPathNextLevel = new List<string>();

		/// <summary>
		/// The _CurrentSearchNodes
		/// This stores the current search level nodes
		/// </summary>
		private CxsNodeCollection _CurrentSearchNodes;

		/// <summary>
		/// The _NextSearchIndex
		/// Points to the index of the current search level nodes that is
		/// next to be searched
		/// </summary>
		private int _NextSearchIndex;

		/// <summary>
		/// The _CurrentSearchDepth
		/// The current search depth
		/// </summary>
		private int _CurrentSearchDepth;

		/// <summary>
		/// The _SearchProgressCount
		/// The count of children searched since last report to client
		/// </summary>
		private int _SearchProgressCount;

		/// <summary>
		/// The _SearchedNodesCount
		/// Indicates how many nodes have been searched so far
		/// </summary>
		private int _SearchedNodesCount;

		/// <summary>
		/// The _ProgressReportFrequency
		/// Report progress every this many search evaluations
		/// </summary>
		private int _ProgressReportFrequency;

		/// <summary>
		/// The _ProgressReportLastSearchCount
		/// Last search count reported in progress report
		/// </summary>
		private int _ProgressReportLastSearchCount;

		/// <summary>
		/// The _ProgressReportLastMatchCount
		/// Last matched node count reported in progress report
		/// </summary>
		private int _ProgressReportLastMatchCount;

		/// <summary>
		/// The _CultureInfo
		/// </summary>
		private CultureInfo _CultureInfo;

		/// <summary>
		/// The _nextSearchPathToRetrieve
		/// </summary>
		private int _nextSearchPathToRetrieve = 0;

		/// <summary>
		/// The _maxNodeChunkSize
		/// </summary>
		private int _maxNodeChunkSize = 5000;

		/// <summary>
		/// Initializes a new instance of the <see cref="CxsSearchEngine"/> class.
		/// </summary>
		public CxsSearchEngine() {
			// MatchedNodes is created here and later cleared at each BeginSearch, except when the
			// start has no children, where it is replaced.
			_MatchedNodes = new CxsNodeCollection();
			_NextSearchPaths = new List<string>();
			// The default is 10. See the strictly-greater test in MatchNextNode for the actual
			// interval.
			_ProgressReportFrequency = 10;
			// The culture is captured once at construction, and later changes to the thread
			// culture do not affect it.
			_CultureInfo = CultureInfo.CurrentCulture;
		}

		/// <summary>
		///   <para>Gets or sets the search expression.</para>
		/// </summary>
		///
		/// <value>
		/// The <see cref="CxsSearchEngine.SearchExpression"/> property is the <see cref="CxsSearchExpression"/>
		/// that represents the search expression used by the search engine.
		/// </value>
		public CxsSearchExpression SearchExpression {
			get { return _SearchExpression; }
			set { _SearchExpression = value; }
		}

		/// <summary>
		///   <para>Gets the search results.</para>
		/// </summary>
		///
		/// <value>
		/// The <see cref="CxsSearchEngine.MatchedNodes"/> property is a read-only <see cref="CxsNodeCollection"/>
		/// that contains the nodes found by the search since the last time <see cref="CxsSearchEngine.BeginSearch"/> was called.
		/// </value>
		public CxsNodeCollection MatchedNodes {
			get { return _MatchedNodes; }
		}

		/// <summary>
		///   <para>Gets or sets the case to be searched.</para>
		/// </summary>
		///
		/// <value>
		/// The <see cref="CxsSearchEngine.Case"/> property is a reference to
		/// the <see cref="CxsCase"/> to be searched by the search engine.
		/// </value>
		public CxsCase Case {
			get { return _Case; }
			set { _Case = value; }
		}

		/// <summary>
		///   <para>Gets or sets the start path for the search.</para>
		/// </summary>
		///
		/// <value>
		///   <para>
		/// The <see cref="CxsSearchEngine.StartPath"/> property must specify a valid node path in the case
		/// being searched. It identifies the scope of the search that the search engine will perform.
		/// All nodes in the case tree under the specified node will be included in the search.
		/// </para>
		///
		/// <para>
		/// If this property is not set, the top of the tree will be taken as the default
		/// start path.
		/// </para>
		/// </value>
		public string StartPath {
			get { return _StartPath; }
			set { _StartPath = value; }
		}

		/// <summary>
		///   <para>Gets or sets the maximum number of levels to be searched.</para>
		/// </summary>
		///
		/// <value>
		/// The <see cref="CxsSearchEngine.MaximumSearchDepth"/> specifies the number of child
		/// levels below the StartPath node that will be searched.
		/// If this property is set and StartPath is set to a node that
		/// has no children, the search will not proceed.  If
		/// this property is not set, MaximumSearchDepth or is set to 0,
		/// the search will proceed to the depth of the longest path in the tree.
		/// </value>
		public int MaximumSearchDepth {
			get { return _MaxDepth; }
			set { _MaxDepth = value; }
		}

		/// <summary>
		///   <para>Gets the search depth.</para>
		/// </summary>
		///
		/// <value>
		///   <para>
		/// The <see cref="CxsSearchEngine.SearchDepth"/> property reports the last level searched.
		/// The first child level below the start node is 1, the second is 2, and so on.
		/// </para>
		///
		/// <para>
		/// This property increases as the search proceeds, and during a pause. Once the search completes,
		/// the final level searched, possibly less than <see cref="CxsSearchEngine.MaximumSearchDepth"/>,
		/// will be retained.
		/// </para>
		///
		/// <para>
		/// Changing the <see cref="CxsSearchEngine.MaximumSearchDepth"/> after a search completes will not
		/// affect the value in this property.
		/// </para>
		/// </value>
		public int SearchDepth {
			get { return _CurrentSearchDepth; }
		}

		/// <summary>
		///   <para>Gets the searched nodes count.</para>
		/// </summary>
		///
		/// <value>
		///   <para>The <see cref="CxsSearchEngine.SearchedNodesCount"/> property reports how many nodes have
		/// been searched, that is, had the node expression applied to determine if the node is a match.</para>
		///
		/// <para>
		/// This property increases as the search proceeds, and during a pause. Once the search completes,
		/// the final count of nodes searched will be retained.
		/// </para>
		///
		/// <para>
		/// Changing the <see cref="CxsSearchEngine.SearchExpression"/>
		/// after a search completes will not affect the value in this property.
		/// </para>
		/// </value>
		public int SearchedNodesCount {
			get { return _SearchedNodesCount; }
		}

		/// <summary>
		///   <para>Gets or sets the progress report frequency.</para>
		/// </summary>
		///
		/// <value>
		///   <para>
		/// The <see cref="CxsSearchEngine.ProgressReportFrequency"/> property specifies the number of nodes
		/// that will be searched between <see cref="CxsSearchEngine.ProgressReport"/> events.
		/// Use this property if you do not need progress reports as often as the default value 10,
		/// to increase search performance.
		/// </para>
		///
		/// <para>
		/// Changing this property after a search has begun will affect the frequency of progress reports
		/// during the search.
		/// </para>
		/// </value>
		public int ProgressReportFrequency {
			get { return _ProgressReportFrequency; }
			set { _ProgressReportFrequency = value; }
		}

		/// <summary>
		///   <para>
		/// Notification sent when the search progresses.</para>
		/// </summary>
		///
		/// <remarks>
		///   <para>
		/// The <see cref="CxsSearchEngine.ProgressReport"/> event handler is called each time
		/// the <see cref="CxsSearchEngine"/> has searched <see cref="CxsSearchEngine.ProgressReportFrequency"/>
		/// (default 10) nodes. Use that event handler to update the display or do anything needed to report
		/// the search progress.
		/// </para>
		///
		/// <para>
		/// Your event handler should examine data within the search engine, such as
		/// <see cref="CxsSearchEngine.SearchDepth"/>, <see cref="CxsSearchEngine.SearchedNodesCount"/>,
		/// or <see cref="CxsSearchEngine.MatchedNodes"/>, to determine the progress or results of the search.
		/// </para>
		/// </remarks>
		public event EventHandler ProgressReport {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_ProgressReportHandlers += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_ProgressReportHandlers -= value;
			}
		}

		/// <summary>
		///   <para>
		/// Notification sent when the <see cref="CxsSearchEngine.IsPaused"/>
		/// property of the <see cref="CxsSearchEngine"/> has changed.</para>
		/// </summary>
		///
		/// <remarks>
		///   <para>
		/// The <see cref="CxsSearchEngine.IsPausedChanged"/> event handler is called each time
		/// the <see cref="CxsSearchEngine"/> has paused or resumed searching. Use that event handler
		/// to update the display or do anything needed in response to the search pausing.
		/// </para>
		///
		/// <para>
		/// Your event handler should examine data within the search engine, such as
		/// <see cref="CxsSearchEngine.SearchDepth"/>, <see cref="CxsSearchEngine.SearchedNodesCount"/>,
		/// or <see cref="CxsSearchEngine.MatchedNodes"/>, to determine the progress or results of the search.
		/// </para>
		/// </remarks>
		public event EventHandler IsPausedChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_IsPausedChangeHandlers += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_IsPausedChangeHandlers -= value;
			}
		}

		/// <summary>
		///   <para>Starts a new search operation.</para>
		/// </summary>
		///
		/// <remarks>
		///   <para>
		/// All preparations must be made before calling <see cref="CxsSearchEngine.BeginSearch"/>
		/// to run a new search. The <see cref="CxsSearchEngine.Case"/>
		/// and <see cref="CxsSearchEngine.SearchExpression"/> properties must refer to a valid case
		/// and search expression.
		/// The <see cref="CxsSearchEngine.StartPath"/> property should specify the starting location
		/// of the search in the tree, and the <see cref="CxsSearchEngine.MaximumSearchDepth"/>
		/// should specify the maximum number of child levels to search.
		/// </para>
		///
		/// <para>
		/// The <see cref="CxsSearchEngine.BeginSearch"/> method runs the search until it completes
		/// (see <see cref="CxsSearchEngine.SearchComplete"/>)
		/// or pauses (see <see cref="CxsSearchEngine.IsPaused"/>). It reports progress to the
		/// <see cref="CxsSearchEngine.ProgressReport"/> event handlers.
		/// </para>
		///
		/// <para>
		/// The search method will not exit until it has paused for one of two reasons: the search has completed,
		/// or the <see cref="CxsSearchEngine.PauseSearch"/> method has been called.
		/// </para>
		///
		/// <para>
		/// <see cref="CxsSearchEngine.MatchedNodes"/> will contain the nodes found
		/// by the search (in <see cref="CxsNode"/> objects) when the search completes or pauses.
		/// Call <see cref="CxsSearchEngine.BeginSearch"/> to start a new search. All progress counters
		/// are reset and all nodes found by any previous search are deleted. Only one search can
		/// be executed at any one time.
		/// </para>
		/// </remarks>
		public void BeginSearch() {
			#region Check Required Members

			// Check for valid values of required members of the search engine
			if (_SearchExpression == null) {
				// The checks run before any state changes, so a failed call leaves previous
				// results in place.
				throw new CxsException("No search expression specified");
			}

			if (_Case == null) {
				throw new CxsException("No case specified");
			}

			#endregion

			#region Initialize

			// Clear out any matched nodes from any previous searching
			_MatchedNodes.Clear();

			// Create a refresh options collection to make sure all nodes that are matched
			// will have all the node attributes necessary to evaluate the search expression
			_RequiredProperties = new List<string>();
			// The engine reads HasChildren and IsLink on every node to decide on descent. These
			// three names are already in ascending order for the default comparer ("IsLe" before
			// "IsLi"). CollectRequiredProperties relies on that order for BinarySearch.
			_RequiredProperties.Add("HasChildren");
			_RequiredProperties.Add("IsLeaf");
			_RequiredProperties.Add("IsLink");
			// The expression inserts each TestProperty into this sorted list and skips names
			// already present.
			_SearchExpression.CollectRequiredProperties(_RequiredProperties);
			_NodeRefreshOptions = new CxsNodeRefreshOptions();

			// Put in all the required members
			foreach (string requiredProperty in _RequiredProperties) {
				_NodeRefreshOptions.IncludeProperty(requiredProperty);
			}

			// Validate only unbound nodes and update only the included properties
			_NodeRefreshOptions.ValidationSetting = CxsNodeRefreshValidationSetting.ValidateOnlyUnboundNodes;
			// The options request only the listed properties, so nodes carry just what evaluation
			// and descent need.
			_NodeRefreshOptions.UpdateSetting = CxsNodeRefreshUpdateSetting.UpdateInclusionsOnly;

			// Resolve the children of startpath to obtain the subtree to be searched
			string[] path = null;
			// A whitespace-only start path is treated as unset.
			if (!string.IsNullOrWhiteSpace(_StartPath)) {
				// A start path searches its children, not the start node itself. The default
				// instead begins with "Top" as the first node evaluated.
				path = _Case.GetChildPaths(_StartPath);
			}
			else
			{
				path = new string[]{"Top"};
			}

			// Remove "SharedData.Parent" nodes.
			List<string> list = new List<string>();
			foreach (string child in path) {
				// SharedData.Parent entries are dropped here for the first level, and the same
				// filter applies to every later level.
				if (!child.EndsWith("SharedData.Parent")) {
					list.Add(child);
				}
			}
			path = list.ToArray();

			// With nothing to search, the counters are zeroed, MatchedNodes gets a new empty
			// instance, one progress report fires, and the search state is left as it was.
			if (path == null || path.Length == 0) {
				_SearchedNodesCount = 0;
				// This is a new instance, so a reference to MatchedNodes taken earlier is not this
				// collection.
				_MatchedNodes = new CxsNodeCollection();

				// Invoke the ProgressReportHandlers, if any
				if (_ProgressReportHandlers != null) {
					_ProgressReportHandlers.Invoke(this, new EventArgs());
				}
				return;
			}

			// If resolving throws, _CurrentSearchNodes is set to null, which SearchComplete reads
			// as finished, and the error is passed to the caller.
			try
			{
				CxsNodeCollection root = _Case.ResolveNodes(path, _NodeRefreshOptions);
				// Store the root node as *the* search page, so we can have a start point.
				_CurrentSearchNodes = root;
			}
			catch
			{
				_CurrentSearchNodes = null;
				throw;
			}
			
			// Initialize the instance variables
			_NextSearchPaths.Clear();
			// Both path lists are cleared so paths pending from an earlier search do not carry
			// into this one.
			_NextSearchPathNextLevel.Clear();
			_NextSearchIndex = 0;
			_SearchProgressCount = 0;
			// Depth 0 is the start level, and the children of a start path are depth 1.
			_CurrentSearchDepth = string.IsNullOrWhiteSpace(_StartPath) ? 0 : 1; // depth of _cureentSearchNodes
			_SearchedNodesCount = 0;
			_ProgressReportLastMatchCount = 0;
			_ProgressReportLastSearchCount = 0;
			_PausePending = false;
			// Zero means no partly retrieved level is in progress.
			_nextSearchPathToRetrieve = 0;// start the search from the beginning of _NetSeartchPaths collection
			IsIndexing = false;
			IndexChildNum = 0;
			IndexLevelNum = 0;
			#endregion

			// Start searching
			ResumeSearch();
		}

		/// <summary>
		///   <para>Continue a paused search operation.</para>
		/// </summary>
		///
		/// <remarks>
		///   <para>
		/// The <see cref="ResumeSearch"/> method runs the search until it completes
		/// (see <see cref="CxsSearchEngine.SearchComplete"/>)
		/// or pauses (see <see cref="CxsSearchEngine.IsPaused"/>). It reports progress to the
		/// <see cref="CxsSearchEngine.ProgressReport"/> event handlers.
		/// </para>
		///
		/// <para>
		/// The search method will not exit until it has paused for one of two reasons: the search has completed,
		/// or the <see cref="CxsSearchEngine.PauseSearch"/> method has been called.
		/// </para>
		///
		/// <para>
		/// <see cref="CxsSearchEngine.MatchedNodes"/> will contain the nodes found
		/// by the search (in <see cref="CxsNode"/> objects) when the search completes or pauses.
		/// </para>
		///
		/// <para>This method cannot be used to begin a new search; use <see cref="BeginSearch"/> to
		/// begin a new search.
		/// </para>
		/// </remarks>
		public void ResumeSearch() {
			// Check for valid values of required members of the search engine
			if (!SearchStarted) {
				// Resuming before any BeginSearch starts a new search. SearchStarted is keyed on
				// _RequiredProperties having been set.
				BeginSearch();
				return;
			}

			// Reset pause notification member
			_PausePending = false;
			// Clearing the pause first raises IsPausedChanged, if the search was paused, before
			// any work resumes.
			IsPaused = false;

			// Loop through search process until the search completes
			while (!SearchComplete && !_PausePending) {
				MatchNextNode();
			}

			// If the search loop ended because a pause was pending, set the state to Paused
			if (_PausePending) {
				// The flag is reset so the next ResumeSearch does not stop immediately. Setting
				// IsPaused raises IsPausedChanged.
				_PausePending = false;
				IsPaused = true;
			}

			// Invoke the ProgressReportHandlers, if any
			if (_ProgressReportHandlers != null) {
				// A final report fires on every return, whether the search completed or paused.
				_ProgressReportHandlers.Invoke(this, new EventArgs());
			}
		}

		/// <summary>
		///   <para>Pause the search.</para>
		/// </summary>
		///
		/// <remarks>
		/// The <see cref="CxsSearchEngine.PauseSearch"/> method requests the <see cref="CxsSearchEngine"/>
		/// to pause the ongoing search execution at the next opportunity (after it has completed the node
		/// evaluation it is currently performing. This pause request is only noticed by the searching
		/// application if the search is being performed in the (nonblocking) background
		/// (asynchronous) search mode.
		/// </remarks>
		public void PauseSearch() {
			// This only sets a flag. The search loop and the chunk retrieval notice it at their
			// next check.
			_PausePending = true;
			_timerForPausePolling.Enabled = true;
		}

		/// <summary>
		/// Gets PausePending
		/// </summary>
		public bool PausePending {
			get { return _PausePending; }
		}

		/// <summary>
		///   <para>Gets whether the search has completed.</para>
		/// </summary>
		///
		/// <value>
		///   <para>
		/// Read-only. The <see cref="CxsSearchEngine.SearchComplete"/> property returns
		/// <b>true</b> if the search has completed, <b>false</b> if the search has not yet completed.
		/// </para>
		///
		/// <para>
		/// Search completes normally when the search criteria have been satisfied and the search is finished.
		/// If the <see cref="CxsSearchEngine.PauseSearch"/> method is called, the search
		/// will pause at some appropriate opportunity and retain the MatchedNodes and SearchDepth values.
		/// It is acceptable to call <see cref="CxsSearchEngine.ResumeSearch"/> to resume the search where it left off.
		/// </para>
		/// </value>
		public bool SearchComplete {
			get {
				// MaximumSearchDepth 0 means unlimited, and the large constant makes the depth
				// test never end the search in practice. Any depth past the maximum counts as
				// finished.
				int _TrueMaxDepth = _MaxDepth == 0 ? 10000000 : _MaxDepth;
				// Null current nodes counts as complete. This is the state before the first
				// successful resolve.
				return _CurrentSearchNodes == null
							|| _CurrentSearchDepth > _TrueMaxDepth
							|| (_CurrentSearchNodes.Count == 0
									&& _NextSearchIndex >= _CurrentSearchNodes.Count
									&& _NextSearchPathNextLevel.Count == 0
									&& _NextSearchPaths.Count == 0);
			}
		}

		/// <summary>
		///   <para>Gets whether the search has started.</para>
		/// </summary>
		///
		/// <value>
		///   <para>
		/// Read-only. The <see cref="CxsSearchEngine.SearchStarted"/> property returns
		/// <b>true</b> if the search has started (or completed), <b>false</b> if the search has not yet been started.
		/// </para>
		///
		/// <para>
		/// The search starts when you call <see cref="CxsSearchEngine.BeginSearch"/>.
		/// </para>
		/// </value>
		public bool SearchStarted {
			// This stays true from the first BeginSearch onward, including after completion,
			// because nothing resets it.
			get { return _RequiredProperties != null; }
		}

		/// <summary>
		///   <para>Gets whether the search was paused by request.</para>
		/// </summary>
		///
		/// <value>
		///   <para>
		/// Read-only. The <see cref="CxsSearchEngine.IsPaused"/> property returns
		/// <b>true</b> if the search has paused because of a request, otherwise <b>false</b>.
		/// </para>
		///
		/// <para>
		/// Search completes normally when the search criteria have been satisfied and the search is finished.
		/// If the <see cref="CxsSearchEngine.PauseSearch"/> method is called, the search
		/// will pause at some appropriate opportunity and retain the MatchedNodes and SearchDepth values.
		/// It is acceptable to call <see cref="CxsSearchEngine.ResumeSearch"/> to resume the search where it left off.
		/// </para>
		/// </value>
		public bool IsPaused {
			get { return _isPaused; }
			private set {
				// Events fire only on an actual change. The pause-polling timer's Enabled state
				// follows IsPaused.
				if (_isPaused != value) {
					_timerForPausePolling.Enabled = value;
					_isPaused = value;
					if (_IsPausedChangeHandlers != null) {
						_IsPausedChangeHandlers.Invoke(this, new EventArgs());
					}
				}
			}
		}
		/// <summary>
		/// Gets or sets IsIndexing
		/// </summary>
		public bool IsIndexing {
			get { return _isIndexing; }
			set {
				if (_isIndexing != value) {
					_isIndexing = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets IndexChildNum
		/// </summary>
		public int IndexChildNum {
			get { return _indexingChildNum; }
			set {
				if (_indexingChildNum != value) {
					_indexingChildNum = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets IndexLevelNum
		/// </summary>
		public int IndexLevelNum {
			get { return _indexingLevelNum; }
			set {
				if (_indexingLevelNum != value) {
					_indexingLevelNum = value;
				}
			}
		}

		/// <summary>
		///   <para>Gets or sets the culture info.</para>
		/// </summary>
		///
		/// <value>
		/// The <see cref="BelneLia.CydaRa.CxsSearchEngine.CultureInfo"/> property is the console's culture
		/// information, so that the searches will compare strings and convert them to numbers in a locale-specific manner.
		/// </value>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
			Justification = "CultureInfo property is not required to be non-null")]
		public CultureInfo CultureInfo {
			get { return _CultureInfo; }
			set { _CultureInfo = value; }
		}

		/// <summary>
		/// This is the search engine itself
		/// </summary>
		private void MatchNextNode() {
			// Check if we have completed
			if (SearchComplete) {
				IsIndexing = false;
				return;
			}

			// Check if we are done with the level we are searching
			if (_NextSearchIndex >= _CurrentSearchNodes.Count) {
				// Reset the pointer
				_NextSearchIndex = 0;

				// Clear the current nodes
				_CurrentSearchNodes.Clear();

				// Check if we are still willing to search
				if (_MaxDepth == 0 || (_CurrentSearchDepth < _MaxDepth ||
					(_CurrentSearchDepth == _MaxDepth &&
					_nextSearchPathToRetrieve > 0))) {
					// Depth advances only when a fresh level begins. Resuming a chunked level
					// keeps the current depth and the current parent list.
					if (_nextSearchPathToRetrieve == 0) {
						// Increment the current search depth
						_CurrentSearchDepth++;

						// Copy the next level search paths to current
						_NextSearchPaths = _NextSearchPathNextLevel;

						// Reset for the next next level
						_NextSearchPathNextLevel = new List<string>();
					}
					
					// Retrieve the next level nodes in a chunk
					IsIndexing = true;
					// Retrieval reports progress every 5 increments, where the parent and each
					// child each count as one. For example, a parent with 3 children counts 4, so
					// the first child of the next parent triggers the report.
					int tmpTotalNodeCount = 0, tmpNodeLoopCount = 0, tmpFireProgErvLoopCount = 5;
					for (int parentNodeIndex = _nextSearchPathToRetrieve;
					  parentNodeIndex < _NextSearchPaths.Count; parentNodeIndex++) {
						
						// Retrieve children of a node
						string[] childrenPaths = null;
						try {
							// A failure to list a parent's children is treated as a parent with no
							// children.
							childrenPaths = _Case.GetChildPaths(_NextSearchPaths[parentNodeIndex]);
						}
						catch {
						}

						// If null, we set it to an empty array
						if (childrenPaths == null) {
							childrenPaths = new string[0];
						}

						// Update parent node's progress
						tmpNodeLoopCount++;                        

						// Loop though the children and add them in the
						// nodes to the current search
						for (int childIndex = 0; childIndex < childrenPaths.Length; childIndex++) {
							// Update progress for every 5 children
							tmpNodeLoopCount++;
							if (tmpNodeLoopCount >= tmpFireProgErvLoopCount)
							{
								tmpNodeLoopCount = 0;
								if (_ProgressReportHandlers != null)
								{
									_ProgressReportHandlers.Invoke(this, new EventArgs());
								}
							}

							// Skip SharedData.Parent nodes and empty paths
							if (!childrenPaths[childIndex].EndsWith("SharedData.Parent")
								&& !string.IsNullOrWhiteSpace(childrenPaths[childIndex])) {
								CxsNode node = null;
								try
								{
									// Exclude $OLVER nodes of that application
									if(string.CompareOrdinal("LanroVex", _Case.AdapterTraits.ApplicationName)==0 
										&& childrenPaths[childIndex].Contains("$OLVER")) {
											node = null;
									}
									else
									{
										// Each child is resolved individually, and children that
										// fail to resolve are dropped from the level.
										node = _Case.ResolveNode(childrenPaths[childIndex]);
									}
								}
								catch {
								}
								if (node != null) {
									_CurrentSearchNodes.Add(node);
								}
							}
						} // end children loop

						// This update the total 
						tmpTotalNodeCount += childrenPaths.Length;

						// Update level progress
						IndexLevelNum = _CurrentSearchDepth;
						// IndexChildNum holds the index of the parent in the current path list,
						// not a count of children.
						IndexChildNum = parentNodeIndex;

						// Update
						if (_ProgressReportHandlers != null) {
							_ProgressReportHandlers.Invoke(this, new EventArgs());
						}

						// The last parent completes retrieval for the level. Resetting to 0 lets
						// the next exhausted level advance the depth.
						if (parentNodeIndex == _NextSearchPaths.Count - 1) {
							_nextSearchPathToRetrieve = 0;
							IsIndexing = false;
						}
						else if (tmpTotalNodeCount > _maxNodeChunkSize) {
							_nextSearchPathToRetrieve = parentNodeIndex + 1;
							break;
						}
						else if (PausePending) // if pausepending, return after setting _nextSearchPathToRetrieve
						{
							// set next search path to the right value
							_nextSearchPathToRetrieve = parentNodeIndex + 1;
							// return here in case user has clicked pause
							return;
						}
					}
				}
				else {
					// clear the remaining path
					_NextSearchPaths.Clear();
					_NextSearchPathNextLevel.Clear();
					// Search reached its max depth, so we are done
					return;
				}

				// An empty level ends this call. The next call re-enters the level check and
				// decides whether to go deeper.
				if (_CurrentSearchNodes == null || _CurrentSearchNodes.Count == 0) {
					// No children at this level, so we are done
					return;
				}
			}

			IsIndexing = false;

			// Retrieve the next node to be evaluated
			CxsNode currNode = _CurrentSearchNodes[_NextSearchIndex];
			_NextSearchIndex++;

			// Evaluate the node
			if (_SearchExpression.MatchNode(currNode, _CultureInfo)) {
				_MatchedNodes.Add(currNode);
			}

			// Add the node's children to the next level list
			if (!currNode.IsLink && currNode.HasChildren)
			{
				bool? couldMatchChildren = _SearchExpression.CouldMatchChildren(currNode, _CultureInfo);
				if (!couldMatchChildren.HasValue || couldMatchChildren.Value) {
					_NextSearchPathNextLevel.Add(currNode.Path);
				}
			}

			// Counters advance after matching and child queueing, so handlers see a count that
			// includes this node.
			_SearchedNodesCount++;
			_SearchProgressCount++;


			IsIndexing = false;
			IndexChildNum = 0;
			IndexLevelNum = 0;

			// Check whether we have completed one more evaluations,
			// Report progress after every ProgressReportFrequency evaluations
			if (_SearchProgressCount > _ProgressReportFrequency) {

				_ProgressReportLastSearchCount = _SearchedNodesCount;

				_ProgressReportLastMatchCount = _MatchedNodes.Count;

				_SearchProgressCount = 0;

				// Invoke the ProgressReportHandlers, if any
				if (_ProgressReportHandlers != null) {
					// Sending a new instance of EventArgs (empty)
					// If certain event arguments would be added and returned to the client, 
					// we would have to create a new instance for each event
					_ProgressReportHandlers.Invoke(this, new EventArgs());
				}
			}
		}

	}
}

using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// DiffTreeNode - directory node
    /// </summary>
    public class DiffTreeNode : DiffTreeElement
    {
        #region private fields
        /// <summary>
        /// Is this node expanded in the UI?
        /// </summary>
        private bool _expanded;
        #endregion // private fields

        #region Properties
        /// <summary>
        /// Gets or sets the baseline result node associated with this tree.
        /// sets
        /// </summary>
        public ResultsValueTreeNode BaselineResults { get; set; }

        /// <summary>
        /// Gets or sets the new result node associated with this tree
        /// </summary>
        public ResultsValueTreeNode NewResults { get; set; }

        /// <summary>
        /// Gets or sets the baseline version of this node.
        /// </summary>
        public string BaselineVersion { get; set; }

        /// <summary>
        /// Gets or sets the new version of this node.
        /// </summary>
        public string NewVersion { get; set; }

        /// <summary>
        /// Gets or sets children length.
        /// </summary>
        public int ChildrenLength { get; set; }

        /// <summary>
        /// Gets or sets whether this node is expanded in the treeview or not.
        /// </summary>
        public bool Expanded { get; set; }

        /// <summary>
        /// Gets or sets the children of this node.
        /// </summary>
        public List<DiffTreeElement> Children
        {
            get { return this._children; }
            set { this._children = value; }
        }

        /// <summary>
        /// Node children list
        /// </summary>
        private List<DiffTreeElement> _children = new List<DiffTreeElement>();
        #endregion // Properties

        #region Constructors
        /// <summary>
        /// Default constructor is required for serialization.
        /// </summary>
        public DiffTreeNode()
        {
        }

        /// <summary>
        /// Constructor for loading from file
        /// </summary>
        /// <param name="element">XElement which represents this node</param>
        /// <param name="parent">Parent node of this node</param>
        /// <param name="userTree">User Tree which this diff tree is associated with</param>
        public DiffTreeNode(XElement element, DiffTreeNode parent, UserVariableSelectionTopNode userTree)
        {
            this.ReadXmlAttributes(element, parent);

            // Only the presence of the attribute matters, not its value; CreateXml writes it only
            // when expanded.
            if (element.Attribute("exp") != null)
            {
                this.Expanded = true;
            }
            else
            {
                this.Expanded = false;
            }

            foreach (XElement x in element.Elements())
            {
                // An element that fails to load is skipped and its siblings still load, so a
                // partly bad file yields a partial tree.
                try
                {
                    if (x.Name.LocalName.Equals("DNode"))
                    {
                        DiffTreeNode node = new DiffTreeNode(x, this, userTree);
                        this.AddChild(node);
                    }
                    else if (x.Name.LocalName.Equals("Diff"))
                    {
                        Diff diff = new Diff(x, this, userTree);
                        this.AddChild(diff);
                    }
                }
                catch (Exception)
                {
                    // eat the exception
                }
            }
        }
        #endregion // Constructors

        #region Methods
        /// <summary>
        /// Creates an xml element out of this element
        /// </summary>
        /// <returns>an xml element that represents this node</returns>
        public override XElement CreateXml()
        {
            XElement element = new XElement("DNode");
            this.WriteXmlAttributes(element);
            if (this.Expanded)
            {
                element.Add(new XAttribute("exp", "t"));
            }

            foreach (DiffTreeElement e in this.Children)
            {
                element.Add(e.CreateXml());
            }

            return element;
        }

        /// <summary>
        /// Adds a child element to the children list.
        /// </summary>
        /// <param name="child">The diff element to add.</param>
        public void AddChild(DiffTreeElement child)
        {
            // LocationInParent is the index the child had when it was added; ChildrenLength must
            // stay equal to Children.Count for these indices to match.
            child.LocationInParent = this.ChildrenLength;
            ++this.ChildrenLength;
            this.Children.Add(child);
        }

        /// <summary>
        /// Clears the children of this node (and setthe number of children to 0).
        /// </summary>
        public void ClearChildren()
        {
            this.Children.Clear();
            // Resetting the counter keeps the next AddChild starting at index 0.
            this.ChildrenLength = 0;
        }

        /// <summary>
        /// Finds and removes the specified result.
        /// </summary>
        /// <param name="name">The name of the result.</param>
        /// <param name="current">The dict of current results.</param>
        /// <returns>The matching result (if it exists).</returns>
        private static ResultsValueTreeElement FindResult(string name, Dictionary<string, ResultsValueTreeElement> current)
        {
            ResultsValueTreeElement newTopResults = null;
            if (current.TryGetValue(name, out newTopResults))
            {
                // Removing the match marks the new result as paired, so CreateDiffsForNewNodes
                // skips it.
                current.Remove(name);
            }

            return newTopResults;
        }

        /// <summary>
        /// Creates diffs between the baseline nodes and the new results.
        /// </summary>
        /// <param name="baseResultsNode">Base results node.</param>
        /// <param name="newChildren">The new children list.</param>
        /// <param name="childrenDict">Children dict from diff children.</param>
        /// <param name="newDict">Children dict from new results.</param>
        /// <param name="newChildrenLength">The new length of the children list.</param>
        /// <returns>The new length of the children list.</returns>
        private int CreateDiffsForBaseNodes(ResultsValueTreeNode baseResultsNode, List<DiffTreeElement> newChildren, Dictionary<string, DiffTreeElement> childrenDict, Dictionary<string, ResultsValueTreeElement> newDict, int newChildrenLength)
        {
            if (baseResultsNode != null)
            {
                foreach (ResultsValueTreeElement currNode in baseResultsNode.Children)
                {
                    DiffTreeElement t;
                    // t stays null when there is no earlier diff with this name, and a new element
                    // is created for it.
                    childrenDict.TryGetValue(currNode.ValueNodeName, out t);
                    ResultsValueTreeElement newTopResults = FindResult(currNode.ValueNodeName, newDict);
                    DiffTreeElement nToAdd = DiffTreeElement.Compare(this, t, currNode, newTopResults);

                    if (nToAdd != null)
                    {
                        newChildren.Add(nToAdd);
                        nToAdd.LocationInParent = newChildrenLength;
                        ++newChildrenLength;
                        if (nToAdd.Different == true)
                        {
                            this.Different = true;
                        }
                    }
                }
            }

            return newChildrenLength;
        }

        private int CreateDiffsForNewNodes(ResultsValueTreeNode newResultsNode, List<DiffTreeElement> newChildren, Dictionary<string, DiffTreeElement> childrenDict, Dictionary<string, ResultsValueTreeElement> newDict, int newChildrenLength)
        {
            if (newResultsNode != null)
            {
                foreach (ResultsValueTreeElement newNode in newResultsNode.Children)
                {
                    // Only new results still in newDict were left unpaired by the base pass; for
                    // example, base {A,B} and new {B,C} pair B in that pass, leaving only C here.
                    if (newDict.ContainsKey(newNode.ValueNodeName))
                    {
                        DiffTreeElement t;
                        childrenDict.TryGetValue(newNode.ValueNodeName, out t);
                        // A null base node stands for a result present only in the new file.
                        DiffTreeElement nToAdd = DiffTreeElement.Compare(this, t, null, newNode);
                        if (nToAdd != null)
                        {
                            newChildren.Add(nToAdd);
                            nToAdd.LocationInParent = newChildrenLength;
                            ++newChildrenLength;
                            if (nToAdd.Different == true)
                            {
                                this.Different = true;
                            }
                        }
                    }
                }
            }

            return newChildrenLength;
        }

        /// <summary>
        /// Compares against the tree
        /// </summary>
        /// <param name="parentNode">Parent node</param>
        /// <param name="baseNode">Base node to compare</param>
        /// <param name="newNode">New node to compare</param>
        /// <returns>Differences between two trees</returns>
        public override DiffTreeElement Compare(DiffTreeNode parentNode, ResultsValueTreeElement baseNode, ResultsValueTreeElement newNode)
        {
            DiffTreeNode thisNode = this;     
            // Different is reset and then set again only by children that differ.
            this.Different = false;
            int newChildrenLength = 0;
            ResultsValueTreeNode baseResultsNode = (ResultsValueTreeNode)baseNode;
            ResultsValueTreeNode newResultsNode = (ResultsValueTreeNode)newNode;

            List<DiffTreeElement> newChildren = new List<DiffTreeElement>();            
            Dictionary<string, DiffTreeElement> childrenDict = new Dictionary<string, DiffTreeElement>();
            foreach (DiffTreeElement x in this.Children)
            {
                // If names repeat, the last child with that name wins.
                childrenDict[x.Name] = x;
            }

            Dictionary<string, ResultsValueTreeElement> newDict = new Dictionary<string, ResultsValueTreeElement>();
            if (newResultsNode != null)
            {
                foreach (ResultsValueTreeElement x in newResultsNode.Children)
                {
                    // If names repeat, the last result with that name wins.
                    newDict[x.ValueNodeName] = x;
                }
            }

            // Diff all of the base results declaratively
            newChildrenLength = this.CreateDiffsForBaseNodes(baseResultsNode, newChildren, childrenDict, newDict, newChildrenLength);
     
            // Diff all of the new results that don't match a base result declaratively
            newChildrenLength = this.CreateDiffsForNewNodes(newResultsNode, newChildren, childrenDict, newDict, newChildrenLength);

            // This assignment might seem redundant, but it is not - this is the node list that all the calculations
            // below are based on.
            this.Children = newChildren;
            // The old children that match no result are dropped, and indices are renumbered from 0
            // in base order and then new order.
            this.ChildrenLength = newChildrenLength;
            // A node applies only when at least one child applies; a node with no children never
            // applies.
            this.Applies = false;

            foreach (DiffTreeElement w in this.Children)
            {
                if (w.Applies == true)
                {
                    this.Applies = true;
                    break;
                }
            }

            return thisNode;
        }

        /// <summary>
        /// Propagates acceptance downwards (from this node) to the entire trees.
        /// </summary>        
        /// <param name="newValue">New state (i.e. true if we are accepting, false if we are rejecting).</param>
        /// <param name="parentLocator">The locator of our parent.</param>
        /// <returns>A locator of the specified subtree, which can be used to update the XML quickly.</returns>
        public override DifferenceLocator PropagateAcceptedDown(bool newValue, DifferenceLocator parentLocator)
        {
            DifferenceLocator myLocatorToReturn = null;

            // Also see propagateAcceptedDown in Diff.cs.  Since those two functions are very similar, changes make here
            // may apply there too.
            if (this.Applies == true)
            {
                // The base call may return null when there is nothing to report; a locator is then
                // made lazily below.
                myLocatorToReturn = base.PropagateAcceptedDown(newValue, parentLocator);
                foreach (DiffTreeElement currChild in this.Children)
                {
                    DifferenceLocator locatorFromChild = currChild.PropagateAcceptedDown(newValue, myLocatorToReturn);
                    // Only the first child locator is attached when the base returned null; later
                    // child locators are not added.
                    if (locatorFromChild != null && myLocatorToReturn == null)
                    {
                        myLocatorToReturn = new DifferenceLocator(parentLocator, this.LocationInParent);
                        myLocatorToReturn.Children.Add(locatorFromChild);
                        locatorFromChild.Parent = myLocatorToReturn;
                    }
                }
            }

            return myLocatorToReturn;
        }

        /// <summary>
        /// Expands entire subDiffTree
        /// </summary>
        /// <param name="value">Value to expand/collapse all the subnodes</param>
        /// <param name="changedLocator">The locator</param>
        /// <param name="updatersLocaters">List of locators</param>
        /// <returns>Returns Difference Locator</returns>
        public override DifferenceLocator ExpandAll(bool value, DifferenceLocator changedLocator, List<DifferenceLocator> updatersLocaters)
        {
            DifferenceLocator newLocator = new DifferenceLocator(changedLocator, this.LocationInParent);
            bool changedFlag = false;

            // Only this node's own change is flagged; children report their own changes through
            // the locator passed to them.
            if (this.Expanded != value)
            {
                changedFlag = true;
            }

            this.Expanded = value;

            foreach (DiffTreeElement child in this.Children)
            {
                child.ExpandAll(value, newLocator, updatersLocaters);
            }

            if (changedFlag)
            {
                newLocator.Changed = true;
            }

            this.UpdateXmlParentNode();

            if (this.ParentNode != null)
            {
                // The top node has no XML parent, so only nested nodes queue an XML update.
                updatersLocaters.Add(new DifferenceLocator(this).Ancestor);
            }

            return newLocator;
        }

        /// <summary>
        /// Prunes the current tree for acceptance recursively
        /// </summary>
        /// <param name="changes">Upon return, will be set to the DifferenceLocator that encapsulates the nodes that changed.</param>
        /// <param name="xmlUpdaters">Upon return, this list will contain a list of nodes that need XML updates.</param>
        /// <returns>True if it is accepted, otherwise false</returns>
        public override bool CalculatedTreeAccepted(out DifferenceLocator changes, List<DifferenceLocator> xmlUpdaters)
        {
            // A node with no applying children counts as accepted.
            bool parentAccepted = true;
            DifferenceLocator lastLocator = null;
            DifferenceLocator changeLocator = null;

            if (this.Applies)
            {
                foreach (DiffTreeElement node in this.Children)
                {
                    if (!node.CalculatedTreeAccepted(out lastLocator, xmlUpdaters))
                    {
                        parentAccepted = false;
                    }

                    if (lastLocator != null)
                    {
                        if (changeLocator == null)
                        {
                            // The locator is made with no parent; callers link it by setting
                            // Parent.
                            changeLocator = new DifferenceLocator(null, this.LocationInParent);
                        }

                        changeLocator.Children.Add(lastLocator);
                        lastLocator.Parent = changeLocator;
                    }
                }

                if (parentAccepted != this.Accepted)
                {
                    this.Accepted = parentAccepted;
                    if (changeLocator == null)
                    {
                        changeLocator = new DifferenceLocator(null, this.LocationInParent);
                    }

                    changeLocator.Changed = true;
                }

                if (this.ParentNode != null)
                {
                    xmlUpdaters.Add(new DifferenceLocator(this).Ancestor);
                }
            }

            changes = changeLocator;
            return parentAccepted;
        }

        /// <summary>
        /// Counts the number of leaves involved
        /// </summary>
        /// <param name="leaves">The leaves count out result</param>
        /// <param name="differences">The number of differences in the tree</param>
        public override void LeafCount(out int leaves, out int differences)
        {
            leaves = 0;
            differences = 0;
            // A node that does not apply adds nothing to either count.
            if (this.Applies)
            {
                foreach (DiffTreeElement node in this.Children)
                {
                    int lLeaves;
                    int lDifferences;
                    node.LeafCount(out lLeaves, out lDifferences);
                    leaves += lLeaves;
                    differences += lDifferences;
                }
            }
        }

        /// <summary>
        /// Recalculates the status of the subtree below this node.
        /// </summary>
        /// <param name="different">This gets set to true if this node or any of its subnodes are different.</param>
        /// <param name="accepted">This gets set to true if this node or any of its subnodes are accepted.</param>
        public override void RecalcStatus(out bool different, out bool accepted)
        {
            this.Different = false;
            this.Accepted = false;
            if (this.Children != null)
            {
                foreach (DiffTreeElement node in this.Children)
                {
                    bool childDifferent;
                    bool childAccepted;
                    node.RecalcStatus(out childDifferent, out childAccepted);

                    if (childDifferent == true)
                    {
                        // The first differing child starts Accepted as true; any differing child
                        // that is not accepted then clears it, so Accepted means all differing
                        // children are accepted. Children that do not differ have no effect.
                        if (this.Different == false)
                        {
                            this.Accepted = true;
                        }

                        this.Different = true;
                        if (!childAccepted)
                        {
                            this.Accepted = false;
                        }
                    }
                }
            }

            different = this.Different;
            accepted = this.Accepted;
        }
        #endregion // Methods
    }
}

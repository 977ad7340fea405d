using System.Linq;
using System.Xml.Linq;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// The root node of the diff tree.  Always applies.
    /// </summary>
    public class DiffTreeTopNode : DiffTreeNode
    {
        #region Constructors
        /// <summary>
        /// Default constructor is required for serialization.
        /// </summary>
        public DiffTreeTopNode()
        {
            this.Applies = true;  // Top-level node always considered to apply since the node itself is just a wrapper.     
        }

        /// <summary>
        /// This is used when we are comparing.
        /// </summary>
        /// <param name="baseResults">The baseline results topmost node.</param>
        /// <param name="newResults">The new results topmost node.</param>
        public DiffTreeTopNode(ResultsValueTreeElement baseResults, ResultsValueTreeElement newResults)
        {
            // Comparing starts from an empty child list, so this constructor always builds a fresh
            // tree.
            this.Applies = true;  // Top-level node always considered to apply since the node itself is just a wrapper.
            this.CompareTreeFresh(baseResults, newResults);
                        
            if (this.Children.Any())
            {
                // The top node wraps a single child that represents the whole results tree; only
                // that child carries the result roots.
                DiffTreeNode child = (DiffTreeNode)this.Children[0];
                child.BaselineResults = baseResults as ResultsValueTreeNode;
                child.NewResults = newResults as ResultsValueTreeNode;
            }
        }

        /// <summary>
        /// This is used when we are loading data.
        /// </summary>
        /// <param name="element">The top-level XML element.</param>
        /// <param name="baseResults">The baseline results topmost node.</param>
        /// <param name="newResults">The new results topmost node.</param>
        /// <param name="userTree">The user tree with which we will associate this diff.</param>
        public DiffTreeTopNode(XElement element, ResultsValueTreeElement baseResults, ResultsValueTreeElement newResults, UserVariableSelectionTopNode userTree) :
                                                                           base(element, null, userTree)
        {
            this.Applies = true;  // Top-level node always considered to apply since the node itself is just a wrapper.

            // The XML constructor already built the children; here the single child gets its XML
            // parent and result roots.
            if (this.Children.Any())
            {
                this.Children[0].ParentNode = element;
                DiffTreeNode child = (DiffTreeNode)this.Children[0];
                child.BaselineResults = baseResults as ResultsValueTreeNode;
                child.NewResults = newResults as ResultsValueTreeNode;
            }
        }
        #endregion // Constructors

        #region Methods
        /// <summary>
        /// Compare the tree with both trees present
        /// </summary>
        /// <param name="baseResults">Baseline top level node</param>
        /// <param name="newResults">New top level node</param>
        public void CompareTree(ResultsValueTreeElement baseResults, ResultsValueTreeElement newResults)
        {
            // With both roots null nothing is compared and the children stay as they are.
            if (baseResults != null || newResults != null)
            {
                // An existing first child is passed in, so an earlier diff is compared again and
                // keeps its state instead of being rebuilt.
                DiffTreeElement comparedDiffTree = DiffTreeElement.Compare(
                                                             this,
                                                             this.Children.Any() ? this.Children[0] : null,
                                                             baseResults,
                                                             newResults);

                var otherNode = comparedDiffTree as DiffTreeNode;
                if (otherNode != null)
                {
                    otherNode.BaselineResults = baseResults as ResultsValueTreeNode;
                    otherNode.NewResults = newResults as ResultsValueTreeNode;
                }

                // An existing child was updated by the compare, so it is added only when there was
                // none before.
                if (!this.Children.Any())
                {
                    this.AddChild(comparedDiffTree);
                }
            }
        }

        /// <summary>
        /// Compare the tree with both trees present
        /// </summary>
        /// <param name="baseResults">Baseline top level node</param>
        /// <param name="newResults">New top level node</param>
        public void CompareTreeFresh(ResultsValueTreeElement baseResults, ResultsValueTreeElement newResults)
        {
            // This clears the children and recompares the tree.
            this.ClearChildren();
            this.CompareTree(baseResults, newResults);            
        }
        #endregion // Methods
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// Base of the comparison tree: holds the difference, accepted and applies flags shared by leaf
    /// Diff values and inner DiffTreeNode containers, and keeps a parent XElement in step with the
    /// in-memory tree.
    /// </summary>
    public abstract class DiffTreeElement
    {
        /// <summary>
        /// The XElement node that this AVCADiff element is contained in.
        /// This is needed to keep the XDocument in sync with the element tree.
        /// </summary>
        public System.Xml.Linq.XElement ParentNode { get; set; }

        public string Name { get; set; }

        public bool Different { get; set; }

        public bool Accepted { get; set; }

        /// <summary>
        /// The node that contains this one. Null for the top node.
        /// </summary>
        public DiffTreeNode Parent { get; set; }

        /// <summary>
        /// Whether diffIQ and/or diffPRO might have updated the results value in 
        /// this cycle.
        /// </summary>
        public bool Applies { get; set; }

        /// <summary>
        /// The index of this node in it's parent
        /// </summary>
        public int LocationInParent { get; set; }

        /// <summary>
        /// This function takes a value and walks the tree downwards from itself, setting
        /// children's Accepted status to the passed in value.  It figures out which nodes
        /// have been changed from the top level and returns a locator object that can
        /// be used to figure out if the overall calculation is valid looking only at change
        /// status.
        /// </summary>
        /// <param name="newValue">The status to change the node Accepeted vlaue to</param>
        /// <param name="parentLocator">The locator for the parent node of this level</param>
        /// <returns></returns>
        public virtual DifferenceLocator PropagateAcceptedDown(bool newValue, DifferenceLocator parentLocator)
        {
            DifferenceLocator locator = null;
            // Nodes that do not apply keep their Accepted value untouched and never yield a
            // locator, so they are invisible to change tracking.
            if (Applies)
            {
                // we only work on this node if it applies
                if (Accepted != newValue)
                {
                    /* If the accepted on this node has changed, create a locator at this level
                       that describes where in the element tree to find this node.
                    */
                    locator = new DifferenceLocator(parentLocator, LocationInParent);
                    // The constructor has already linked this locator into parentLocator's
                    // children, so marking it Changed is enough for the parent chain to see it.
                    locator.Changed = true;
                }
                // always set the accepted field so node will be in a valid state
                Accepted = newValue;
            }

            // Null means nothing changed at this level; callers must allow for that.
            return locator;
        }

        /// <summary>
        /// This function takes a change locator and goes up the tree from itself figuring out if the overall
        /// calculation is valid looking only at change status.  It also builds up a list of XML update
        /// operators so the change status can be persisted.
        /// </summary>
        /// <param name="changes">The current locator for this node.  This object is built up by PropagateAcceptedDown
        /// to keep track of what results have been manually changed.</param>
        /// <param name="xmlUpdaters">List of XML Differencelocators needed to propagate change to the xml model.  This includes
        /// changes to this node and parent nodes (All parents of this node are different but accepted at this level.
        /// <returns>True if the tree in memory is accepeted</returns>
        public virtual bool CalculatedTreeAccepted(out DifferenceLocator changes, List<DifferenceLocator> xmlUpdaters)
        {
            /* we only have to check to see if this is accepted.  Accepted changes to this node are already
               propagated to the diff file.  We just need to check that any accpetance changes are valid
             */

            bool diffsAllAccepted = true;

            // Only a node that applies, differs and is not accepted fails the check; equal values
            // or nodes that do not apply always pass.
            if (!Accepted && Different && Applies)
            {
                /* if the node has been manually set it'll be accepted
                   or different and accepted is true, all is well.
                 */
                diffsAllAccepted = false;
            }

            // A leaf never reports changes of its own, so the out value is always null here.
            changes = null;
            return diffsAllAccepted;
        }

        #region events
        public event AcceptedChangedEventHandler AcceptedChanged;

        // this event function crawls up the tree to the first node with a registered event handler.
        // this basically pushes the call up to the fisrt level object, which would normally be the
        // CompareDoc object.
        public void RaiseAccpetedChanged(AcceptedChangedEventArgs args)
        {
            // Events are raised only at the root: every node forwards to its parent, so handlers
            // attached to inner nodes never fire while a parent exists.
            if (Parent != null)
            {
                Parent.RaiseAccpetedChanged(args);
            }
            else
            {
                if (AcceptedChanged != null)
                {
                    AcceptedChanged(this, args);
                }
            }

            // Runs on every level on the way back down the call chain, so each ancestor with a
            // ParentNode rewrites its own XML too.
            UpdateXmlParentNode();
        }

        // this event function crawls up the tree to the first node with a registered event handler.
        // this basically pushes the call up to the fisrt level object, which would normally be the CompareDoc object.
        public event EventHandler DiffChanged;

        public void RaiseDiffChanged()
        {
            if (Parent != null)
            {
                Parent.RaiseDiffChanged();
            }
            else
            {
                if (DiffChanged != null)
                {
                    DiffChanged(this, new EventArgs());
                }
            }

            // As with accepted changes, each level refreshes its XML after the root has raised the
            // event.
            UpdateXmlParentNode();
        }
        #endregion

        #region Reading and writing xml elements and attributes
        // member used by CreateXML to save the Common Difftree attributes
        protected void WriteXmlAttributes(XElement element)
        {
            // add name attribute if it exists
            if (Name != null)
            {
                // A missing name is written as no attribute, which ReadXmlAttributes reads back as
                // null.
                element.Add(new XAttribute("name", this.Name));
            }

            // add diff node attributes if it exists
            if (Different == true)
            {
                // "acc" is written only with "diff", so the accepted state of a node that is not
                // different is not kept in the XML.
                element.Add(new XAttribute("diff", "t"));
                element.Add(new XAttribute("acc", Accepted.ToString()));
            }

            // add applies attributes if it exists
            if (Applies == true)
            {
                // Only true is written; a missing "app" attribute reads back as false.
                element.Add(new XAttribute("app", "t"));
            }
        }

        // member to read the ocmmon difftree attributes on parsing
        protected void ReadXmlAttributes(XElement element, DiffTreeNode parent)
        {
            // Parent is set before any attribute is read so that a partly read element is still
            // linked into the tree.
            Parent = parent;

            // note the nonexistent names are set as null
            XAttribute attr = element.Attribute("name");
            if (attr != null)
            {
                this.Name = attr.Value;
            }

            // note the nonexistent diff nodes are assumed to be not different (not changed)
            // and the nonexistent accepted status is assumed to be false(not accepted)
            attr = element.Attribute("diff");
            if (attr != null)
            {
                this.Different = true;
                // An element with "diff" must also carry "acc" with a value bool.Parse accepts,
                // such as "True" or "False", or reading throws.
                this.Accepted = bool.Parse(element.Attribute("acc").Value);
            }
            else
            {
                // Both are reset explicitly so a reused object cannot keep stale flags from an
                // earlier read.
                Different = false;
                Accepted = false;
            }

            // note the nonexistent applies attribute are assumed to be false
            attr = element.Attribute("app");
            if (attr != null)
            {
                this.Applies = true;
            }
            else
            {
                Applies = false;
            }

        }
        #endregion

        /// <summary>
        /// Creates or populates the child diff tree nodeusing the baseNode and newNode
        /// resvalue trees.  Node types are determined by the type of elements being compared.
        /// </summary>
        /// <param name="parentNode">Parent node types are just passed down.</param>
        /// <param name="child">Set to null for recusrive calls or to an existing node for updating purposes.</param>
        /// <param name="baseNode">Base result node.</param>
        /// <param name="newNode">New result node.</param>
        /// <returns>The created/modifed object.</returns>
        public static DiffTreeElement Compare(DiffTreeNode parentNode, DiffTreeElement child, ResultsValueTreeElement baseNode, ResultsValueTreeElement newNode)
        {
            // A new element is built only when none is passed in; its kind follows baseNode when
            // present, otherwise newNode, so at least one of the two must be non-null.
            if (child == null)
            {
                if (baseNode != null)
                {
                    if (baseNode is ResultsValue)
                    {
                        // base is result
                        child = new Diff() { Parent = parentNode, Name = baseNode.ValueNodeName, ValueType = (baseNode as ResultsValue).UserVarSel };
                    }
                    else
                    {
                        // otherwise new is node, since baseNode ! ResultsValue and !=null
                        child = new DiffTreeNode() { Parent = parentNode, Name = baseNode.ValueNodeName };
                    }
                }
                else
                {
                    // Reached only when baseNode is null, so newNode must not be null here or the
                    // type test falls through to a null dereference.
                    if (newNode is ResultsValue)
                    {
                        // must be result
                        child = new Diff() { Parent = parentNode, Name = newNode.ValueNodeName, ValueType = (newNode as ResultsValue).UserVarSel };
                    }
                    else
                    {
                        // otherwise it's a node since baseNode != null and !=resultsValue
                        child = new DiffTreeNode() { Parent = parentNode, Name = newNode.ValueNodeName };
                    }
                }
            }

            // at this point child is not null
            return child.Compare(parentNode, baseNode, newNode);
        }

        /// <summary>
        /// Function intended to be used after the Diff tree has been constructed from a change file.
        /// the jump to expandAll in the change file is represented by propagating the status of the
        /// expandAll down the tree so that expansion state is serialized in normal processing.
        /// </summary>
        /// <param name="value">true or false</param>
        /// <param name="changedLocator">The locator to update</param>
        /// <param name="updatersLocaters">Whether the state was changed</param>
        public virtual DifferenceLocator ExpandAll(bool value, DifferenceLocator changedLocator, List<DifferenceLocator> updatersLocaters)
        {
            // Leaves have nothing to expand, so the base returns no locator.
            return null;
        }

        /// <summary>
        /// Replaces this node's XML in the parent XML node
        /// </summary>
        public void UpdateXmlParentNode()
        {
            if (ParentNode != null)
            {
                XElement element = CreateXml();
                // Assumes ParentNode already holds a "DNode" child; the old one is removed before
                // the fresh XML is added so only one stays.
                ParentNode.Element("DNode").Remove();
                ParentNode.Add(element);
            }
        }

        /// <summary>
        /// Returns the number of leaves and differnece leaves of a node
        /// </summary>
        /// <param name="leaves">count of leaves below this node in the tree</param>
        /// <param name="differences">count of unaccepted differences below this node in the tree</param>
        public virtual void LeafCount(out int leaves, out int differences)
        {
            // The base counts nothing; subclasses that hold leaves override this.
            leaves = 0;
            differences = 0;
        }

        public abstract XElement CreateXml();
        public abstract DiffTreeElement Compare(DiffTreeNode parentNode, ResultsValueTreeElement baseNode, ResultsValueTreeElement newNode);
        public abstract void RecalcStatus(out bool different, out bool accepted);
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using BelneLia.ASWXL.Data;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

namespace BelneLia.ASWXL.Forms
{
    public class VariableSubstitutionForm : DevExpress.XtraEditors.XtraForm
    {
        private TableTemplate _template;

        /// <summary>
        /// Must be set before the form loads, since InitTree reads its Memento. The setter only
        /// stores the value.
        /// </summary>
        public TableTemplate Template
        {
            get { return _template; }
            set
            {
                if (_template != value)
                {
                    _template = value;
                }
            }
        }

        /// <summary>
        /// Values match tree depth as counted by GetNodeLevel.
        /// </summary>
        private enum NodeLevel
        {
            SubVarNode = 0,
            PatternNode = 1,
            PatternExpansionNode = 2
        };

        /// <summary>
        /// Two-way map between model objects and the tree nodes currently built for them. Entries
        /// exist only for loaded nodes: the Add*Node methods add them and BeforeCollapse removes
        /// those of the children and grandchildren. Dictionary.Add throws on a key already present, so each
        /// object and each node can be mapped only once.
        /// </summary>
        Dictionary<object, TreeListNode> nodeMap = new Dictionary<object, TreeListNode>();
        Dictionary<TreeListNode, object> objMap = new Dictionary<TreeListNode, object>();

        // list of objects stored in the tree

        List<SubstitutionVarDisplay> _subVarList = new List<SubstitutionVarDisplay>();

        // used globally across method calls to parse and get variables found in expressions
        PatternCxsUtil _cxs = new PatternCxsUtil();

        // used to display the match-all sub var
        private string _noSubMsg = "(Fixed Paths)";

        // a flag to indicate when the IsSelected property of the substitution variable changes through grid operations and
        // we need to propagate the change

        private bool _isUpdatingUI = false;

        // a flag to indicate that we're updating the object model in response to changes in the UI
        private bool _isUpdatingFromGrid = false;

        // hold the on and off switches to represent checkbox state, though the numbers never really
        // show because of the picture only display

        private Bitmap _checkOnBmp = null;
        private Bitmap _checkOffBmp = null;

        // holds all pattern Expansions across all variables and patterns to drive the unbound data Grid of Pattern Expansions

        private BindingList<PatternExpansion> _listOfAllPatternExp = new BindingList<PatternExpansion>();

        public VariableSubstitutionForm()
        {
            InitializeComponent();

            // The bitmaps must exist before InitTree runs on Load, since each appended node stores
            // the image object current at that time.
            FillCheckImages();

            // bind the Grid of Pattern Expansions to its list

            gridPatternExp.DataSource = ListOfAllPatternExp;

            // register event handlers

            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            // CellValueChanging is wired to gridView1_CellValueChanged. It therefore runs while
            // the edit is pending, and e.Value holds the new value before the grid stores it.
            gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
        }

        #region UI Methods

        private void AddSubstitutionVariableNode(SubstitutionVarDisplay subVar)
        {
            if (subVar == null)
            {
                return;
            }

            dxtlSubVars.BeginUnboundLoad();

            try
            {
                // Values go in dxtlSubVars column order: selection state, name, value, validity
                // image. The value cell holds a prompt until RefreshNode shows Val.
                TreeListNode node = dxtlSubVars.AppendNode(new object[]{(int) subVar.IsSelected,
                    (subVar.IsNoSubVarCase ? _noSubMsg : subVar.Name), 
                    (subVar.IsNoSubVarCase ? "n/a" : "[Double-Click here to define expansion...]"),
                    GetCheckImage(subVar.IsValid)}, dxtlSubVars.Nodes.ParentNode);

                // Shows the expand button without building children; BeforeExpand builds them.
                node.HasChildren = subVar.Patterns.Count > 0;

                nodeMap.Add(subVar, node);
                objMap.Add(node, subVar);
            }
            catch { }

            // Runs after the try, so the tree leaves unbound-load mode even if adding failed.
            dxtlSubVars.EndUnboundLoad();
        }

        private void AddPatternNode(PatternDisplay pattern, TreeListNode parent)
        {
            TreeListNode node = null;

            dxtlSubVars.BeginUnboundLoad();

            try
            {
                node = dxtlSubVars.AppendNode(new object[]{(int) pattern.IsSelected, 
                    pattern.GetPatternUserDisplay(), 
                    pattern.PathAfterSub,
                    GetCheckImage(pattern.IsValid)}, parent);

                // Only wildcard patterns get expansion children, matching the check in
                // BeforeExpand.
                node.HasChildren = (pattern.PatternExpansions.Count > 0 && pattern.ContainsWildcard);

                nodeMap.Add(pattern, node);
                objMap.Add(node, pattern);
            }
            catch { }

            dxtlSubVars.EndUnboundLoad();
        }

        private void AddPatternExpansionNode(PatternExpansion patternExp, TreeListNode parent)
        {
            TreeListNode node = null;

            dxtlSubVars.BeginUnboundLoad();

            try
            {
                // Expansions carry a bool, mapped to the check values 1 and 0, so they never show
                // grayed.
                node = dxtlSubVars.AppendNode(new object[]{(patternExp.IsSelected?1:0), 
                    patternExp.GetWildcardValsString(), 
                    patternExp.FullPath,
                    GetCheckImage(patternExp.IsValid)}, parent);

                node.HasChildren = false; // we don't drill down further because the information is already displayed in its current form

                nodeMap.Add(patternExp, node);
                objMap.Add(node, patternExp);
            }
            catch (Exception) { }

            dxtlSubVars.EndUnboundLoad();
        }

        private void RefreshNode(TreeListNode node)
        {
            // unless we're already updating the UI to begin with, we
            // indicate that the UI should be updated to keep things in
            // sync -- which it is unless we're updating the base object model
            // from the UI in which case we don't ever want to update the UI because
            // we entered this on an UI based event, like grid event, such as
            // isSelected changing in which we might have even just entered this
            // code on an isSelected change and we don't need to be toggling back and
            // forth between the two

            if (!_isUpdatingFromGrid)
            {
                // The flag stays true after this method returns. Only
                // dxtlSubVars_CellValueChanging sets it back to false. While it is true,
                // OnPatternExpIsSelectedChange returns before refreshing the tree.
                _isUpdatingUI = true;
            }

            // Unmapped nodes are ignored. ContainsValue scans every entry.
            if (nodeMap.ContainsValue(node) == false)
            {
                return;
            }

            SubstitutionVarDisplay subVar = null;
            PatternDisplay pattern = null;
            PatternExpansion patternExp = null;

            dxtlSubVars.BeginUnboundLoad();

            // take through the logic to determine what type of node we have -- one of the three different ones in the tree

            subVar = objMap[node] as SubstitutionVarDisplay;
            // For a mapped node exactly one of the three casts succeeds; each later cast runs only
            // if the earlier ones failed.
            if (subVar == null)
            {
                pattern = objMap[node] as PatternDisplay;
            }

            if (pattern == null && subVar == null)
            {
                patternExp = objMap[node] as PatternExpansion;
            }
       
            if (subVar != null)
            {
                // before refreshing tree node, make sure to update isValid to make it approximate what we see in the file
                subVar.RefreshIsValidFromChildren();
                
                // SetValue indexes follow the order of dxtlSubVars.Columns (IsSelected, Name,
                // Value, IsValid), not the display order, where IsSelected is shown last. The int
                // cast must give 0, 1 or 2 to match the check editor's unchecked, checked and
                // grayed values.
                node.SetValue(0, (int)subVar.IsSelected);
                node.SetValue(1, (subVar.IsNoSubVarCase ? _noSubMsg : subVar.Name));
                // Shows the chosen value. Until the first refresh the node holds the prompt set in
                // AddSubstitutionVariableNode.
                node.SetValue(2, (subVar.IsNoSubVarCase ? "n/a" : subVar.Val));
                node.SetValue(3, GetCheckImage(subVar.IsValid));
            }

            if (pattern != null)
            {
                node.SetValue(0, (int)pattern.IsSelected);
                node.SetValue(1, pattern.GetPatternUserDisplay());
                node.SetValue(2, pattern.PathAfterSub);
                node.SetValue(3, GetCheckImage(pattern.IsValid));
                // Kept in step with AddPatternNode and BeforeExpand, which build expansion
                // children only for wildcard patterns.
                node.HasChildren = pattern.PatternExpansions.Count > 0 && pattern.ContainsWildcard;
            }

            if (patternExp != null)
            {
                node.SetValue(0, (patternExp.IsSelected ? 1 : 0));
                node.SetValue(1, patternExp.GetWildcardValsString());
                node.SetValue(2, patternExp.FullPath);
                node.SetValue(3, GetCheckImage(patternExp.IsValid));
            }

            dxtlSubVars.EndUnboundLoad();

            // repaint the tree so the new check images show

            dxtlSubVars.Refresh();
        }

        #endregion


        #region UI Event Handlers

        private void VariableSubstitutionForm_Load(object sender, EventArgs e)
        {
            InitTree();

            // display the list behind the grid

            RefreshPatternExpList();

            // refresh the grid's display of the list

            gridPatternExp.DefaultView.RefreshData();
        }

        /// <summary>
        /// Children are rebuilt from the model on every expand, so they reflect current paths and
        /// selections. objMap[e.Node] throws if the node has no entry. The exact type check sends
        /// only SubstitutionVarDisplay itself, not a subclass, to the first branch.
        /// </summary>
        private void dxtlSubVars_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            e.Node.Nodes.Clear();

            object obj = objMap[e.Node];

            if (obj.GetType() == typeof(SubstitutionVarDisplay))
            {
                foreach (PatternDisplay pattern in (obj as SubstitutionVarDisplay).Patterns)
                {
                    AddPatternNode(pattern, e.Node);
                }
            }
            else
            {
                PatternDisplay p = obj as PatternDisplay;

                if (p != null && p.ContainsWildcard)
                {
                    foreach (PatternExpansion patEx in p.PatternExpansions)
                    {
                        AddPatternExpansionNode(patEx, e.Node);
                    }
                }
            }
        }

        /// <summary>
        /// Unmaps the children and their children. BeforeExpand clears and re-adds them, so they are
        /// mapped again on the next expand.
        /// </summary>
        private void dxtlSubVars_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in e.Node.Nodes)
            {
                foreach (TreeListNode child in node.Nodes)
                {
                    if (objMap.ContainsKey(child))
                    {
                        nodeMap.Remove(objMap[child]);
                        objMap.Remove(child);
                    }
                }

                if (objMap.ContainsKey(node))  // filter out the empty node that we use for the collapsed
                {
                    object obj = objMap[node];
                    nodeMap.Remove(obj);

                    // remove the item from the map

                    objMap.Remove(node);
                }
            }
        }

        /// <summary>
        /// Runs before the tree stores the edit, so e.Value is the new value. Any value other than
        /// 1, including the grayed value 2, counts as unselected. Edits in other columns set
        /// _isUpdatingUI and leave it set, since it is cleared only inside the check-column branch.
        /// </summary>
        private void dxtlSubVars_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // indicate that the UI is currently being updated and we don't want to think
            // the change is actually coming in the other direction and reset settings
            _isUpdatingUI = true;

            if (e.Column == this.dxtlSubVars.Columns[0])
            {
                // let's switch on the type of node and see what we can do

                NodeLevel nodeType = GetNodeLevel(e.Node);

                object item = null;

                switch (nodeType)
                {
                    case NodeLevel.SubVarNode:
                        item = objMap[e.Node];

                        (item as SubstitutionVarDisplay).SetAndPropogateIsSelected(Convert.ToInt32(e.Value) == 1);

                        // refresh the substitution var node for validity and selection with its child properties

                        RefreshNode(e.Node);

                        // refresh each pattern node and its children too since they have all be affected -- since a substition variable is
                        // always at the top of the hierarchy, we know everything will need refreshing, so do that now

                        foreach (TreeListNode patternNode in e.Node.Nodes)
                        {
                            // Only loaded child nodes can be refreshed here. Unloaded ones pick up
                            // the new state when BeforeExpand rebuilds them.
                            RefreshNode(patternNode);

                            // now resresh each expanded pattern and its children too since a substitutionVar could have 100 children
                            // from a pattern

                            foreach (TreeListNode patEx in patternNode.Nodes)
                            {
                                RefreshNode(patEx);
                            }
                        }
                        break;
                    case NodeLevel.PatternNode:
                        item = objMap[e.Node];

                        (item as PatternDisplay).SetAndPropogateIsSelected(Convert.ToInt32(e.Value) == 1);

                        // update this node and its children

                        RefreshNode(e.Node);

                        foreach (TreeListNode patEx in e.Node.Nodes)
                        {
                            RefreshNode(patEx);
                        }

                        // update the parent because changing a child might change isValid for all other children

                        RefreshNode(e.Node.ParentNode);
                        break;
                    // Expansion nodes always sit at depth 2, so ParentNode.ParentNode is the
                    // variable node.
                    case NodeLevel.PatternExpansionNode:
                        item = objMap[e.Node];

                        (item as PatternExpansion).IsSelected = Convert.ToInt32(e.Value) == 1;
                        (item as PatternExpansion).SetAndPropogateIsSelected(Convert.ToInt32(e.Value) == 1);

                        // change a bit of display just on this node -- pertinent to isSelected

                        RefreshNode(e.Node);

                        // change more display on the parent -- may be all identical children minus one or
                        // any children now that some checkbox is unchecked

                        RefreshNode(e.Node.ParentNode);

                        // change display up at the substitution var level

                        RefreshNode(e.Node.ParentNode.ParentNode);
                        break;
                }
                
                _isUpdatingUI = false;
            }
        }

        /// <summary>
        /// repItemTxtStd is one shared editor, so its ReadOnly setting applies to every cell that
        /// uses it. Every branch sets it to true.
        /// </summary>
        private void dxtlSubVars_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            NodeLevel nodeType = GetNodeLevel(e.Node);

            // term (pattern) nodes get read-only text edit

            if (nodeType == NodeLevel.PatternNode && e.Column.Name == "dtcValue")
            {
                e.RepositoryItem = repItemTxtStd;
                repItemTxtStd.ReadOnly = true;
            }

            // expanded terms get read-only text edit

            else if (nodeType == NodeLevel.PatternExpansionNode && e.Column.Name == "dtcValue")
            {
                e.RepositoryItem = repItemTxtStd;
                repItemTxtStd.ReadOnly = true;
            }

            // indicates a match-all case, which is not modifiable in this grid

            else if (nodeType == NodeLevel.SubVarNode && e.Column.Name == "dtcValue")
            {
                object obj = objMap[e.Node];

                // Ordinary variables keep the column's button editor, whose click opens the path
                // picker.
                if ((obj as SubstitutionVarDisplay).IsNoSubVarCase)
                {
                    e.RepositoryItem = repItemTxtStd;
                    repItemTxtStd.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Sorting and grouping are off in gridView1, so a list index equals the row handle. For
        /// example, the item at index 3 is removed, reinserted at 2, and handle 2 gets focus.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            PatternExpansion selectedRowPatEx = GetSelectedRowPatExp();

            if (selectedRowPatEx == null)
            {
                ShowNoRowsSelectedMsg();
                return;
            }

            // get the index to see what is onscreen and where any change will be -- i.e., try not to jumble the data by changing the index of the rows with it

            int index = _listOfAllPatternExp.IndexOf(selectedRowPatEx);

            // if nothing is found, abort
            if (index == -1)
            {
                ShowNoRowsSelectedMsg();
                return;
            }

            // if already maxed out at the top, do nothing here

            if (index == 0)
            {
                return;
            }

            // move only if we're not at the top

            _listOfAllPatternExp.Remove(selectedRowPatEx);

            // insert one higher up in the list

            _listOfAllPatternExp.Insert(index - 1, selectedRowPatEx);

            ColumnView view = gridPatternExp.MainView as ColumnView;

            if (view != null)
            {
                // set the focus back to the thing we moved up

                view.FocusedRowHandle = index - 1;
            }           
        }

        /// <summary>
        /// After Remove the list is one shorter, so index + 1 is at most its new count. For
        /// example, with 5 items and index 3, the item goes back in at 4, the end.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            PatternExpansion selectedRowPatEx = GetSelectedRowPatExp();

            if (selectedRowPatEx == null)
            {
                ShowNoRowsSelectedMsg();
                return;
            }

            int count = _listOfAllPatternExp.Count;

            // get the index to see what is onscreen and where any change will be -- i.e., try not to jumble the data by changing the index of the rows with it

            int index = _listOfAllPatternExp.IndexOf(selectedRowPatEx);

            // if nothing is found, abort
            if (index == -1)
            {
                ShowNoRowsSelectedMsg();
                return;
            }

            // if already at the bottom, do nothing here

            if (index == count - 1)
            {
                return;
            }

            // move only if we're not at the bottom

            _listOfAllPatternExp.Remove(selectedRowPatEx);

            // insert one lower down in the list

            _listOfAllPatternExp.Insert(index + 1, selectedRowPatEx);

            ColumnView view = gridPatternExp.MainView as ColumnView;

            if (view != null)
            {
                // set the focus back to the thing we moved down

                view.FocusedRowHandle = index + 1;
            }
        }

        private void dxtlSubVars_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
        }

        private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Any failure, including a missing workbook or simulation, is swallowed. The property grid
        /// keeps its previous object when no variable matches.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            PatternExpansion pe = null;

            try
            {
                object selectedRow = gridPatternExp.MainView.GetRow(e.FocusedRowHandle);

                pe = selectedRow as PatternExpansion;

                if (pe == null)
                {
                    return;
                }

                ISimulation sim = Global.Application.ActiveWorkbook.ActiveSimulation;

                if (sim == null)
                {
                    return;
                }

                VariableCollection vc = sim.GetVariablesUsingPaths(new string[] { pe.FullPath });

                if (vc != null && vc.Count > 0)
                {
                    // show the first variable found for the path

                    propertyGridVars.SelectedObject = vc[0];
                }
            }
            catch { }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "colIsSelected")
            {
                PatternExpansion pe = gridView1.GetRow(e.RowHandle) as PatternExpansion;
                if (pe != null)
                {
                    // colIsSelected uses a plain check editor, so the value is a bool, and the
                    // unboxing cast throws for any other type. The model is updated before the
                    // grid commits the edit.
                    pe.SetAndPropogateIsSelected((bool)e.Value);

                    // refresh the matching nodes within the unbound tree

                    if (nodeMap.ContainsKey(pe))
                    {
                        RefreshNode(nodeMap[pe]);
                    }

                    // ParentPattern and its SubVar must be non-null, because
                    // Dictionary.ContainsKey throws on a null key.
                    if (nodeMap.ContainsKey(pe.ParentPattern))
                    {
                        RefreshNode(nodeMap[pe.ParentPattern]);
                    }

                    if (nodeMap.ContainsKey(pe.ParentPattern.SubVar))
                    {
                        RefreshNode(nodeMap[pe.ParentPattern.SubVar]);
                    }
                }
            }
        }

        /// <summary>
        /// CustomNodeCellEdit swaps in a text editor for pattern, expansion and fixed-path rows, so
        /// this button only shows on ordinary variable nodes. The first selected node is taken as
        /// the variable being edited, and a cancelled picker changes nothing.
        /// </summary>
        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            // get the selected row from the tree

            TreeListNode node = null;

            TreeListMultiSelection tlmSelection = dxtlSubVars.Selection;

            if (tlmSelection.Count > 0)
            {
                node = tlmSelection[0];
            }
            else
            {
                return;
            }

            // make sure that something is registered here in terms of an object for this node

            if (!objMap.ContainsKey(node))
            {
                return;
            }

            // cast the substitution variable

            SubstitutionVarDisplay subVar = objMap[node] as SubstitutionVarDisplay;

            // get the active simulation and then pop the dialog

            ISimulation sim = Global.Application.ActiveWorkbook.ActiveSimulation;

            if (sim == null)
            {
                return;
            }

            SubstitutionVarValSelectionForm rsvForm = new SubstitutionVarValSelectionForm(sim);

            DialogResult defaultResult = rsvForm.ShowDialog();

            // if the result was isOk, we know they chose something

            if (defaultResult == DialogResult.OK)
            {
                string newPath = rsvForm.SelectedPath;

                // now reset the value of the variable

                subVar.Val = newPath;

                // do some refreshes so things will update whether associated with the list or the actual pattern expansion objects

                RefreshNode(node);

                // now refresh all the pattern nodes that are displayed, since their paths have been affected

                foreach (PatternDisplay p in subVar.Patterns)
                {
                    if (nodeMap.ContainsKey(p))
                    {
                        TreeListNode patNode = nodeMap[p];

                        bool wasOpen = false;

                        wasOpen = patNode.Expanded;

                        RefreshNode(patNode);

                        // collapse and re-expand to reload its children

                        if (wasOpen)
                        {
                            // Collapsing first runs BeforeCollapse, which unmaps the old expansion
                            // nodes. Expanding then runs BeforeExpand, which rebuilds them from
                            // the new value.
                            patNode.Expanded = false;
                            patNode.Expanded = true;
                        }
                    }

                    // refresh the substitution variable node

                    RefreshNode(node);
                }

                // Refresh the list of pattern expansions bound to the unbound grid

                RefreshPatternExpList();
            }   
        }



        #endregion

        #region Utility Methods
        private SubstitutionVarDisplay GetSubVarDisplayForNoSubCase()
        {
            SubstitutionVarDisplay subVarDisplay = null;

            // there is only ever one of these structures, so take the first match

            foreach (SubstitutionVarDisplay svd in _subVarList)
            {
                if (svd.IsNoSubVarCase)
                {
                    subVarDisplay = svd;
                    break;
                }
            }

            // this can return null, since no match might be found

            return subVarDisplay;
        }

        /// <summary>
        /// Must run once, after Template is set. It reads _template.Memento and appends to
        /// _subVarList without clearing it.
        /// </summary>
        private void InitTree()
        {
            dxtlSubVars.DataSource = null;

            foreach (SubstitutionVariable sv in _template.Memento.SubstitutionVars)
            {
                SubstitutionVarDisplay svd = new SubstitutionVarDisplay(sv.Name, sv.Prompt, sv.Prefix, sv.Node, _cxs);

                if (svd != null)
                {
                    _subVarList.Add(svd);
                }
            }

            // bind each pattern of this table to the substitution variable it uses
            foreach (string p in _template.Memento.Patterns)
            {
                bool found = false;

                foreach (SubstitutionVarDisplay svd in _subVarList)
                {
                    if (svd.IsNoSubVarCase)
                        continue;

                    // A pattern goes to the first variable, in Memento order, whose display text
                    // it contains, and is never attached to two variables.
                    if (p.Contains(svd.SubVarDisplayText))
                    {
                        // bind the pattern to the sub var asap so we can create all the tree controls in one fell swoop

                        svd.AddPattern(p);
                        found = true;
                        break;
                    }
                }

                // there is one subvardisplay whose varName is "", need to get that guy and put the pattern on him

                if (!found)
                {
                    SubstitutionVarDisplay svd = null;

                    // get the no subvar case if possible, otherwise (likely not) generate the new one and put it in

                    svd = GetSubVarDisplayForNoSubCase();
                    // The fixed-paths entry is created only when some pattern matched no variable,
                    // and is then reused for the rest.
                    if (svd == null)
                    {
                        svd = new SubstitutionVarDisplay(_cxs);
                        _subVarList.Add(svd);
                    }
                    
                    svd.AddPattern(p);
                }
            }   

            // Load the tree, expansion

            foreach (SubstitutionVarDisplay svd in _subVarList)
            {
                // Everything starts selected. The flag is set before the node is added so its
                // check box shows it.
                svd.SetAndPropogateIsSelected(true);
                AddSubstitutionVariableNode(svd);
            }
        }

        /// <summary>
        /// Depth is counted from the tree's root collection: top-level nodes are variables, their
        /// children are patterns, and anything deeper is treated as an expansion.
        /// </summary>
        private NodeLevel GetNodeLevel(TreeListNode node)
        {
            if (node.ParentNode == this.dxtlSubVars.Nodes.ParentNode)
            {
                return NodeLevel.SubVarNode;
            }
            if (node.ParentNode.ParentNode == this.dxtlSubVars.Nodes.ParentNode)
            {
                return NodeLevel.PatternNode;
            }

            return NodeLevel.PatternExpansionNode;

        }

        /// <summary>
        /// Paths come out in the grid's current order, including Up and Down moves. A row needs
        /// IsSelected and either IsValid or IsBlank. With no such row the list is empty.
        /// </summary>
        public List<string> GetChosenPaths()
        {
            // start the list of paths fresh each time

            List<string> chosenPaths = new List<string>();

            // return, in the grid's order, the paths that are both isSelected and either IsValid or blank

            foreach (PatternExpansion pe in _listOfAllPatternExp)
            {
                if (pe.IsValid || pe.IsBlank)
                {
                    if (pe.IsSelected)
                    {
                        // add it to the list

                        chosenPaths.Add(pe.FullPath);
                    }
                }
            }

            return chosenPaths;
        }

        /// <summary>
        /// builds a list of all patterns paths across all sub vars, then adds those to the currently existing list of all 
        /// pattern expansions already in place
        /// </summary>
        private void RefreshPatternExpList()
        {
            // clear the list each time

            _listOfAllPatternExp.Clear();
            
            // get all patterns across all sub vars added to the list

            foreach (SubstitutionVarDisplay sv in _subVarList)
            {
                // The list was cleared above, so rows come back in variable, pattern, expansion
                // order and any order set with Up and Down is discarded.
                foreach (PatternDisplay pd in sv.Patterns)
                {
                    // add all pattern expansions

                    foreach (PatternExpansion pe in pd.PatternExpansions)
                    {
                        _listOfAllPatternExp.Add(pe);
                    }
                }
            }

            // to this list, add new pattern expansions, but not any that already existed

            foreach (SubstitutionVarDisplay sv in _subVarList)
            {
                // get all patterns across all sub vars added to the list

                foreach (PatternDisplay pd in sv.Patterns)
                {
                    // add all pattern expansions

                    foreach (PatternExpansion pe in pd.PatternExpansions)
                    {
                        // filter out repeated additions

                        if (!_listOfAllPatternExp.Contains(pe))
                        {
                            _listOfAllPatternExp.Add(pe);

                            // wire the event handler for updating object model if checkbox changes in UI use it, vs. in the other direction

                            pe.PropertyChanged += new PropertyChangedEventHandler(OnPatternExpIsSelectedChange);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when a PatternExpansion raises PropertyChanged. Outside a tree edit it marks the
        /// change as coming from the grid, so RefreshNode does not raise _isUpdatingUI. It then
        /// pushes the selection into the model and refreshes the expansion, pattern and variable
        /// nodes. During a tree edit it returns at once and leaves _isUpdatingFromGrid untouched.
        /// </summary>
        private void OnPatternExpIsSelectedChange(object pe, EventArgs e)
        {
            if (!this._isUpdatingUI)
            {
                _isUpdatingFromGrid = true;  // we don't care about this flag for anything more than the update function sees if its actually coming from within
                // which then would undo everything we're trying to do by changing the object based pattern because of a UI change to the whole pattern instead of
                // directly to the one pattern expansion that was changed its isSelected status
            }

            PatternExpansion patternExp = pe as PatternExpansion;

            if (patternExp == null)
            {
                return;
            }

            if (!this._isUpdatingUI)
            {
                patternExp.SetAndPropogateIsSelected(patternExp.IsSelected);
            }

            if (_isUpdatingUI)  // _isUpdatingUI takes first precedence -- the object model was just changed to reflect a UI change, so we don't need to propagate back down the whole set to match here, just update the UI to match the backing

            {
                return;  // if it's already being updated coming from UI, don't loop back and update it from where it just came
            }

            // change the tree node that matches the pattern expansion that was changed
            if (nodeMap.ContainsKey(pe))
            {
                RefreshNode(nodeMap[pe]);
            }

            // change the associated parent pattern just in case it has to display differently now because of an
            // isSelected change in one of its children -- this one will likely have to change always

            PatternDisplay pattern = patternExp.ParentPattern;

            if (nodeMap.ContainsKey(pattern))
            {
                RefreshNode(nodeMap[pattern]);
            }

            // also update the substitutionVariable node with the new data also

            SubstitutionVarDisplay subVar = pattern.SubVar;

            if (nodeMap.ContainsKey(subVar))
            {
                RefreshNode(nodeMap[subVar]);
            }

            // back off all locks on updating non-UI elements

            _isUpdatingFromGrid = false;
        }

        /// <summary>
        /// Uses the first selected row, not the focused one. Returns null when the view is not a
        /// ColumnView, nothing is selected, or the row is not a PatternExpansion.
        /// </summary>
        private PatternExpansion GetSelectedRowPatExp()
        {
            ColumnView view = gridPatternExp.MainView as ColumnView;

            if (view == null)
            {
                return null;
            }

            int[] rows = view.GetSelectedRows();
            
            // make sure at least one thing is being worked with, otherwise just abort

            if (rows.Length < 1)
            {
                return null;
            }

            PatternExpansion retVal = null;

            try
            {
                object selectPatEx = view.GetRow(rows[0]);

                // if only one thing is selected, then we know its to find the pattern expansion in the unbound grid
                // with the full path and focus on it

                retVal = selectPatEx as PatternExpansion;
            }
            catch
            {
                return null;
            }

            return retVal;
        }

        private void ShowNoRowsSelectedMsg()
        {
            string msg2 = Global.GetString("NoRow", Global.TgtResStr.messageBox, this);
            string msg1 = Global.GetString("InvalidSelection", Global.TgtResStr.messageBox, this);

            // MessageBox.Show takes text then caption, so msg2 is the body and msg1 the title.
            System.Windows.Forms.MessageBox.Show(msg2, msg1, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            return;
        }

        private void UpdatePatternExpGrid(GridItem gi, PatternExpansion pe)
        {
            // ensures the right object is bound for first time and everything is displayed

            gridPatternExp.DataSource = _listOfAllPatternExp;
        }

        private void BindToPatternExpDataGrid()
        {
            gridPatternExp.DataSource = _listOfAllPatternExp;
        }

        public System.ComponentModel.BindingList<PatternExpansion> ListOfAllPatternExp
        {
            get { return _listOfAllPatternExp; }
            // Setting a new list does not rebind gridPatternExp; the grid keeps the instance bound
            // in the constructor.
            set { _listOfAllPatternExp = value; }
        }

        /// <summary>
        /// Takes the indicated check status and pops the right check bitmap if supplied true
        /// </summary>
        /// <param name="CheckOn">if TRUE, returns the OnImg instead of OffImg</param>
        /// <returns></returns>
        private Bitmap GetCheckImage(bool CheckOn)
        {
            // Valid rows show the on image, invalid rows the off image.
            if (!CheckOn)
            {
                return _checkOffBmp;
            }
            else
            {
                return _checkOnBmp;
            }
        }

        /// <summary>
        /// Resources are found by name suffix, and if several match, the last one wins. The first
        /// name becomes the off image and the second the on image.
        /// </summary>
        private void FillCheckImages()
        {
            string g1 = "x_16.png";
            string g2 = "y_16.png";

            string name1 = "";
            string name2 = "";

            // get the assembly in which the resources are stored

            Assembly myAssembly = Assembly.GetExecutingAssembly();

            // Get available resources built into the assembly.

            string[] resources = myAssembly.GetManifestResourceNames();

            // loop through all resources to find the images we want to load into the bitmaps

            for (int i = 0; i < resources.Length; i++)
            {
                if (resources[i].EndsWith(g1))
                {
                    name1 = resources[i];
                }
                if (resources[i].EndsWith(g2))
                {
                    name2 = resources[i];
                }
            }

            // quick creation of a memory stream
            Stream resourceStream1 = myAssembly.GetManifestResourceStream(name1);
            Stream resourceStream2 = myAssembly.GetManifestResourceStream(name2);

            // create and check the images with failure defaults

            Bitmap b1 = null;
            Bitmap b2 = null;

            // If a resource is missing, its stream is null and the Bitmap constructor throws. A
            // bitmap already built is kept and only the missing one is replaced.
            try
            {
                // create the bitmaps from the resource names
                b1 = new Bitmap(resourceStream1);
                b2 = new Bitmap(resourceStream2);
            }
            catch
            {
                // if no check spcified, make a red check

                if (b1 == null)
                {
                    // A single pixel scaled to 16 x 16 gives a solid square: red for the off
                    // image, green for the on image.
                    Bitmap b = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    b.SetPixel(0, 0, Color.Red);
                    b1 = new Bitmap(b, new Size(16, 16));
                }

                // if no check specified, make a green check

                if (b2 == null)
                {
                    Bitmap c = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    c.SetPixel(0, 0, Color.Green);
                    b2 = new Bitmap(c, new Size(16, 16));
                }
            }

            _checkOffBmp = b1;
            _checkOnBmp = b2;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dxtlSubVars = new DevExpress.XtraTreeList.TreeList();
            this.dtcIsSelected = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dtcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dtcValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dtcIsValid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repItemTxtStd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.gridPatternExp = new DevExpress.XtraGrid.GridControl();
            this.patternExpansionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.variableSubstitutionFormBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFullPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repChkIsSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.propertyGridVars = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.patternExpansionBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.patternExpansionBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxtlSubVars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemTxtStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPatternExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternExpansionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variableSubstitutionFormBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkIsSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridVars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternExpansionBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternExpansionBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repItemPicCheckOnOff";
            repositoryItemPictureEdit1.ReadOnly = true;
            repositoryItemPictureEdit1.ShowMenu = false;
            repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.dxtlSubVars);
            this.splitContainerControl1.Panel1.MinSize = 75;
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "Substitution Variables";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnFinish);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.MinSize = 75;
            this.splitContainerControl1.Size = new System.Drawing.Size(603, 427);
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // dxtlSubVars
            // 
            this.dxtlSubVars.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.dtcIsSelected,
            this.dtcName,
            this.dtcValue,
            this.dtcIsValid});
            this.dxtlSubVars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dxtlSubVars.Location = new System.Drawing.Point(0, 0);
            this.dxtlSubVars.Name = "dxtlSubVars";
            this.dxtlSubVars.OptionsBehavior.PopulateServiceColumns = true;
            this.dxtlSubVars.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemButtonEdit2,
            this.repositoryItemImageEdit1,
            this.repItemTxtStd,
            repositoryItemPictureEdit1});
            this.dxtlSubVars.Size = new System.Drawing.Size(599, 179);
            this.dxtlSubVars.TabIndex = 0;
            this.dxtlSubVars.BeforeCollapse += new DevExpress.XtraTreeList.BeforeCollapseEventHandler(this.dxtlSubVars_BeforeCollapse);
            this.dxtlSubVars.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.dxtlSubVars_CustomNodeCellEdit);
            this.dxtlSubVars.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.dxtlSubVars_BeforeExpand);
            this.dxtlSubVars.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.dxtlSubVars_CellValueChanged);
            this.dxtlSubVars.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.dxtlSubVars_CellValueChanging);
            // 
            // dtcIsSelected
            // 
            this.dtcIsSelected.ColumnEdit = this.repositoryItemCheckEdit3;
            this.dtcIsSelected.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.dtcIsSelected.MinWidth = 10;
            this.dtcIsSelected.Name = "dtcIsSelected";
            this.dtcIsSelected.OptionsColumn.FixedWidth = true;
            this.dtcIsSelected.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            this.dtcIsSelected.VisibleIndex = 3;
            this.dtcIsSelected.Width = 60;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AllowGrayed = true;
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1;
            this.repositoryItemCheckEdit3.ValueGrayed = 2;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0;
            // 
            // dtcName
            // 
            this.dtcName.Caption = "Name";
            this.dtcName.FieldName = "Name";
            this.dtcName.Name = "dtcName";
            this.dtcName.OptionsColumn.AllowEdit = false;
            this.dtcName.VisibleIndex = 0;
            this.dtcName.Width = 198;
            // 
            // dtcValue
            // 
            this.dtcValue.Caption = "Expansion";
            this.dtcValue.ColumnEdit = this.repositoryItemButtonEdit2;
            this.dtcValue.FieldName = "Value";
            this.dtcValue.Name = "dtcValue";
            this.dtcValue.VisibleIndex = 1;
            this.dtcValue.Width = 198;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.Click += new System.EventHandler(this.repositoryItemButtonEdit2_Click);
            // 
            // dtcIsValid
            // 
            this.dtcIsValid.Caption = "Status";
            this.dtcIsValid.ColumnEdit = repositoryItemPictureEdit1;
            this.dtcIsValid.FieldName = "Valid?";
            this.dtcIsValid.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dtcIsValid.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.dtcIsValid.MinWidth = 16;
            this.dtcIsValid.Name = "dtcIsValid";
            this.dtcIsValid.OptionsColumn.AllowEdit = false;
            this.dtcIsValid.OptionsColumn.AllowFocus = false;
            this.dtcIsValid.OptionsColumn.FixedWidth = true;
            this.dtcIsValid.VisibleIndex = 2;
            this.dtcIsValid.Width = 60;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.repositoryItemImageEdit1.PopupSizeable = false;
            this.repositoryItemImageEdit1.ReadOnly = true;
            this.repositoryItemImageEdit1.ShowMenu = false;
            this.repositoryItemImageEdit1.ShowPopupShadow = false;
            this.repositoryItemImageEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // repItemTxtStd
            // 
            this.repItemTxtStd.AutoHeight = false;
            this.repItemTxtStd.Name = "repItemTxtStd";
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFinish.Location = new System.Drawing.Point(513, 188);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 2;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(432, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl2.Location = new System.Drawing.Point(-2, -4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.btnDown);
            this.splitContainerControl2.Panel1.Controls.Add(this.gridPatternExp);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnUp);
            this.splitContainerControl2.Panel1.ShowCaption = true;
            this.splitContainerControl2.Panel1.Text = "Pattern Expansions";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl2.Panel2.Controls.Add(this.propertyGridVars);
            this.splitContainerControl2.Panel2.ShowCaption = true;
            this.splitContainerControl2.Panel2.Text = "Properties";
            this.splitContainerControl2.Size = new System.Drawing.Size(603, 186);
            this.splitContainerControl2.SplitterPosition = 427;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDown.Location = new System.Drawing.Point(83, 137);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 23);
            this.btnDown.TabIndex = 2;
            this.btnDown.Text = "Down";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // gridPatternExp
            // 
            this.gridPatternExp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPatternExp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.patternExpansionBindingSource, "FullPath", true));
            this.gridPatternExp.DataMember = "ListOfAllPatternExp";
            this.gridPatternExp.DataSource = this.variableSubstitutionFormBindingSource;
            this.gridPatternExp.EmbeddedNavigator.Name = "";
            this.gridPatternExp.Location = new System.Drawing.Point(-2, 0);
            this.gridPatternExp.MainView = this.gridView1;
            this.gridPatternExp.Name = "gridPatternExp";
            this.gridPatternExp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repChkIsSelected,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemCheckEdit1});
            this.gridPatternExp.Size = new System.Drawing.Size(429, 134);
            this.gridPatternExp.TabIndex = 0;
            this.gridPatternExp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // patternExpansionBindingSource
            // 
            this.patternExpansionBindingSource.DataSource = typeof(BelneLia.ASWXL.Data.PatternExpansion);
            // 
            // variableSubstitutionFormBindingSource
            // 
            this.variableSubstitutionFormBindingSource.DataSource = typeof(VariableSubstitutionForm);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colFullPath});
            this.gridView1.GridControl = this.gridPatternExp;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = "IsSelected";
            this.colIsSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colFullPath
            // 
            this.colFullPath.Caption = "FullPath";
            this.colFullPath.ColumnEdit = this.repositoryItemTextEdit2;
            this.colFullPath.FieldName = "FullPath";
            this.colFullPath.Name = "colFullPath";
            this.colFullPath.OptionsColumn.ReadOnly = true;
            this.colFullPath.Visible = true;
            this.colFullPath.VisibleIndex = 1;
            this.colFullPath.Width = 388;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repChkIsSelected
            // 
            this.repChkIsSelected.AllowGrayed = true;
            this.repChkIsSelected.AutoHeight = false;
            this.repChkIsSelected.Name = "repChkIsSelected";
            this.repChkIsSelected.ValueChecked = 1;
            this.repChkIsSelected.ValueGrayed = 2;
            this.repChkIsSelected.ValueUnchecked = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUp.Location = new System.Drawing.Point(2, 137);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(75, 23);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "Up";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // propertyGridVars
            // 
            this.propertyGridVars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridVars.Location = new System.Drawing.Point(0, 0);
            this.propertyGridVars.Name = "propertyGridVars";
            this.propertyGridVars.OptionsView.ShowRootCategories = false;
            this.propertyGridVars.ServiceProvider = null;
            this.propertyGridVars.Size = new System.Drawing.Size(166, 164);
            this.propertyGridVars.TabIndex = 0;
            // 
            // patternExpansionBindingSource2
            // 
            this.patternExpansionBindingSource2.AllowNew = true;
            this.patternExpansionBindingSource2.DataMember = "FullPath";
            this.patternExpansionBindingSource2.DataSource = typeof(BelneLia.ASWXL.Data.PatternExpansion);
            // 
            // VariableSubstitutionForm
            // 
            this.ClientSize = new System.Drawing.Size(603, 427);
            this.Controls.Add(this.splitContainerControl1);
            this.MinimizeBox = false;
            this.Name = "VariableSubstitutionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Variable Substitution";
            this.Load += new System.EventHandler(this.VariableSubstitutionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxtlSubVars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemTxtStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPatternExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternExpansionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variableSubstitutionFormBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkIsSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridVars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternExpansionBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternExpansionBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList dxtlSubVars;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridPatternExp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridVars;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dtcIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dtcName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dtcValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dtcIsValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repItemTxtStd;
        private System.Windows.Forms.BindingSource patternExpansionBindingSource;
        private System.Windows.Forms.BindingSource patternExpansionBindingSource1;
        private System.Windows.Forms.BindingSource patternExpansionBindingSource2;
        private System.Windows.Forms.BindingSource variableSubstitutionFormBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colFullPath;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}

/*
 * Builds a BELRELIO reference string with a click-by-click wizard: each double-click in the list
 * picks a row, extends the read-only reference text and loads the next selection list. Each step
 * is a StepInfo holding its prompt, step number, id/name/object rows and the reference text as it
 * was when the step was built. Before a new step replaces currentStep, the old one is pushed onto
 * stepList, so Back only has to pop and redisplay. The selectStep number picks the branch of the
 * double-click switch, and the Step methods keep it equal to the current step's number. One path
 * runs through component, collection, item, property and class values; the other runs through a
 * hierarchy and its nodes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using log4net;
using log4net.Config;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Material.Lot;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.Version;

namespace Belnelia.BELRELIO.WorkspaceForms
{
    /// <summary>
    /// Dialog whose only result is the reference text; ws supplies the components and the hierarchy
    /// controller, and ddForm, when given, turns the dialog into a tool for adding several
    /// references in a row.
    /// </summary>
    public class BelrelioReferenceStringBuilderFrm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button OkBtn;
		private System.Windows.Forms.Button CancelBtn;
		private System.Windows.Forms.TextBox BelrelioRefFld;
        private string[] itemInfo = new string[2];
        private IWorkspace ws = null;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader ItemListColumnID;
        private System.Windows.Forms.ColumnHeader ItemListItemName;
        /// <summary>
        /// Step code matched by the double-click switch: 0 is the type choice, 10 to 15 are the
        /// component path, and 20 and 21 are the hierarchy path.
        /// </summary>
        private int selectStep = 0;
        private Label NextStepFld;
        private Button UndoBtn;
        /// <summary>
        /// Stack of earlier StepInfo objects, newest last; every Step method pushes currentStep
        /// here before replacing it, and UndoBtn_Click pops from the end.
        /// </summary>
        private ArrayList stepList = new ArrayList();
        private StepInfo currentStep = null;
        /// <summary>
        /// Repository of the latest component or hierarchy list; Step21_LoadChildNodes resolves
        /// node content in it, so Step2_HierarchyList must set it before nodes are walked.
        /// </summary>
        private IRepository selectRepo = null;
        /// <summary>
        /// Item chosen at the item step or reached from a hierarchy node; Step15_LoadClasses reads
        /// its class values, so it must be set before the class step.
        /// </summary>
        private IRepositoryItem selectItem = null;
        /// <summary>
        /// Class value picked at the class step; its attribute values form the next list.
        /// </summary>
        private IClassValue selClassValue = null;
        private IClassAttributeValue selClassAttributeValue = null;
        private Button AddBtn;
        /// <summary>
        /// Optional owning form; when it is not null, Add sends the current text to it and OK is
        /// hidden.
        /// </summary>
        private DataDefinitionsFrm ddForm;

		/// <summary>
		/// DisplayCurrentStep runs after InitializeComponent because it fills listView1 and the
		/// labels; with stepList still empty, it builds the opening type choice.
		/// </summary>
		public BelrelioReferenceStringBuilderFrm(IWorkspace ws,DataDefinitionsFrm ddForm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.ws = ws;
            this.ddForm = ddForm;
            DisplayCurrentStep();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelrelioReferenceStringBuilderFrm));
            this.label1 = new System.Windows.Forms.Label();
            this.BelrelioRefFld = new System.Windows.Forms.TextBox();
            this.OkBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.NextStepFld = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ItemListColumnID = new System.Windows.Forms.ColumnHeader();
            this.ItemListItemName = new System.Windows.Forms.ColumnHeader();
            this.UndoBtn = new System.Windows.Forms.Button();
            this.AddBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "BELRELIO Reference:";
            // 
            // BelrelioRefFld
            // 
            this.BelrelioRefFld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BelrelioRefFld.Enabled = false;
            this.BelrelioRefFld.Location = new System.Drawing.Point(8, 32);
            this.BelrelioRefFld.Name = "BelrelioRefFld";
            this.BelrelioRefFld.Size = new System.Drawing.Size(432, 20);
            this.BelrelioRefFld.TabIndex = 1;
            // 
            // OkBtn
            // 
            this.OkBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Location = new System.Drawing.Point(152, 472);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(72, 32);
            this.OkBtn.TabIndex = 2;
            this.OkBtn.Text = "OK";
            // 
            // CancelBtn
            // 
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(240, 472);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(72, 32);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "Cancel";
            // 
            // NextStepFld
            // 
            this.NextStepFld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NextStepFld.Location = new System.Drawing.Point(8, 88);
            this.NextStepFld.Name = "NextStepFld";
            this.NextStepFld.Size = new System.Drawing.Size(328, 16);
            this.NextStepFld.TabIndex = 5;
            this.NextStepFld.Text = "label2";
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ItemListColumnID,
            this.ItemListItemName});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(8, 104);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(432, 352);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // ItemListColumnID
            // 
            this.ItemListColumnID.Text = "Item Number";
            this.ItemListColumnID.Width = 74;
            // 
            // ItemListItemName
            // 
            this.ItemListItemName.Text = "Name";
            this.ItemListItemName.Width = 344;
            // 
            // UndoBtn
            // 
            this.UndoBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UndoBtn.Location = new System.Drawing.Point(344, 72);
            this.UndoBtn.Name = "UndoBtn";
            this.UndoBtn.Size = new System.Drawing.Size(88, 24);
            this.UndoBtn.TabIndex = 7;
            this.UndoBtn.Text = "Back";
            this.UndoBtn.Click += new System.EventHandler(this.UndoBtn_Click);
            // 
            // AddBtn
            // 
            this.AddBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddBtn.Location = new System.Drawing.Point(64, 472);
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new System.Drawing.Size(72, 32);
            this.AddBtn.TabIndex = 8;
            this.AddBtn.Text = "Add";
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // BelrelioReferenceStringBuilderFrm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(448, 518);
            this.Controls.Add(this.AddBtn);
            this.Controls.Add(this.UndoBtn);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.NextStepFld);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.BelrelioRefFld);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BelrelioReferenceStringBuilderFrm";
            this.Text = "BelrelioReferenceStringBuilderFrm";
            this.Load += new System.EventHandler(this.BelrelioReferenceStringBuilderFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Returns the text as shown in the disabled field; the caller reads it after the dialog
        /// closes with OK.
        /// </summary>
        public string BelrelioReferenceString
        {
            get { return BelrelioRefFld.Text; }
        }

        /// <summary>
        /// Builds root step 0 with two fixed rows: id 1 for the component path and id 2 for the
        /// hierarchy path. Case 0 of the double-click switch tests those id texts, so changing the
        /// ids means changing that case too. The reference text starts empty.
        /// </summary>
        private void InitializeWizard()
        {
            currentStep = new StepInfo("Select Type of BELRELIO Reference", 0,
                                    new int[] { 1, 2 },
                                    new string[]{
                                                    "BELRELIO Identifier",
                                                    "Hierarchy Node Reference"
                                                },
                                    new object[2],"");
        }

        private void DisplayCurrentStep()
        {
            // An empty stack means the wizard is at its root, so a fresh step 0 replaces
            // currentStep; this also happens after Back pops the last saved step.
            if (stepList.Count == 0) InitializeWizard();
            currentStep.LoadSelectionList(listView1);
            NextStepFld.Text = currentStep.StepName;
            // Restores the text saved in the step, so after Back the reference loses whatever the
            // undone selection appended.
            BelrelioRefFld.Text = currentStep.CurrentRefString;
            // selectStep must match the shown step, or the next double-click would run the branch
            // of a different step.
            selectStep = currentStep.StepNumber;
        }
        private void UndoBtn_Click(object sender, System.EventArgs e)
        {
            // With nothing saved, Back only redisplays the root step.
            if (stepList.Count > 0)
            {
                // Example: step 11 was built with text C and step 12 with text C.Items; pressing
                // Back at step 12 takes step 11 from the end of the stack, and the field returns
                // to C.
                int sz = stepList.Count - 1;
                currentStep = (StepInfo)stepList[sz];
                stepList.RemoveAt(sz);
            }
            DisplayCurrentStep();
        }

        private void listView1_DoubleClick(object sender, System.EventArgs e)
        {
            ListViewItem item = null;
            // A double-click with no selected row does nothing.
            if (listView1.SelectedItems.Count > 0)
            {
                item = listView1.SelectedItems[0];
                this.listView1.EnsureVisible(listView1.Items.IndexOf(item));

                // Each case first extends or replaces the reference text with the picked row's
                // name, then calls the Step method that builds the next list from the row's Tag
                // object. The text changes before the Step method runs, so it changes even when
                // that method's type check leaves the current step in place.
                switch (selectStep)
                {
                    case 0:
                        // SubItems[0] holds the row's id text; the root step's ids 1 and 2 choose
                        // between the two paths.
                        if (item.SubItems[0].Text == "1") Step1_ComponentList();
                        else if (item.SubItems[0].Text == "2") Step2_HierarchyList();
                        break;

                    case 10:
                        // A component name begins the text; the root step leaves nothing in front
                        // of it.
                        BelrelioRefFld.Text = item.SubItems[1].Text;
                        Step10_LoadCollectionList(item.Tag);
                        break;

                    case 11:
                        BelrelioRefFld.Text += "." + item.SubItems[1].Text;
                        Step11_LoadItems(item.Tag);
                        break;

                    case 12:
                        // An item is appended as a quoted argument, so component C, collection
                        // Items and item P give C.Items("P").
                        BelrelioRefFld.Text += "(\"" + item.SubItems[1].Text + "\")";
                        Step12_LoadProperties(item.Tag);
                        break;

                    case 13:
                        // The @ marks the start of the property part. A ClassValues property goes
                        // on to the class list; any other property is written as !Name, giving for
                        // example C.Items("P")@!Name.
                        BelrelioRefFld.Text += "@";
                        if (item.SubItems[1].Text == "ClassValues") Step15_LoadClasses(item.Tag);
                        else BelrelioRefFld.Text += "!" + item.SubItems[1].Text;
                        // This runs in both branches and replaces the current step only when the
                        // property's Tag is an IReflectedItem; otherwise the step set just before
                        // it remains.
                        Step13_LoadSubProperties(item.Tag);
                        break;

                    case 14:
                        // Each further level of nesting is joined with a dot, for example
                        // @!Name.Sub.
                        BelrelioRefFld.Text += "." + item.SubItems[1].Text;
                        Step14_LoadSubProperties(item.Tag);
                        break;

                    case 15:
                        // The first class pick follows the @ directly and later picks are joined
                        // with a dot, giving @Class.Attribute.
                        if (BelrelioRefFld.Text.EndsWith("@") == false) BelrelioRefFld.Text += ".";
                        BelrelioRefFld.Text += item.SubItems[1].Text;
                        Step15_LoadClasses(item.Tag);
                        break;

                    case 20:
                        // Picking a hierarchy restarts the text with the fixed
                        // Hierarchy.Hierarchies. prefix followed by the hierarchy name.
                        BelrelioRefFld.Text = "Hierarchy.Hierarchies." + item.SubItems[1].Text;
                        Step20_LoadNodeList(item.Tag);
                        break;

                    case 21:
                        // The row with the <-- prefix is a node's referenced item, not a child
                        // node, so its name is not added to the node path.
                        if (item.SubItems[1].Text.StartsWith("<--") == false)
                            BelrelioRefFld.Text += "." + item.SubItems[1].Text;
                        Step21_LoadChildNodes(item.Tag);
                        break;
                    // Step numbers 16 to 19 take no action; the list is simply reloaded.
                    case 16:
                        break;
                    case 17:
                        break;
                    case 18:
                        break;
                    case 19:
                        break;
                }
                // Reloads the list from whichever step is now current, whether a new one or the
                // unchanged one.
                currentStep.LoadSelectionList(listView1);
            }
        }

        /// <summary>
        /// Lists each workspace component by id and name and keeps the identity object as the row
        /// object; case 10 later passes that object to Step10_LoadCollectionList.
        /// </summary>
        private void Step1_ComponentList()
        {
            ArrayList id = new ArrayList();
            ArrayList name = new ArrayList();
            ArrayList itemObj = new ArrayList();

            foreach (Belnelia.Enterprise.IIdentity iid in this.ws.ComponentNameList.Values)
            {
                id.Add(iid.ID);
                name.Add(iid.Name);
                itemObj.Add(iid);
            }
            // Saves the root step before replacing it so Back can return to it; the new step
            // stores the current text for the same reason.
            stepList.Add(currentStep);
            // ToArray(typeof(int)) requires every collected ID to be an int, or it throws
            // InvalidCastException.
            currentStep = new StepInfo("Select Component", 10,
                                                (int[])id.ToArray(typeof(int)),
                                                (string[])name.ToArray(typeof(string)),
                                                itemObj.ToArray(typeof(object)),
                                                this.BelrelioRefFld.Text);
            NextStepFld.Text = currentStep.StepName;
            selectStep = 10;
        }

        /// <summary>
        /// Finds the hierarchy controller in the workspace, unwrapping a ControllerShell to its
        /// ReferenceController, and lists the hierarchy definitions in its repository.
        /// </summary>
        private void Step2_HierarchyList()
        {
            ArrayList id = new ArrayList();
            ArrayList name = new ArrayList();
            ArrayList itemObj = new ArrayList();
            IHierarchyController controller = null;
            object ctrl = ws.Find(typeof(IHierarchyController));
            if (ctrl is ControllerShell)
                controller = (IHierarchyController)((ControllerShell)ctrl).ReferenceController;
            else controller = (IHierarchyController)ctrl;

            // Without a controller, no step is pushed and the root list stays.
            if (controller != null)
            {
                IQuery q = controller.QueryFactory.CreateAllItemQuery();
                IHierarchyRepository repo = (IHierarchyRepository)controller.GetRepository(null);
                // The hierarchy repository is kept because Step21_LoadChildNodes resolves node
                // content through it.
                selectRepo = repo;
                // A null repository still advances to step 20, with an empty list.
                if (repo != null)
                {
                    foreach (IHierarchyDefinition item in repo.Hierarchies)
                    {
                        id.Add(item.ID);
                        name.Add(item.Name);
                        itemObj.Add(item);
                    }
                }
                stepList.Add(currentStep);
                currentStep = new StepInfo("Select Hierarchy", 20,
                                                    (int[])id.ToArray(typeof(int)),
                                                    (string[])name.ToArray(typeof(string)),
                                                    itemObj.ToArray(typeof(object)),
                                                    this.BelrelioRefFld.Text);
                NextStepFld.Text = currentStep.StepName;
                selectStep = 20;
            }
        }

        /// <summary>
        /// Acts only when the component object is an IRepositoryController; it queries all items,
        /// keeps the returned repository in selectRepo and lists its collections.
        /// </summary>
        private void Step10_LoadCollectionList(object tag)
        {
            if (tag is IRepositoryController)
            {
                ArrayList id = new ArrayList();
                ArrayList name = new ArrayList();
                ArrayList itemObj = new ArrayList();
                IQuery q = ((IRepositoryController)tag).QueryFactory.CreateAllItemQuery();
                selectRepo = ((IRepositoryController)tag).GetRepository(q);
                foreach (IRepositoryItemCollection item in selectRepo.Collections)
                {
                    id.Add(item.ID);
                    name.Add(item.Name);
                    itemObj.Add(item);
                }
                stepList.Add(currentStep);
                currentStep = new StepInfo("Select Collection", 11,
                                                    (int[])id.ToArray(typeof(int)),
                                                    (string[])name.ToArray(typeof(string)),
                                                    itemObj.ToArray(typeof(object)),
                                                    this.BelrelioRefFld.Text);
                NextStepFld.Text = currentStep.StepName;
                selectStep = 11;
            }
        }

        /// <summary>
        /// Lists the items inside the chosen collection; any other Tag type leaves the step
        /// unchanged.
        /// </summary>
        private void Step11_LoadItems(object tag)
        {
            if (tag is IRepositoryItemCollection)
            {
                ArrayList id = new ArrayList();
                ArrayList name = new ArrayList();
                ArrayList itemObj = new ArrayList();
                foreach (IRepositoryItem item in (IRepositoryItemCollection)tag)
                {
                    id.Add(item.ID);
                    name.Add(item.Name);
                    itemObj.Add(item);
                }
                stepList.Add(currentStep);
                currentStep = new StepInfo("Select Item", 12,
                                                    (int[])id.ToArray(typeof(int)),
                                                    (string[])name.ToArray(typeof(string)),
                                                    itemObj.ToArray(typeof(object)),
                                                    this.BelrelioRefFld.Text);
                NextStepFld.Text = currentStep.StepName;
                selectStep = 12;
            }
        }

        /// <summary>
        /// Lists the reflected properties of the chosen item and records that item in selectItem
        /// for the class step.
        /// </summary>
        private void Step12_LoadProperties(object tag)
        {
            ArrayList id = new ArrayList();
            ArrayList name = new ArrayList();
            ArrayList itemObj = new ArrayList();
            if (tag is IReflectedItem)
            {
                selectItem = (IRepositoryItem)tag;
                // Properties have no id of their own, so rows get a running number: three
                // properties become 1, 2 and 3 in the order they are listed.
                int ctr = 0;
                foreach (IReflectedProperty item in ((IReflectedItem)tag).ReflectedProperties(null))
                {
                    id.Add(++ctr);
                    name.Add(item.PropertyName);
                    itemObj.Add(item);
                }
                stepList.Add(currentStep);
                currentStep = new StepInfo("Select Property", 13,
                                                    (int[])id.ToArray(typeof(int)),
                                                    (string[])name.ToArray(typeof(string)),
                                                    itemObj.ToArray(typeof(object)),
                                                    this.BelrelioRefFld.Text);
                NextStepFld.Text = currentStep.StepName;
                selectStep = 13;
            }
        }

        /// <summary>
        /// Lists the reflected properties of the chosen property value for one level of nesting,
        /// numbered like Step12_LoadProperties, and moves to step 14.
        /// </summary>
        private void Step13_LoadSubProperties(object tag)
        {
            ArrayList id = new ArrayList();
            ArrayList name = new ArrayList();
            ArrayList itemObj = new ArrayList();
            if (tag is IReflectedItem)
            {
                int ctr = 0;
                foreach (IReflectedProperty item in ((IReflectedItem)tag).ReflectedProperties(null))
                {
                    id.Add(++ctr);
                    name.Add(item.PropertyName);
                    itemObj.Add(item);
                }
                stepList.Add(currentStep);
                currentStep = new StepInfo("Select Property", 14,
                                                    (int[])id.ToArray(typeof(int)),
                                                    (string[])name.ToArray(typeof(string)),
                                                    itemObj.ToArray(typeof(object)),
                                                    this.BelrelioRefFld.Text);
                NextStepFld.Text = currentStep.StepName;
                selectStep = 14;
            }
        }

        /// <summary>
        /// Does the same as Step13_LoadSubProperties but is called from step 14 itself. Each
        /// double-click goes one property level deeper while the step number stays 14, and each
        /// level still gets its own stack entry for Back.
        /// </summary>
        private void Step14_LoadSubProperties(object tag)
        {
            ArrayList id = new ArrayList();
            ArrayList name = new ArrayList();
            ArrayList itemObj = new ArrayList();
            if (tag is IReflectedItem)
            {
                int ctr = 0;
                foreach (IReflectedProperty item in ((IReflectedItem)tag).ReflectedProperties(null))
                {
                    id.Add(++ctr);
                    name.Add(item.PropertyName);
                    itemObj.Add(item);
                }
                stepList.Add(currentStep);
                currentStep = new StepInfo("Select Property", 14,
                                                    (int[])id.ToArray(typeof(int)),
                                                    (string[])name.ToArray(typeof(string)),
                                                    itemObj.ToArray(typeof(object)),
                                                    this.BelrelioRefFld.Text);
                NextStepFld.Text = currentStep.StepName;
                selectStep = 14;
            }
        }

        /// <summary>
        /// Builds the class step in one of three modes chosen by the Tag type: the ClassValues
        /// property lists the item's class values, a class value lists its attribute values, and an
        /// attribute value is only recorded, with an empty list. The step is pushed even when
        /// nothing matches, so the prompt text says why the list is empty.
        /// </summary>
        private void Step15_LoadClasses(object tag)
        {
            string msg = "No Class Information to select from";
            ArrayList id = new ArrayList();
            ArrayList name = new ArrayList();
            ArrayList itemObj = new ArrayList();
            // Every mode needs the selected item to carry classes; otherwise the default message
            // stays and the list is empty.
            if (selectItem != null && (selectItem is IClassedItem))
            {
                // The check is against the concrete ReflectedProperty type, not the interface.
                if (tag is ReflectedProperty)
                {
                    if (((IClassedItem)selectItem).ClassValues.Count > 0)
                    {
                        msg = "Select Class";
                        foreach (IClassValue item in ((IClassedItem)selectItem).ClassValues)
                        {
                            // Rows use the class definition's id and name, with the class value as
                            // the row object, so the next pick reaches the attribute mode of this
                            // method.
                            id.Add(item.ClassDefinitionID);
                            name.Add(item.ClassDefinition.Name);
                            itemObj.Add(item);
                        }
                    }
                    else msg = "No Classes assigned to Item";
                }
                else if (tag is IClassValue)
                {
                    selClassValue = (IClassValue)tag;
                    msg = "Select Class Attribute";
                    foreach (IClassAttributeValue item in selClassValue.ClassAttributeValues)
                    {
                        id.Add(item.ClassAttributeDefinitionID);
                        name.Add(item.ClassAttributeDefinition.Name);
                        itemObj.Add(item);
                    }
                }
                else if (tag is IClassAttributeValue)
                {
                    // An attribute is the last level; the next list is empty and shows the default
                    // message.
                    selClassAttributeValue = (IClassAttributeValue)tag;
                }
            }
            stepList.Add(currentStep);
            currentStep = new StepInfo(msg, 15,
                                                (int[])id.ToArray(typeof(int)),
                                                (string[])name.ToArray(typeof(string)),
                                                itemObj.ToArray(typeof(object)),
                                                this.BelrelioRefFld.Text);
            NextStepFld.Text = currentStep.StepName;
            selectStep = 15;
        }
        /// <summary>
        /// Starts node browsing with a single row for the hierarchy's root node; a hierarchy
        /// without a root node gets an empty list.
        /// </summary>
        private void Step20_LoadNodeList(object tag)
        {
            if (tag is IHierarchyDefinition)
            {
                IHierarchyDefinition h = (IHierarchyDefinition)tag;
                ArrayList id = new ArrayList();
                ArrayList name = new ArrayList();
                ArrayList itemObj = new ArrayList();
                IHierarchyNodeDefinition node = h.RootNode;
                if (node != null)
                {
                    id.Add(node.ID);
                    name.Add(node.Name);
                    itemObj.Add(node);
                }
                stepList.Add(currentStep);
                currentStep = new StepInfo("Select Hierarchy Node", 21,
                                                    (int[])id.ToArray(typeof(int)),
                                                    (string[])name.ToArray(typeof(string)),
                                                    itemObj.ToArray(typeof(object)),
                                                    this.BelrelioRefFld.Text);
                NextStepFld.Text = currentStep.StepName;
                selectStep = 21;
            }
        }

        /// <summary>
        /// For a node, lists its referenced content item first, marked with a
        /// &lt;--ReferencedItem--&gt; prefix, then its child nodes; picking the marked row hands
        /// the item on to the property step.
        /// </summary>
        private void Step21_LoadChildNodes(object tag)
        {
            ArrayList id = new ArrayList();
            ArrayList name = new ArrayList();
            ArrayList itemObj = new ArrayList();
            if (tag is IHierarchyNodeDefinition)
            {
                IHierarchyNodeDefinition node = (IHierarchyNodeDefinition)tag;
                IIdentifier qid = node.ContentIdentifier;
                if (qid != null)
                {
                    // The content identifier is resolved in selectRepo, which on this path holds
                    // the hierarchy repository stored by Step2_HierarchyList.
                    IRepositoryItem item = (IRepositoryItem)selectRepo.Find(qid);
                    if (item != null)
                    {
                        id.Add(item.ID);
                        name.Add("<--ReferencedItem-->" + item.Name);
                        itemObj.Add(item);
                    }
                }
                // Child rows keep the node as the row object, so each further double-click goes
                // one level down and step 21 repeats.
                foreach (IHierarchyNodeDefinition cnode in node.ChildNodes)
                {
                    id.Add(cnode.ID);
                    name.Add(cnode.Name);
                    itemObj.Add(cnode);
                }
                stepList.Add(currentStep);
                currentStep = new StepInfo("Select Hierarchy Node", 21,
                                                    (int[])id.ToArray(typeof(int)),
                                                    (string[])name.ToArray(typeof(string)),
                                                    itemObj.ToArray(typeof(object)),
                                                    this.BelrelioRefFld.Text);
                NextStepFld.Text = currentStep.StepName;
                selectStep = 21;
            }
            else if (tag is IRepositoryItem)
            {
                // Jumping from a hierarchy node to its referenced item reuses the property step.
                selectItem = (IRepositoryItem)tag;
                // Step12_LoadProperties sets the step to 13 again when the item is an
                // IReflectedItem; from there the path continues as on the component side, with @
                // appended on the next pick.
                selectStep = 13;
                Step12_LoadProperties(tag);
            }
        }

        private void Step22_LoadReferencedItemProperties(object tag)
        {
            if (tag is IHierarchyNodeDefinition)
            {
                IHierarchyNodeDefinition node = (IHierarchyNodeDefinition)tag;
                IIdentifier qid = node.ContentIdentifier;
                if (qid != null)
                {
                    // The lookup uses selectRepo, the repository of the latest component or
                    // hierarchy list.
                    IRepositoryItem item = (IRepositoryItem)selectRepo.Find(qid);
                    if (item != null)
                    {
                        Step12_LoadProperties(item);
                    }
                }
                ArrayList id = new ArrayList();
                ArrayList name = new ArrayList();
                ArrayList itemObj = new ArrayList();
                stepList.Add(currentStep);
                currentStep = new StepInfo("Node does not reference an Item", selectStep,
                                                    (int[])id.ToArray(typeof(int)),
                                                    (string[])name.ToArray(typeof(string)),
                                                    itemObj.ToArray(typeof(object)),
                                                    this.BelrelioRefFld.Text);
                NextStepFld.Text = currentStep.StepName;
                selectStep = 22;
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// With a definitions form, the dialog stays open for repeated adds: OK is hidden and
        /// disabled, Add moves into OK's place and Cancel becomes Close. Without one, Add is hidden
        /// and OK ends the dialog.
        /// </summary>
        private void BelrelioReferenceStringBuilderFrm_Load(object sender, EventArgs e)
        {
            if (ddForm != null)
            {
                this.AddBtn.Location = new System.Drawing.Point(152, 472);
                this.OkBtn.Location = new System.Drawing.Point(44, 472);
                this.OkBtn.Enabled = false;
                this.OkBtn.Visible = false;
                this.CancelBtn.Text = "Close";
            }
            else
            {
                this.AddBtn.Enabled = false;
                this.AddBtn.Visible = false;
            }
        }

        /// <summary>
        /// Passes the current text to the definitions form without checking whether the path is
        /// finished; the wizard keeps its state, so more references can be added.
        /// </summary>
        private void AddBtn_Click(object sender, EventArgs e)
        {
            if (ddForm != null)
            {
                ddForm.AddDataDefinition(BelrelioRefFld.Text);
            }
        }
	}
}

/*
 * Shows a transport service without any fields of its own: the item's content appears only through
 * the base class's custom sections and a Validation tab. DoInitialize caches the adapter's
 * transport collection, and DoPopulate selects an item by name and rebuilds its custom sections.
 * DoAdd creates an item from a template, and DoApply delegates saving to the base class under a
 * Modify transaction. DoReset and DoDelete both require a current item.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Belnelia.EnterpriseConnect.MelneLio;
    using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
    using Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl;
    using Belnelia.EnterpriseConnect.MelneLio.GuiLib;
    using Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl;

    public class TransportServices : AdapterPanelBase, IValidatingPanel, IServicePanel
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The adapter's transport collection, cached by DoInitialize; the indexer, enumerator,
        /// Templates and validation all read it.
        /// </summary>
        private TransportServiceCollection mTSs;
        private TabPage tabPageValidation;
        /// <summary>
        /// The service being shown; a failed add or populate leaves it null, and then Apply, Reset
        /// and Delete throw.
        /// </summary>
        private TransportService mCurItem;
        private Validation validation;

        /// <summary>
        /// Assigning the name after InitializeComponent makes it replace the designer's default
        /// Name.
        /// </summary>
        public TransportServices(string name)
        {
            InitializeComponent();
            this.Name = name;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
        /// <summary>
        /// The only page added is the Validation tab; any other content comes from the base class
        /// and from custom sections.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageValidation = new System.Windows.Forms.TabPage();
            this.validation = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation();
            this.tabControl1.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            this.btnNew.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Name = "btnReset";
            // 
            // btnApply
            // 
            this.btnApply.Name = "btnApply";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageValidation);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // pnlTabs
            // 
            this.pnlTabs.Name = "pnlTabs";
            // 
            // tabPageValidation
            // 
            this.tabPageValidation.AutoScroll = true;
            this.tabPageValidation.Controls.Add(this.validation);
            this.validation.Dock = DockStyle.Fill;
            this.tabPageValidation.Location = new System.Drawing.Point(4, 22);
            this.tabPageValidation.Name = "tabPageValidation";
            this.tabPageValidation.Size = new System.Drawing.Size(792, 487);
            this.tabPageValidation.TabIndex = 0;
            this.tabPageValidation.Text = "Validation";
            this.tabPageValidation.Visible = false;
            // 
            // TransportServices
            // 
            this.DockPadding.Top = 25;
            this.Name = "TransportServices";
            this.tabControl1.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        protected override void DoInitialize(IMelneLioControl Adap)
        {
            base.DoInitialize(Adap);
            mTSs = mAdap.TransportServices;
        }

        /// <summary>
        /// Throws if Name is missing; old custom sections are cleared before the new item's
        /// sections are added.
        /// </summary>
        protected override void DoPopulate(string Name)
        {
            if ((mCurItem = mTSs[Name]) == null)
            {
                throw new AdapterPanelException(Name, "", "Service reference is not set to an object.");
            }

            ClearCustomSections();
            AddCustomSections(mCurItem);
        }

        /// <summary>
        /// The Copy case does nothing and returns the current item unchanged; only Add creates a
        /// service.
        /// </summary>
        protected override object DoAdd(string Name, ServiceBase Template)
        {
            switch (Transaction)
            {
                case Transaction.Add:
                    if (Template == null)
                    {
                        throw new AdapterPanelException(Name, "", "Template reference is not set to an object.");
                    }
                    try
                    {
                        mTSs.Add(((TransportServiceTemplate)Template), Name);
                        if (mLogger.IsInfoEnabled)
                        {
                            mLogger.Info(Template.Name + " \"" + Name + "\" Added.");
                        }
                    }
                    catch (Exception e)
                    {
                        // Clearing the current item means a failed add does not leave the previous
                        // service selected.
                        mCurItem = null;
                        throw new AdapterPanelException(Name, Template.Name, "", e);
                    }
                    mCurItem = mTSs[Name];
                    break;
                case Transaction.Copy:
                    break;
            }
            return mCurItem;
        }

        /// <summary>
        /// All saving is done by base.DoApply. Under any transaction other than Modify nothing
        /// runs, and the current item, possibly null, is returned.
        /// </summary>
        protected override object DoApply()
        {
            switch (Transaction)
            {
                case Transaction.Modify:
                    if (mCurItem == null)
                    {
                        throw new AdapterPanelException("", "", "Service reference is not set to an object.");
                    }
                    try
                    {
                        base.DoApply();
                    }
                    catch( Exception e )
                    {
                        throw new AdapterPanelException( mCurItem.Name, mCurItem.TemplateName, "", e);
                    }
                    break;
            }
            return mCurItem;
        }

        /// <summary>
        /// Rebuilds the panel from the stored item by name, which discards unapplied edits.
        /// </summary>
        protected override void DoReset()
        {
            if (mCurItem == null)
            {
                throw new AdapterPanelException("", "", "Service reference is not set to an object.");
            }
            Populate(mCurItem.Name);
        }

        /// <summary>
        /// The removed service stays in mCurItem after the removal.
        /// </summary>
        protected override void DoDelete()
        {
            if (mCurItem == null)
            {
                throw new AdapterPanelException("", "", "Service reference is not set to an object.");
            }
            try
            {
                mTSs.Remove(mCurItem.Name);
                if (mLogger.IsInfoEnabled)
                {
                    mLogger.Info(mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted.");
                }
            }
            catch (Exception e)
            {
                throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
            }
        }

        #region Interface IPanel Implementation

        /// <summary>
        /// Also false once the adapter exposes a different transport collection instance than the
        /// one cached.
        /// </summary>
        public override bool Initialized
        {
            get
            {
                return (base.Initialized && (mTSs == mAdap.TransportServices));
            }
        }

        public override object this[string key]
        {
            get
            {
                if (mTSs == null)
                {
                    return null;
                }
                else
                {
                    return mTSs[key];
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty enumerator, before initialization.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
            if (mTSs == null)
            {
                return null;
            }
            else
            {
                return mTSs.AllValues.GetEnumerator();
            }
        }
        #endregion

        #region Interface ITemplateDefiner Implementation
        public Templates Templates
        {
            get
            {
                if (mTSs == null)
                {
                    return null;
                }
                else
                {
                    return new Templates(mTSs.Templates);
                }
            }
        }
        #endregion

        #region Interface IValidatingService Implementation
        /// <summary>
        /// The same rule as the timer panel: when visible, only the current item is checked; when
        /// hidden and initialized, all items are checked and their results merged; otherwise null
        /// is returned.
        /// </summary>
        public ValidationItemCollection ValidateItems()
        {
            // if we are visible, only validate the current item.
            if (this.Visible)
            {
                if (mCurItem != null)
                {
                    mCurItem.Validate();
                    return mCurItem.ValidationErrors;
                }
                return null;
            }
            else
            {
                if (this.Initialized)
                {
                    ValidationItemCollection validationItems = new ValidationItemCollection();
                    // Otherwise validate all items.
                    foreach (TransportService svc in mTSs.AllValues)
                    {
                        validationItems.AddRange(svc.Validate());
                    }
                    return validationItems;
                }
            }
            return null;
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// The validation control is reloaded with the current item each time its tab is chosen.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tabPageValidation)
            {
                validation.Initialize(mAdap, mCurItem, null);
            }
        }
        #endregion
    }
}	

/*
 * Provides a tabbed WinForms base panel for editing adapter items, plus the event-argument,
 * exception, encoding and panel-collection types it uses. Callers invoke the public Initialize,
 * Populate, Add, Delete, Reset and Apply methods. Each sets the Transaction state and calls a
 * virtual Do method that derived panels override, then raises an After event, or on any exception
 * logs it, shows a message box and raises TransactionError, before returning Transaction to None.
 * The New, Delete, Reset and Apply buttons only raise CommandButtonClick, so the subscriber
 * decides which method to call. Custom editor tabs go after the built-in tabs and report edits
 * through MarkDirty, which switches the buttons into an unsaved-changes state, while the static
 * AdapterDirty flag is shared by every panel.
 */
using log4net;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using Cm = System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
    
    #region Class AdapterPanelBase

    /// <summary>
    /// Derived panels supply the Do methods, the indexer and GetEnumerator; any they leave
    /// unoverridden throw NotImplementedException, which the public wrappers catch and report as a
    /// failed transaction.
    /// </summary>
    public abstract class AdapterPanelBase : System.Windows.Forms.UserControl, IAdapterPanel, System.Collections.IEnumerable
    {

#region Constructors

        public AdapterPanelBase()
        {
            InitializeComponent();
            // -1 marks the built-in tab count as not yet recorded; DoInitialize fills it in on the
            // first call only.
            mBaseSecNum = -1;
            mBaseChangeEventRegistered = false;

            // The logger is named after the runtime type, so each derived panel logs under its own
            // class name rather than the base class.
            mLogger = LogManager.GetLogger(this.GetType().ToString());
        }

#endregion

#region Member Variables

        protected Adapter mAdap;
        /// <summary>
        /// Number of tabs treated as built-in; tabs at this index and beyond are custom sections
        /// that ClearCustomSections removes.
        /// </summary>
        protected int mBaseSecNum;
        protected ILog mLogger;
        /// <summary>
        /// Set by MarkDirty on the first edit and cleared by ClearDirty; exposed read-only through
        /// the Diry property.
        /// </summary>
        private Boolean mDirty;
        /// <summary>
        /// Keeps RegisterBaseChangeCallBacks from running more than once when Initialize is called
        /// repeatedly on the same panel.
        /// </summary>
        private Boolean mBaseChangeEventRegistered;
        /// <summary>
        /// Current operation; None outside the public methods. MarkDirty ignores edits while it is
        /// anything else, and FormatErrorMsg picks its wording from it.
        /// </summary>
        private Transaction mTransaction;

        protected System.Windows.Forms.Button btnNew;
        protected System.Windows.Forms.Button btnDelete;
        protected System.Windows.Forms.Button btnReset;
        protected System.Windows.Forms.Button btnApply;
        protected System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnlButtons;
        protected System.Windows.Forms.Panel pnlTabs;

#endregion


#region Component Designer generated code

        /// <summary>
        /// Docks the button strip at the bottom and the tab area over the rest, with a 25 pixel gap
        /// at the top; the four buttons sit right-aligned in the order New, Delete, Reset, Apply,
        /// each in a panel with 12 pixels of right padding. Delete, Reset and Apply start disabled,
        /// so only New is usable until an edit or ClearDirty changes the states.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnReset = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnApply = new System.Windows.Forms.Button();
            this.pnlTabs = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pnlButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.panel1);
            this.pnlButtons.Controls.Add(this.panel2);
            this.pnlButtons.Controls.Add(this.panel3);
            this.pnlButtons.Controls.Add(this.panel4);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.DockPadding.Top = 8;
            this.pnlButtons.Location = new System.Drawing.Point(0, 433);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(736, 31);
            this.pnlButtons.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.DockPadding.Right = 12;
            this.panel1.Location = new System.Drawing.Point(352, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(96, 23);
            this.panel1.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNew.Location = new System.Drawing.Point(0, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(84, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.DockPadding.Right = 12;
            this.panel2.Location = new System.Drawing.Point(448, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(96, 23);
            this.panel2.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(0, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 23);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnReset);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.DockPadding.Right = 12;
            this.panel3.Location = new System.Drawing.Point(544, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(96, 23);
            this.panel3.TabIndex = 2;
            // 
            // btnReset
            // 
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReset.Enabled = false;
            this.btnReset.Location = new System.Drawing.Point(0, 0);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(84, 23);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnApply);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.DockPadding.Right = 12;
            this.panel4.Location = new System.Drawing.Point(640, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 23);
            this.panel4.TabIndex = 3;
            // 
            // btnApply
            // 
            this.btnApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(0, 0);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(84, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // pnlTabs
            // 
            this.pnlTabs.Controls.Add(this.tabControl1);
            this.pnlTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabs.Location = new System.Drawing.Point(0, 25);
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(736, 408);
            this.pnlTabs.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(736, 408);
            this.tabControl1.TabIndex = 0;
            // 
            // AdapterPanelBase
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.pnlTabs);
            this.Controls.Add(this.pnlButtons);
            this.DockPadding.Top = 25;
            this.Name = "AdapterPanelBase";
            this.Size = new System.Drawing.Size(736, 464);
            this.pnlButtons.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#endregion


#region Event Handling

        /// <summary>
        /// Each event below is kept in its own private delegate field so that its add accessor can
        /// screen out repeat registrations.
        /// </summary>
        private AfterNewHandler AfterNewStorage = null;

        private AfterDeleteHandler AfterDeleteStorage = null;

        private AfterResetHandler AfterResetStorage = null;

        private AfterApplyHandler AfterApplyStorage = null;

        private System.EventHandler GetDirtyStorage = null;

        private CommandButtonClickHandler CommandButtonClickHandlerStorage = null;

        private TransactionErrorHandler TransactionErrorStorage = null;


        public event AfterNewHandler AfterNew
        {
            // Delegate Equals compares the whole stored invocation list, so the check only skips a
            // value equal to everything already stored; after two different handlers are added,
            // adding one of them again appends a second copy. The same rule holds for every event
            // below.
            add
            {
                // ignore a handler that is already the registered one
                if( AfterNewStorage != null && AfterNewStorage.Equals( value ) )
                {
                    return;
                }
                AfterNewStorage += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the stored delegate unchanged.
                AfterNewStorage -= value;
            }
        }

        public event AfterDeleteHandler AfterDelete
        {
            add
            {
                if( AfterDeleteStorage != null && AfterDeleteStorage.Equals( value ) )
                {
                    return;
                }
                AfterDeleteStorage += value;
            }
            remove
            {
                AfterDeleteStorage -= value;
            }
        }

        public event AfterResetHandler AfterReset
        {
            add
            {
                if( AfterResetStorage != null && AfterResetStorage.Equals( value ) )
                {
                    return;
                }
                AfterResetStorage += value;
            }
            remove
            {
                AfterResetStorage -= value;
            }
        }

        public event AfterApplyHandler AfterApply
        {
            add
            {
                if( AfterApplyStorage != null && AfterApplyStorage.Equals( value ) )
                {
                    return;
                }
                AfterApplyStorage += value;
            }
            remove
            {
                AfterApplyStorage -= value;
            }
        }

        public event System.EventHandler GetDirty
        {
            add
            {
                if( GetDirtyStorage != null && GetDirtyStorage.Equals( value ) )
                {
                    return;
                }
                GetDirtyStorage += value;
            }
            remove
            {
                GetDirtyStorage -= value;
            }
        }

        public event CommandButtonClickHandler CommandButtonClick
        {
            add
            {
                if( CommandButtonClickHandlerStorage != null && CommandButtonClickHandlerStorage.Equals( value ) )
                {
                    return;
                }
                CommandButtonClickHandlerStorage += value;
            }
            remove
            {
                CommandButtonClickHandlerStorage -= value;
            }
        }

        public event TransactionErrorHandler TransactionError
        {
            add
            {
                if( TransactionErrorStorage != null && TransactionErrorStorage.Equals( value ) )
                {
                    return;
                }
                TransactionErrorStorage += value;
            }
            remove
            {
                TransactionErrorStorage -= value;
            }
        }


        /// <summary>
        /// The On methods copy nothing and raise only when at least one handler is registered;
        /// overriding one in a derived panel replaces the raise unless the override calls the base.
        /// </summary>
        protected virtual void OnAfterNew( object sender, AdapterPanelItemArgs e )
        {
            if( AfterNewStorage != null )
            {
                AfterNewStorage( sender, e );
            }
        }

        protected virtual void OnAfterDelete( object sender, AdapterPanelItemArgs e )
        {
            if( AfterDeleteStorage != null )
            {
                AfterDeleteStorage( sender, e );
            }
        }

        protected virtual void OnAfterApply( object sender, AdapterPanelItemArgs e )
        {
            if( AfterApplyStorage != null )
            {
                AfterApplyStorage( sender, e );
            }
        }

        protected virtual void OnAfterReset( object sender, AdapterPanelItemArgs e )
        {
            if( AfterResetStorage != null )
            {
                AfterResetStorage( sender, e );
            }
        }

        /// <summary>
        /// Raised once per dirty cycle, from MarkDirty, with the sender and arguments of the editor
        /// change that caused it.
        /// </summary>
        protected virtual void OnGetDirty( object sender, EventArgs e )
        {
            if(GetDirtyStorage != null)
            {
                GetDirtyStorage(sender, e);
            }
        }

        /// <summary>
        /// Raised from every public operation's catch block with a null item and the transaction
        /// that failed, before Transaction is reset to None.
        /// </summary>
        protected virtual void OnTransactionError( object sender, AdapterPanelItemArgs e )
        {
            if( TransactionErrorStorage != null )
            {
                TransactionErrorStorage( sender, e );
            }
        }

#endregion


#region User Interface Event handling (virtual)

        // new
        private void btnNew_Click(object sender, System.EventArgs e)
        {

            // Raise an event
            if(CommandButtonClickHandlerStorage != null)
            {
                // A fresh argument object carries only the command; the subscriber is expected to
                // call Add, Delete, Reset or Apply itself, since the click never runs them
                // directly.
                AdapterPanelCommandArgs ARG = new AdapterPanelCommandArgs();
                ARG._cmd = Command.New;
                CommandButtonClickHandlerStorage( this, ARG );
            }
        }

        // delete
        private void btnDelete_Click(object sender, System.EventArgs e)
        {

            // Raise an event
            if(CommandButtonClickHandlerStorage != null)
            {
                AdapterPanelCommandArgs ARG = new AdapterPanelCommandArgs();
                ARG._cmd = Command.Delete;
                CommandButtonClickHandlerStorage( this, ARG );
            }
        
        }

        // reset
        private void btnReset_Click(object sender, System.EventArgs e)
        {

            // Raise an event
            if(CommandButtonClickHandlerStorage != null)
            {
                AdapterPanelCommandArgs ARG = new AdapterPanelCommandArgs();
                ARG._cmd = Command.Reset;
                CommandButtonClickHandlerStorage( this, ARG );
            }        
        }

        // apply
        private void btnApply_Click(object sender, System.EventArgs e)
        {

            // Raise an event
            if(CommandButtonClickHandlerStorage != null)
            {
                AdapterPanelCommandArgs ARG = new AdapterPanelCommandArgs();
                ARG._cmd = Command.Apply;
                CommandButtonClickHandlerStorage( this, ARG );
            }        
        }
        

#endregion


#region Protected Methods

        // Initialize the adapter panel (virtual)
        protected virtual void DoInitialize(IMelneLioControl Adap)
        {

            // Check for valid adapter
            if (!( Adap is Adapter))
                throw new AdapterPanelException("", "", "Invalid Adapter Instance.", null);
                
            // Only reached when the argument is an Adapter, so a failed check leaves mAdap null
            // and Initialized false.
            mAdap = (Adapter)Adap;

            // Register base change callback
            if (!mBaseChangeEventRegistered)
            {
                RegisterBaseChangeCallBacks();
                mBaseChangeEventRegistered = true;
            }

            // Remember where the built in custom sections end
            if ( mBaseSecNum < 0 )
            {
                // Tabs present on the first initialize are taken as built-in; any custom tabs
                // added later sit after this index. Because it is recorded once, built-in tabs
                // added after the first call would count as custom.
                mBaseSecNum = tabControl1.TabPages.Count;
            }

            // Remove any existing custom sections
            ClearCustomSections();
        
        }


        // populate the panel (virtual)
        protected virtual void DoPopulate(string name)
        {
            // Derived panels override this and the other Do methods; the public wrappers supply
            // transaction state, error reporting and events around them.
            throw new NotImplementedException();
        }


        // add new item (virtual)
        protected virtual object DoAdd(string Name, ServiceBase Template)
        {
            throw new NotImplementedException();        
        }


        // delete an existing item (virtual)
        protected virtual void DoDelete()
        {           
            throw new NotImplementedException();      
        }

        // reset an existing item (virtual)
        protected virtual void DoReset()
        {            
            throw new NotImplementedException();        
        }


        // apply changes (virtual)
        protected virtual object DoApply()
        {
            // Call save for all the custom sections
            for (int secNum = 0;secNum < tabControl1.TabPages.Count;secNum++)
            {
                // Is this a custom editor?
                if (tabControl1.TabPages[secNum].Controls[0] is ICustomEditor)
                {
                    // Yes, save it
                    ((ICustomEditor)tabControl1.TabPages[secNum].Controls[0]).Save();
                }
            }

            // Return null
            return null;
        }


        // register callback to be called when ever the base class changes
        protected virtual void RegisterBaseChangeCallBacks()
        {
        }

        // mark to dirty since the adapter has been modified
        protected void MarkDirty(object sender, EventArgs e)
        {
            // Edits raised while any transaction runs, such as editors being filled during
            // Initialize or Populate, are ignored, and only the first edit after a clean state
            // switches the buttons and raises GetDirty.
            if (mTransaction == Transaction.None && !mDirty)
            {
                // set the flag
                mDirty = true;

                // enable appropriate buttons
                btnApply.Enabled = true;
                btnReset.Enabled = true;
                // New and Delete are disabled while there are unapplied edits, leaving Apply or
                // Reset as the only ways back to a clean state.
                btnDelete.Enabled = false;
                btnNew.Enabled = false;

                OnGetDirty(sender, e);
            }
        }

        // clear the dirty
        protected void ClearDirty()
        {
            // clear the flag
            mDirty = false;

            // reset buttons
            btnNew.Enabled  = true;
            // Delete keeps whatever enabled state it had; only New, Reset and Apply are reset
            // here.
            btnReset.Enabled = false;
            btnApply.Enabled = false;
        }
        

        // add custom sections
        protected void AddCustomSections(IServiceBase service)
        {
            // Create a new tab page
            TabPage newTab;

            // Hold on to the validation tab if it exists
            TabPage validationTab = null;

            // The Validation tab is pulled out first and re-added after the loop so that it stays
            // the last tab, after every new custom section.
            try
            {
                // Look for validation tab
                foreach (TabPage tab in tabControl1.Controls)
                {
                    // Is this validation
                    if (tab.Text == "Validation")
                    {
                        // Yes, hold on to
                        validationTab = tab;

                        // and remove it
                        tabControl1.Controls.Remove(tab);

                        // Get out of the loop
                        break;
                    }
                }

                // Look at all the custom sections to be displayed
                foreach (CustomSection customsection in service.CustomConfiguration.AllValues)
                {
                    // Check for visible
                    if (customsection.Visible)
                    {
                        // Create a custom control
                        ICustomEditor Editor = customsection.CustomEditor.GetCustomEditor();
                        if (Editor == null)
                        {
                            // Sections with no editor of their own fall back to UCStd.
                            Editor = new UCStd();
                        }
                        // Editor edits reach MarkDirty, so they count only when no transaction is
                        // running.
                        Editor.Change += new EventHandler(MarkDirty);

                        // Takes care of the change of other objects e.g. streams when a
                        // custom editor is applied in those panels
                        Editor.AdapterChange += new EventHandler(AdapterChange);

                        // Initialize the custom control
                        Editor.Initialize(mAdap, service, customsection);

                        // Create a new tab page
                        newTab = new TabPage(customsection.Name);

                        // Add the custom editor to the tab
                        Control editorControl = (Control)Editor;
                        editorControl.Dock = DockStyle.Fill;
                        newTab.Controls.Add(editorControl);

                        // Add the custom editor tab to the tab control
                        tabControl1.Visible = false;
                        tabControl1.TabPages.Add(newTab);
                        tabControl1.Visible = true;
                    }
                }

                // Add back the validation tab , if there was one
                if (validationTab != null)
                {
                    tabControl1.Controls.Add(validationTab);
                }
            }
            catch (Exception ex)
            {
                // The first failing section stops the loop, so later sections get no tab; the
                // error is shown but not rethrown and no TransactionError is raised here.
                string ErrorMsg = FormatErrorMsg(ex);
                if (mLogger.IsErrorEnabled)
                {
                    mLogger.Error(ErrorMsg);
                }
                MessageBox.Show(this, ErrorMsg, "Initialize Custom Control", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // Select the first tab
            tabControl1.SelectedIndex = 0;
        }


        // clear all the custom sections(tabs)
        protected void ClearCustomSections()
        {
            // Determine the number of custom sections to be removed
            int numberToBeRemoved = tabControl1.TabPages.Count - mBaseSecNum;

            // Hold on to the validation tab if it exists
            TabPage validationTab = null;

            // Look for validation tab
            foreach (TabPage tab in tabControl1.Controls)
            {
                // Is this validation
                if (tab.Text == "Validation")
                {
                    // Yes, hold on to
                    validationTab = tab;

                    // and remove it
                    tabControl1.Controls.Remove(tab);

                    // Adjust the base
                    mBaseSecNum--;

                    // Recalulate the number to be removed
                    numberToBeRemoved = tabControl1.TabPages.Count - mBaseSecNum;

                    // Get out of the loop
                    break;
                }
            }

            // Remove the required number of custom sections
            for (int secNum = 0;secNum < numberToBeRemoved;secNum++)
            {
                // Each removal shifts the next custom tab down to this same index, so the index
                // stays fixed while the count runs down.
                tabControl1.TabPages.RemoveAt(mBaseSecNum);
            }

            // Replace validation tab if there was one
            if (validationTab != null)
            {
                tabControl1.Controls.Add(validationTab);
                // Put back the base
                mBaseSecNum++;
            }
        }

        // mark the adapter dirty if it changes e.g. stream property set from an extended dialog
        protected void AdapterChange(object sender, EventArgs e)
        {
            // Sets the flag shared by every panel; nothing here clears it.
            AdapterPanelBase.AdapterDirty = true;
        }
#endregion


#region Public Methods

        // Initialize the adapter panel
        public void Initialize(IMelneLioControl Adap)
        {
            // Set before DoInitialize so editor changes raised during setup are ignored by
            // MarkDirty and any error message uses the initialize wording.
            mTransaction = Transaction.Initialize;
            // Cleared first, so Initialized reports false whenever DoInitialize fails before
            // storing the new adapter.
            mAdap = null;
            try
            {
                DoInitialize(Adap);
            }
            catch (Exception ex)
            {
                string ErrorMsg = FormatErrorMsg(ex);
                if (mLogger.IsErrorEnabled)
                {
                    mLogger.Error(ErrorMsg);
                }
                // Errors are reported and raised as TransactionError rather than rethrown, so
                // callers must subscribe to that event to learn that initialization failed.
                MessageBox.Show(this, ErrorMsg, "Initialize " + this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Raise an event
                AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                ARG._item = null;
                ARG.mTransaction = this.Transaction;
                OnTransactionError( this, ARG );
            }
            finally
            {
                // Each public operation ends in None whether it succeeds or fails, which
                // re-enables MarkDirty.
                mTransaction = Transaction.None;
            }
        }

        // return the initialzation state
        [Browsable(false)]
        public virtual bool Initialized
        {
            get
            {
                // True only after a DoInitialize call that got as far as storing an Adapter.
                return mAdap != null;
            } // public virtual bool Initialized{
        }

        // return the current service or template name
        [Browsable(false)]
        public virtual object this[string key]
        {
            get
            {
                // Derived panels override this; calling it on the base throws directly, outside
                // any transaction error handling.
                throw new NotImplementedException();
            } // public virtual object this[string key]{
        }
            
        // populate the panel
        public void Populate()
        {
            // A null name is passed through to DoPopulate, and how it is treated is left to the
            // derived panel.
            Populate(null);        
        }

        // populate the panel with a specific template/service
        public void Populate(string Name)
        {
            mTransaction = Transaction.Populate;
            try
            {
                DoPopulate(Name);
            }
            catch (Exception ex)
            {
                string ErrorMsg = FormatErrorMsg(ex);
                if (mLogger.IsErrorEnabled)
                {
                    mLogger.Error(ErrorMsg);
                }
                MessageBox.Show(this, ErrorMsg, "Display " + this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Raise an event
                AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                ARG._item = null;
                ARG.mTransaction = this.Transaction;
                OnTransactionError( this, ARG );
            }
            finally
            {
                mTransaction = Transaction.None;
            }
        }


        // add new item
        public void Add(string Name)
        {
            // Passes a null template to the two-argument Add.
            Add(Name, null);
        }


        // add new item
        public void Add(string Name, ServiceBase Template)
        {
            // don't change the transaction if this is a copy
            if (mTransaction != Transaction.Copy)
            {
                mTransaction = Transaction.Add;
            }
                
            try
            {
                object item = DoAdd(Name, Template);

                // mark the adapter dirty
                AdapterPanelBase.AdapterDirty = true;

                // Raise an event
                AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                ARG._item = item;
                ARG.mTransaction = this.Transaction;
                // AfterNew receives whatever object DoAdd returned, along with Add or Copy as the
                // transaction.
                OnAfterNew( this, ARG );
            }
            
            catch (Exception ex)
            {
                string ErrorMsg = FormatErrorMsg(ex);
                    if (mLogger.IsErrorEnabled)
                    {
                        mLogger.Error(ErrorMsg);
                    }
                    // mTransaction still holds Add or Copy at this point, which selects the
                    // caption prefix.
                    MessageBox.Show(this, ErrorMsg, (mTransaction == Transaction.Add ? "Add " : "Copy ") + this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Raise an event
                    AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                    ARG._item = null;
                    ARG.mTransaction = this.Transaction;
                    OnTransactionError( this, ARG );
            }
            finally
            {
                mTransaction = Transaction.None;
            }
        }


        // delete the current item
        public void Delete()
        {
            mTransaction = Transaction.Delete;
            try
            {
                DoDelete();
                
                // mark the adapter dirty
                AdapterPanelBase.AdapterDirty = true;

                // Raise an event
                AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                ARG._item = null;
                ARG.mTransaction = this.Transaction;
                // Delete has no item to pass, so AfterDelete always receives a null Item.
                OnAfterDelete( this, ARG );
            }
            catch (Exception ex)
            {
                string ErrorMsg = FormatErrorMsg(ex);
                if (mLogger.IsErrorEnabled)
                {
                    mLogger.Error(ErrorMsg);
                }
                MessageBox.Show(this, ErrorMsg, "Delete " + this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Raise an event
                AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                ARG._item = null;
                ARG.mTransaction = this.Transaction;
                OnTransactionError( this, ARG );
            }
            finally
            {
                mTransaction = Transaction.None;
            }
        }


        // reset the current item
        public void Reset()
        {
            mTransaction = Transaction.Reset;
            try
            {
                // A successful reset raises AfterReset but does not set AdapterDirty, since reset
                // only discards edits.
                DoReset();

                // Raise an event
                AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                ARG._item = null;
                ARG.mTransaction = this.Transaction;
                OnAfterReset( this, ARG );
            }
            catch (Exception ex)
            {
                string ErrorMsg = FormatErrorMsg(ex);
                if (mLogger.IsErrorEnabled)
                {
                    mLogger.Error(ErrorMsg);
                }
                MessageBox.Show(this, ErrorMsg, "Reset " + this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Raise an event
                AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                ARG._item = null;
                ARG.mTransaction = this.Transaction;
                OnTransactionError( this, ARG );
            }
            finally
            {
                // Reset clears the dirty state even when it fails. Apply clears it only after the
                // changes are applied, so a failed apply can be retried.
                ClearDirty();
                mTransaction = Transaction.None;
            }
        }

        
        // update the current item
        public void Apply()
        {
            mTransaction = Transaction.Modify;
                
            try
            {
                // apply the changes
                object item = DoApply();
                // Cleared right after DoApply and before the event, so AfterApply handlers already
                // see a clean panel.
                ClearDirty();

                // mark the adapter dirty
                AdapterPanelBase.AdapterDirty = true;

                // Raise an event
                AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                ARG._item = item;
                ARG.mTransaction = this.Transaction;
                OnAfterApply( this, ARG );
            }
            catch (Exception ex)
            {
                string ErrorMsg = FormatErrorMsg(ex);
                if (mLogger.IsErrorEnabled)
                {
                    mLogger.Error(ErrorMsg);
                }
                // The dirty state and the enabled Apply and Reset buttons remain, so the user can
                // correct the problem and apply again.
                MessageBox.Show(this, ErrorMsg, "Apply Change to " + this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Raise an event
                AdapterPanelItemArgs ARG = new AdapterPanelItemArgs();
                ARG._item = null;
                ARG.mTransaction = this.Transaction;
                OnTransactionError( this, ARG );
            }
            finally
            {
                mTransaction = Transaction.None;
            }
        }


#endregion


#region Properties

        /// <summary>
        /// Read-only view of the dirty flag that MarkDirty sets and ClearDirty clears.
        /// </summary>
        [Browsable(false)]
        public Boolean Diry
        {
            get
            {
                return mDirty;
            }
        }

        [Browsable(false)]
        public Transaction Transaction
        {
            get { return mTransaction; }
            // Public setter used to mark an upcoming Add as a Copy; any value set here is
            // overwritten to None when the next public operation finishes.
            set { mTransaction = value; }
        }

        /// <summary>
        /// Static, so one flag covers all panels in the process; it is set after successful Add,
        /// Delete and Apply and by AdapterChange, and cleared only by outside code.
        /// </summary>
        static bool mAdapterDirty = false;
        public static bool AdapterDirty
        {
            get
            {
                return mAdapterDirty;
            }
            set
            {
                mAdapterDirty = value;
            }
        }

        #endregion

        #region Helper Methods
        // format an error message
        private string FormatErrorMsg(Exception e)
        {
            // Empty strings mean no object details, so the panel Name is used as the type and the
            // quoted name is left out.
            string ObjName = "";
            string ObjType = "";

            // Get the object name if available
            if (e is AdapterPanelException)
            {
                ObjName = ((AdapterPanelException)e).ObjectName;
                ObjType = ((AdapterPanelException)e).ObjectType;
            }

            switch (Transaction)
            {
                case Transaction.Add:
                    // Example: with Transaction Add, an AdapterPanelException with ObjectType
                    // Stream and ObjectName S1 gives Failed to add the Stream "S1": followed by
                    // the exception text. With both empty and panel Name pnlX it gives Failed to
                    // add the pnlX: followed by the exception text.
                    return "Failed to add the " + (ObjType == "" ? this.Name : ObjType) + (ObjName == "" ? "" : " \"" + ObjName + "\"") + ": " + e.ToString();

                case Transaction.Copy:
                    return "Failed to copy the " + (ObjType == "" ? this.Name : ObjType) + (ObjName == "" ? "" : " \"" + ObjName + "\"") + ": " + e.ToString();

                case Transaction.Delete:
                    return "Failed to delete the " + (ObjType == "" ? this.Name : ObjType) + (ObjName == "" ? "" : " \"" + ObjName + "\"") + ": " + e.ToString();

                case Transaction.Modify:
                    return "Failed to apply changes to the " + (ObjType == "" ? this.Name : ObjType) + (ObjName == "" ? "" : " \"" + ObjName + "\"") + ": " + e.ToString();

                case Transaction.Populate:
                    return "Failed to display the " + (ObjType == "" ? this.Name : ObjType) + (ObjName == "" ? "" : " \"" + ObjName + "\"") + ": " + e.ToString();

                case Transaction.Reset:
                    return "Failed to reset the " + (ObjType == "" ? this.Name : ObjType) + (ObjName == "" ? "" : " \"" + ObjName + "\"") + ": " + e.ToString();
                
                case Transaction.Initialize:
                    // The initialize wording ignores ObjectName and ObjectType and always quotes
                    // the panel Name.
                    return "Failed to initialize the \"" + this.Name + "\" adapter panel: " + e.ToString();
                
                default:
                    // Reached for None, so an error outside a transaction is shown as the bare
                    // exception text.
                    return e.ToString();                    
            }
        }



        #endregion

        #region Designer Class Methods

        // Returns an IEnumerator for iterating through all the items in the collection
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // Overriden in derived class
            throw new NotImplementedException();
        }
        #endregion

    } // public abstract class AdapterPanelBase : System.Windows.Forms.UserControl, IAdapterPanel{
    #endregion



    #region Class Templates

// This is a helper class to populate the attach service list box control
// with template names only.
    public class Templates : System.Collections.IEnumerable
    {
        /// <summary>
        /// The collection is held by reference, so later changes to it show up in the next
        /// enumeration.
        /// </summary>
        private ServiceBaseCollection mTmpls=null;
        public Templates(ServiceBaseCollection sbc)
        {
            mTmpls = sbc;
        }

        // Returns an IEnumerator for iterating through all the items in the collection
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // With no collection this returns an empty enumerator.
            if (mTmpls == null)
            {
                return new object[0].GetEnumerator();
            }
            else
            {
                // Enumerates the collection's values rather than its keys, so the list box
                // receives the template objects.
                return mTmpls.AllValues.GetEnumerator();
            }
        }

    }
    #endregion



#region Class AdapterPanelException

    public class AdapterPanelException : Exception
    {
        // the name of the adapter object from which the exception occurred
        private string mObjectName;

        // the type of the adapter object from which the exception occurred
        private string mObjectType;
        /// <summary>
        /// Name and type may be empty strings, in which case FormatErrorMsg falls back to the panel
        /// Name.
        /// </summary>
        public AdapterPanelException(string objectName, string objectType, string message, Exception innerException = null) : base(message, innerException)
        {
            mObjectName = objectName;
            mObjectType = objectType;
        }

        // returns a string representation of this exception
        public override string ToString()
        {
            // format this exception (and stack trace)
            string ExceptionMsg = Message;
            // Walks the whole inner chain and adds one line per inner exception; no stack traces
            // are included. Example: message A with an inner exception from source X with message
            // B gives A, a line break, then " - X: B".
            Exception inner = this;
            while (inner.InnerException != null)
            {
                ExceptionMsg += "\r\n - " + inner.InnerException.Source + ": " + inner.InnerException.Message;
                inner = inner.InnerException;
            }
            return ExceptionMsg;
        }
        public string ObjectType
        {
            get
            {
                return mObjectType;
            }
        }
        public string ObjectName
        {
            get
            {
                return mObjectName;
            }
        }

    } // public class AdapterPanelException : Exception

#endregion Class AdapterPanelException



#region Class AdapterPanelItemArgs

    public class AdapterPanelItemArgs : EventArgs
    {
        /// <summary>
        /// Internal fields let only this assembly fill in the item and transaction, while handlers
        /// get read-only properties.
        /// </summary>
        internal object _item = null;
        internal Transaction mTransaction;

        public object Item
        {
            get { return _item; }
        }

        public Transaction Transaction
        {
            get { return mTransaction; }
        }
    } // public class AdapterPanelItemArgs : EventArgs{
#endregion Class AdapterPanelItemArgs



#region Class AdapterPanelCommandArgs

    public class AdapterPanelCommandArgs : EventArgs
    {
        /// <summary>
        /// Set by the button handlers; the public setter also lets a handler rewrite the command.
        /// </summary>
        internal Command _cmd;

        public Command Command
        {
            get { return _cmd; }
            set { _cmd = value; }
        }
        
    } // public class AdapterPanelCommandArgs : EventArgs{
#endregion Class AdapterPanelCommandArgs



#region Class StringUtility

    public class StringUtility
    {
        // Encode a string
        public static string EncodeString(string PlainText)
        {
            // Each UTF-8 byte becomes exactly three zero-padded decimal digits, so the result is
            // always three times the byte count. Example: A is byte 65, giving 065; a two-byte
            // character such as é gives 195169.
            System.Text.UTF8Encoding textConverter = new System.Text.UTF8Encoding();
            byte[] utfEncoded = textConverter.GetBytes(PlainText);

            string EncodedText = "";
            foreach (byte utfEncodedByte in utfEncoded)
            {
                EncodedText += utfEncodedByte.ToString("D3");
            }

            return EncodedText;
        }

        // Decode an Encoded String
        public static string DecodeString(string EncodedText)
        {
            System.Collections.ArrayList ByteArray = new System.Collections.ArrayList();
            // The input length must be a multiple of three, or the final Substring throws; each
            // block must be a decimal number from 0 to 255, or Convert.ToByte throws. An empty
            // string decodes to an empty string.
            for (int i = 0; i < EncodedText.Length; i += 3)
            {
                string EncodeBlock = EncodedText.Substring(i, 3);
                ByteArray.Add(Convert.ToByte(EncodeBlock));
            }

            System.Text.UTF8Encoding ConvertToString = new System.Text.UTF8Encoding();
            return ConvertToString.GetString((byte[])ByteArray.ToArray(typeof(byte)));
        }

    }
    #endregion Class StringUtility

    #region Class AdapterPanels

    public class AdapterPanels : NameObjectCollectionBase
    {
        public AdapterPanels()
        {
        }

        public void Add(AdapterPanelBase panel)
        {
            // Panels are keyed by their Name at the time of adding; renaming a panel later does
            // not change its key.
            BaseAdd(panel.Name, panel);
        }

        public void Remove(string key)
        {
            BaseRemove(key);
        }

        public void Clear()
        {
            BaseClear();
        }

        public AdapterPanelBase this[string key]
        {
            get
            {
                return (AdapterPanelBase)(BaseGet(key));
            }
            set
            {
                BaseSet(key, value);
            }
        }
        
        /// <summary>
        /// Hides the base enumerator, which yields keys, so a foreach over the collection yields
        /// the panels themselves.
        /// </summary>
        public new System.Collections.IEnumerator GetEnumerator()
        {
            return BaseGetAllValues().GetEnumerator();
        }

        public void SetActive(AdapterPanelBase panel)
        {
            // Does nothing until Parent has been set, and choosing the panel that is already
            // active changes nothing.
            if (mParent != null)
            {
                if (mActivePanel != panel)
                {
                    if (mActivePanel != null)
                    {
                        // The old panel is hidden and detached from the parent but stays in this
                        // collection, so it can be activated again later.
                        mActivePanel.Visible = false;
                        mParent.Controls.Remove(mActivePanel);
                        mActivePanel = null;
                    }
                    
                    // Passing null only detaches the current panel and leaves no panel active.
                    if (panel != null)
                    {
                        mParent.Controls.Add(panel);
                        // The new panel is docked to fill the parent and shown.
                        panel.Dock = DockStyle.Fill;
                        panel.Visible = true;
                        mActivePanel = panel;
                    }
                }
            }
            
        }
        public AdapterPanelBase ActivePanel
        {
            get { return mActivePanel; }
        }

        public Control Parent
        {
            // Write-only; SetActive adds and removes panels in this control's Controls collection.
            set { mParent = value; }
        }

        private AdapterPanelBase mActivePanel;
        private Control mParent;
    }
    #endregion Class AdapterPanels
}

	// namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel

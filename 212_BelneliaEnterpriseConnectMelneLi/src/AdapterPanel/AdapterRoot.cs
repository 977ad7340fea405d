/*
 * Lets the user view and edit the adapter's own settings, its adapter instance and description, on
 * a single General tab of an AdapterPanelBase panel. DoPopulate copies both properties of mAdap,
 * which the base class holds, into text boxes and makes each box read-only when its property
 * disallows editing. During a Modify transaction, DoApply writes the text back only to properties
 * that exist and allow editing, then calls the base apply. Reset repopulates, text changes mark
 * the panel dirty, and ValidateItems reports the adapter's own validation errors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel {
  /// <summary>
  /// Summary description for AdapterRoot.
  /// </summary>
  public class AdapterRoot : AdapterPanelBase, IValidatingPanel {
    // Required designer variable.
    private System.Windows.Forms.TabPage tabPageGeneral;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtAdapInstance;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtDescr;
    
    public AdapterRoot(string name) {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Runs after InitializeComponent, so the caller's name replaces the "AdapterRoot" name the
      // designer code assigns.
      this.Name=name;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.tabPageGeneral = new System.Windows.Forms.TabPage();
      this.txtDescr = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.txtAdapInstance = new System.Windows.Forms.TextBox();
      this.tabControl1.SuspendLayout();
      this.pnlTabs.SuspendLayout();
      this.tabPageGeneral.SuspendLayout();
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
      this.tabControl1.Controls.Add(this.tabPageGeneral);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.Size = new System.Drawing.Size(520, 289);
      // 
      // pnlTabs
      // 
      this.pnlTabs.Name = "pnlTabs";
      this.pnlTabs.Size = new System.Drawing.Size(520, 289);
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.AutoScroll = true;
      this.tabPageGeneral.Controls.Add(this.txtDescr);
      this.tabPageGeneral.Controls.Add(this.label2);
      this.tabPageGeneral.Controls.Add(this.label1);
      this.tabPageGeneral.Controls.Add(this.txtAdapInstance);
      this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
      this.tabPageGeneral.Name = "tabPageGeneral";
      this.tabPageGeneral.Size = new System.Drawing.Size(512, 263);
      this.tabPageGeneral.TabIndex = 0;
      this.tabPageGeneral.Text = "General";
      // 
      // txtDescr
      // 
      this.txtDescr.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
      this.txtDescr.Location = new System.Drawing.Point(144, 72);
      this.txtDescr.Name = "txtDescr";
      this.txtDescr.Size = new System.Drawing.Size(328, 20);
      this.txtDescr.TabIndex = 1;
      this.txtDescr.Text = "";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(24, 72);
      this.label2.Name = "label2";
      this.label2.TabIndex = 11;
      this.label2.Text = "Description:";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(24, 32);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(112, 23);
      this.label1.TabIndex = 10;
      this.label1.Text = "Adapter Instance:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtAdapInstance
      // 
      this.txtAdapInstance.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
      this.txtAdapInstance.Location = new System.Drawing.Point(144, 32);
      this.txtAdapInstance.Name = "txtAdapInstance";
      this.txtAdapInstance.Size = new System.Drawing.Size(328, 20);
      this.txtAdapInstance.TabIndex = 0;
      this.txtAdapInstance.Text = "";
      // 
      // AdapterRoot
      // 
      this.AutoScrollMinSize = new System.Drawing.Size(400, 0);
      this.Name = "AdapterRoot";
      this.Size = new System.Drawing.Size(520, 320);
      this.tabControl1.ResumeLayout(false);
      this.pnlTabs.ResumeLayout(false);
      this.tabPageGeneral.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// DoInitialize is necessary to load all services into local memory.
    /// </summary>
    protected override void DoInitialize(IMelneLioControl Adap) {
      base.DoInitialize(Adap);
    }

    /// <summary>
    /// Populate services' properties in the popup window.
    /// </summary>
    protected override void DoPopulate(string Name) {
      // Fails before any control is touched, so the text boxes keep their previous contents when
      // no adapter is set.
      if((mAdap==null))
        throw new AdapterPanelException("","","Service reference is not set to an object.",null);
   
      // Custom sections are cleared here and rebuilt from mAdap at the end, so each populate
      // replaces the previous set.
      ClearCustomSections();

      // When a property is null, its text box keeps whatever text and ReadOnly state it already
      // had.
      if (mAdap.AdapterInstance != null) {
        txtAdapInstance.Text = mAdap.AdapterInstance.RawValue;
        txtAdapInstance.ReadOnly = !mAdap.AdapterInstance.AllowEdit;
      }

      if (mAdap.Description != null) {
        txtDescr.Text = mAdap.Description.RawValue;
        txtDescr.ReadOnly = !mAdap.Description.AllowEdit;
      }

      AddCustomSections(mAdap);
    }
    
    /// <summary>
    /// User edits done in the popup window will be applied into Adapter's memory.
    /// </summary>
    protected override object DoApply() {
      // Only a Modify transaction writes anything; every other transaction returns null and leaves
      // the adapter unchanged.
      switch(base.Transaction) {
        case Transaction.Modify: {

          if (mAdap == null) {
            throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
          }

          try {
            // A null or non-editable property keeps its value even if the user typed into its box.
            if (mAdap.AdapterInstance != null && mAdap.AdapterInstance.AllowEdit) {
              mAdap.AdapterInstance.RawValue = txtAdapInstance.Text;
            }

            if (mAdap.Description != null && mAdap.Description.AllowEdit) {
              mAdap.Description.RawValue = txtDescr.Text;
            }

            base.DoApply();
          }
          catch (Exception e) {
            // Failures from the writes and from base.DoApply are wrapped with the adapter's name
            // and runtime type name.
            throw new AdapterPanelException(mAdap.Name, mAdap.GetType().ToString(), "", e);
          }
        }
        break;
        default:
          return null;
      }

      return mAdap;
    }

    /// <summary>
    /// Reverse User edits to populate service(s) again.
    /// </summary>
    protected override void DoReset() {
      // DoPopulate ignores its name argument here because the panel always shows the single
      // adapter.
      Populate();
    }

    /// <summary>
    /// Attach events to all controls in the popup window to monitor if changes are made.
    /// </summary>
    protected override void RegisterBaseChangeCallBacks() {
      txtAdapInstance.TextChanged += new EventHandler(MarkDirty);
      txtDescr.TextChanged += new EventHandler(MarkDirty);
    }

    /// <summary>
    /// Returns null when no adapter is set; otherwise it runs the adapter's validation and returns
    /// the resulting ValidationErrors.
    /// </summary>
    public ValidationItemCollection ValidateItems() {
      if (mAdap != null) {
        mAdap.Validate();
        return mAdap.ValidationErrors;
      }
      return null;
    }
  }
}

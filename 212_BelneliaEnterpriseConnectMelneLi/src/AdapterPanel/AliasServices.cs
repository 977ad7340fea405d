/*
 * Manages the adapter's collection of alias services. DoInitialize caches mAdap.AliasServices in
 * mASs, and the indexer, enumerator and Templates property all read from that cache. DoPopulate
 * looks up one service by name and stores it in mCurItem. Apply, Reset, Delete, visible-panel
 * validation and the Validation tab then all act on mCurItem. Add builds a new service from an
 * AliasServiceTemplate. The panel has no fields of its own, so edits reach the service only
 * through custom sections and base.DoApply.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel {
  /// <summary>
  /// Summary description for Aliases.
  /// </summary>
  public class AliasServices : AdapterPanelBase, IValidatingPanel, IServicePanel {

    private System.ComponentModel.IContainer components;

    private AliasServiceCollection mASs;
    private System.Windows.Forms.TabPage tabPageValidation;
    private Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation validation;

    private AliasService mCurItem;

    public AliasServices(string name) {

      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      this.Name = name;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// True only if the base class reports initialized and the cached collection is still the same
    /// object the adapter exposes, so a replaced collection makes the panel report uninitialized.
    /// </summary>
    public override bool Initialized {
      get {
        return base.Initialized && (mASs == mAdap.AliasServices);
      }
    }

    public override object this[string key] {
      get {
        if (mASs == null)
          return null;
        return mASs[key];
      }
    }

    /// <summary>
    /// Returns null instead of an empty enumerator when nothing is cached, so callers must check
    /// before iterating.
    /// </summary>
    public override IEnumerator GetEnumerator() {
      if (mASs == null)
        return null;
      return mASs.AllValues.GetEnumerator();
    }

    /// <summary>
    /// DoInitialize is necessary to load all services into local memory.
    /// </summary>
    protected override void DoInitialize(IMelneLioControl Adap) {
      base.DoInitialize(Adap);
      mASs = mAdap.AliasServices;
    }

    /// <summary>
    /// Populate services' properties in the popup window.
    /// </summary>
    protected override void DoPopulate(string Name) {

      // The assignment happens even on a miss, so an unknown name leaves mCurItem null and later
      // Apply, Reset and Delete throw.
      if ((mCurItem = mASs[Name]) == null) {
        throw new AdapterPanelException(Name, "", "Service reference is not set to an object.", null);
      }

      ClearCustomSections();

      AddCustomSections(mCurItem);
    }

    /// <summary>
    /// Add template to services to create a new service.
    /// The new created service will be added to Adapter's services list.
    /// </summary>
    protected override object DoAdd(string Name, ServiceBase Template) {
      // Add creates a service. Copy does nothing and returns the current item unchanged. With no
      // default case, any other transaction also returns mCurItem.
      switch(base.Transaction) {
        case Transaction.Add: {

          if (Template == null) {
            throw new AdapterPanelException(Name, "", "Template reference is not set to an object.", null);
          }

          try {
            // A template that is not an AliasServiceTemplate fails this cast. Like any other
            // failure here, it clears mCurItem and is rethrown wrapped with the template name.
            mASs.Add((AliasServiceTemplate)Template, Name);

            if (mLogger.IsInfoEnabled) {
              mLogger.Info(Template.Name + " \"" + Name + "\" Added.");
            }
          }
          catch (Exception e) {
            mCurItem = null;
            throw new AdapterPanelException(Name, Template.Name, "", e);
          }

          // The new service is read back from the collection by name, so the caller receives the
          // stored instance.
          mCurItem = mASs[Name];
        }
        break;

        case Transaction.Copy:
          break;
      }

      return mCurItem;
    }
    
    /// <summary>
    /// User edits done in the popup window will be applied into Adapter's memory.
    /// </summary>
    protected override object DoApply() {
      // Outside a Modify transaction nothing is applied, and the current item is returned as is.
      switch(base.Transaction) {
        case Transaction.Modify: {

          if (mCurItem == null) {
            throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
          }

          try {
            base.DoApply();
          }
          catch (Exception e) {
            throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
          }
        }
        break;
      }

      return mCurItem;
    }

    /// <summary>
    /// Reverse User edits to populate service(s) again.
    /// </summary>
    protected override void DoReset() {

      if (mCurItem == null) {
        throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
      }

      // Rebuilds the controls from the stored service, discarding edits that were not applied.
      Populate(mCurItem.Name);
    }

    /// <summary>
    /// Remove service from collections in Adapter's memory.
    /// </summary>
    protected override void DoDelete() {

      if (mCurItem == null) {
        throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
      }

      try {
        // The service is removed by name; mCurItem still references it afterward.
        mASs.Remove(mCurItem.Name);
          
        if (mLogger.IsInfoEnabled) {
          mLogger.Info(mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted.");
        }
      }
      catch (Exception e) {
        throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
      }
    }

    /// <summary>
    /// When the panel is hidden and initialized, every service is validated and the errors are
    /// combined; for example, three services with two errors each give six items. When the panel is
    /// visible, only mCurItem is checked. Otherwise the result is null.
    /// </summary>
    public ValidationItemCollection ValidateItems() {

      if (this.Visible == false) {
        if (this.Initialized) {
          ValidationItemCollection resultErrors = new ValidationItemCollection();
          foreach (AliasService item in mASs.AllValues) {
            resultErrors.AddRange(item.Validate());
          }
          return resultErrors;
        }
      }
      else {
        if (mCurItem != null) {
          mCurItem.Validate();
          return mCurItem.ValidationErrors;
        }
      }

      return null;
      
    }

    /// <summary>
    /// Each read wraps the collection's templates in a new Templates object.
    /// </summary>
    public Templates Templates {
      get {
        if (mASs == null)
          return null;

        return new Templates(mASs.Templates); //from ServiceBaseCollection::Templates
      }
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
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
      this.tabControl1.Size = new System.Drawing.Size(720, 377);
      this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

      // 
      // pnlTabs
      // 
      this.pnlTabs.Name = "pnlTabs";
      this.pnlTabs.Size = new System.Drawing.Size(720, 377);
      // 
      // tabPageValidation
      // 
      this.tabPageValidation.AutoScroll = true;
      this.tabPageValidation.Controls.Add(this.validation);
      this.validation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabPageValidation.Location = new System.Drawing.Point(4, 22);
      this.tabPageValidation.Name = "tabPageValidation";
      this.tabPageValidation.Size = new System.Drawing.Size(792, 487);
      this.tabPageValidation.TabIndex = 1;
      this.tabPageValidation.Text = "Validation";
      this.tabPageValidation.Visible = false;
      // 
      // AliasServices
      // 
      this.AutoScrollMinSize = new System.Drawing.Size(400, 0);
      this.DockPadding.Top = 25;
      this.Name = "AliasServices";
      this.Size = new System.Drawing.Size(720, 408);
      this.tabControl1.ResumeLayout(false);
      this.pnlTabs.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// The Validation tab is reinitialized every time it is selected, so it reflects the current
    /// adapter and item at that moment.
    /// </summary>
    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.tabControl1.SelectedTab == tabPageValidation)
      {
        validation.Initialize(mAdap, mCurItem, null);
      }
    }
  }
}

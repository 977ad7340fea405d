/*
 * An extender provider that adds a GroupAccess property to every Control in a designer. WinForms
 * pairs the ProvideProperty name with GetGroupAccess and SetGroupAccess. Only values that differ
 * from the default are stored, in a hashtable keyed by control; a control with no entry reads as
 * GroupAccess.Default.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Controls {

  [Serializable()]
  [ProvideProperty("GroupAccess", typeof(Control))]
  public class GroupAccessProvider : Component, IExtenderProvider {
    /// <summary>
    /// Maps a Control to its stored GroupAccess. Controls with no entry read as
    /// GroupAccess.Default.
    /// </summary>
    private Hashtable controlExtendees;
    private System.ComponentModel.Container components;
    public GroupAccessProvider(IContainer container) : this() {
      container.Add(this);
    }
    public GroupAccessProvider() {
      // This call is required by the Windows.Forms Designer.
      this.InitializeComponent();
      this.controlExtendees = new Hashtable();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      // Cleared whether or not disposing is true.
      this.controlExtendees.Clear();
      base.Dispose(disposing);
    }

    #region Component Designer generated code 
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
    }
    #endregion
  
    bool IExtenderProvider.CanExtend(object extendee) {
      // Any Control can be extended; other objects cannot.
      if (extendee is Control) { 
        return true;
      }
      return false;
    }
   
    [DefaultValue(GroupAccess.Default)]
    public GroupAccess GetGroupAccess( Control control) {
      GroupAccess access = GroupAccess.Default;
      if (this.controlExtendees.ContainsKey(control)) {
        access = (GroupAccess)this.controlExtendees[control];
      }
      return access;
    }

    [DefaultValue(GroupAccess.Default)]
    public void SetGroupAccess(Control control, GroupAccess status) {
      // A status that contains every bit of GroupAccess.Default drops the entry, so the getter
      // falls back to the default. Any other status is stored or overwrites the old one.
      if ((status & GroupAccess.Default) == GroupAccess.Default) {
        this.controlExtendees.Remove(control);  
      } else {
        this.controlExtendees[control] = status;
      }

    }
  }
}

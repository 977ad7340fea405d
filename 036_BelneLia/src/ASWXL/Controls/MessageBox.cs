/*
 * A wrapper over the WinForms message box whose static Show overloads create an instance and pass
 * through ShowCore. Missing arguments default to no owner, no icon and the first button as
 * default.
 */
using System.Windows.Forms;

namespace BelneLia.ASWXL.Controls {
  public class MessageBox {

    public enum Buttons {
      OK = (int)MessageBoxButtons.OK,
      OKCancel = (int)MessageBoxButtons.OKCancel,
      YesNoCancel = (int)MessageBoxButtons.YesNoCancel,
      YesNo = (int)MessageBoxButtons.YesNo
    }
    /// <summary>
    /// 1 &lt;&lt; 8 is 256 and 2 &lt;&lt; 8 is 512, the values WinForms uses for its second and
    /// third default-button choices.
    /// </summary>
    public enum DefaultButton {
      Button1 = 0,
      Button2 = 1 << 8,
      Button3 = 2 << 8,
    }

    protected DialogResult ShowCore(IWin32Window owner, string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) {
      return System.Windows.Forms.MessageBox.Show(owner, text, title, buttons, icon, defaultButton);
    }
    /// <summary>
    /// No owner window, no icon, and the first button is the default.
    /// </summary>
    public static DialogResult Show(string text, string title, MessageBoxButtons buttons) {
      var box = new MessageBox();
      return box.ShowCore(null, text, title, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
    }
    public static DialogResult Show(IWin32Window owner, string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon) {
      var box = new MessageBox();
      return box.ShowCore(owner, text, title, buttons, icon, MessageBoxDefaultButton.Button1);
    }
    public static DialogResult Show(IWin32Window owner, string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) {
      var box = new MessageBox();
      return box.ShowCore(owner, text, title, buttons, icon, defaultButton);
    }
  }
}

// Stand-in for Infragistics.Win.Misc label, button and group box over the WinForms controls.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2000, OfficeXP, Office2003, Office2007, XP, VisualStudio2005 }

    public class UltraLabel : Label
    {
        public UltraLabel()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; set; }
    }

    public class UltraButton : Button
    {
        public UltraButton()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; set; }
    }

    public class UltraGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>Designer initialization brackets; nothing is deferred here.</summary>
        public void BeginInit() { }

        public void EndInit() { }

        public GroupBoxViewStyle ViewStyle { get; set; }
    }
}

/*
 * Code-behind for a form carrying a COM ProgId; it records MMUser2_PChar_ViewModel as its view
 * model type, then loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2 {
    /// <summary>
    /// Interaction logic for MMUser2_PChar.xaml
    /// </summary>
    [ProgId("MMUser2.MMUser2_PChar")]
    public partial class MMUser2_PChar {

        public MMUser2_PChar() {
            ViewModelType = typeof(MMUser2_PChar_ViewModel);
            InitializeComponent();
        }
    }
}

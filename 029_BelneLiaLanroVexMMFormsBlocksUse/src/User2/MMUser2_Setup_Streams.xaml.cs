/*
 * Defines the stream setup page for the block. Its view model exposes one list-picker property,
 * bound as characters to @main.Input.STREAMS, and the constructor sets the view model type before
 * loading the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    public class MMUser2_Setup_Streams_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof(MMUser2_Setup_Streams_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Character ,
            DataPath = @"@main.Input.STREAMS" 
        });
        /// <summary>
        /// This property is read-only, so GetValue is the only way to access it.
        /// </summary>
        public object MMListPicker1_var1 { get {return GetValue(MMListPicker1_var1_Property); } }
    }

    // Input form for MMUser2 Model
    [System.Runtime.InteropServices.ProgIdAttribute("MMUser2.MMUser2_Setup_Streams")]
    public partial class MMUser2_Setup_Streams : MMTabPage
    {
        public MMUser2_Setup_Streams()
        {
            ViewModelType = typeof(MMUser2_Setup_Streams_ViewModel);
            this.InitializeComponent();

        }
    }
}

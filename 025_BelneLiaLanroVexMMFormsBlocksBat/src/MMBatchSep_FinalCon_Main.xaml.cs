using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId ("MMBatchSep.MMBatchSep_FinalCon_Main")]
    public partial class MMBatchSep_FinalCon_Main : MMInputTabPage
    {        
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent so the page knows its view model
        /// type before the XAML controls are built.
        /// </summary>
        public MMBatchSep_FinalCon_Main()
        {
            // vvvvvvvvvv Do not intentionally remove or modify the lines below this line vvvvvvvvvv
            ViewModelType = typeof(MMBatchSep_FinalCon_Main_ViewModel);
            // ^^^^^^^^^^ Do not intentionally remove or modify the lines above this line ^^^^^^^^^^
            InitializeComponent();
        }       
    }
}

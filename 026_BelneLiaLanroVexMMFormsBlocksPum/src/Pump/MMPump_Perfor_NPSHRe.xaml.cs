/*
 * Defines a tab page for the pump block. Its constructor tells the base page which view model
 * class to use and then loads the page's XAML layout. The page adds no other state or behavior of
 * its own.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Annotations;
    using System.Windows.Annotations.Storage;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Threading;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMPump_Perfor_NPSHRe
    /// </summary>
    [ProgId("MMPump.MMPump_Perfor_NPSHRe")]
    public partial class MMPump_Perfor_NPSHRe : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMPump_Perfor_NPSHRe" /> class.
        /// </summary>
        public MMPump_Perfor_NPSHRe()
            : base()
        {
            // Sets the view model type before the markup is loaded, so it is already set when
            // InitializeComponent runs.
            this.ViewModelType = typeof(MMPump_Perfor_NPSHRe_ViewModel);
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}

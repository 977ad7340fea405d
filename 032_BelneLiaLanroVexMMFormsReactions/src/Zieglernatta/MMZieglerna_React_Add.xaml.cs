/*
 * WPF tab page code-behind carrying a COM ProgId; its constructor records which view model type
 * the page uses, then loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

 
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
 {
    /// <summary>
    /// Interaction logic for MMZieglerna_React_Add.xaml
    /// </summary>
    [ProgId("MMZieglerna.MMZieglerna_React_Add")]
    public partial class MMZieglerna_React_Add : MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMZieglerna_React_Add() : base()
        {
            // Assigned before InitializeComponent, so the type is already set while the XAML
            // content is being built.
            ViewModelType = typeof(MMZieglerna_React_Add_ViewModel);
            // Builds the controls declared in the matching XAML file for this partial class.
            this.InitializeComponent();
        }
    }
}

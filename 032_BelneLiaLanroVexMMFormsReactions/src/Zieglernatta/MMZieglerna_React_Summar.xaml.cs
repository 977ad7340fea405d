/*
 * Code-behind for the summary tab page, whose values, grid and Done command come from
 * MMZieglerna_React_Summar_ViewModel in this document.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    [ProgId("MMZieglerna.MMZieglerna_React_Summar")]
    public partial class MMZieglerna_React_Summar : MMTabPage
    {   public MMZieglerna_React_Summar()
        {
            // The type is assigned before InitializeComponent, so it is already set when the XAML
            // loads.
            this.ViewModelType = typeof(MMZieglerna_React_Summar_ViewModel);
            InitializeComponent();
        }
    }
}

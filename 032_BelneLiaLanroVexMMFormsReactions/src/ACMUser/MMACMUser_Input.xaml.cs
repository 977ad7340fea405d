/*
 * Code-behind for a tab-template view that pairs its markup with MMACMUser_Input_ViewModel.
 */
using System.Windows.Controls;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Windows.Markup;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.ACMUser
{
    [ProgId("MMACMUser.MMACMUser_Input")]
    public partial class MMACMUser_Input : MMTabTemplate
    {
        public MMACMUser_Input()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the markup is built.
            this.ViewModelType = typeof(MMACMUser_Input_ViewModel);
            this.InitializeComponent();
        }
    }
}

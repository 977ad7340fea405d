/*
 * Code-behind for the edit tab page of this reaction form: the constructor names its view model
 * type and then loads the XAML-defined layout.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions
{
    namespace Zieglernatta
    {
        /// <summary>
        /// Interaction logic for MMZieglerna_React_Edit.xaml
        /// </summary>
        [ProgId("MMZieglerna.MMZieglerna_React_Edit")]
        public partial class MMZieglerna_React_Edit : MMTabPage
        {
            public MMZieglerna_React_Edit()
            {
                // The view model type is assigned first, so it is already in place when
                // InitializeComponent runs.
                ViewModelType = typeof(MMZieglerna_React_Edit_ViewModel);
                InitializeComponent();
            }
        }

    }
}

/*
 * Defines a tab page, exposed to COM under a ProgId, whose constructor names its view model type
 * and then builds its layout from the matching XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    [ProgId("MMPetrofrac.MMPetrofrac_SProfi_Hydana")]
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface")]
    [SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")]
    [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.Reflection.Assembly.LoadFrom")]
    public partial class MMPetrofrac_SProfi_Hydana : MMTabPage
    {
        public MMPetrofrac_SProfi_Hydana() : base()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is being created.
            ViewModelType = typeof(MMPetrofrac_SProfi_Hydana_ViewModel);

            // Loads and connects the controls declared in the partial class's XAML markup.
            InitializeComponent();
        }
    }
}

using System.Windows;
using System.Windows.Controls; 
using System.Windows.Media;
 
namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public class EDRTabPage : UserControl
    {
        static EDRTabPage()
        {
            // Points the default style key at this type so a theme style keyed by EDRTabPage is
            // used instead of the UserControl style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EDRTabPage), new FrameworkPropertyMetadata(typeof(EDRTabPage)));
        }

        private bool _fieldsContent;

        public EDRTabPage()
        {
            // A page with no XAML of its own (a form's added tab) shows its view model's fields,
            // read each time it is shown, since the view model fills them when its tab opens.
            Loaded += (sender, e) =>
            {
                if (Content == null || _fieldsContent)
                {
                    Content = TabPageFields.Create(DataContext);
                    _fieldsContent = true;
                }
            };
        }

        public PrintOrientation PagePrintOrientation { get; set; }

        public void ForceLoseControlFocus()
        {
            FrameworkElement rootElement = this.Content as FrameworkElement;
            if (rootElement == null)
                return;

            // Only direct visual children of the content root are checked, and only those whose
            // type is exactly EDREdit; nested or derived edits are left alone.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(rootElement); i++)
            {
                UIElement child = VisualTreeHelper.GetChild(rootElement, i) as UIElement;
                if (child != null && child.GetType() == typeof(EDREdit))
                {
                        EDREdit edrEdit = child as EDREdit;
                        if (edrEdit != null)
                            edrEdit.ForceLoseFocus();
                }
            }
        }
    }
}

/*
 * Exposes a PostTabItem on a grid control panel as a WPF dependency property, so it can be set in
 * XAML or bound like any other property.
 */
using System.Windows;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    public class MMGridControlPanel: GridControlPanel
    {
        public static readonly DependencyProperty PostTabItemProperty =
            DependencyProperty.Register("PostTabItem", typeof(PostTabItem), typeof(MMGridControlPanel));

        public PostTabItem PostTabItem
        {
            get { return (PostTabItem)GetValue(PostTabItemProperty); }
            set { SetValue(PostTabItemProperty, value); }
        }
    }
}

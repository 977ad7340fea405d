using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A value column whose cells have a browse button.
    /// </summary>
    public class MMScrollAreaBrowseField : MMScrollAreaValueField
    {
        public static readonly DependencyProperty BrowseCommandProperty =
            DependencyProperty.Register("BrowseCommand", typeof(ICommand), typeof(MMScrollAreaBrowseField));

        public static readonly DependencyProperty BrowseVisibilityProperty =
            DependencyProperty.Register("BrowseVisibility", typeof(Visibility), typeof(MMScrollAreaBrowseField), new PropertyMetadata(Visibility.Visible));

        /// <summary>The command of the cells' browse button.</summary>
        public ICommand BrowseCommand
        {
            get { return (ICommand)GetValue(BrowseCommandProperty); }
            set { SetValue(BrowseCommandProperty, value); }
        }

        /// <summary>Path, from the view model, the browse command is bound to.</summary>
        public string BrowseCommandBindingPath { get; set; }

        /// <summary>Path, from the view model, the browse button's visibility is bound to.</summary>
        public string BrowseVisibilityBindingPath { get; set; }

        public Visibility BrowseVisibility
        {
            get { return (Visibility)GetValue(BrowseVisibilityProperty); }
            set { SetValue(BrowseVisibilityProperty, value); }
        }
    }
}

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A value column whose cells show the variable's value and cannot be edited.
    /// </summary>
    public class MMScrollAreaReadOnlyValueField : MMScrollAreaValueField
    {
        /// <summary>
        /// Visibility of this field's column in an MMScrollAreaMS grid (the grid binds its column to it).
        /// </summary>
        public static readonly System.Windows.DependencyProperty ReadOnlyMSFieldVisibilityProperty =
            System.Windows.DependencyProperty.Register("ReadOnlyMSFieldVisibility", typeof(System.Windows.Visibility),
                typeof(MMScrollAreaReadOnlyValueField), new System.Windows.PropertyMetadata(System.Windows.Visibility.Visible));

        public System.Windows.Visibility ReadOnlyMSFieldVisibility {
            get { return (System.Windows.Visibility)GetValue(ReadOnlyMSFieldVisibilityProperty); }
            set { SetValue(ReadOnlyMSFieldVisibilityProperty, value); }
        }
    }
}

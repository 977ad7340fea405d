/*
 * Enlarges the first frame of the page when that frame alone is shown, and shrinks it back
 * otherwise. OnInitialized binds DisplayedFrame to the three frame-state IsVisible paths through
 * the nested converter. The converter yields "MMFrame1" only in that single case and null in every
 * other case. Each change to the property goes through the static callback to
 * OnDisplayedFrameChanged, which toggles the scroll-viewer suppression, the zoom element and the
 * row sizing of grdTopMost and grdFrame1.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using System;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Controls;
    using System.Globalization;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMPipe.MMPipe_Result_Profil")]
    /// <summary>
    /// Interaction logic for MMPipe_Result_Profil.xaml
    /// </summary>
    public partial class MMPipe_Result_Profil : MMTabPage
    {
        /// <summary>
        /// Identifies the DisplayedFrame dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayedFrameProperty =
            DependencyProperty.Register(
                name: "DisplayedFrame",
                propertyType: typeof(string),
                ownerType: typeof(MMPipe_Result_Profil),
                typeMetadata: new FrameworkPropertyMetadata(OnDisplayedFramePropertyChanged));
        /// <summary>
        /// CLR wrapper over DisplayedFrameProperty. The value comes from the multi-binding set in
        /// OnInitialized, and each change reaches OnDisplayedFrameChanged through the registered
        /// callback.
        /// </summary>
        public string DisplayedFrame
        {
            get { return (string)GetValue(DisplayedFrameProperty); }
            set { SetValue(DisplayedFrameProperty, value); }
        }
        
        public MMPipe_Result_Profil() : base() 
        {
			// The view model class is assigned before InitializeComponent builds the XAML content.
			this.ViewModelType = typeof(MMPipe_Result_Profil_ViewModel);
			this.InitializeComponent();
		}
        /// <summary>
        /// Returns "MMFrame1" only when the first value is true and the other two are not true. For
        /// example, (true, false, null) gives "MMFrame1" and (true, true, false) gives null. A null
        /// or a non-bool counts as not true, and an array whose length is not three gives null.
        /// </summary>
        class DisplayedFrameConverter : IMultiValueConverter
        {
            public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
            {
                if (values != null && values.Length == 3)
                {
                    bool? isFrame1Expanded = values[0] as bool?;
                    bool? isFrame2Expanded = values[1] as bool?;
                    bool? isFrame3Expanded = values[2] as bool?;

                    if (isFrame1Expanded == true && isFrame2Expanded != true && isFrame3Expanded != true)
                    {
                        return "MMFrame1";
                    }
                }
                return null;
            }
            /// <summary>
            /// Throws because the binding is one-way, so no value is ever sent back to the three
            /// sources.
            /// </summary>
            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
            {
                throw new System.NotSupportedException();
            }
        }
        protected override void OnInitialized(EventArgs e)
        {
            // The three paths resolve against the data context. The binding is set before
            // base.OnInitialized runs.
            this.SetBinding(DisplayedFrameProperty,
                new MultiBinding()
                {
                    Bindings = {
                new Binding("MMFrame1_state.IsVisible"),
                new Binding("MMFrame2_state.IsVisible"),
                new Binding("MMFrame3_state.IsVisible"),
                },
                    Converter = new DisplayedFrameConverter(),
                    Mode = BindingMode.OneWay
                });

            base.OnInitialized(e);
        }
        private void OnDisplayedFrameChanged(string oldValue, string newValue)
        {

            // Reads the current property value rather than newValue. The match ignores case, so
            // null or any other frame name takes the shrink branch.
            if (string.Equals(DisplayedFrame, "MMFrame1", StringComparison.InvariantCultureIgnoreCase))
            {
                // enlarge the frame1
                SupressScrollViewerInTempalte = true;
                ZoomElementName = "grdAll";
                // Star sizing with weight 100 lets row 0 of grdTopMost and row 1 of grdFrame1
                // stretch over the remaining space instead of fitting their content.
                grdTopMost.RowDefinitions[0].Height = new GridLength(100, GridUnitType.Star);
                this.grdFrame1.RowDefinitions[1].Height = new GridLength(100, GridUnitType.Star);
            }
            else
            {
                // shrink the frame1
                SupressScrollViewerInTempalte = false;
                ZoomElementName = null;
                // With Auto sizing the number 10 has no effect, and the rows fit their content
                // again.
                grdTopMost.RowDefinitions[0].Height = new GridLength(10, GridUnitType.Auto);
                this.grdFrame1.RowDefinitions[1].Height = new GridLength(10, GridUnitType.Auto);

            }
        }

        private static void OnDisplayedFramePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as MMPipe_Result_Profil).OnDisplayedFrameChanged((string)e.OldValue, (string)e.NewValue);
        }
    }
}

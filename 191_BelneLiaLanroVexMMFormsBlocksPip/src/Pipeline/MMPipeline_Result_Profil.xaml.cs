/*
 * A WPF tab page that changes its layout according to which one of three profile panels is
 * visible. OnInitialized binds DisplayedFrame to the IsVisible flags of three states on the data
 * context, through a converter that names a frame only when exactly one flag is true. Each change
 * of DisplayedFrame runs OnDisplayedFrameChanged. That method sets the zoom target, whether the
 * template's scroll viewer is suppressed, and how the two rows of grdTopMost are sized.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Data;
    using System.Runtime.InteropServices;

    [ProgId("MMPipeline.MMPipeline_Result_Profil")]
    public partial class MMPipeline_Result_Profil : MMTabPage
    {
        /// <summary>
        /// Registered with a change callback, so every new value reaches OnDisplayedFrameChanged
        /// through OnDisplayedFramePropertyChanged.
        /// </summary>
        public static readonly DependencyProperty DisplayedFrameProperty =
            DependencyProperty.Register("DisplayedFrame", typeof(string), typeof(MMPipeline_Result_Profil),
                new FrameworkPropertyMetadata(OnDisplayedFramePropertyChanged));


        public string DisplayedFrame
        {
            get { return (string)GetValue(DisplayedFrameProperty); }
            set { SetValue(DisplayedFrameProperty, value); }
        }

        public MMPipeline_Result_Profil()
        {
            // The view-model type is set before InitializeComponent builds the content.
            this.ViewModelType = typeof(MMPipeline_Result_Profil_ViewModel);
            this.InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            // The binding paths resolve against the DataContext. OneWay is required because the
            // converter's ConvertBack throws.
            SetBinding(DisplayedFrameProperty, new MultiBinding
            {
                Bindings =
                    {
                        new Binding("FluidProfile_state.IsVisible"),
                        new Binding("DenseProfile_state.IsVisible"),
                        new Binding("DiluteProfile_state.IsVisible"),
                    },
                Converter = new DisplayedFrameConverter(),
                Mode = BindingMode.OneWay
            });
            base.OnInitialized(e);
        }

        private void OnDisplayedFrameChanged(string oldValue, string newValue)
        {
            // The method reads DisplayedFrame, which already holds the new value, and compares it
            // ignoring case.
            if (string.Equals(DisplayedFrame, "fraProfile", StringComparison.InvariantCultureIgnoreCase))
            {
                SupressScrollViewerInTempalte = true;
                ZoomElementName = "grdProfile";
                grdTopMost.RowDefinitions[0].Height = new GridLength(10, GridUnitType.Auto);
                // With row 0 Auto and row 1 Star, the second row takes all the remaining height.
                // The value 10 is ignored for Auto rows.
                grdTopMost.RowDefinitions[1].Height = new GridLength(10, GridUnitType.Star);
            }
            else if (string.Equals(DisplayedFrame, "DenseProfile", StringComparison.InvariantCultureIgnoreCase))
            {
                SupressScrollViewerInTempalte = true;
                ZoomElementName = "grdProfile2";
                // The dense and dilute frames swap the sizing, so the first row takes the
                // remaining height.
                grdTopMost.RowDefinitions[0].Height = new GridLength(10, GridUnitType.Star);
                grdTopMost.RowDefinitions[1].Height = new GridLength(10, GridUnitType.Auto);
            }
            else if (string.Equals(DisplayedFrame, "DiluteProfile", StringComparison.InvariantCultureIgnoreCase))
            {
                SupressScrollViewerInTempalte = true;
                ZoomElementName = "grdProfile3";
                grdTopMost.RowDefinitions[0].Height = new GridLength(10, GridUnitType.Star);
                grdTopMost.RowDefinitions[1].Height = new GridLength(10, GridUnitType.Auto);
            }
            else
            {
                // Null, from zero or several visible panels, or any unknown name, restores the
                // default: no zoom target, scroll viewer kept, and both rows sized to content.
                SupressScrollViewerInTempalte = false;
                ZoomElementName = null;
                grdTopMost.RowDefinitions[0].Height = new GridLength(10, GridUnitType.Auto);
                grdTopMost.RowDefinitions[1].Height = new GridLength(10, GridUnitType.Auto);
            }
        }

        /// <summary>
        /// The callback is registered only for this type, so d is an MMPipeline_Result_Profil.
        /// </summary>
        private static void OnDisplayedFramePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as MMPipeline_Result_Profil).OnDisplayedFrameChanged((string)e.OldValue, (string)e.NewValue);
        }

        class DisplayedFrameConverter : System.Windows.Data.IMultiValueConverter
        {
            public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                if (values != null && values.Length == 3)
                {

                    // A value that is not a bool, such as an unresolved binding, becomes null
                    // through the as cast and counts as false.
                    bool? fluidProfile = values[0] as bool?;
                    bool? dense = values[1] as bool?;
                    bool? dilute = values[2] as bool?;
                    // Example: flags (true, false, false) give "fraProfile", while (true, true,
                    // false) match no branch and give null.
                    if (fluidProfile.GetValueOrDefault(false) && !dense.GetValueOrDefault(false) && !dilute.GetValueOrDefault(false))
                    {
                        return "fraProfile";
                    }
                    else if (!fluidProfile.GetValueOrDefault(false) && dense.GetValueOrDefault(false) && !dilute.GetValueOrDefault(false))
                    {
                        return "DenseProfile";
                    }
                    else if (!fluidProfile.GetValueOrDefault(false) && !dense.GetValueOrDefault(false) && dilute.GetValueOrDefault(false))
                    {
                        return "DiluteProfile";
                    }
                }
                return null;
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                // Conversion back is never needed under the OneWay binding.
                throw new NotSupportedException();
            }
        }
    }
}

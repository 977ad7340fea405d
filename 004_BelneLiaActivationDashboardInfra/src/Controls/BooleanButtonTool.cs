/*
 * A ribbon button tool that flips a boolean Value on each click and shows one of three images. The
 * image is picked by a multi-binding over Value, IsEnabled and the three image properties. That
 * binding is attached once, at initialization, to both the large and small image slots. After
 * that, the picture shown follows Value and the enabled state without further code.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Infragistics.Windows.Ribbon;

namespace BelneLia.ActivationDashboard.Infrastructure.Controls
{
    public class BooleanButtonTool : ButtonTool
    {
        /// <summary>
        /// Flipped by OnClick and read by the image converter. It is registered without metadata,
        /// so its default is false.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(bool), typeof(BooleanButtonTool));

        public static readonly DependencyProperty FalseImageProperty =
            DependencyProperty.Register("FalseImage", typeof(ImageSource), typeof(BooleanButtonTool));

        public static readonly DependencyProperty TrueImageProperty =
            DependencyProperty.Register("TrueImage", typeof(ImageSource), typeof(BooleanButtonTool));

        /// <summary>
        /// Shown whenever the tool is disabled, whatever Value holds.
        /// </summary>
        public static readonly DependencyProperty DisabledImageProperty =
            DependencyProperty.Register("DisabledImage", typeof(ImageSource), typeof(BooleanButtonTool));

        public bool Value
        {
            get { return (bool)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public ImageSource FalseImage
        {
            get { return (ImageSource)GetValue(FalseImageProperty); }
            set { SetValue(FalseImageProperty, value); }
        }

        public ImageSource TrueImage
        {
            get { return (ImageSource)GetValue(TrueImageProperty); }
            set { SetValue(TrueImageProperty, value); }
        }

        public ImageSource DisabledImage
        {
            get { return (ImageSource)GetValue(DisabledImageProperty); }
            set { SetValue(DisabledImageProperty, value); }
        }

        protected override void OnClick()
        {
            // Flipped before calling the base, so anything the base click triggers already sees
            // the new value.
            this.Value = !this.Value;
            base.OnClick();
        }

        protected override void OnInitialized(EventArgs e)
        {
            // The bindings are set here, once, before the base initialization. Any LargeImage or
            // SmallImage set locally is replaced by them.
            this.SetImageBindings();
            base.OnInitialized(e);
        }

        private void SetImageBindings()
        {
            // The order of the five inner bindings fixes the indexes the converter reads: 0 Value,
            // 1 IsEnabled, 2 TrueImage, 3 FalseImage, 4 DisabledImage.
            MultiBinding binding = new MultiBinding();
            binding.Bindings.Add(new Binding
            {
                Source = this,
                Path = new PropertyPath(ValueProperty)
            });
            binding.Bindings.Add(new Binding
            {
                Source = this,
                Path = new PropertyPath(IsEnabledProperty)
            });
            binding.Bindings.Add(new Binding
            {
                Source = this,
                Path = new PropertyPath(TrueImageProperty)
            });
            binding.Bindings.Add(new Binding
            {
                Source = this,
                Path = new PropertyPath(FalseImageProperty)
            });
            binding.Bindings.Add(new Binding
            {
                Source = this,
                Path = new PropertyPath(DisabledImageProperty)
            });
            binding.Converter = new ButtonToolImageConverter();
            binding.Mode = BindingMode.OneWay;

            // One binding object serves both image targets, so the large and small images always
            // show the same picture.
            this.SetBinding(LargeImageProperty, binding);
            this.SetBinding(SmallImageProperty, binding);
        }

        /// <summary>
        /// Picks the image from the five bound values. The binding is one-way, so ConvertBack is
        /// never called and simply throws.
        /// </summary>
        private class ButtonToolImageConverter : IMultiValueConverter
        {
            public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // If Value or IsEnabled is not a bool yet, for example while a binding is still
                // unresolved, null is returned and no image is shown.
                if (values != null && values.Length == 5 &&
                    values[0] is bool && values[1] is bool)
                {
                    // Value could be true or false, but still need to differentiate it.
                    if (!(bool)values[1])
                    {
                        // The disabled state wins: with IsEnabled false, the disabled image is
                        // shown even when Value is true.
                        return values[4];
                    }
                    else if ((bool)values[0])
                    {
                        // Value true and enabled gives TrueImage (index 2); Value false and
                        // enabled falls through to FalseImage (index 3).
                        return values[2];
                    }
                    else
                    {
                        return values[3];
                    }
                }
                return null;
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}

/*
 * Templated status control that exposes a display mode, a revolving text and a band brush for its
 * template to bind. After the template is applied it holds the template part named
 * PART_QuadrantControl, and UpdateAnimationQuadrant passes run state and an optional active index
 * straight to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.ActivationDashboard.Infrastructure.Controls
{
    public class TextImageStatusControl : Control
    {
        #region [Fields] ...

        /// <summary>
        /// DisplayMode defaults to StatusControlDisplayMode.None; this class only stores it for the
        /// template.
        /// </summary>
        public static readonly DependencyProperty DisplayModeProperty = DependencyProperty.Register("DisplayMode", typeof(StatusControlDisplayMode), typeof(TextImageStatusControl), new FrameworkPropertyMetadata(StatusControlDisplayMode.None));

        public static readonly DependencyProperty RevolvingTextInTextModeProperty = DependencyProperty.Register("RevolvingTextInTextMode", typeof(string), typeof(TextImageStatusControl));

        public static readonly DependencyProperty MovingBandBrushOnRevolvingTextProperty = DependencyProperty.Register("MovingBandBrushOnRevolvingText", typeof(Brush), typeof(TextImageStatusControl));

        #endregion ...


        #region [Properties] ...

        #region [Properties] ~ Public

        public StatusControlDisplayMode DisplayMode {
            get { return (StatusControlDisplayMode)GetValue( DisplayModeProperty ); }
            set { SetValue( DisplayModeProperty, value ); }
        }

        public string RevolvingTextInTextMode {
            get { return (string)GetValue( RevolvingTextInTextModeProperty ); }
            set { SetValue( RevolvingTextInTextModeProperty, value ); }
        }


        public Brush MovingBandBrushOnRevolvingText {
            get { return (Brush)GetValue( MovingBandBrushOnRevolvingTextProperty ); }
            set { SetValue( MovingBandBrushOnRevolvingTextProperty, value ); }
        }

        #endregion ...


        #region [Properties] ~ Private
        
        QuadrantControl _quadrantControl;

        #endregion ...

        static TextImageStatusControl() { DefaultStyleKeyProperty.OverrideMetadata( typeof(TextImageStatusControl), new FrameworkPropertyMetadata(typeof(TextImageStatusControl)) ); }             // [Static]

        #endregion ...


        #region [Methods] ...

        #region [Methods] ~ Public
        
        public override void OnApplyTemplate()
        {
            // Null when the template lacks this part or it is of another type;
            // UpdateAnimationQuadrant then does nothing.
            _quadrantControl = GetTemplateChild("PART_QuadrantControl") as QuadrantControl;

            base.OnApplyTemplate();
        }


        /// <summary>
        /// Calls made before the template is applied are ignored, not queued, so callers need to
        /// repeat them after OnApplyTemplate.
        /// </summary>
        public void UpdateAnimationQuadrant(bool isRunning, QuadrantIndex? index = null)
        {
            if (_quadrantControl != null)
            {
                // A null index leaves the current ActiveIndex unchanged and only updates
                // IsRunning.
                if (index != null)
                    _quadrantControl.ActiveIndex = index.Value;

                _quadrantControl.IsRunning = isRunning;
            }
        }

        #endregion ...

        #endregion ...
    }
}

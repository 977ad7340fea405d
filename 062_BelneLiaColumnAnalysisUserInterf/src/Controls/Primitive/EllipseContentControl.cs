/*
 * A ContentControl whose template part PART_Border is clipped to an ellipse inset by
 * InternalStrokeThickness on every side. OnApplyTemplate subscribes to the border's SizeChanged.
 * That event and any change of InternalStrokeThickness both call UpdateBorderClip, which looks the
 * part up again and replaces its Clip. If the template has no such Border, nothing is clipped.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    /// <summary>
    /// 以椭圆作为范围显示内容，超出椭圆的部分将被裁剪掉。
    /// 该控件可以被镶嵌在圆形圈孔内。
    /// </summary>
    [TemplatePart(Name = PART_Border, Type = typeof(Border))]
    public class EllipseContentControl : ContentControl
    {
        /// <summary>
        /// InternalStroke and InternalFill have no change callback here, so changing them never
        /// updates the clip.
        /// </summary>
        public static readonly DependencyProperty InternalStrokeProperty = 
            DependencyProperty.Register("InternalStroke", typeof(Brush), typeof(EllipseContentControl));

        public Brush InternalStroke
        {
            get { return (Brush)GetValue(InternalStrokeProperty); }
            set { SetValue(InternalStrokeProperty, value); }
        }

        public static readonly DependencyProperty InternalStrokeThicknessProperty = 
            DependencyProperty.Register("InternalStrokeThickness", typeof(double), typeof(EllipseContentControl),
                new FrameworkPropertyMetadata(OnInternalStrokeThicknessPropertyChanged));

        public double InternalStrokeThickness
        {
            get { return (double)GetValue(InternalStrokeThicknessProperty); }
            set { SetValue(InternalStrokeThicknessProperty, value); }
        }

        public static readonly DependencyProperty InternalFillProperty =
            DependencyProperty.Register("InternalFill", typeof(Brush), typeof(EllipseContentControl));

        public Brush InternalFill
        {
            get { return (Brush)GetValue(InternalFillProperty); }
            set { SetValue(InternalFillProperty, value); }
        }

        /// <summary>
        /// Makes the control look up a default style keyed by its own type rather than
        /// ContentControl's.
        /// </summary>
        static EllipseContentControl()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EllipseContentControl),
                new FrameworkPropertyMetadata(typeof(EllipseContentControl)));
        }

        public override void OnApplyTemplate()
        {
            var border = this.GetTemplateChild(PART_Border) as Border;
            if (border != null)
            {
                border.SizeChanged += border_SizeChanged;
            }
            base.OnApplyTemplate();
        }

        private void border_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.UpdateBorderClip();
        }

        /// <summary>
        /// A 100x60 border with thickness 5 gives Rect(5,5,90,50). Math.Max keeps the width and
        /// height at 0 once twice the thickness exceeds the border size. Before the template is
        /// applied, GetTemplateChild finds no part and the call does nothing.
        /// </summary>
        private void UpdateBorderClip()
        {
            var border = this.GetTemplateChild(PART_Border) as Border;
            if (border != null)
            {
                border.Clip = new EllipseGeometry(new Rect(this.InternalStrokeThickness, this.InternalStrokeThickness,
                    Math.Max(0, border.ActualWidth - 2 * this.InternalStrokeThickness),
                    Math.Max(0, border.ActualHeight - 2 * this.InternalStrokeThickness)));
            }
        }

        private const string PART_Border = "PART_Border";
        private static void OnInternalStrokeThicknessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EllipseContentControl).UpdateBorderClip();
        }
    }
}

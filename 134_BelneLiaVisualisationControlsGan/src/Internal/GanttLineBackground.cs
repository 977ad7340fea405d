/*
 * Draws one bordered background stripe per Gantt line, using the base panel's ordering and height
 * sync. New stripes take the control's odd or even line brush by child count, along with its
 * border brush and thickness. When any of these properties change on the control, the new value is
 * pushed onto the existing stripes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Gantt.Primitive;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class GanttLineBackground : GanttLinePanelBase
    {
        public GanttLineBackground(GanttControl ganttControl) : base(ganttControl)
        {
            // A non-null transparent background makes the whole panel hit-testable in WPF, unlike
            // a null one.
            this.Background = (Brush)Brushes.Transparent;
        }

        protected override Border CreateResourceItem(GanttLine line)
        {
            var border = new Border
            {
                BorderBrush = ParentGanttControl.LineBorderBrush,
                BorderThickness = ParentGanttControl.LineBorderThickness
            };

            // Children.Count is read before the new border is added, so the parity matches the
            // border's index only when it is appended at the end; index 0 gets ClientLineOddBrush.
            if (this.Children.Count % 2 == 0)
            {
                border.Background = ParentGanttControl.ClientLineOddBrush;
            }
            else
            {
                border.Background = ParentGanttControl.ClientLineEvenBrush;
            }

            return border;
        }

        public override void NotifyParentPropertyChanged(DependencyProperty dp)
        {
            if (dp == GanttControl.ClientLineOddBrushProperty)
            {
                // Even-indexed children are the ones created with ClientLineOddBrush, hence the
                // start at 0 and the step of two; odd indexes get the even brush below.
                for (int i = 0; i < this.Children.Count; i += 2)
                {
                    ((Border)this.Children[i]).Background = ParentGanttControl.ClientLineOddBrush;
                }
            }
            else if (dp == GanttControl.ClientLineEvenBrushProperty)
            {
                for (int i = 1; i < this.Children.Count; i += 2)
                {
                    ((Border)this.Children[i]).Background = ParentGanttControl.ClientLineEvenBrush;
                }
            }
            else if (dp == GanttControl.LineBorderBrushProperty)
            {
                foreach (Border border in this.Children)
                {
                    border.BorderBrush = ParentGanttControl.LineBorderBrush;
                }
            }
            else if (dp == GanttControl.LineBorderThicknessProperty)
            {
                foreach (Border border in this.Children)
                {
                    border.BorderThickness = ParentGanttControl.LineBorderThickness;
                }
            }

            // The base hook still runs after the stripes are updated, so any further handling in
            // the base sees the new values.
            base.NotifyParentPropertyChanged(dp);
        }
    }
}

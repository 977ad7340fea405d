/*
 * Extends ScrollViewer so that each measure pass records the constraint it received, for
 * ScrollViewerInnerBorder to measure against. After arranging, if the content is a
 * ScrollViewerInnerBorder, both scroll bars are set to Auto when the border's desired size exceeds
 * the arranged size and to Hidden when it fits.
 */
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.ActivationDashboard.EdrActivation
{
    public class MyScrollViewer : ScrollViewer
    {
        internal Size AvailableMeasureSize
        {
            get;
            private set;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // Stored before the base measure, which measures the content, so the inner border
            // reads this pass's constraint rather than the previous one.
            AvailableMeasureSize = constraint;
            return base.MeasureOverride(constraint);
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            Size arrangedSize = base.ArrangeOverride(arrangeBounds);

            ScrollViewerInnerBorder innerBorder = this.Content as ScrollViewerInnerBorder;
            if (innerBorder != null)
            {
                // For example, desired 500x300 against arranged 400x300 overflows in width, so the
                // bars become Auto.
                if (innerBorder.DesiredSize.Width > arrangedSize.Width || innerBorder.DesiredSize.Height > arrangedSize.Height)
                {
                    UpdateScrollBarVisibilities(ScrollBarVisibility.Auto);
                }

                else
                {
                    UpdateScrollBarVisibilities(ScrollBarVisibility.Hidden);
                }
            }

            return arrangedSize;
        }

        void UpdateScrollBarVisibilities(ScrollBarVisibility sbv)
        {
            // The two bars always change together, and only when neither already holds the target
            // value.
            if (this.HorizontalScrollBarVisibility != sbv && this.VerticalScrollBarVisibility != sbv)
            {
                this.HorizontalScrollBarVisibility = sbv;
                this.VerticalScrollBarVisibility = sbv;
                InvalidateScrollInfo();
            }
        }
    }
}

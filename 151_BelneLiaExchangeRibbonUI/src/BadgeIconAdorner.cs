/*
 * Draws a badge chrome over a UI element through WPF's adorner layer. The constructor builds one
 * BadgeIconChrome that carries the given data context and button type, makes it the adorner's only
 * visual child, and subscribes to the element's visibility changes. Each time the element becomes
 * visible, the adorner adds itself to the element's layer unless it is already there. Measure and
 * arrange pass straight through to the chrome.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;

namespace BelneLia.Exchange.RibbonUI
{
    internal class BadgeIconAdorner : Adorner
    {
        UIElement _AdornedElement;
        BadgeIconChrome _Chrome;

        public BadgeIconAdorner(UIElement adornedElement, Object dataContext, RibbonButtonType btnType)
            : base(adornedElement)
        {
            _AdornedElement = adornedElement;
            _AdornedElement.IsVisibleChanged += new DependencyPropertyChangedEventHandler(OnAdornedElementVisibleChanged);

            _Chrome = new BadgeIconChrome();
            _Chrome.RibbonButtonType = btnType;
            _Chrome.DataContext = dataContext;
            this.AddVisualChild(_Chrome);
        }

        /// <summary>
        /// Only a change to visible does anything. An element with no adorner layer is skipped, and
        /// any exception is swallowed, so a failed attach just leaves the element without a badge.
        /// </summary>
        public void OnAdornedElementVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if ((bool)e.NewValue)
                {
                    AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(_AdornedElement);
                    if (adornerLayer == null)
                    {
                        return;
                    }

                    // Scanning for this same instance keeps repeated hide and show cycles from
                    // adding the adorner to the layer twice.
                    Adorner[] adorners = adornerLayer.GetAdorners(_AdornedElement);
                    if (adorners != null)
                    {
                        foreach (Adorner adorner in adorners)
                        {
                            if (adorner.Equals(this))
                            {
                                return;
                            }
                        }
                    }
                    
                    adornerLayer.Add(this);
                }
            }
            catch (Exception)
            {

            }
        }

		protected override int VisualChildrenCount
		{
			get { return 1; }
		}

		/// <summary>
		/// The index is not checked because the child count is fixed at one.
		/// </summary>
		protected override Visual GetVisualChild(int index)
		{
			return _Chrome;
		}

		protected override Size ArrangeOverride(Size arrangeBounds)
		{
			// The chrome is given the whole arranged area; its own ArrangeOverride then sizes and
			// positions it within that area.
			_Chrome.Arrange(new Rect(arrangeBounds));
			return arrangeBounds;
		}

		protected override Size MeasureOverride(Size constraint)
		{
			// The size reported to the layout comes from the base Adorner measurement; the chrome
			// is measured only so that it has a desired size before arrange.
			Size size = base.MeasureOverride(constraint);
			if (_Chrome != null)
			{
				_Chrome.Measure(constraint);
			}
			return size;
		}
		
    }
}

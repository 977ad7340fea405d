/*
 * Hosts a single Visual of type T inside a FrameworkElement, so drawing-level visuals can be
 * placed in XAML as this element's content. Assigning Child detaches the old visual and attaches
 * the new one. The two overrides then report zero or one child, and the non-generic subclass
 * accepts any Visual.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Markup;


namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{

    [ContentProperty("Child")]
    public class VisualObject<T> : FrameworkElement where T : Visual
    {
        private T _child;

        public T Child
        {
            get
            {
                return _child;
            }
            set
            {
                if (null != _child)
                {
                    this.RemoveVisualChild(_child);
                }
                _child = value;
                if (null != _child)
                {
                    this.AddVisualChild(_child);
                }
            }
        }

        protected override Visual GetVisualChild(int index)
        {
            if (_child!= null && index == 0)
            {
                return _child;
            }
            // Any index other than 0 is out of range, and so is every index when no child is set.
            throw new ArgumentOutOfRangeException("index");
        }

        protected override int VisualChildrenCount
        {
            get
            {
                if (_child == null)
                {
                    return 0;
                }
                return 1;
            }
        }
    }

    public class VisualObject : VisualObject<Visual>
        {
        }
}

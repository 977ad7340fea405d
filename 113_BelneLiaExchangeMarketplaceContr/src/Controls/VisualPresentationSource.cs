using System;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Presentation source that shows a visual built on another thread inside a HostVisual of the UI thread.
    /// </summary>
    public class VisualPresentationSource : PresentationSource, IDisposable
    {
        private readonly VisualTarget _VisualTarget;
        private bool _IsDisposed;

        public VisualPresentationSource(HostVisual hostVisual)
        {
            _VisualTarget = new VisualTarget(hostVisual);
        }

        public override Visual RootVisual
        {
            get { return _VisualTarget.RootVisual; }
            set
            {
                Visual oldRoot = _VisualTarget.RootVisual;
                _VisualTarget.RootVisual = value;
                RootChanged(oldRoot, value);
                UIElement element = value as UIElement;
                if (element != null)
                {
                    element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    element.Arrange(new Rect(element.DesiredSize));
                }
            }
        }

        protected override CompositionTarget GetCompositionTargetCore() { return _VisualTarget; }

        public override bool IsDisposed { get { return _IsDisposed; } }

        public void Dispose()
        {
            if (_IsDisposed) return;
            _IsDisposed = true;
            _VisualTarget.Dispose();
        }
    }
}

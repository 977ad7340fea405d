using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Starts a copy drag from an element once the pressed mouse moves past the system drag distance. An owner that is
    /// <see cref="INotifyDraggingStarted"/> is told first and its handlers fill the data; otherwise an
    /// <see cref="IDraggingDataProvider"/> owner gives its ZALDETIA selection and its text.
    /// </summary>
    internal class CommonDraggingHelper
    {
        private readonly UIElement _owner;
        private Point? _mouseDownPosition;

        public CommonDraggingHelper(UIElement owner)
        {
            if (owner == null) { throw new ArgumentNullException("owner"); }
            _owner = owner;
        }

        /// <summary>Whether the owner captures the mouse from button down to button up.</summary>
        public bool CaptureMouseWhenMouseDown { get; set; }

        public void DoMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            _mouseDownPosition = e.GetPosition(_owner);
            if (CaptureMouseWhenMouseDown)
            {
                _owner.CaptureMouse();
            }
        }

        public void DoMouseMove(MouseEventArgs e)
        {
            if (_mouseDownPosition == null || e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            Vector diff = e.GetPosition(_owner) - _mouseDownPosition.Value;
            if (Math.Abs(diff.X) <= SystemParameters.MinimumHorizontalDragDistance && Math.Abs(diff.Y) <= SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }
            _mouseDownPosition = null;
            ReleaseCapture();

            var data = CreateDraggingData();
            if (data != null)
            {
                e.Handled = true;
                DragDrop.DoDragDrop(_owner, data, DragDropEffects.Copy);
            }
        }

        public void DoMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            _mouseDownPosition = null;
            ReleaseCapture();
        }

        private void ReleaseCapture()
        {
            if (CaptureMouseWhenMouseDown && _owner.IsMouseCaptured)
            {
                _owner.ReleaseMouseCapture();
            }
        }

        private DataObject CreateDraggingData()
        {
            var notify = _owner as INotifyDraggingStarted;
            if (notify != null)
            {
                var args = new DataDraggingAnchorEventArgs(_owner);
                notify.OnDataDraggingStarted(args);
                return args.DataObject.GetFormats().Length > 0 ? args.DataObject : null;
            }

            var provider = _owner as IDraggingDataProvider;
            if (provider == null || string.IsNullOrEmpty(provider.CxsMoniker))
            {
                return null;
            }
            var dataObject = new DataObject();
            string xml = ClipboardHelper.GetZaldetiaSelectionXml(new Collection<string>(new[] { provider.CxsMoniker }), provider.CaseFullFilePath, provider.ApplicationName);
            if (xml != null)
            {
                dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, xml);
            }
            dataObject.SetData(DataFormats.Text, DataForClipboard.GetValue(_owner) ?? string.Empty);
            return dataObject;
        }
    }
}

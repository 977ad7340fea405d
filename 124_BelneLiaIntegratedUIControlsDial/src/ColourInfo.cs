/*
 * Holds one ARGB colour as four bytes and hands out GDI+ and WPF colours, brushes and a pen built
 * from it. The brushes and pen are created on first access and cached. Any channel setter that
 * really changes a value calls Clear, which disposes the GDI+ objects and drops the WPF brush, so
 * the next access rebuilds them from the new bytes. Dispose runs the same Clear, while the
 * finalizer only marks the object disposed.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Drawing;
using Pen = System.Drawing.Pen;

namespace BelneLia.IntegratedUI.Controls.Dialogs
{
    public class ColourInfo : IDisposable
    {
        /// <summary>
        /// Raw channels; every derived colour and cached drawing object is built from these four.
        /// </summary>
        private byte _a, _r, _g, _b;
        private bool _disposed = false;

        /// <summary>
        /// Caches owned by this instance; null means not built yet or invalidated by a channel
        /// change.
        /// </summary>
        private System.Drawing.Brush _winFormBrush = null;
        private System.Drawing.Pen _pen = null;
        private System.Windows.Media.Brush _wpfBrush = null;

        public ColourInfo(byte a, byte r, byte g, byte b)
        {
            _a = a;
            _r = r;
            _g = g;
            _b = b;
        }

        /// <summary>
        /// Alpha defaults to 255, so (255, 0, 0) gives opaque red.
        /// </summary>
        public ColourInfo(byte r, byte g, byte b)
            : this(255, r, g, b)
        {
        }

        public ColourInfo(System.Drawing.Color color)
            : this(color.A, color.R, color.G, color.B)
        {
        }

        public ColourInfo(System.Windows.Media.Color color)
            : this(color.A, color.R, color.G, color.B)
        {
        }

        ~ColourInfo()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only an explicit Dispose releases the cached GDI+ objects; from the finalizer (disposing
        /// false) they are left alone. The flag makes repeated calls do nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    Clear();
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// The WPF brush needs no disposal, so it is only dropped. A brush or pen that a caller
        /// still holds is disposed here, so it must not be kept across a channel change.
        /// </summary>
        public void Clear()
        {
            if (_winFormBrush != null)
            {
                _winFormBrush.Dispose();
                _winFormBrush = null;
            }

            if (_pen != null)
            {
                _pen.Dispose();
                _pen = null;
            }

            _wpfBrush = null;
        }

        public byte A
        {
            get { return _a; }
            set
            {
                // Assigning the same value keeps the caches; only a real change invalidates them.
                if (_a != value)
                {
                    _a = value;
                    Clear();
                }
            }
        }

        public byte R
        {
            get { return _r; }
            set
            {
                if (_r != value)
                {
                    _r = value;
                    Clear();
                }
            }
        }

        public byte G
        {
            get { return _g; }
            set
            {
                if (_g != value)
                {
                    _g = value;
                    Clear();
                }
            }
        }

        public byte B
        {
            get { return _b; }
            set
            {
                if (_b != value)
                {
                    _b = value;
                    Clear();
                }
            }
        }

        public System.Drawing.Color WinFormColour
        {
            // Built fresh on each read, e.g. bytes (128, 255, 0, 0) give half-transparent red.
            get { return System.Drawing.Color.FromArgb(_a, _r, _g, _b); }
        }

        public System.Windows.Media.Color WpfColour
        {
            get { return System.Windows.Media.Color.FromArgb(_a, _r, _g, _b); }
        }

        public System.Drawing.Brush WinFormBrush
        {
            get
            {
                if (_winFormBrush == null)
                {
                    _winFormBrush = new SolidBrush(this.WinFormColour);
                }
                return _winFormBrush;
            }
        }

        public System.Windows.Media.Brush WpfBrush
        {
            get
            {
                if (_wpfBrush == null)
                {
                    _wpfBrush = new System.Windows.Media.SolidColorBrush(this.WpfColour);
                }
                return _wpfBrush;
            }
        }

        public System.Drawing.Pen Pen
        {
            get
            {
                if (_pen == null)
                {
                    _pen = new Pen(this.WinFormColour);
                }
                return _pen;
            }
        }
    }
}

/*
 * Describes a font by name, size and numeric weight and builds a matching GDI+ Font on demand. A
 * font passed to the constructor is used but not owned, whereas one built by WinFormFont is owned
 * and released by Dispose.
 */
using System;
using System.Drawing;
using System.Windows;
using FontStyle = System.Drawing.FontStyle;

namespace BelneLia.IntegratedUI.Controls.Dialogs
{
    public class FontInfo : IDisposable
    {
        private string _name;
        private float _size;
        private int _weight;
        private Font _winFormFont = null;
        private bool _ownsFont = false;
        private bool _disposed = false;

        public string Name
        {
            get { return _name; }
        }

        public float Size
        {
            get { return _size; }
        }

        public int Weight
        {
            get { return _weight; }
        }

        public FontInfo(string name, float size, int weight)
        {
            _name = name;
            _size = size;
            _weight = weight;
        }
        
        public FontInfo(Font font)
        {
            _winFormFont = font;
            _name = font.Name;
            _size = font.Size;
            // Only the Bold flag sets the weight: bold gives 700, anything else 500.
            _weight = (((font.Style & FontStyle.Bold) == FontStyle.Bold) ? FontWeights.Bold : FontWeights.Medium).ToOpenTypeWeight();
        }

        public FontInfo(string name, float size, FontStyle style)
        {
            _name = name;
            _size = size;
            // Same mapping as above; other style flags such as italic are not stored.
            _weight = (((style & FontStyle.Bold) == FontStyle.Bold) ? FontWeights.Bold : FontWeights.Medium).ToOpenTypeWeight();
        }

        public System.Drawing.Font WinFormFont
        {
            get
            {
                if (_winFormFont == null)
                {
                    // Marks the font as built here so Dispose knows to release it.
                    _ownsFont = true;
                    // Size is scaled by 72/96, treating it as units of 1/96 inch and converting to
                    // points, e.g. 16 gives 12. Weights above SemiBold (600) become Bold, so 700
                    // is bold and 600 is regular.
                    _winFormFont = new Font(this._name, this._size * 72.0f / 96.0f,
                        (this._weight > FontWeights.SemiBold.ToOpenTypeWeight())
                            ? FontStyle.Bold : FontStyle.Regular);
                }
                return _winFormFont;
            }
        }

        ~FontInfo()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                // A font supplied through the constructor is only dropped, not disposed, since the
                // caller still owns it.
                if (disposing && _winFormFont != null)
                {
                    if (_ownsFont)
                    {
                        _winFormFont.Dispose();
                    }
                    _winFormFont = null;
                }
                this._disposed = true;
            }
        }
    }
}

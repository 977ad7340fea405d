/*
 * Bundles an optional font with foreground and background colours and takes ownership of them:
 * Dispose and each setter dispose the objects they let go of. A single colour may fill both slots,
 * so every disposal path checks whether the two slots hold the same instance, which keeps a shared
 * colour alive while the other slot still uses it.
 */
using System;

namespace BelneLia.IntegratedUI.Controls.Dialogs
{
    public class DrawingInfo : IDisposable
    {
        private FontInfo _font = null;
        private ColourInfo _foreground = null;
        private ColourInfo _background = null;
        private bool _disposed = false;

        ~DrawingInfo()
        {
            Dispose(false);
        }

        public DrawingInfo()
        {
        }

        public DrawingInfo(FontInfo font)
        {
            _font = font;
        }

        /// <summary>
        /// One instance fills both slots; disposal and the setters rely on that shared reference.
        /// </summary>
        public DrawingInfo(ColourInfo colour)
        {
            _foreground = colour;
            _background = colour;
        }

        public DrawingInfo(ColourInfo foreground, ColourInfo background)
        {
            _foreground = foreground;
            _background = background;
        }

        public DrawingInfo(FontInfo font, ColourInfo colour)
        {
            _font = font;
            _foreground = colour;
            _background = colour;
        }

        public DrawingInfo(FontInfo font, ColourInfo foreground, ColourInfo background)
        {
            _font = font;
            _foreground = foreground;
            _background = background;
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_font != null)
                    {
                        _font.Dispose();
                        _font = null;
                    }

                    if (_foreground != null)
                    {
                        // Casting to object forces a reference comparison. When both slots hold
                        // the same instance, background is cleared first so the shared colour is
                        // disposed once, through foreground.
                        if ((object)_foreground == (object)_background)
                        {
                            _background = null;
                        }

                        _foreground.Dispose();
                        _foreground = null;
                    }

                    if (_background != null)
                    {
                        _background.Dispose();
                        _background = null;
                    }
                }

                _disposed = true;
            }
        }

        public FontInfo Font
        {
            get { return _font; }
            set 
            {
                // Assigning the current font again does nothing; otherwise the old font is
                // disposed before the new one is stored, so a caller must not keep using a
                // replaced font.
                if ((object)_font != (object)value)
                {
                    if (_font != null)
                    {
                        _font.Dispose();
                    }
                    _font = value;
                }
            }
        }

        public ColourInfo Foreground
        {
            get { return _foreground; }
            set 
            {
                if ((object)_foreground != (object)value) 
                {
                    // A colour shared with the background is not disposed, because the background
                    // slot still refers to it.
                    if (_foreground != null && (object)_foreground != (object)_background)
                    {
                        _foreground.Dispose();
                    }
                    _foreground = value;
                }
            }
        }

        public ColourInfo Background
        {
            get { return _background; }
            set
            {
                if ((object)_background != (object)value)
                {
                    // Same rule as Foreground: a shared instance stays alive for the other slot.
                    if (_background != null && (object)_foreground != (object)_background)
                    {
                        _background.Dispose();
                    }
                    _background = value;
                }
            }
        }
    }
}

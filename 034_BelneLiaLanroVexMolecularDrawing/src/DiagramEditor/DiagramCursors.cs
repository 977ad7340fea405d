namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Input;
    using Properties;

    /// <summary>
    /// Class which has static properties for cursors used in the DiagramEditor
    /// </summary>
    public static class DiagramCursors
    {
        static Cursor _cursorZoomIn;
        static Cursor _cursorZoomOut;
        static Cursor _cursorZoomRegion;
        static Cursor _cursorGrabHand;
        static Cursor _cursorGrabHandGrasp;
        static Cursor _cursorRotateInit;
        static Cursor _cursorRotating;

        /// <summary>
        /// Builds a cursor from raw bytes and falls back to the standard arrow on any failure, so
        /// callers always get a usable cursor and never null.
        /// </summary>
        static Cursor LoadCursor(byte[] cursorData)
        {
            Cursor cursor = null;
            try
            {
                // Any exception from reading the stream or from a null array is swallowed by the
                // catch below, and the arrow is returned instead.
                cursor = new Cursor(new MemoryStream(cursorData));
            }
            catch (Exception)
            {
                // ignore exceptions thrown due to bad cursor data, return default cursor below
            }
            // The cursor is still null here only when construction threw.
            if (null == cursor)
            {
                return System.Windows.Input.Cursors.Arrow;
            }
            else
            {
                return cursor;
            }
        }

        /// <summary>
        /// Provides the Zoom In cursor used in the Diagram Editor
        /// </summary>
        public static Cursor ZoomIn
        {
            get
            {
                // Lazy load on first access. A failed load caches the arrow, so bad data is not
                // retried on later calls.
                if (null == _cursorZoomIn)
                {
                    // The cursor is read only once; later calls reuse the cached instance.
                    _cursorZoomIn = LoadCursor(Resources.ZoomIn);

                }
                return _cursorZoomIn;
            }
        }

        /// <summary>
        /// Provides the Zoom Out cursor used in the Diagram Editor
        /// </summary>
        public static Cursor ZoomOut
        {
            get
            {
                if (null == _cursorZoomOut)
                {
                    _cursorZoomOut = LoadCursor(Resources.ZoomOut);
                }
                return _cursorZoomOut;
            }
        }

        /// <summary>
        /// Provides the Zoom Region cursor used in the Diagram Editor
        /// </summary>
        public static Cursor ZoomRegion
        {
            get
            {
                if (null == _cursorZoomRegion)
                {
                    _cursorZoomRegion = LoadCursor(Resources.ZoomRegion);
                }
                return _cursorZoomRegion;
            }
        }

        /// <summary>
        /// Provides the Grab Hand cursor used in the Diagram Editor
        /// </summary>
        public static Cursor GrabHand
        {
            get
            {
                if (null == _cursorGrabHand)
                {
                    _cursorGrabHand = LoadCursor(Resources.GrabHand);
                }
                return _cursorGrabHand;
            }
        }

        /// <summary>
        /// Provides the Grab Hand Grasp cursor used in the Diagram Editor
        /// </summary>
        public static Cursor GrabHandGrasp
        {
            get
            {
                if (null == _cursorGrabHandGrasp)
                {
                    _cursorGrabHandGrasp = LoadCursor(Resources.GrabHandGrasp);
                }
                return _cursorGrabHandGrasp;
            }
        }

        /// <summary>
        /// Provides the Rotate Init cursor used in the Diagram Editor
        /// </summary>
        public static Cursor RotateInit
        {
            get
            {
                if (null == _cursorRotateInit)
                {
                    _cursorRotateInit = LoadCursor(Resources.RotateInit);
                }
                return _cursorRotateInit;
            }
        }

        /// <summary>
        /// Provides the Rotating cursor used in the Diagram Editor
        /// </summary>
        public static Cursor Rotating
        {
            get
            {
                if (null == _cursorRotating)
                {
                    _cursorRotating = LoadCursor(Resources.Rotating);
                }
                return _cursorRotating;
            }
        }
    }
}

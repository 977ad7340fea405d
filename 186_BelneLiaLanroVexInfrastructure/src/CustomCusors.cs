namespace BelneLia.LanroVex.Infrastructure
{
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Input;

    /// <summary>
    /// Customized cursors
    /// </summary>
    public static class CustomCusors 
    {
        /// <summary>
        /// The resource of black cursor
        /// </summary>
        private const string BlackCursorResource = "BelneLia.LanroVex.Infrastructure.Cursors.black_cursor.ani";

        /// <summary>
        /// The resource of blue cursor
        /// </summary>
        private const string BlueCursorResource = "BelneLia.LanroVex.Infrastructure.Cursors.blue_cursor.ani";

        /// <summary>
        /// The resource of maroon cursor
        /// </summary>
        private const string MaroonCursorResource = "BelneLia.LanroVex.Infrastructure.Cursors.maroon_cursor.ani";

        /// <summary>
        /// The resource of red cursor
        /// </summary>
        private const string RedCursorResource = "BelneLia.LanroVex.Infrastructure.Cursors.red_cursor.ani";

        /// <summary>
        /// The resource of white cursor
        /// </summary>
        private const string WhiteCursorResource = "BelneLia.LanroVex.Infrastructure.Cursors.white_cursor.ani";

        /// <summary>
        /// The resource of run cursor
        /// </summary>
        private const string RunCursorResource = "BelneLia.LanroVex.Infrastructure.Cursors.run_icon_cursor.ani";

        /// <summary>
        /// The dictionary of cursors
        /// </summary>
        private static IDictionary<string, Cursor> _cursors;

        /// <summary>
        /// Gets a cursor for black simulating status
        /// </summary>
        public static Cursor SimulatingCursorBlack
        {
            get
            {
                // Every property returns the one cached Cursor for its resource, so callers must
                // not dispose it.
                return CustomCusors.QueryCursor(CustomCusors.BlackCursorResource);
            }
        }

        /// <summary>
        /// Gets a cursor for blue simulating status
        /// </summary>
        public static Cursor SimulatingCursorBlue
        {
            get
            {
                return CustomCusors.QueryCursor(CustomCusors.BlueCursorResource);
            }
        }

        /// <summary>
        /// Gets a cursor for maroon simulating status
        /// </summary>
        public static Cursor SimulatingCursorMaroon
        {
            get
            {
                return CustomCusors.QueryCursor(CustomCusors.MaroonCursorResource);
            }
        }

        /// <summary>
        /// Gets a cursor for red simulating status
        /// </summary>
        public static Cursor SimulatingCursorRed
        {
            get
            {
                return CustomCusors.QueryCursor(CustomCusors.RedCursorResource);
            }
        }

        /// <summary>
        /// Gets a cursor for white simulating status
        /// </summary>
        public static Cursor SimulatingCursorWhite
        {
            get
            {
                return CustomCusors.QueryCursor(CustomCusors.WhiteCursorResource);
            }
        }

        /// <summary>
        /// Gets a default cursor for simulating run button
        /// </summary>
        public static Cursor SimulatingCursorRunButton
        {
            get
            {
                return CustomCusors.QueryCursor(CustomCusors.RunCursorResource);
            }
        }

        /// <summary>
        /// Query a cursor from given resource.
        /// </summary>
        /// <param name="cursorResource">The resource name of a cursor.</param>
        /// <returns>A Cursor object</returns>
        private static Cursor QueryCursor(string cursorResource)
        {
            // Created on first use; each resource is read at most once. No locking, so concurrent
            // first use from several threads is not coordinated.
            if (_cursors == null)
            {
                _cursors = new Dictionary<string, Cursor>();
            }

            // Only successful loads are cached, so a missing resource is looked up again on every
            // call.
            if (_cursors.ContainsKey(cursorResource))
            {
                return _cursors[cursorResource];
            }

            // Manifest resource names are built from default namespace, folder and file name and
            // are case-sensitive; renaming the folder or a file makes this return null.
            using (Stream stream = typeof(CustomCusors).Assembly.GetManifestResourceStream(cursorResource))
            {
                if (stream != null)
                {
                    var cursor = new Cursor(stream);
                    _cursors[cursorResource] = cursor;
                    return cursor;
                }
            }

            // Null means the resource was not found; callers must handle a null cursor.
            return null;
        }
    }
}

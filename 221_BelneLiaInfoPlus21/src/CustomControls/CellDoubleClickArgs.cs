using System;

namespace BelneLia.InfoPlus21.CustomControls
{
    /// <summary>
    /// This is the type of the second argument of the TagSummaryCell's CellDoubleClick event.
    /// It contains information that allows the handler of the event to determine which cell has been clicked on.
    /// </summary>
    /// <example> This sample shows how to use CellDoubleClick event of the TagSummaryGrid
    /// <code>
    /// partial class Form1 : Form
    /// {
    ///    public Form1()
    ///    {
    ///        InitializeComponent();
    ///        tagSummaryGrid1.CellDoubleClick += DoubleClickHandler;
    ///        tagSummaryGrid1.TagName = " btag.*";
    ///    }
    ///    static void DoubleClickHandler(object sender, CellDoubleClickArgs args)
    ///    {
    ///        MessageBox.Show("Tag: " + args.Tag+ "; Source: "
    ///          + args.Source + "; Cell type: " + args.Type + "; Information: " + args.Information, "Info");
    ///    }
    /// }
    /// </code>
    /// </example>
    /// <stable>True</stable>
    /// <event cref="TagSummaryGrid.CellDoubleClick">Event's arguments type of TagSummaryGrid.CellDoubleClick</event>
    public class CellDoubleClickArgs : System.EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the CellDoubleClickArgs class.
        /// </summary>
        /// <param name="tag">The tag name for the cell clicked on.</param>
        /// <param name="source">The data source (the ADSA host or the calc server) for the cell clicked on.</param>
        /// <param name="type">The cell type for the cell clicked on.</param>
        /// <param name="info">Information depending on the cell type clicked on.</param>
        /// <stable>True</stable>
        public CellDoubleClickArgs(string tag, string source, string type, string info)
        {
            // Values are stored exactly as passed, with no null or empty check, so a handler must
            // be ready for any of them to be null.
            Tag = tag;
            // Source names whichever ADSA host or calc server produced the row, letting a handler
            // query that same source again for the clicked tag.
            Source = source;
            // Type and Information travel as free strings, and the meaning of Information depends
            // on Type, so a handler should branch on Type before reading Information.
            Type = type;
            // All four properties keep public setters, so a handler may change them, and any later
            // handler of the same event sees the changed values.
            Information = info;
        }

        /// <summary>
        /// Gets or sets the tag name of the cell that has been clicked on.
        /// </summary>
        /// <value>The tag name.</value>
        /// <stable>True</stable>
        public string Tag { get; set; }

        /// <summary>
        /// Gets or sets the source (the ADSA host or the calc server) for the cell clicked on.
        /// </summary>
        /// <value>The data source name.</value>
        /// <stable>True</stable>
        public string Source { get; set; }

        /// <summary>
        /// Gets or sets the type of the cell that has been clicked on.
        /// </summary>
        /// <value>The cell type</value>
        /// <stable>True</stable>
        public string Type { get; set; }

        /// <summary >
        /// Gets or sets the information concerning the kind of data area (and maybe history, alias, etc.).
        /// </summary>
        /// <value>The information related to the cell, that depends on cell type.</value>
        /// <stable>True</stable>
        public string Information { get; set; }
    }
}

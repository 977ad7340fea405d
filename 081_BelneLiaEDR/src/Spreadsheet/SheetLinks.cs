/*
 * Holds the link state shared by the spreadsheet dialogs. It keeps a dictionary of data links,
 * unit links keyed by the cell the unit sits in, unit names mapped to the cells that hold them,
 * and the XML data specification that LinkWindow turns into its variable tree. Assigning Sheets
 * empties all three dictionaries, and several loaders clear theirs before use. InsertCellData acts
 * on a parsed LinkInfo according to its type. GetUnitList and Delimit build the unit tooltips, and
 * ExportXml writes an XML skeleton in the class's namespace.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;

namespace BelneLia.EDR.Spreadsheet
{
    class SheetLinks
    {
        #region Unit Dictionaries

        DataLinkDictionary _dataLinks = new DataLinkDictionary();

        internal DataLinkDictionary DataLinks
        {
            get
            {
                return _dataLinks;
            }
        }

        /// <summary>
        /// Keyed by the cell the unit sits in; the value is unit link text such as
        /// "JALDEVIKUnit.tblTemp.K".
        /// </summary>
        UnitLinkDictionary _unitLinks = new UnitLinkDictionary();

        internal UnitLinkDictionary UnitLinks
        {
            get
            {
                return _unitLinks;
            }
        }

        /// <summary>
        /// Keyed by unit name without the prefix; InsertCellData, InsertUnitReferencesIntoSheet and
        /// GetUnitList look names up here.
        /// </summary>
        AvailableUnitsDictionary _unitsAvailable = new AvailableUnitsDictionary();

        internal AvailableUnitsDictionary AvailableUnits
        {
            get
            {
                return _unitsAvailable;
            }
        }

        /// <summary>
        /// Set only through LoadDataSpecification; LinkWindow reads it to build its tree and throws
        /// if it is still null.
        /// </summary>
        internal XElement DataSpecification { get; private set; }

        List<object> _sheets;

        internal List<object> Sheets
        {
            get
            {
                return _sheets;
            }
            set
            {
                // The entries belong to the sheets being replaced, so all three dictionaries are
                // emptied with the assignment.
                _sheets = value;
                _dataLinks.Clear();
                _unitLinks.Clear();
                _unitsAvailable.Clear();
            }
        }

        #endregion

        /// <summary>
        /// Namespace of the elements that ExportXml writes.
        /// </summary>
        internal static readonly XNamespace Namespace = "www.belnelia.com/jaldevik";

        internal const string UnitsSheetName = "Units";

        /// <summary>
        /// Must stay equal to the prefix LinkInfo writes and parses, which repeats the same
        /// literal; LinkWindow uses it to tell variable links from unit links.
        /// </summary>
        internal const string VariablePrefix = "JALDEVIKVariable.";

        /// <summary>
        /// Stripped before a unit name is used as a key into the available units.
        /// </summary>
        internal const string UnitPrefix = "JALDEVIKUnit.";


        internal void LoadDataSpecification(XElement root)
        {
            DataSpecification = root;
        }

        internal void ExtractCommentLinksFromSheets(bool clearComments)
        {
            _unitLinks.Clear();
            _dataLinks.Clear();
        }

        internal void InsertCommentLinksIntoSpreadsheet()
        {
        }

        internal void InsertData()
        {
        }

        internal void InsertCellData(object cell, LinkInfo linkInfo, double value)
        {
            // Links that failed to parse are ignored.
            if (linkInfo.IsValid)
            {
                switch (linkInfo.Type)
                {
                    case LinkType.Value:
                        try
                        {
                            if (!string.IsNullOrEmpty(linkInfo.UnitId))
                            {
                                // Unit links end in "." plus the unit id, for example
                                // "JALDEVIKUnit.tblTemp.K" for unit id "K", and the remaining
                                // "tblTemp" is the key into the available units.
                                var unitIdPart = "." + linkInfo.UnitId;
                                // Returns as soon as one unit link with that id names a unit
                                // present in the available units.
                                foreach (var unitLink in _unitLinks)
                                {
                                    if (unitLink.Value.EndsWith(unitIdPart))
                                    {
                                        var unitName = unitLink.Value.Substring(0, unitLink.Value.Length - unitIdPart.Length);
                                        if (unitName.StartsWith(UnitPrefix))
                                        {
                                            unitName = unitName.Substring(UnitPrefix.Length);
                                            object unitCell;
                                            if (_unitsAvailable.TryGetValue(unitName, out unitCell))
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                        }
                        break;

                    case LinkType.Caption:
                    case LinkType.Uom:
                    case LinkType.Label:
                    case LinkType.Index:
                        break;

                    case LinkType.Drawing:
                        // Draws the variable id as black Verdana text of size 12 on a green
                        // rectangle at 96 DPI, sized to the text plus one, truncated; text 30.4
                        // wide and 15.96 high gives a 31 by 16 bitmap.
                        var viz = new FormattedText(linkInfo.Id, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, new Typeface("Verdana"), 12, Brushes.Black);
                        var imageSource = new RenderTargetBitmap((int)(viz.WidthIncludingTrailingWhitespace + 1), (int)(viz.Height + 1), 96, 96, PixelFormats.Pbgra32);
                        var drawingVisual = new DrawingVisual();
                        using (var context = drawingVisual.RenderOpen())
                        {
                            context.DrawRectangle(Brushes.SpringGreen, null, new Rect(0, 0, imageSource.Width, imageSource.Height));
                            context.DrawText(viz, new Point());
                        }

                        // The drawing is committed only when the using block closes its context,
                        // so Render must come after that block.
                        imageSource.Render(drawingVisual);

                        break;
                }
            }
        }

        /// <summary>
        /// Extract unit cell values if we have those.
        /// </summary>
        internal void InsertUnitReferencesIntoSheet()
        {
            foreach (var item in _unitLinks)
            {
                // Each unit link is resolved by the overload below, with its cell passed along.
                InsertUnitReferencesIntoSheet(item.Value, item.Key);
            }
        }

        /// <summary>
        /// Extract unit cell values if we have those.
        /// </summary>
        internal void InsertUnitReferencesIntoSheet(string unitReference, object cell)
        {
            if (unitReference.Contains(UnitPrefix))
            {
                unitReference = unitReference.Remove(0, UnitPrefix.Length);
            }
            object unitsCell;
            _unitsAvailable.TryGetValue(unitReference, out unitsCell);
        }

        /// <summary>
        /// Export the XML document representing the transitory contents of this links instance.
        /// </summary>
        internal XElement ExportXml()
        {
            // The data and units children start empty, and all three elements are in Namespace.
            var result = new XElement(Namespace + "links");
            var dataElement = new XElement(Namespace + "data");
            var unitsElement = new XElement(Namespace + "units");
            result.Add(dataElement);
            result.Add(unitsElement);
            return result;
        }

        internal void LoadLinkXml(XElement root)
        {
            _unitLinks.Clear();
            _dataLinks.Clear();
        }

        internal void ExtractAvailableUnitsFromUnitSheet()
        {
            _unitsAvailable.Clear();
        }

        internal IList<string> GetUnitList(string unitId)
        {
            object unitsCell;
            // An unknown unit name gives null rather than an empty list; Delimit turns that into
            // empty text.
            if (!_unitsAvailable.TryGetValue(unitId, out unitsCell))
            {
                return null;
            }

            return new List<string>();

        }
        /// <summary>
        /// Puts the delimiter only between items, so "K" and "C" joined by a line break give "K",
        /// the break, then "C"; a null list gives an empty string.
        /// </summary>
        internal string Delimit(IList<string> list, string delimiter)
        {
            var sb = new StringBuilder();
            if (list != null)
            {
                foreach (var item in list)
                {
                    // Tests the length built so far, not the item index, so a leading empty item
                    // adds no delimiter: "" followed by "K" gives "K".
                    if (sb.Length > 0)
                    {
                        sb.Append(delimiter);
                    }
                    sb.Append(item);
                }
            }
            return sb.ToString();
        }

        internal void ProtectSheet()
        {
        }

        internal void UnprotectSheet()
        {
        }
    }
}

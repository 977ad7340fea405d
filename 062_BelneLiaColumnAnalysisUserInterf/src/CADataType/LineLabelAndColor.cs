/*
 * Supplies the display text, colour and line style for each curve drawn on tray and packing plots,
 * along with the settings for how labels are laid out. The constructor fills three lookup tables
 * keyed by OrigialLineName for tray plots and three keyed by PackingLineType for packing plots.
 * Text comes from the localized Resources, and colours come from hex strings or named WPF colours.
 * The Find and Get methods read those tables and throw ArgumentOutOfRangeException for a key with
 * no entry instead of returning a default. ResetLabel is the only member that changes a table
 * after construction, and the integer layout setters reject negative values.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using BelneLia.Visualisation.Controls.Plot;
using System.Windows.Media;
using System.Windows.Resources;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Each instance builds its own tables, so label changes made through ResetLabel on one
    /// instance do not affect any other.
    /// </summary>
    public class LineLabelAndColor
    {
        /// <summary>
        /// Tray label text per line; the Dcb and JetFlood entries are the ones ResetLabel can later
        /// replace.
        /// </summary>
        private Dictionary<OrigialLineName, string> trayLabelStringDictionary = new Dictionary<OrigialLineName, string>();
        /// <summary>
        /// Tray colours per line; several lines share a colour, so colour alone does not tell
        /// curves apart.
        /// </summary>
        private Dictionary<OrigialLineName, Color> trayLineColorDictionary = new Dictionary<OrigialLineName, Color>();
        /// <summary>
        /// Tray dash styles per line; this table holds one key fewer than the tray label and colour
        /// tables.
        /// </summary>
        private Dictionary<OrigialLineName, LineStyle> trayLineStyle = new Dictionary<OrigialLineName, LineStyle>();
        /// <summary>
        /// Starts at zero, like the other integer layout fields, until a caller sets it through its
        /// property.
        /// </summary>
        private int _LabelLineLength;

        private int _LabelLineStringGap;

        private HorizontalAlignment _LabelHorizontalAlignment;

        private VerticalAlignment _LabelVerticalAlignment;

        /// <summary>
        /// Holds a Pen, not a Color, and stays null until the property is assigned.
        /// </summary>
        private Pen _LabelStringColor;

        private int _LabelInterval;

        /// <summary>
        /// The packing tables mirror the tray tables but are keyed by PackingLineType, and all
        /// three hold the same nine keys.
        /// </summary>
        private Dictionary<PackingLineType, string> packingLabelStringDictionary = new Dictionary<PackingLineType, string>();
        private Dictionary<PackingLineType, Color> packingLineColorDictionary = new Dictionary<PackingLineType, Color>();
        private Dictionary<PackingLineType, LineStyle> packingLineStyle = new Dictionary<PackingLineType, LineStyle>();


        /// <summary>
        /// The order of the two calls does not matter because they fill separate tables; each uses
        /// Dictionary.Add, which throws on a duplicate key, so running either one again on the same
        /// instance would fail.
        /// </summary>
        public LineLabelAndColor()
        {
            IniteTrayConstant();
            InitPackingConstant();
        }

        /// <summary>
        /// Fills the tray label, colour and style tables; a key present in one table is not
        /// guaranteed to be in the others.
        /// </summary>
        private void IniteTrayConstant()
        {
            trayLabelStringDictionary.Add(OrigialLineName.Maxdp, Resources.HyPlotLabel_TrayMaxdp);
            trayLabelStringDictionary.Add(OrigialLineName.Entrain, Resources.HyPlotLabel_TrayEntrain);
            trayLabelStringDictionary.Add(OrigialLineName.Weep, Resources.HyPlotLabel_TrayWeep);
            trayLabelStringDictionary.Add(OrigialLineName.Dump, Resources.HyPlotLabel_TrayDump);
            trayLabelStringDictionary.Add(OrigialLineName.Minswload, Resources.HyPlotLabel_TrayMinswload);
            trayLabelStringDictionary.Add(OrigialLineName.Maxswload, Resources.HyPlotLabel_TrayMaxswload);
            trayLabelStringDictionary.Add(OrigialLineName.comb, Resources.HyPlotLabel_Traycomb);
            trayLabelStringDictionary.Add(OrigialLineName.JetFlood, Resources.HyPlotLabel_TrayJetFlood);
            trayLabelStringDictionary.Add(OrigialLineName.Ultcap, Resources.HyPlotLabel_TrayUltcap);
            trayLabelStringDictionary.Add(OrigialLineName.Dcb, Resources.HyPlotLabel_TrayDcb);
            trayLabelStringDictionary.Add(OrigialLineName.OperatingLine, Resources.HyPlotLabel_TrayOperatingLine);
            trayLabelStringDictionary.Add(OrigialLineName.OperatingPoint, Resources.HyPlotLabel_TrayOperatingPoint);

            // ColorConverter.ConvertFromString returns object, hence the cast; a malformed hex
            // string would throw here, during construction.
            trayLineColorDictionary.Add(OrigialLineName.Maxdp, (Color)ColorConverter.ConvertFromString("#3e3a3b"));
            trayLineColorDictionary.Add(OrigialLineName.Entrain, (Color)ColorConverter.ConvertFromString("#6600ff"));
            trayLineColorDictionary.Add(OrigialLineName.Weep, (Color)ColorConverter.ConvertFromString("#ffadbf"));
            trayLineColorDictionary.Add(OrigialLineName.Dump, (Color)ColorConverter.ConvertFromString("#23ee20"));
            trayLineColorDictionary.Add(OrigialLineName.Minswload, (Color)ColorConverter.ConvertFromString("#1f85ff"));
            // Minswload and Maxswload share both colour and Dash style, so the two curves can be
            // told apart only by their labels.
            trayLineColorDictionary.Add(OrigialLineName.Maxswload, (Color)ColorConverter.ConvertFromString("#1f85ff"));
            // comb repeats the Entrain colour and Solid style.
            trayLineColorDictionary.Add(OrigialLineName.comb, (Color)ColorConverter.ConvertFromString("#6600ff"));
            trayLineColorDictionary.Add(OrigialLineName.JetFlood, (Color)ColorConverter.ConvertFromString("#25207b"));
            trayLineColorDictionary.Add(OrigialLineName.Ultcap, (Color)ColorConverter.ConvertFromString("#671c1d"));
            trayLineColorDictionary.Add(OrigialLineName.Dcb, (Color)ColorConverter.ConvertFromString("#ff0049"));
            trayLineColorDictionary.Add(OrigialLineName.OperatingLine, (Color)ColorConverter.ConvertFromString("#fa7508"));
            // OperatingPoint uses a named colour rather than a hex string, and it gets no entry in
            // the style table below.
            trayLineColorDictionary.Add(OrigialLineName.OperatingPoint, Colors.OrangeRed);

            trayLineStyle.Add(OrigialLineName.Maxdp, LineStyle.Dash);
            trayLineStyle.Add(OrigialLineName.Entrain, LineStyle.Solid);
            trayLineStyle.Add(OrigialLineName.Weep, LineStyle.Dot);
            trayLineStyle.Add(OrigialLineName.Dump, LineStyle.DashDoubleDot);
            trayLineStyle.Add(OrigialLineName.Minswload, LineStyle.Dash);
            trayLineStyle.Add(OrigialLineName.Maxswload, LineStyle.Dash);
            trayLineStyle.Add(OrigialLineName.comb, LineStyle.Solid);
            trayLineStyle.Add(OrigialLineName.JetFlood, LineStyle.DashDoubleDot);
            trayLineStyle.Add(OrigialLineName.Ultcap, LineStyle.Dot);
            trayLineStyle.Add(OrigialLineName.Dcb, LineStyle.Solid);
            // Eleven style entries against twelve labels and colours:
            // GetTrayLineStyle(OrigialLineName.OperatingPoint) throws, while FindLabelString and
            // FindLineColor succeed for it.
            trayLineStyle.Add(OrigialLineName.OperatingLine, LineStyle.Solid);

        }

        /// <summary>
        /// Fills the three packing tables with the same nine keys each, so every packing lookup
        /// succeeds for any of these keys.
        /// </summary>
        private void InitPackingConstant()
        {
            packingLabelStringDictionary.Add(PackingLineType.ConstantVL, Resources.HyPlotLabel_Packing_ConstantVL);
            packingLabelStringDictionary.Add(PackingLineType.FloodLine, Resources.HyPlotLabel_Packing_FloodLine);
            packingLabelStringDictionary.Add(PackingLineType.MinimumLiquidRate, Resources.HyPlotLabel_Packing_MinimumLiquidRate);
            packingLabelStringDictionary.Add(PackingLineType.MaximumLiquidRate, Resources.HyPlotLabel_Packing_MaximumLiquidRate);
            packingLabelStringDictionary.Add(PackingLineType.PressureDrop, Resources.HyPlotLabel_Packing_PressureDrop);
            packingLabelStringDictionary.Add(PackingLineType.UltimateCapacity, Resources.HyPlotLabel_Packing_UltimateCapacity);
            packingLabelStringDictionary.Add(PackingLineType.OperatingPoint, Resources.HyPlotLabel_Packing_OperatingPoint);
            packingLabelStringDictionary.Add(PackingLineType.LowerPressureDropLimit, Resources.HyPlotLabel_Packing_LowerPressureDropLimit);
            packingLabelStringDictionary.Add(PackingLineType.UpperPressureDropLimit, Resources.HyPlotLabel_Packing_UpperPressureDropLimit);

            // The colour entries are added in a different order from the labels; order has no
            // effect on dictionary lookups.
            packingLineColorDictionary.Add(PackingLineType.ConstantVL, (Color)ColorConverter.ConvertFromString("#fa7508"));
            packingLineColorDictionary.Add(PackingLineType.FloodLine, (Color)ColorConverter.ConvertFromString("#ff0049"));
            packingLineColorDictionary.Add(PackingLineType.MinimumLiquidRate, (Color)ColorConverter.ConvertFromString("#15f85f"));
            packingLineColorDictionary.Add(PackingLineType.PressureDrop, (Color)ColorConverter.ConvertFromString("#6600ff"));
            packingLineColorDictionary.Add(PackingLineType.UltimateCapacity, (Color)ColorConverter.ConvertFromString("#671c1d"));
            // OperatingPoint and MaximumLiquidRate are both black and Solid, so only their labels
            // tell them apart.
            packingLineColorDictionary.Add(PackingLineType.OperatingPoint, Colors.Black);
            packingLineColorDictionary.Add(PackingLineType.MaximumLiquidRate, Colors.Black);
            packingLineColorDictionary.Add(PackingLineType.LowerPressureDropLimit, Colors.DeepPink);
            packingLineColorDictionary.Add(PackingLineType.UpperPressureDropLimit, Colors.MediumVioletRed);

            // Each packing line has a style entry, unlike the tray table.
            packingLineStyle.Add(PackingLineType.ConstantVL, LineStyle.Solid);
            packingLineStyle.Add(PackingLineType.FloodLine, LineStyle.Solid);
            packingLineStyle.Add(PackingLineType.MinimumLiquidRate, LineStyle.Dash);
            packingLineStyle.Add(PackingLineType.PressureDrop, LineStyle.Solid);
            packingLineStyle.Add(PackingLineType.UltimateCapacity, LineStyle.Dash);
            packingLineStyle.Add(PackingLineType.OperatingPoint, LineStyle.Solid);
            packingLineStyle.Add(PackingLineType.MaximumLiquidRate, LineStyle.Solid);
            packingLineStyle.Add(PackingLineType.LowerPressureDropLimit, LineStyle.Dash);
            packingLineStyle.Add(PackingLineType.UpperPressureDropLimit, LineStyle.Solid);

        }
        /// <summary>
        /// Zero is accepted; only negative values are rejected, and the stored value is left
        /// unchanged when the setter throws.
        /// </summary>
        public int LabelLineLength
        {
            get { return _LabelLineLength; }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("LabelLineLength", "LabelLineLength should not be less than zero");
                }
                _LabelLineLength = value;
            }
        }



        /// <summary>
        /// Not validated; an unset value is HorizontalAlignment.Left, the enum's zero member.
        /// </summary>
        public HorizontalAlignment LabelHorizontalAlignment
        {
            get { return _LabelHorizontalAlignment; }
            set { _LabelHorizontalAlignment = value; }
        }

        /// <summary>
        /// Not validated; an unset value is VerticalAlignment.Top, the enum's zero member.
        /// </summary>
        public VerticalAlignment LabelVerticalAlignment
        {
            get { return _LabelVerticalAlignment; }
            set { _LabelVerticalAlignment = value; }

        }
        /// <summary>
        /// Returns null until assigned, so callers that draw with it must handle that case.
        /// </summary>
        public Pen LabelStringColor
        {
            get { return _LabelStringColor; }
            set { _LabelStringColor = value; }
        }
        /// <summary>
        /// Same rule as LabelLineLength: negatives throw, and zero or any positive value is stored
        /// as given.
        /// </summary>
        public int LabelInterval
        {
            get { return _LabelInterval; }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("LabelInterval", "LabelInterval should not be less than zero");
                }
                _LabelInterval = value;
            }

        }
        /// <summary>
        /// Same rule as the other integer layout settings: values below zero throw before the field
        /// is touched.
        /// </summary>
        public int LabelLineStringGap
        {
            get { return _LabelLineStringGap; }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("LabelLineStringGap", "LabelLineStringGap should not be less than zero");
                }
                _LabelLineStringGap = value;
            }
        }



        /// <summary>
        /// Uses TryGetValue so that a missing key surfaces as ArgumentOutOfRangeException rather
        /// than the KeyNotFoundException the indexer would raise.
        /// </summary>
        public string FindLabelString(OrigialLineName originalLine)
        {
            string labelString;
            // After ResetLabel has run, this returns the prefixed Dcb and JetFlood text, not the
            // plain resource string.
            if (!trayLabelStringDictionary.TryGetValue(originalLine, out labelString))
            {
                throw new ArgumentOutOfRangeException("trayLabelStringDictionary", "The value is out of range");
            }
            return labelString;
        }

        /// <summary>
        /// Returns a Color value; callers that need a brush must build one from it.
        /// </summary>
        public Color FindLineColor(OrigialLineName originalLine)
        {
            Color Linecolor;
            if (!trayLineColorDictionary.TryGetValue(originalLine, out Linecolor))
            {
                throw new ArgumentOutOfRangeException("trayLineColorDictionary", "The value is out of range");
            }

            return Linecolor;
        }

        /// <summary>
        /// Works like FindLabelString, but for packing lines; no member rewrites the packing labels
        /// after construction.
        /// </summary>
        public string FindPackingLabelString(PackingLineType Linetype)
        {
            string labelString;
            if (!packingLabelStringDictionary.TryGetValue(Linetype, out labelString))
            {
                throw new ArgumentOutOfRangeException("packingLabelStringDictionary", "The value is out of range");
            }
            return labelString;
        }

        /// <summary>
        /// Every PackingLineType added in InitPackingConstant has a colour, so this throws only for
        /// enum values outside those nine.
        /// </summary>
        public Color FindPackingLineColor(PackingLineType Linetype)
        {
            Color Linecolor;
            if (!packingLineColorDictionary.TryGetValue(Linetype, out Linecolor))
            {
                throw new ArgumentOutOfRangeException("packingLineColorDictionary", "The value is out of range");
            }

            return Linecolor;
        }
        /// <summary>
        /// Succeeds for all nine packing keys set up in the constructor.
        /// </summary>
        public LineStyle GetPackingLineStyle(PackingLineType Linetype)
        {
            LineStyle Style;
            if (!packingLineStyle.TryGetValue(Linetype, out Style))
            {
                throw new ArgumentOutOfRangeException("packingLineStyle", "The value is out of range");
            }
            return Style;
        }

        /// <summary>
        /// Throws for OperatingPoint, which has no style entry, as well as for any key not added in
        /// IniteTrayConstant.
        /// </summary>
        public LineStyle GetTrayLineStyle(OrigialLineName Linetype)
        {
            LineStyle Style;
            if (!trayLineStyle.TryGetValue(Linetype, out Style))
            {
                throw new ArgumentOutOfRangeException("originalLine", "The value is out of range");
            }
            return Style;
        }



        /// <summary>
        /// Rebuilds the two labels from the base resource text each time, so repeated calls replace
        /// the prefix instead of stacking it; for example, calling it with "80%" and then "90%" as
        /// percentJetFlood leaves "90%" followed by the JetFlood resource text.
        /// </summary>
        public void ResetLabel(string percentMaxDCBackup, string percentJetFlood)
        {
            // The indexer assignment overwrites the existing entry without throwing; a null
            // argument concatenates as an empty string, leaving the bare resource label.
            trayLabelStringDictionary[OrigialLineName.Dcb] = percentMaxDCBackup + Resources.HyPlotLabel_TrayDcb;
            trayLabelStringDictionary[OrigialLineName.JetFlood] = percentJetFlood + Resources.HyPlotLabel_TrayJetFlood;
        }
    }
}

/*
 * Holds the drawing style and reference data for a limit attached to an owning trend line. Both
 * public constructors copy the owner's colour, line style, thickness and symbol settings as
 * starting values. The limit line is given directly or by id, and an id is resolved lazily through
 * the owner's parent chart. Each style setter ignores unchanged values and otherwise calls
 * PerformLineChanged on the owner so it redraws. WriteXml and CreateFromXml round-trip the
 * settings. CreateFromXml leaves the owner unset, so Line must be assigned before any style setter
 * or LimitLine is used, since each of them dereferences the owner.
 */
using System;
using System.Linq;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.SharedSource;
using System.Windows.Media;
using System.Xml.Linq;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Trend
{
   /// <summary>
   /// Defines a Limit for a TrendLineBase
   /// </summary>
   public class LimitStyle
   {
      private SymbolStyle _symbolType;
      private Color _colour = Colors.Black;
      private LineStyle _lineStyle = LineStyle.Solid;
      private ITrendLineBase _line;
      private LimitType _limitType;
      private double _lineThickness = 1.5;
      /// <summary>
      /// Kept alongside _limitLine so the limit can be saved and resolved even when only an id is
      /// known.
      /// </summary>
      private string _limitLineId; 
      private ITrendLineBase _limitLine;      
      private double _symbolScale = 0.6;
      /// <summary>
      /// Stays 0 for the public constructors but reads back as NaN from XML when no limitValue
      /// attribute was written.
      /// </summary>
      private double _limitValue;      
      private string _name;

      private LimitStyle()
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="line">line owning this limit</param>
      /// <param name="limitLine">Line to obtain limit data from (x, Ymin, Ymax)</param>
      /// <param name="limitType">Limit type (MinimumLine or MaximumLine)</param>      
      public LimitStyle(TrendLineBase line, TrendLineBase limitLine, LimitType limitType)
      {
         _line = line;
         _lineStyle = line.LineStyle;
         _lineThickness = line.LineThickness;
         _colour = line.Colour;
         _symbolScale = line.SymbolScale;
         _symbolType = line.SymbolType;
         _limitLine = limitLine;
         // A null limit line stores an empty id, which LimitLine treats as having nothing to look
         // up.
         _limitLineId = limitLine != null ? limitLine.Id : String.Empty;
         _limitType = limitType;
         
      }
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="line">line owning this limit</param>
      /// <param name="limitLineId">Line to obtain limit data from (x, Ymin, Ymax)</param>
      /// <param name="limitType">Limit type (MinimumLine or MaximumLine)</param>
      public LimitStyle(TrendLineBase line, String limitLineId, LimitType limitType)
      {
         _line = line;         
         _lineStyle = line.LineStyle;         
         _lineThickness = line.LineThickness;
         _colour = line.Colour;
         _symbolScale = line.SymbolScale;
         _symbolType = line.SymbolType;
         _limitLineId = limitLineId;
         _limitType = limitType;         
      }

      /// <summary>
      /// line owning the limit
      /// </summary>
      public ITrendLineBase Line
      {
         get { return _line; }
         internal set
         {
            // Both the previous and the new owner are notified, so the limit disappears from one
            // and appears on the other.
            if (_line != value)
            {
               ITrendLineBase oldLine = _line;
               _line = value;

               if (oldLine != null)
                  oldLine.PerformLineChanged();

               if (_line != null)
                  _line.PerformLineChanged();
            }
         }
      }

      /// <summary>
      /// Line defining the limit
      /// </summary>
      public ITrendLineBase LimitLine
      {
         get
         {
            // look up the correct limit trendline if necessary
            if (_limitLine == null && !String.IsNullOrEmpty(_limitLineId))
               _limitLine = _line.ParentChart.FindLineById(_limitLineId);

            return _limitLine;
         }
      }

      public LimitType LimitType
      {
         get
         {
            return _limitType; 
         }        
      }



      public Color Colour
      {
         get
         {
            return _colour;
         }
         set
         {
            if (_colour != value)
            {
               _colour = value;
               _line.PerformLineChanged();
            }
         }
      }

      public LineStyle LineStyle
      {
         get
         {
            return _lineStyle;
         }
         set
         {
            if (_lineStyle != value)
            {
               _lineStyle = value;
               _line.PerformLineChanged();
            }
         }
      }

      public SymbolStyle SymbolType
      {
         get
         {
            return _symbolType;
         }
         set
         {
            if (_symbolType != value)
            {
               _symbolType = value;
               _line.PerformLineChanged();
            }
         }
      }

      public double LineThickness
      {
         get
         {
            return _lineThickness;
         }
         set
         {
            // Negative or unchanged thicknesses are ignored without notifying the owner; for
            // example, -1 leaves 1.5 in place.
            if (value >= 0 && _lineThickness != value)
            {
               _lineThickness = value;
               _line.PerformLineChanged();
            }
         }
      }


      public double SymbolScale
      {
         get
         {
            return _symbolScale;
         }
         set
         {
            // Same rule as LineThickness: negative or unchanged scales are dropped silently.
            if (value >= 0 && _symbolScale != value)
            {
               _symbolScale = value;
               _line.PerformLineChanged();
            }
         }
      }


      /// <summary>
      /// Gets/Sets the value for the limit - stores the actual limit value so that the Plot knows
      /// how to draw the limit lines - user is NOT required to fill in this value
      /// </summary>
      public double LimitValue
      {
         get
         {
            return _limitValue;
         }
         set
         {
            if ( _limitValue != value)
            {
               _limitValue = value;
               _line.PerformLineChanged();
            }
         }
      }


      public String Name
      {
         get
         {
            return _name;
         }
         set
         {
            // Unlike the style setters, a name change does not notify the owner, since it does not
            // affect drawing here.
            if (_name != value)
            {
               _name = value;
            }
         }
      }

      #region Read/Write
      internal XElement WriteXml()
      {
         XElement limitStyleElement = new XElement(TrendCollection.XmlNamespace + "LimitStyle");
         // Taken from the resolved line when there is one, otherwise from the stored id.
         limitStyleElement.SetAttributeValue("limitLineId", _limitLine != null ? _limitLine.Id : (_limitLineId ?? String.Empty));
         limitStyleElement.SetAttributeValue("limitType", LimitType);
         limitStyleElement.SetAttributeValue("colour", Colour);
         limitStyleElement.SetAttributeValue("lineStyle", LineStyle);
         limitStyleElement.SetAttributeValue("lineThickness", LineThickness);
         limitStyleElement.SetAttributeValue("symbolType", SymbolType);
         limitStyleElement.SetAttributeValue("symbolScale", SymbolScale);

         // A NaN limit value, which stands for no value read from XML, is left out together with
         // the name, so reading it back yields NaN and an empty name again.
         if (!Double.IsNaN(LimitValue))
         {
            limitStyleElement.SetAttributeValue("limitValue", LimitValue);

            limitStyleElement.SetAttributeValue("name", (Name ?? String.Empty).ToString());
          }
       
         return limitStyleElement;
      }

      internal static LimitStyle CreateFromXml(XElement element)
      {
         // Returns null instead of throwing for a null element or a wrongly named one.
         if (element == null || element.Name != TrendCollection.XmlNamespace + "LimitStyle")
            return null;

         // The private constructor leaves _line null; the caller has to set Line before the style
         // is used.
         LimitStyle newStyle = new LimitStyle();
         newStyle._limitLineId = element.AttributeValue("limitLineId", String.Empty);
         // Enum.Parse throws an ArgumentException when the stored text is not a member name, so a
         // corrupt attribute stops the load.
         newStyle._limitType = (LimitType)Enum.Parse(typeof(LimitType), element.AttributeValue("limitType", "Minimum"));
         // These defaults match the field initialisers, so a missing attribute restores the same
         // value a new LimitStyle would have.
         newStyle._colour = element.AttributeValue("colour", Colors.Black);
         newStyle._lineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), element.AttributeValue("lineStyle", "Solid"));
         newStyle._lineThickness = element.AttributeValue("lineThickness", 1.5);
         newStyle._symbolType = (SymbolStyle)Enum.Parse(typeof(SymbolStyle), element.AttributeValue("symbolType", "None"));
         newStyle._symbolScale = element.AttributeValue("symbolScale", 0.6);
         // NaN marks a missing limit value, which keeps WriteXml from writing a value that was
         // never stored.
         newStyle._limitValue = element.AttributeValue("limitValue", Double.NaN);
         newStyle.Name = element.AttributeValue("name", String.Empty);

         return newStyle;
      }

      #endregion
   }
}

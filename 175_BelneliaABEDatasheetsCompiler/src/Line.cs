/*
 * Holds a straight line from XML start and end coordinates, with a stroke Weight and a FooterLine
 * flag. GetHtml adds nothing. GetScript and ToSVGLine give coordinates adjusted by screen padding
 * for script or SVG output. GetPDF draws the line with PDFjet, first shifting footer lines by
 * ShiftLength along the page's repeat direction. The private repeat-area checks build a box from
 * the raw coordinates with GetLineArea and compare it against maps.PDFRepeatArea.
 */
using System;
using System.Xml.Serialization;
using PDFjet.NET;

namespace Belnelia.ABE.Datasheets.Compiler
{
  [XmlType("Line")]
  public class Line : HtmlConverter
  {
    [XmlAttribute("StartX")]
    public string StartX { get; set; }
    [XmlAttribute("StartY")] 
    public string StartY { get; set; }
    [XmlAttribute("EndX")]
    public string EndX { get; set; }
    [XmlAttribute("EndY")]
    public string EndY { get; set; }
    [XmlAttribute("Weight")]
    public string Weight { get; set; }
    /// <summary>
    /// Defaults to false, so a line without the attribute is never shifted.
    /// </summary>
    private bool footerLine = false;
    [XmlAttribute("FooterLine")]
    public bool FooterLine
    {
      get { return footerLine; }
      set { footerLine = value; }
    }


    public override string GetHtml(PageSetting maps)
    {
      return string.Empty;
    }

    public string GetScript(PageSetting maps)
    {
      double x1 = Common.Unite(this.StartX, maps.PaddingX);
      double y1 = Common.Unite(this.StartY, maps.PaddingY);
      double x2 = Common.Unite(this.EndX, maps.PaddingX);
      double y2 = Common.Unite(this.EndY, maps.PaddingY);

      // An empty Weight means 1, and values below 1 are raised to 1. For example, "0" or "-3"
      // become 1.
      int weight = 1;
      if (!string.IsNullOrEmpty(Weight))
        weight = Common.ToInt(Weight);

      if (weight < 1)
        weight = 1;

      int width = Common.Round(Math.Abs(x2 - x1));
      int height = Common.Round(Math.Abs(y2 - y1));
  
      // Coordinates are rounded to integers and written as quoted strings.
      return "{x1:\"" + Common.Round(x1) + "\", y1:\"" + Common.Round(y1) + "\", x2:\""
        + Common.Round(x2) + "\", y2:\"" + Common.Round(y2) + "\", size:\"" + weight + "\"}";
    }
    public override void GetPDF(PDFPageSetting maps)
    {
      // Unlike Arc and Bitmap, Common.PDFScale is not passed here. The scaling is applied in
      // DrawLine through ScaleBy instead.
      double x1 = Common.Unite(this.StartX, maps.PaddingX);
      double y1 = Common.Unite(this.StartY, maps.PaddingY);
      double x2 = Common.Unite(this.EndX, maps.PaddingX);
      double y2 = Common.Unite(this.EndY, maps.PaddingY);      
      // Example: with Horizontal direction and ShiftLength 30, a footer line from x 10 to 90 is
      // drawn from 40 to 120, and its y values are unchanged.
      if (this.FooterLine)
      {
        if (maps.PDFRepeatDirection == RepeatAreaDirection.Horizontal)
        {
          x1 += maps.ShiftLength;
          x2 += maps.ShiftLength;
        }
        else
        {
          y1 += maps.ShiftLength;
          y2 += maps.ShiftLength;
        }
      }
      DrawLine(maps, x1, y1, x2, y2);
    }

    private void DrawLine(PDFPageSetting maps, double x1, double y1, double x2, double y2)
    {
      PDFjet.NET.Line line = new PDFjet.NET.Line(x1, y1, x2, y2);
      // The stroke width is Weight times PDFScale. Weight is read directly, without the default of
      // 1 used in GetScript.
      line.SetWidth(Common.ToDouble(this.Weight) * Common.PDFScale);
      line.PlaceIn(maps.PDFContainer, 0, 0);
      line.ScaleBy(Common.PDFScale);
      line.DrawOn(maps.PDFPage);
    }

    private bool bIsInRepeatArea(PDFPageSetting maps)
    {
      if (maps.PDFRepeatArea == null)
      {
        return false;
      }
      FieldArea lineArea = GetLineArea();
      return maps.PDFRepeatArea.bInRepeatArea(lineArea);
    }

    private bool bIsRightRepeatArea(PDFPageSetting maps)
    {
      if (maps.PDFRepeatArea == null)
      {
        return false;
      }
      FieldArea lineArea = GetLineArea();
      return maps.PDFRepeatArea.bRightRepeatArea(lineArea);
    }

    private bool bIsCrossRepeatArea(PDFPageSetting maps)
    {
      if (maps.PDFRepeatArea == null)
      {
        return false;
      }
      FieldArea lineArea = GetLineArea();
      bool bRet = false;
      if (maps.PDFRepeatDirection == RepeatAreaDirection.Vertical)
      {
        // Vertical repeat: the line starts above the area's top, and its bottom reaches the area's
        // bottom or lies less than 2 units above it.
        if (maps.PDFRepeatArea.TopLeft.Top > lineArea.TopLeft.Top && lineArea.RightBottom.Bottom - maps.PDFRepeatArea.RightBottom.Bottom > -2)
        {
          bRet = true;
        }
      }
      else
        if (maps.PDFRepeatDirection == RepeatAreaDirection.Horizontal
        )
        {
          // Horizontal repeat: the line lies vertically within the area, starts left of it, and
          // its right end reaches the area's right edge or lies less than 5 units short of it.
          if (maps.PDFRepeatArea.TopLeft.Top <= lineArea.TopLeft.Top
             && maps.PDFRepeatArea.RightBottom.Bottom >= lineArea.RightBottom.Bottom
             && maps.PDFRepeatArea.TopLeft.Left > lineArea.TopLeft.Left
             && lineArea.RightBottom.Right - maps.PDFRepeatArea.RightBottom.Right > -5)
          {
            bRet = true;
          }
        }
      return bRet;
    }

    private bool bIsUnderRepeatArea(PDFPageSetting maps)
    {
      if (maps.PDFRepeatArea == null)
      {
        return false;
      }
      FieldArea lineArea = GetLineArea();
      return maps.PDFRepeatArea.bUnderRepeatArea(lineArea);
    }

    /// <summary>
    /// Builds the box from the raw attribute values without padding, taking StartY and StartX as
    /// top and left, and EndY and EndX as bottom and right. The 10000 and 0 start values cap top
    /// and left at 10000 and raise negative bottom or right values to 0. Example: start (30,20) and
    /// end (80,20) give TopLeft(30,20) and RightBottom(80,20).
    /// </summary>
    private FieldArea GetLineArea()
    {
      FieldArea lineArea;
      int top = 10000;
      int bottom = 0;
      int left = 10000;
      int right = 0;
      int lineTop = Common.ToInt(this.StartY);
      int lineBottom = Common.ToInt(this.EndY);
      int lineLeft = Common.ToInt(this.StartX);
      int lineRight = Common.ToInt(this.EndX);
      top = top < lineTop ? top : lineTop;
      bottom = bottom > lineBottom ? bottom : lineBottom;
      left = left < lineLeft ? left : lineLeft;
      right = right > lineRight ? right : lineRight;
      lineArea.RightBottom = new RightBottom(right, bottom);
      lineArea.TopLeft = new TopLeft(left, top);
      return lineArea;
    }

    public SVGLine ToSVGLine(PageSetting maps)
    {
      // The int casts truncate the padded coordinates.
      int x1 = (int)Common.Unite(this.StartX, maps.PaddingX);
      int y1 = (int)Common.Unite(this.StartY, maps.PaddingY);
      int x2 = (int)Common.Unite(this.EndX, maps.PaddingX);
      int y2 = (int)Common.Unite(this.EndY, maps.PaddingY);
      // The stroke width stays a string, with "1" used when it is empty. It is not clamped the way
      // GetScript clamps it.
      string weight = this.Weight;
      if (String.IsNullOrEmpty(weight))
      {
        weight = "1";
      }

      return new SVGLine()
      {
        X1 = x1,
        Y1 = y1,
        X2 = x2,
        Y2 = y2,
        StrokeWidth = weight,
      };
    }
  }
}

/*
 * Turns an XML "Arc" element, whose coordinates arrive as strings, into a circle inscribed in its
 * bounding box. GetHtml adds no markup. GetScript and ToSVGCircle each run Common.Unite with the
 * screen padding over the box corners and return a floored centre and radius. GetPDF gets the same
 * circle with Common.PDFScale added, no flooring and the one-unit radius cut applied later, then
 * draws it through PDFjet. FindCircle and IsPointInALine compute the circle through three points.
 * StartX to EndY are not read by the methods shown here.
 */
using System;
using PDFjet.NET;
using System.Xml.Serialization;
using System.Drawing;

namespace Belnelia.ABE.Datasheets.Compiler
{
  [XmlType("Arc")]
  public class Arc : HtmlConverter
  {
    [XmlAttribute("TLX")] 
    public string TLX { get; set; }
    [XmlAttribute("TLY")]
    public string TLY { get; set; }
    [XmlAttribute("BRX")]
    public string BRX { get; set; }
    [XmlAttribute("BRY")]
    public string BRY { get; set; }
    [XmlAttribute("StartX")]
    public string StartX { get; set; }
    [XmlAttribute("StartY")]
    public string StartY { get; set; }
    [XmlAttribute("EndX")]
    public string EndX { get; set; }
    [XmlAttribute("EndY")]
    public string EndY { get; set; }
    public override string GetHtml(PageSetting maps)
    {
      return string.Empty;
    }
    public string GetScript(PageSetting maps)
    {
      double left = Common.Unite(this.TLX, maps.PaddingX);
      double top = Common.Unite(this.TLY, maps.PaddingY);
      double right = Common.Unite(this.BRX, maps.PaddingX);
      double bottom = Common.Unite(this.BRY, maps.PaddingY);
      double width = right - left;
      double height = bottom - top;
      double cx = Math.Floor(left + width / 2);
      double cy = Math.Floor(top + height / 2);
      // The smaller side keeps the circle inside the box, and the final minus one pulls it in by
      // one unit. Example: box 10..50 by 20..80 gives width 40, height 60, cx = floor(10 + 20) =
      // 30, cy = floor(20 + 30) = 50, r = floor(40 / 2) - 1 = 19.
      double r = Math.Floor((width > height ? height : width) / 2) - 1;

      // Every value is written as a quoted string inside an object literal, so the reader of this
      // script gets text, not numbers.
      return "{cx:\"" + Common.Unite(cx) + "\", cy:\"" + Common.Unite(cy) + "\", r:\"" + Common.Unite(r) + "\"}";
    }
    /// <summary>
    /// Repeats the geometry of GetScript step for step, so a change to one should be made in both.
    /// </summary>
    public SVGCircle ToSVGCircle(PageSetting maps)
    {
      double left = Common.Unite(this.TLX, maps.PaddingX);
      double top = Common.Unite(this.TLY, maps.PaddingY);
      double right = Common.Unite(this.BRX, maps.PaddingX);
      double bottom = Common.Unite(this.BRY, maps.PaddingY);
      double width = right - left;
      double height = bottom - top;
      double cx = Math.Floor(left + width / 2);
      double cy = Math.Floor(top + height / 2);
      double r = Math.Floor((width > height ? height : width) / 2) - 1;

      return new SVGCircle()
      {
        CX = (int)Common.Unite(cx),
        CY = (int)Common.Unite(cy),
        R = (int)Common.Unite(r)
      };
    }
    /// <summary>
    /// Uses only the box corners, scaled by Common.PDFScale. The one-unit reduction comes after
    /// Common.Unite on the radius rather than before, and nothing is floored.
    /// </summary>
    private Circle CaculateCircleByThreePoint(PageSetting maps)
    {
      double left = Common.Unite(this.TLX, maps.PaddingX, Common.PDFScale);
      double top = Common.Unite(this.TLY, maps.PaddingY, Common.PDFScale);
      double right = Common.Unite(this.BRX, maps.PaddingX, Common.PDFScale);
      double bottom = Common.Unite(this.BRY, maps.PaddingY, Common.PDFScale);
      // Circle is filled field by field and returned by value, so all three fields must be set
      // before the return.
      Circle circle;
      double width = right - left;
      double height = bottom - top;
      double cx = left + width / 2;
      double cy = top + height / 2;
      double r = (width > height ? height : width) / 2;

      circle.CenterX = Common.Unite(cx);
      circle.CenterY = Common.Unite(cy);
      circle.Radius = Common.Unite(r) - 1;
      return circle;
    }
    /// <summary>
    /// Three points are treated as collinear when two of them coincide, or when one triangle side
    /// nearly equals the sum of the other two. Example: (0,0), (1,0), (2,0) give AB = 1, BC = 1, AC
    /// = 2, so AB + BC - AC = 0 &lt; 0.01 and the result is true.
    /// </summary>
    private bool IsPointInALine(double point1X, double point1Y, double point2X, double point2Y, double point3X, double point3Y)
    { 
      if ((point1X == point2X && point1Y == point2Y)
          || (point1X == point3X && point1Y == point3Y)
          || (point2X == point3X && point2Y == point3Y))
      {
        return true;
      }
      else
      {
        // Absolute tolerance in the same units as the coordinates, so it does not scale with the
        // size of the triangle.
        const double EPSILON = 0.01;
        double AB, BC, AC;//三点所构成的三角形的三条边长
        AB = Math.Sqrt((point1X - point2X) * (point1X - point2X) + (point1Y - point2Y) * (point1Y - point2Y));
        BC = Math.Sqrt((point3X - point2X) * (point3X - point2X) + (point3Y - point2Y) * (point3Y - point2Y));
        AC = Math.Sqrt((point1X - point3X) * (point1X - point3X) + (point1Y - point3Y) * (point1Y - point3Y));
        if (Math.Abs(AB + BC - AC) < EPSILON || Math.Abs(AB + AC - BC) < EPSILON || Math.Abs(BC + AC - AB) < EPSILON)
        {//此处为确定三点是否共线
          return true;
        }
        return false;
      }
    }
    /// <summary>
    /// Finds the circumcentre where the perpendicular bisectors of chords 1-2 and 2-3 meet, and
    /// returns null for collinear points.
    /// </summary>
    private Circle? FindCircle(double point1X, double point1Y, double point2X, double point2Y, double point3X, double point3Y)
    {
      if (!IsPointInALine(point1X, point1Y, point2X, point2Y, point3X, point3Y))
      {
        double x1, x2, x3, y1, y2, y3;
        x1 = point1X; x2 = point2X; x3 = point3X;
        y1 = point1Y; y2 = point2Y; y3 = point3Y;
        // A chord with equal Y values would make its bisector slope divide by zero, so the points
        // are reordered to keep both chords non-horizontal. Only one of these branches can apply,
        // because two equal Y pairs would mean all three points are collinear.
        if (point1Y == point2Y)
        {
          x1 = point1X;
          x2 = point3X;
          x3 = point2X;

          y1 = point1Y;
          y2 = point3Y;
          y3 = point2Y;
        }
        if (point1Y == point3Y)
        {
          x1 = point1X;
          x2 = point2X;
          x3 = point3X;

          y1 = point1Y;
          y2 = point2Y;
          y3 = point3Y;
        }
        if (point2Y == point3Y)
        {
          x1 = point2X;
          x2 = point1X;
          x3 = point3X;

          y1 = point2Y;
          y2 = point1Y;
          y3 = point3Y;
        }
        double M, N;//中点坐标
        M = (x1 + x2) / 2;
        N = (y1 + y2) / 2;
        double M1, N1;
        M1 = (x2 + x3) / 2;
        N1 = (y2 + y3) / 2;
        double k1, k2;//中垂线斜率
        // The bisector slope is the negative reciprocal of the chord slope.
        k1 = -(x2 - x1) / (y2 - y1);
        k2 = -(x3 - x2) / (y3 - y2);
        double b1, b2;
        b1 = N - k1 * M;
        b2 = N1 - k2 * M1;
        double x0, y0;
        // Solves k1·x + b1 = k2·x + b2. Example: for (1,0), (0,1), (-1,0), the values are k1 = 1,
        // b1 = 0, k2 = -1, b2 = 0, so x0 = 0, y0 = 0 and the radius is 1.
        x0 = (b1 - b2) / (k2 - k1);
        y0 = k1 * x0 + b1;
        Circle circle;
        // Measured from the original point1, which lies on the circle whatever order was used.
        circle.Radius = Math.Sqrt((point1X - x0) * (point1X - x0) + (point1Y - y0) * (point1Y - y0));
        circle.CenterX = x0;
        circle.CenterY = y0;
        return circle;

      }

      return null;
    }
    /// <summary>
    /// The circle is drawn as a PDFjet point with CIRCLE shape and colour 0. It is placed in the
    /// container before DrawOn.
    /// </summary>
    public override void GetPDF(PDFPageSetting maps)
    {
      Circle circle = CaculateCircleByThreePoint(maps);

      PDFjet.NET.Point point = new PDFjet.NET.Point(circle.CenterX, circle.CenterY);
      point.SetShape(PDFjet.NET.Point.CIRCLE);
      point.PlaceIn(maps.PDFContainer);
      point.SetRadius(circle.Radius);
      point.SetColor(0);
      point.DrawOn(maps.PDFPage);
    }
  }
}

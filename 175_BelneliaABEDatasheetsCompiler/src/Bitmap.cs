/*
 * Places an image inside an XML bounding box for HTML and PDF output. GetHtml emits an absolutely
 * positioned img tag. The file "header2.bmp" gets a fixed SVG path, and any other file is read
 * from the workspace PathPC and embedded as a base64 data URI. GetPDF puts the template folder in
 * front of FileName, then DrawPDFImage loads the file. It picks the PDFjet image type from the
 * extension, scales the image to fit the box with its aspect ratio kept, and centres it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFjet.NET;
using System.Xml.Serialization;
using System.IO;
using System.Drawing.Imaging;

namespace Belnelia.ABE.Datasheets.Compiler
{
  [XmlType("Bitmap")]
  public class Bitmap : HtmlConverter
  {
    /// <summary>
    /// The static initializer copies PDFCompiler.TemplateFolder once, when the type is first used.
    /// </summary>
    private static string TemplateFolder = PDFCompiler.TemplateFolder;

    static Dictionary<string, bool> ImageCopyStatus = new Dictionary<string, bool>();

    [XmlAttribute("TLX")]
    public string TLX { get; set; }
    [XmlAttribute("TLY")]
    public string TLY { get; set; }
    [XmlAttribute("BRX")]
    public string BRX { get; set; }
    [XmlAttribute("BRY")]
    public string BRY { get; set; }
    [XmlAttribute("FileName")]
    public string FileName { get; set; }

    public override string GetHtml(PageSetting maps)
    {
      double left = Common.Unite(this.TLX, maps.PaddingX);
      double top = Common.Unite(this.TLY, maps.PaddingY);
      double right = Common.Unite(this.BRX, maps.PaddingX);
      double bottom = Common.Unite(this.BRY, maps.PaddingY);

      // Math.Abs keeps the size positive even if the corners are given in reverse order.
      int iWidth = Common.Round(Math.Abs((right - left)));
      int iHeight = Common.Round(Math.Abs((bottom - top)));
      if (isHeader())
      {
        return string.Format("<img class=\"bitmap\" src=\"{2}\" style=\"left:{0}px;top:{1}px; width:{3}px; height:{4}px;\" />",
                           Common.Round(left), Common.Round(top), "images/Bitmap1.svg", iWidth, iHeight);
      }
      else
      {
        return string.Format("<img class=\"bitmap\" src=\"{2}\" style=\"left:{0}px;top:{1}px; width:{3}px; height:{4}px;\" />",
                           Common.Round(left), Common.Round(top), GetSrc(HtmlGlobal.workspace.PathPC, FileName), iWidth, iHeight);
      }
    }

    /// <summary>
    /// The path comes from HtmlGlobal.workspace.PathPC and FileName joined with "//". The bytes are
    /// saved in the image's own raw format, but the URI is always labelled image/bmp.
    /// </summary>
    public string GetSrc(string relativePath, string FileName)
    {
      string path = HtmlGlobal.workspace.PathPC + "//" + FileName;
      using (System.Drawing.Image image = System.Drawing.Image.FromFile(path))
      {
        using (MemoryStream m = new MemoryStream())
        {
          image.Save(m, image.RawFormat);
          byte[] imageBytes = m.ToArray();

          // Convert byte[] to Base64 String
          string base64String = Convert.ToBase64String(imageBytes);
          return "data:image/bmp;base64," + base64String;
        }
      }
    }

    public bool isHeader()
    {
      // An exact, case-sensitive match on the bare file name.
      if ("header2.bmp" == FileName)
      {
        return true;
      }
      return false;
    }
    public override void GetPDF(PDFPageSetting maps)
    {
      // FileName itself is replaced by the combined path, so any later GetHtml or isHeader call on
      // this object sees the full path.
      FileName = System.IO.Path.Combine(TemplateFolder, FileName);
      DrawPDFImage(maps, FileName);
    }
    public void DrawPDFImage(PDFPageSetting maps, string imgFile)
    {
      // A missing file draws nothing and raises no error.
      if (!File.Exists(imgFile))
      {
        return;
      }

      double left = Common.Unite(this.TLX, maps.PaddingX, Common.PDFScale);
      double top = Common.Unite(this.TLY, maps.PaddingY, Common.PDFScale);
      double right = Common.Unite(this.BRX, maps.PaddingX, Common.PDFScale);
      double bottom = Common.Unite(this.BRY, maps.PaddingY, Common.PDFScale);
      double boxWidth = right - left;
      double boxHeight = bottom - top;

      string ext = System.IO.Path.GetExtension(imgFile);
      // Extensions are lower-cased first, and any extension not listed falls back to PNG. The
      // ".jpeg" case is handled separately below.
      int imgType = ImageType.BMP;
      switch (ext.ToLower())
      {
        case ".bmp":
          imgType = ImageType.BMP;
          break;
        case ".jet":
          imgType = ImageType.JET;
          break;
        case ".png":
          imgType = ImageType.PNG;
          break;
        case ".jpg":
          imgType = ImageType.JPG;
          break;
        default:
          imgType = ImageType.PNG;
          break;
      }

      Image image = null;
      // JPEG files are re-encoded to PNG in a temp file through System.Drawing and loaded as PNG.
      // On any exception the error is logged, image stays null and nothing is drawn.
      if (ext.ToLower() == ".jpeg")
      {
        try
        {
          //Workaround for jpeg;
          string tmpFile = System.IO.Path.GetTempFileName();
          System.Drawing.Image tmp = System.Drawing.Image.FromFile(imgFile);
          tmp.Save(tmpFile, System.Drawing.Imaging.ImageFormat.Png);
          FileStream fs = new FileStream(tmpFile, FileMode.Open, FileAccess.Read);
          image = new Image(maps.PDFFile, fs, ImageType.PNG);
          if (File.Exists(tmpFile))
            File.Delete(tmpFile);
        }
        catch (Exception ex)
        {
          Logger.Log(string.Format("Error when drawing jpeg image to pdf {0} : {1}", imgFile, ex.Message));
        }

      }
      else
      {
        FileStream fs = new FileStream(imgFile, FileMode.Open, FileAccess.Read);
        image = new Image(maps.PDFFile, fs, imgType);
      }

      if (image == null)
      {
        return;
      }

      float imgHeight = image.GetHeight();
      float imgWidth = image.GetWidth();
      // Example: a 100×50 box with a 200×200 image gives heightScale 0.25 and widthScale 0.5, so
      // the scale is 0.25. The image becomes 50×50, offsetX = (100 - 50) / 2 = 25 and offsetY = 0,
      // so it sits centred.
      double scale = GetImageScale(boxWidth, boxHeight, imgWidth, imgHeight);
      image.SetPosition(left + GetOffsetX( boxWidth, imgWidth, scale), top + GetOffsetY( boxHeight, imgHeight, scale));
      image.ScaleBy(scale);
      image.PlaceIn(maps.PDFContainer);
      image.DrawOn(maps.PDFPage);
    }
    private double GetImageScale(double boxWidth, double boxHeight, double imageWidth, double imageHeight)
    {
      // Both ratios are rounded to three decimals before the smaller one is taken.
      double heightScale = Math.Round(boxHeight / imageHeight, 3);
      double widthScale = Math.Round(boxWidth / imageWidth, 3);
      return Math.Min(heightScale, widthScale);
    }
    private double GetOffsetX(double boxWidth, double imageWidth, double scale)
    {
      return Math.Round((boxWidth - imageWidth * scale) / 2, 3);
    }
    private double GetOffsetY(double boxHeight, double imageHeight, double scale)
    {
      return Math.Round((boxHeight - imageHeight * scale) / 2, 3);
    }
  }
}

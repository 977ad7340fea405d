/*
 * A Button that recolours its image. On paint, if ForeColor or BackColor has changed since the
 * last recolour, it copies the original image, redraws the copy through a colour remap table, and
 * shows the copy. The table maps black to the current ForeColor and then applies any extra
 * mappings added with AddColorMap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System;

namespace BelneLia.ASWXL.Controls {
  public class ImageButton : Button  {
    /// <summary>
    /// The original image, captured at the first recolour, so later recolours start from it and not
    /// from an already remapped copy.
    /// </summary>
    private Image baseImage;
    private int rgbBackColor;
    private int rgbForeColor;
    /// <summary>
    /// Extra colour mappings, applied after the black-to-ForeColor map.
    /// </summary>
    private List<ColorMap> _localMap = new List<ColorMap>();
    public ImageButton() {
    }
    private void DrawImageReplaceColor(System.Drawing.Graphics g, System.Drawing.Image image, System.Drawing.Rectangle dest, System.Drawing.Color oldColor, System.Drawing.Color newColor) {
      var attrib = new ImageAttributes();
      var map = new ColorMap();
      map.OldColor = oldColor;
      map.NewColor = newColor;
      // Slot 0 holds the black-to-ForeColor map and the local maps follow. For example, two added
      // maps give an array of length 3.
      ColorMap[] maps = new ColorMap[_localMap.Count + 1];
      if (_localMap.Count > 0) { _localMap.CopyTo(maps, 1); }
      maps[0] = map;
      attrib.SetRemapTable(maps, ColorAdjustType.Bitmap);
      g.DrawImage(image, dest, 0, 0, image.Width, image.Height,
        GraphicsUnit.Pixel, attrib);
      attrib.Dispose();
    }
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe) {
      // Compares against the colours cached after the last recolour, so unchanged colours skip the
      // remap.
      if (this.ForeColor.ToArgb() != rgbForeColor || this.BackColor.ToArgb() != rgbBackColor ) {
          UpdateImage(pe.Graphics);
      }
      base.OnPaint(pe);
    }
    private void UpdateImage(System.Drawing.Graphics g) {
      if (baseImage == null) { baseImage = this.Image; }
      if (baseImage == null) { return; }
      // Draws onto a copy of the original, which is then assigned as Image.
      Image img = (Image)baseImage.Clone();
      g = Graphics.FromImage(img);
      DrawImageReplaceColor(g, img, new Rectangle(0, 0, baseImage.Width, baseImage.Height), System.Drawing.Color.Black, this.ForeColor);
      g.Dispose();
      this.Image = img;
      rgbForeColor = this.ForeColor.ToArgb();
      rgbBackColor = this.BackColor.ToArgb();
    }
    public void AddColorMap(Color fromColor, Color toColor) {
      var map = new ColorMap();
      map.OldColor = fromColor;
      map.NewColor = toColor;
      _localMap.Add(map);
    }
    public List<ColorMap> ColorMap { get { return _localMap; } }
  }
}

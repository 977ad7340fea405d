// Stand-in for Drawings.GraphicDraw, the renderer of the exchanger drawings kept in a case file (BFD). There is no
// renderer here: the canvas it gives holds the section's name and the company logo path, sized to the area asked for.
using System.Windows.Controls;

namespace Drawings
{
    public class GraphicDraw
    {
        public string CompanyLogoPath { get; private set; }

        public void SetCompanyLogoPath(string path)
        {
            CompanyLogoPath = path;
        }

        public Canvas CreateCanvasGraphic(string bfdFilePath, string drawingSection, double width, double height)
        {
            Canvas canvas = new Canvas { Width = width, Height = height, Tag = bfdFilePath };
            canvas.Children.Add(new TextBlock { Text = drawingSection });
            return canvas;
        }
    }
}

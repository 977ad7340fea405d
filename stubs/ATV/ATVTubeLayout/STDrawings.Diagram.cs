// Stand-in for the drawn diagram of ATVSTDrawings.STDrawings: the box the last drawing was laid out
// in, null before the first drawing.
namespace ATVSTDrawings
{
    using BelneLia.EDR.Drawing;

    public partial class STDrawings
    {
        public DrawingBox Diagram
        {
            get { return Content as DrawingBox; }
        }
    }
}

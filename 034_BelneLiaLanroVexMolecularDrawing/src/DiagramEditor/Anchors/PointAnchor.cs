/*
 * Anchor held at a freely assigned absolute point; the default NaN point means no point has been
 * given yet.
 */
using System.Windows;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors
{
    public class PointAnchor : DiagramAnchor
    {
        private Point _absoluteAnchorPoint = new Point(double.NaN, double.NaN);
        public override Point AbsoluteAnchorPoint
        {
            get
            {
                return _absoluteAnchorPoint;
            }
            set
            {
                _absoluteAnchorPoint = value;
                OnAbsoluteAnchorPointChanged();
            }
        }

        public PointAnchor()
        {

        }

        /// <summary>
        /// The constructor fills the field directly, so no consumer is notified. The property
        /// setter notifies on every assignment, including an unchanged value.
        /// </summary>
        public PointAnchor(Point absoluteAnchorPoint)
        {
            _absoluteAnchorPoint = absoluteAnchorPoint;
        }
    }
}

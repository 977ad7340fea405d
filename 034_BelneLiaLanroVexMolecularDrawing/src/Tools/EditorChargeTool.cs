/*
 * Changes an atom's charge by a fixed step when the user clicks it, or for other particle types
 * its valence, and wraps around at the ends of the allowed range. The press records the element
 * under the pointer and captures the mouse. The release records the element again, and only if
 * both are the same atom element is the value stepped. Each change is applied directly and then
 * recorded in a TransactionContext with actions that restore the old value and reapply the new
 * one. RegisterDrawingCanvas must run first, because the change and the helper both reach the
 * diagram through DrawingCanvas.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Tools;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;
using BelneLia.LanroVex.MolecularDrawing.Helpers;

namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
    public abstract class EditorChargeTool : DiagramTool, IDrawingCanvasTool
    {
        public MolecularDrawingCanvas DrawingCanvas { get; private set; }

        /// <summary>
        /// Signed step added per click; the derived tools pass +1 or -1.
        /// </summary>
        public int ChargeIncreasement { get; private set; }

        private const int MinChargeCount = -8;
        private const int MaxChargeCount = 8;

        /// <summary>
        /// Holds the press and release state shared by the two mouse handlers during one click.
        /// </summary>
        private readonly EditorChargeToolHelper _helper;

        protected EditorChargeTool(int chargeIncreasement)
        {
            ChargeIncreasement = chargeIncreasement;
            _helper = new EditorChargeToolHelper(this);
        }

        protected override void OnMouseLeftButtonDown(Diagram diagram, MouseButtonEventArgs e)
        {
            // The pressed element is stored before capture because TryCaptureMouse captures on
            // MouseDownElement, falling back to the primary layer when nothing was hit.
            _helper.MouseDownElement = e.GetDiagramElement();
            _helper.MouseDownPosition = diagram.GetMousePositionInCanvasCoordinates();
            _helper.TryCaptureMouse();
            _helper.MouseDownClicked = true;

            base.OnMouseLeftButtonDown(diagram, e);
        }

        protected override void OnMouseLeftButtonUp(Diagram diagram, MouseButtonEventArgs e)
        {
            _helper.MouseUpElement = e.GetDiagramElement();
            _helper.MouseUpPosition = diagram.GetMousePositionInCanvasCoordinates();

            // Only a release that follows a press seen by this tool is acted on; Reset then clears
            // the state so the next click starts fresh.
            if (_helper.MouseDownClicked)
            {
                var atomElement = _helper.GetClickedAtomElement();
                if (atomElement != null)
                {
                    var atom = atomElement.Atom;
                    if (atom != null)
                    {
                        CycleIncreaseCharge(atom);
                    }
                }

                _helper.Reset();
            }
            // Capture is released whether or not a click was processed, freeing whichever element
            // holds it.
            _helper.TryReleaseMouse();

            base.OnMouseLeftButtonUp(diagram, e);
        }

        private void CycleIncreaseCharge(Data.Atom atom)
        {

            if (atom.Type == Data.ParticleType.Atom)
            {
                // Charge may range from -maxCharge to +maxCharge, where maxCharge is the valence
                // left after bonds. Example: valence 4 with three single-bond equivalents gives
                // maxCharge 1; a charge of 1 stepped by +1 becomes 2, exceeds 1 and wraps to -1.
                var maxCharge = Math.Abs(atom.Valence) - Math.Abs(atom.Bonds.TotalAsSingleBonds);
                var tempChargeCount = atom.ChargeCount + ChargeIncreasement;
                if (tempChargeCount < -maxCharge)
                {
                    tempChargeCount = maxCharge;
                }
                else if (tempChargeCount > maxCharge)
                {
                    tempChargeCount = -maxCharge;
                }

                // The atom is changed first, and the transaction only records undo and redo
                // actions that hold the captured old and new values.
                var oldChargeCount = atom.ChargeCount;

                atom.ChargeCount = tempChargeCount;

                using (var trans = new TransactionContext(DrawingCanvas.Diagram))
                {
                    trans.AddChangeRecord(() => { atom.ChargeCount = oldChargeCount; },
                        () => { atom.ChargeCount = tempChargeCount; });
                }
            }
            else if(atom.PossibleValences != null && atom.PossibleValences.Count > 1)
            {
                // Other particle types step their valence instead, and only when more than one
                // possible valence exists; the candidates are sorted ascending and cast to int.
                var validCharges =
                    atom.PossibleValences.OrderBy(pv => pv).Select(x => ((int) x)).ToList();
                // A value missing from the list wraps past the ends or snaps to a neighbour.
                // Example: valences 1, 3, 5 and valence 3 with +1 gives 4, which lies between 3
                // and 5 and becomes 5; valence 1 with -1 gives 0, which is below 1 and wraps to 5.
                var tempValence = atom.Valence + ChargeIncreasement;

                if (!validCharges.Contains(tempValence))
                {
                    if (tempValence < validCharges[0])
                    {
                        tempValence = validCharges[validCharges.Count - 1];
                    }
                    else if (tempValence > validCharges[validCharges.Count - 1])
                    {
                        tempValence = validCharges[0];
                    }
                    else
                    {
                        // Between two listed values, an increasing step moves up to the higher one
                        // and a decreasing step moves down to the lower one.
                        for (var i = 0; i < validCharges.Count - 1; i++)
                        {
                            if (tempValence > validCharges[i] && tempValence < validCharges[i + 1])
                            {
                                if (ChargeIncreasement > 0)
                                {
                                    tempValence = validCharges[i+1];
                                    break;
                                }
                                tempValence = validCharges[i];
                                break;
                            }
                        }
                    }
                }
                var oldValence = atom.Valence;

                atom.Valence = tempValence;

                using (var trans = new TransactionContext(DrawingCanvas.Diagram))
                {
                    trans.AddChangeRecord(() => { atom.Valence = oldValence; },
                        () => { atom.Valence = tempValence; });
                }
            }            
        }

        /// <summary>
        /// Stores the canvas, clears its selection and attaches the tool to the diagram; clicks
        /// depend on DrawingCanvas being set here.
        /// </summary>
        public void RegisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }

            DrawingCanvas = drawingCanvas;
            DrawingCanvas.Diagram.UnselectAll();

            RegisterWithDiagram(drawingCanvas.Diagram);
        }

        public void UnregisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }

            // Clears any half-finished click before detaching from the diagram.
            _helper.Reset();

            UnregisterWithDiagram(drawingCanvas.Diagram);
        }

        private class EditorChargeToolHelper
        {
            public Diagram Diagram
            { 
                get { return _editorChargeTool.DrawingCanvas.Diagram; }
            }

            private const double MinorDraggingDistance = 5.0;

            public bool MouseDownClicked { get; set; }

            public Point MouseDownPosition { get; set; }

            public UIElement MouseDownElement { get; set; }

            public Point MouseUpPosition { get; set; }

            public UIElement MouseUpElement { get; set; }

            readonly EditorChargeTool _editorChargeTool;

            public EditorChargeToolHelper(EditorChargeTool editorChargeTool)
            {
                _editorChargeTool = editorChargeTool;
            }

            public AtomElement GetClickedAtomElement()
            {
                // A click counts only when press and release hit the same element and that element
                // is an AtomElement; otherwise null is returned.
                if (MouseUpElement == MouseDownElement)
                {
                    return MouseUpElement as AtomElement;
                }
                return null;
            }

            public void TryCaptureMouse()
            {
                // Captures only if nothing else holds the mouse, so WPF routes the rest of the
                // gesture to the pressed element or, for a press on empty space, to the primary
                // layer.
                if (Mouse.Captured == null)
                {
                    if (MouseDownElement != null)
                    {
                        MouseDownElement.CaptureMouse();
                    }
                    else
                    {
                        Diagram.PrimaryLayer.CaptureMouse();
                    }
                }
            }

            public void TryReleaseMouse()
            {
                if (Mouse.Captured != null)
                {
                    Mouse.Captured.ReleaseMouseCapture();
                }
            }

            public void Reset()
            {
                MouseDownClicked = false;
                MouseDownPosition = new Point();
                MouseDownElement = null;
                MouseUpPosition = new Point();
                MouseUpElement = null;
            }
        }
    }
}

/*
 * Turns left-button mouse gestures on a molecular drawing canvas into edits: adding or changing
 * atoms, drawing bonds by dragging, changing bond types, and dropping fragments freely, snapped
 * onto existing atoms or docked at an atom or a bond. DrawingHelper records the element and canvas
 * point of the press, the latest move and the release, and exposes predicates that decide which
 * gesture applies. DraggingHelper keeps a rubber-band bond on the diagram overlay while a bond is
 * dragged, and FragmentHelper keeps a fragment preview there along with its docking state. The
 * press records the start, each move updates the highlight and previews, and the release runs the
 * first matching gesture and then clears the mouse state. Atom mode or fragment mode is chosen by
 * whether the canvas has a non-empty ActiveAtomKey or ActiveFragmentKey, and the canvas must be
 * registered before any mouse event arrives because every handler reads DrawingCanvas.
 */
using System;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;

using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Tools;
using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors;
using BelneLia.LanroVex.MolecularDrawing.Helpers;

namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
   /// <summary>
   /// A diagram tool that must first be attached to a MolecularDrawingCanvas through
   /// IDrawingCanvasTool; all three helpers keep a back reference to this instance and reach the
   /// canvas through its DrawingCanvas.
   /// </summary>
   public class EditorDrawingTool : DiagramTool, IDrawingCanvasTool
    {
        /// <summary>
        /// Per-gesture mouse state plus the predicates that choose what a move or a release does.
        /// </summary>
        private readonly DrawingHelper _drawingHelper;
        /// <summary>
        /// Owns the rubber-band bond shown while a bond is being dragged in atom mode.
        /// </summary>
        private readonly DraggingHelper _draggingHelper;
        /// <summary>
        /// Owns the fragment preview and its docking markers in fragment mode.
        /// </summary>
        private readonly FragmentHelper _fragmentHelper;

        /// <summary>
        /// Null until RegisterDrawingCanvas runs; the mouse handlers and helpers dereference it
        /// without checking.
        /// </summary>
        public MolecularDrawingCanvas DrawingCanvas { get; private set; }

        public EditorDrawingTool()
       {
            // Each helper gets this instance so it can read DrawingCanvas and the private context
            // properties; DrawingHelper also reads _fragmentHelper through it.
            _drawingHelper = new DrawingHelper(this);
            _draggingHelper = new DraggingHelper(this);
            _fragmentHelper = new FragmentHelper(this);
        }


        #region Reigster drawingCanvas
        /// <summary>
        /// Explicit interface implementation, so it can only be called through an
        /// IDrawingCanvasTool reference.
        /// </summary>
        void IDrawingCanvasTool.RegisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }

            DrawingCanvas = drawingCanvas;
            // Any selection on the canvas diagram is cleared when the tool is attached.
            DrawingCanvas.Diagram.UnselectAll();

            // Attaching to the diagram comes last, after DrawingCanvas is set, since the
            // overridden mouse handlers read DrawingCanvas.
            this.RegisterWithDiagram(drawingCanvas.Diagram);
        }

        void IDrawingCanvasTool.UnregisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }

            // The helpers are reset while DrawingCanvas is still set, because DraggingHelper and
            // FragmentHelper remove their overlay elements through it; this drops any rubber-band
            // bond, fragment preview and docking marker.
            _drawingHelper.Reset();
            _draggingHelper.Reset();
            _fragmentHelper.Reset();

            this.UnregisterWithDiagram(drawingCanvas.Diagram);
        }
        #endregion
       
        #region Override mouse events
        /// <summary>
        /// Starts a gesture by clearing the selection, marking the button as held and recording
        /// where it went down; the move and release handlers compare against these values.
        /// </summary>
        protected override void OnMouseLeftButtonDown(Diagram diagram, MouseButtonEventArgs e)
        {
            DrawingCanvas.Diagram.UnselectAll();
            _drawingHelper.MouseDownClicked = true;
            _drawingHelper.MouseDownElement = e.GetDiagramElement();
            // All positions are taken in canvas coordinates so that MouseMovingDistance can be
            // compared directly with MinorBondLength.
            _drawingHelper.MouseDownPosition = diagram.GetMousePositionInCanvasCoordinates();
            base.OnMouseLeftButtonDown(diagram, e);
        }

        /// <summary>
        /// Runs on every move, held button or not: records the hovered element and point, updates
        /// the bond highlight and then refreshes whichever preview the active mode needs.
        /// </summary>
        protected override void OnMouseMove(Diagram diagram, MouseEventArgs e)
        {
            _drawingHelper.MouseMoveElement = e.GetDiagramElement();
            _drawingHelper.MouseMovePosition = diagram.GetMousePositionInCanvasCoordinates();

            // Called in every mode, so a hovered bond is highlighted whether atoms or fragments
            // are being drawn.
            _drawingHelper.UpdateFillForBondElement();

            // The fragment branch needs no held button. The order matters: hovering an atom wins
            // over a bond, a bond over a snap, and the preview only follows the cursor when
            // nothing at all is under it; over any other element it stays where it was.
            if (this.IsFragmentDrawingContext)
            {
                if (_drawingHelper.IsToPreviewFragmentDockAtAtomElement)
                {
                    _fragmentHelper.DockToAtomElement(_drawingHelper.MouseMoveElement as AtomElement);
                }
                else if (_drawingHelper.IsToPreviewFragmentDockAtBondElement)
                {
                    _fragmentHelper.DockToBondElement(_drawingHelper.MouseMoveElement as BondElement, _drawingHelper.MouseMovePosition);
                }
                else if (_drawingHelper.IsToPreviewFragmentSnapped)
                {
                    _fragmentHelper.SnapFragmentElement(_drawingHelper.MouseMovePosition);
                }
                else if (_drawingHelper.MouseMoveElement == null)
                {
                    _fragmentHelper.MovePreviewTo(_drawingHelper.MouseMovePosition);
                }
            }
            else if (this.IsAtomDrawingContext && _drawingHelper.MouseDownClicked)
            {
                // Once the pointer is MinorBondLength from the press point, the rubber-band bond
                // starts from the press point in free space or from the pressed atom's position;
                // TryInitialize does nothing once the bond exists, so later moves only move its
                // end.
                if (_drawingHelper.IsDragging)
                {
                    if (_drawingHelper.IsInFreeSpace(_drawingHelper.MouseDownElement))
                    {
                        _draggingHelper.TryInitialize(_drawingHelper.MouseDownPosition);
                    }
                    else
                    {
                        _draggingHelper.TryInitialize(_drawingHelper.MouseDownElement as AtomElement);
                    }
 
                    _draggingHelper.MoveEndTo(_drawingHelper.MouseMovePosition);

                }
                else
                {
                    // Below the drag threshold any rubber-band bond already shown is removed, for
                    // example when the pointer returns near the press point or back onto the
                    // pressed atom.
                    _draggingHelper.Reset();
                }
            }
            
            base.OnMouseMove(diagram, e);
        }

        /// <summary>
        /// Acts only when a press was recorded by this tool; the first matching gesture in the
        /// chain below runs, then the mouse state is cleared.
        /// </summary>
        protected override void OnMouseLeftButtonUp(Diagram diagram, MouseButtonEventArgs e)
        {
            if (_drawingHelper.MouseDownClicked)
            {
                // The release values also overwrite the move values, because IsDragging and
                // IsToPreviewFragmentSnapped read MouseMoveElement and MouseMovePosition.
                _drawingHelper.MouseUpElement = _drawingHelper.MouseMoveElement = e.GetDiagramElement();
                _drawingHelper.MouseUpPosition = _drawingHelper.MouseMovePosition = diagram.GetMousePositionInCanvasCoordinates();

                // A free-space press and release less than MinorBondLength apart adds an atom at
                // the release point; IsDragging for a free-space press needs at least that
                // distance, so both cannot hold.
                if (_drawingHelper.IsToAddNewAtomElement)
                {
                    AddNewAtomElementAtPosition(_drawingHelper.MouseUpPosition);
                }
                else if (_drawingHelper.IsToChangeAtom)
                {
                    TryChangeAtom(_drawingHelper.MouseDownElement as AtomElement, DrawingCanvas.ActiveAtomKey);
                }
                else if (_drawingHelper.IsToIncreaseNeiborhood)
                {
                    TryIncreaseNeiborhood(_drawingHelper.MouseDownElement as AtomElement);
                }
                else if (_drawingHelper.IsDragging)
                {
                    // A last end update at the release point, which snaps the end onto an atom
                    // element found there.
                    _draggingHelper.MoveEndTo(_drawingHelper.MouseUpPosition);

                    // The rubber-band bond is null if no move event started it, in which case no
                    // connection is made.
                    if (_draggingHelper.BondElement != null)
                    {
                        // Passes the rubber-band end points; either end without an atom element is
                        // resolved to an existing atom or a new one in TryCreateConnection.
                        this.TryCreateConnection(_draggingHelper.BondElement.StartAnchor.AbsoluteProjectionPoint,
                            _draggingHelper.BondElement.EndAnchor.AbsoluteProjectionPoint,
                            _drawingHelper.MouseDownElement as AtomElement,
                            _drawingHelper.MouseUpElement as AtomElement);
                    }

                    // The rubber-band bond is removed from the overlay whether or not a connection
                    // was made.
                    _draggingHelper.Reset();
                }
                else if (_drawingHelper.IsToChangeBondType)
                {
                    TryChangeBondType(_drawingHelper.MouseUpElement as BondElement);
                }
                else if (_drawingHelper.IsToAddNewFragmentIntoFreeSpace)
                {
                    // Adds the preview as it stands, at the position it was last moved to.
                    TryAddFragmentIntoDrawingCanvas(_fragmentHelper.FragmentElement);
                }
                else if (_drawingHelper.IsToDockFragmentAtAtomElement)
                {
                    // Docks again at the release element before adding, so the added fragment's
                    // pose matches the atom it was released on even if the last move saw a
                    // different element.
                    _fragmentHelper.DockToAtomElement(_drawingHelper.MouseUpElement as AtomElement);
                    TryDockFragmentAtAtomElement(_fragmentHelper.FragmentElement,_drawingHelper.MouseUpElement as AtomElement);
                }
                else if (_drawingHelper.IsToDockFragmentAtBondElement)
                {
                    // Docks again at the release element and point, so the side used is the one
                    // under the release point.
                    _fragmentHelper.DockToBondElement(_drawingHelper.MouseUpElement as BondElement, _drawingHelper.MouseUpPosition);
                    TryDockFragmentAtBondElement(_fragmentHelper.FragmentElement, _drawingHelper.MouseUpElement as BondElement);
                }
                else if (_drawingHelper.IsToPreviewFragmentSnapped)
                {
                    // Snaps once more at the release point so the added fragment lines up with the
                    // matched diagram atom.
                    _fragmentHelper.SnapFragmentElement(_drawingHelper.MouseUpPosition);
                    TryAddFragmentIntoDrawingCanvas(_fragmentHelper.FragmentElement);
                }

                // Only the press, move and release state is cleared; the fragment helper is not
                // reset here.
                _drawingHelper.Reset();
            }

            base.OnMouseLeftButtonUp(diagram, e);
        }

        /// <summary>
        /// Entering the canvas in fragment mode builds the preview, or puts the existing one back
        /// on the overlay after a leave removed it.
        /// </summary>
        protected override void OnMouseEnter(Diagram diagram, MouseEventArgs e)
        {
            if (this.IsFragmentDrawingContext)
            {
                _fragmentHelper.InitializePreviewFragment();
            }

            base.OnMouseEnter(diagram, e);
        }

        /// <summary>
        /// Leaving the canvas in fragment mode removes the preview and any docking markers; the
        /// next enter rebuilds it.
        /// </summary>
        protected override void OnMouseLeave(Diagram diagram, MouseEventArgs e)
        {
            if (this.IsFragmentDrawingContext)
            {
                _fragmentHelper.Reset();
            }

            _drawingHelper.UpdateFillForBondElement();

            base.OnMouseLeave(diagram, e);
        }
        #endregion
        

        #region Private helper methods
        /// <summary>
        /// Atom mode is on when ActiveAtomKey is neither null nor empty.
        /// </summary>
        private bool IsAtomDrawingContext
        {
            get { return !string.IsNullOrEmpty(DrawingCanvas.ActiveAtomKey); }
        }

        /// <summary>
        /// Fragment mode is on when ActiveFragmentKey is neither null nor empty; both modes can be
        /// on at once, and the handlers then check them in their own order.
        /// </summary>
        private bool IsFragmentDrawingContext
        {
            get { return !string.IsNullOrEmpty(DrawingCanvas.ActiveFragmentKey); }
        }

        /// <summary>
        /// Returns the new element, or null when the canvas creates none; TryCreateConnection uses
        /// the result as a bond end.
        /// </summary>
        private AtomElement AddNewAtomElementAtPosition(Point position)
        {
            AtomElement newAltomElement = DrawingCanvas.CreateAtomElement();
            if (newAltomElement != null)
            {
                DrawingCanvas.AddAtomElement(newAltomElement, position);
            }
            return newAltomElement;
        }

        private void TryChangeAtom(AtomElement element, string atomKey)
        {
            // Nothing happens for a null element or an element without an atom.
            if (element !=null && element.Atom != null)
            {
                 Atom newAtom = this.DrawingCanvas.FindResourceAtomWithKey(atomKey);
                 // The replacement is made only if the new atom offers at least as many links as
                 // the existing bonds count as single bonds; for example, existing bonds totalling
                 // 3 reject a resource atom with 2 available links.
                 if (newAtom != null && newAtom.AvailableLinksCount >= element.Atom.Bonds.TotalAsSingleBonds)
                 {
                     // The element receives a clone rather than the resource atom returned by the
                     // key lookup.
                     Atom atomClone = newAtom.Clone();
                     DrawingCanvas.TryReplaceAtomForElement(element, atomClone);
                 }
            }
        }

        private void TryIncreaseNeiborhood(AtomElement element)
        {
            if (element != null)
            {
                DrawingCanvas.TryIncreaseNeiborhood(element);
            }
        }

        /// <summary>
        /// Inside one transaction, each end without an atom element is resolved to the atom element
        /// found at its point or to a new atom created there, and then the two are connected.
        /// </summary>
        private void TryCreateConnection(Point startPosition, Point endPosition, AtomElement startAtomElement, AtomElement endAtomElement)
        {
            // Atom creation and the connection share this TransactionContext, which is disposed
            // when the block ends.
            using (TransactionContext context = new TransactionContext(this.DrawingCanvas.Diagram))
            {
                if (startAtomElement == null)
                {
                    var findStartAtomElement = DrawingCanvas.FindAtomElementAt(startPosition);
                    if (findStartAtomElement != null)
                    {
                        startAtomElement = findStartAtomElement;
                    }
                    else
                    {
                        startAtomElement = AddNewAtomElementAtPosition(startPosition);
                    }
                }

                if (endAtomElement == null)
                {
                    var findEndAtomElement = DrawingCanvas.FindAtomElementAt(endPosition);
                    if (findEndAtomElement != null)
                    {
                        endAtomElement = findEndAtomElement;
                    }
                    else
                    {
                        endAtomElement = AddNewAtomElementAtPosition(endPosition);
                    }
                }

                DrawingCanvas.ConnectAtomElements(startAtomElement, endAtomElement);
            }
        }

        /// <summary>
        /// With UpStereo or DownStereo active, the first click gives the bond that type and a click
        /// on a bond already of that type swaps its atoms; any other active bond type steps the
        /// bond through IncreaseBondType.
        /// </summary>
        private void TryChangeBondType(BondElement bondElement)
        {
            if (bondElement != null && bondElement.Bond != null)
            {
                if (DrawingCanvas.ActiveBondType == BondType.UpStereo)
                {
                    if (bondElement.Bond.Type != BondType.UpStereo)
                    {
                        DrawingCanvas.ChangeBondElementType(bondElement, BondType.UpStereo);
                    }
                    else
                    {
                        DrawingCanvas.InterChangeBondAtoms(bondElement);
                    }
                }
                else if (DrawingCanvas.ActiveBondType == BondType.DownStereo)
                {
                    if (bondElement.Bond.Type != BondType.DownStereo)
                    {
                        DrawingCanvas.ChangeBondElementType(bondElement, BondType.DownStereo);
                    }
                    else
                    {
                        DrawingCanvas.InterChangeBondAtoms(bondElement);
                    }
                }
                else
                {
                    DrawingCanvas.IncreaseBondType(bondElement);
                }
            }
        }

        /// <summary>
        /// Adds the preview at the position the diagram currently holds for it, keeping whatever
        /// placement the last move, dock or snap produced.
        /// </summary>
        private void TryAddFragmentIntoDrawingCanvas(FragmentPreviewElement fragmentPreviewElement)
        {
                DrawingCanvas.AddFragmentElement(fragmentPreviewElement, Diagram.GetElementPosition(fragmentPreviewElement));
        }

        /// <summary>
        /// Adds the docked fragment and connects the host atom to the fragment atom now standing
        /// where the preview's first atom was, all inside one transaction.
        /// </summary>
        private void TryDockFragmentAtAtomElement(FragmentPreviewElement fragmentPreviewElement, AtomElement element)
        {
            using (TransactionContext context = new TransactionContext(this.DrawingCanvas.Diagram))
            {
                var prevePos = Diagram.GetElementPosition(fragmentPreviewElement);
                // The position of the preview's first atom is taken before adding, so the newly
                // added atom can be looked up there afterwards.
                var atomPos = fragmentPreviewElement.GetAtomElementPosition(fragmentPreviewElement.AtomElements[0], prevePos);
                DrawingCanvas.AddFragmentElement(fragmentPreviewElement, prevePos);
                // The lookup runs after AddFragmentElement so that it finds the atom element the
                // fragment just added.
                DrawingCanvas.ConnectAtomElements(element, DrawingCanvas.FindAtomElementAt(atomPos));
            }
        }

        private void TryDockFragmentAtBondElement(FragmentPreviewElement fragmentPreviewElement, BondElement bondElement)
        {
            using (TransactionContext context = new TransactionContext(this.DrawingCanvas.Diagram))
            {
                // No extra connection is made here; the fragment is added at the pose
                // DockToBondElement gave it, scaled to the host bond's length and placed at one of
                // its ends.
                var prevePos = Diagram.GetElementPosition(fragmentPreviewElement);
                DrawingCanvas.AddFragmentElement(fragmentPreviewElement, prevePos);
            }
        }
       #endregion
        #region Private class DrawingHelper
        /// <summary>
        /// Keeps the fragment preview on the diagram overlay and the docking state: a dashed
        /// temporary bond while docked at an atom, and the host bond and side while docked at a
        /// bond.
        /// </summary>
        private class FragmentHelper
        {
            private readonly EditorDrawingTool _drawingTool;
            /// <summary>
            /// Dashed overlay bond shown while docked at an atom; while it is set DockToAtomElement
            /// returns at once, so the pose is not recomputed on every move.
            /// </summary>
            private BondElement _tempBondElement;
            /// <summary>
            /// Bond the preview is docked against; with _lastDockSide it lets DockToBondElement
            /// skip re-docking while the cursor stays on the same side of the same bond.
            /// </summary>
            private BondElement _hostBondElement;
            private SideOption _lastDockSide;
            /// <summary>
            /// Key of the fragment loaded into the preview, compared with ActiveFragmentKey to
            /// decide whether the preview must be rebuilt.
            /// </summary>
            private string _lastFragmentKey;

            public FragmentPreviewElement FragmentElement { get; private set; }


            public FragmentHelper(EditorDrawingTool drawingTool)
            {
                this._drawingTool = drawingTool;
            }

            /// <summary>
            /// Builds a preview from the active fragment resource only when there is none or the
            /// active key has changed; otherwise it only puts the existing preview back on the
            /// overlay if it is missing.
            /// </summary>
            public void InitializePreviewFragment()
            {
                // Create a new fragment element or update the old one if it is different fragment

                if (this.FragmentElement == null || this._lastFragmentKey != this._drawingTool.DrawingCanvas.ActiveFragmentKey)
                {
                    // If no resource fragment is found, FragmentElement and the stored key are
                    // left as they were.
                    Fragment newFragment = this._drawingTool.DrawingCanvas.FindResourceFragment();

                    if (newFragment != null)
                    {
                        this.FragmentElement = new FragmentPreviewElement();
                        // The fragment is laid out at the canvas's default bond length.
                        this.FragmentElement.LoadFragment(newFragment, _drawingTool.DrawingCanvas.DefaultBondLength);
                        this._drawingTool.DrawingCanvas.Diagram.OverlayLayer.AddElement(this.FragmentElement);
                        this._lastFragmentKey = this._drawingTool.DrawingCanvas.ActiveFragmentKey;
                    }
                        
                      
                }
                else if (!this._drawingTool.DrawingCanvas.Diagram.OverlayLayer.Children.Contains(this.FragmentElement))
                {
                    //Re-add fragment element since its may be removed when mouse leave
                    this._drawingTool.DrawingCanvas.Diagram.OverlayLayer.AddElement(this.FragmentElement);
                }
            }
            /// <summary>
            /// Removes docking markers and the preview, and empties the stored key so the next
            /// InitializePreviewFragment builds a fresh preview; with no preview present it changes
            /// nothing.
            /// </summary>
            public void Reset()
            {
                // Clean the previous FragmentElement
                if (this.FragmentElement != null)
                {
                    this.CleanDockingAtomElement();
                    this.CleanDockingBondElement();

                    this._drawingTool.DrawingCanvas.Diagram.OverlayLayer.RemoveElement(this.FragmentElement);
                    this.FragmentElement = null;
                    this._lastFragmentKey = string.Empty;
                }
            }

            /// <summary>
            /// Used while the cursor is over empty canvas: ends any dock and brings the preview
            /// back to its plain pose under the cursor.
            /// </summary>
            public void MovePreviewTo(Point position)
            {
                if (FragmentElement != null)
                {
                    // when mouse move move within canvas, clean all the docking upon the current mouse position
                    CleanDockingAtomElement();
                    CleanDockingBondElement();

                    //In case the the hovered bond element has loaded different types bond
                    FragmentElement.Update(_drawingTool.DrawingCanvas.DefaultBondLength, 0);

                    MovePreviewFragmentTo(position);
                }
            }

            /// <summary>
            /// Places the preview where a new bond from the host atom would end, turned so the
            /// fragment's AngleToDockAtom direction points along that new bond, and draws a
            /// half-transparent dashed bond from the atom to it. Returns at once while an atom dock
            /// is already shown, so the pose is only recomputed after MovePreviewTo,
            /// SnapFragmentElement or Reset has cleared it.
            /// </summary>
            public void DockToAtomElement(AtomElement ae)
            {
                if (FragmentElement == null || this._tempBondElement != null)
                {
                    return;
                }

                // Any bond dock ends here, so a later bond dock is redone even on the same bond
                // and side.
                this.CleanDockingBondElement();

                var atomPos = Diagram.GetElementPosition(ae);
                // AngleHelper picks the point one default bond length from the atom, given the
                // atom and the active bond type.
                Point startPoint = AngleHelper.GetPositionToExtendNewAtomElement(ae, _drawingTool.DrawingCanvas.DefaultBondLength, _drawingTool.DrawingCanvas.ActiveBondType);
                Vector atomToStartPointVector = startPoint - atomPos;
                // The rotation that turns the fragment's dock direction onto the vector from the
                // atom to startPoint.
                double radianAngle = AngleHelper.GetAngleBetween(AngleHelper.GetVectorByAngle(this.FragmentElement.Fragment.AngleToDockAtom), atomToStartPointVector);



                this.FragmentElement.Update(_drawingTool.DrawingCanvas.DefaultBondLength, radianAngle);
                // Moving to startPoint applies the FirstElementVector shift, placing the preview's
                // reference point on the end of the new bond.
                this.MovePreviewFragmentTo(startPoint);

                // The temporary bond uses the active bond type, is semi-transparent and dashed,
                // and is not hit-testable so it does not catch mouse hits itself.
                this._tempBondElement = new BondElement
                {
                    Bond = new Bond() { Type = this._drawingTool.DrawingCanvas.ActiveBondType },
                    Opacity = 0.5,
                    IsHitTestVisible = false,
                    StrokeDashArray = new DoubleCollection(new double[] { 4, 1 }),
                };

                this._drawingTool.DrawingCanvas.Diagram.OverlayLayer.AddElement(this._tempBondElement);
                // The dashed bond runs from the host atom's position to startPoint.
                this._tempBondElement.StartAnchor = new PointAnchor(atomPos);
                this._tempBondElement.EndAnchor = new PointAnchor(startPoint);

            }

            /// <summary>
            /// Rests the preview on a bond: scaled to the bond's length and turned by the
            /// fragment's AngleToDockBond plus the bond's direction, on whichever side of the bond
            /// the point lies. Does nothing when there is no preview or the fragment's
            /// ShouldDockBond is false.
            /// </summary>
            public void DockToBondElement(BondElement bondElement, Point point)
            {
                if (this.FragmentElement != null && this.FragmentElement.Fragment.ShouldDockBond
                    )
                {
                    // The side is worked out from the bond's centre start and end points relative
                    // to the point.
                    var curSide = AngleHelper.GetPointSide(bondElement.CenterStartPoint, bondElement.CenterEndPoint, point);

                    // only re-dock when the bond or the side has changed
                    if (this._hostBondElement != bondElement || this._lastDockSide != curSide)
                    {
                        // when mouse move move within canvas, clean all the docking upon the current mouse position
                        CleanDockingAtomElement();

                        // Using the bond's own length as the fragment's bond length makes the
                        // preview match the bond it docks against.
                        Vector bondVector = bondElement.EndAnchor.AbsoluteProjectionPoint - bondElement.StartAnchor.AbsoluteProjectionPoint;
                        // On the right side the preview is anchored at the bond start and oriented
                        // along start to end; on the other side it is anchored at the end and
                        // oriented along the reversed vector, putting it on the opposite side of
                        // the same bond.
                        if (curSide == SideOption.Right)
                        {
                            this.FragmentElement.Update(bondVector.Length, this.FragmentElement.Fragment.AngleToDockBond + AngleHelper.GetAngle(bondVector));
                            MovePreviewFragmentTo(bondElement.StartAnchor.AbsoluteProjectionPoint);
                        }
                        else
                        {
                            this.FragmentElement.Update(bondVector.Length, this.FragmentElement.Fragment.AngleToDockBond + AngleHelper.GetAngle(-bondVector));
                            MovePreviewFragmentTo(bondElement.EndAnchor.AbsoluteProjectionPoint);
                        }
                        // Remembering bond and side lets later moves on the same side of the same
                        // bond skip this work.
                        this._hostBondElement = bondElement;
                        this._lastDockSide = curSide;

                    }
                }
            }

            /// <summary>
            /// Places the preview under the cursor, then tests its atoms in order; the first one
            /// that lands on an existing diagram atom decides a shift of the whole preview so the
            /// two coincide. If none lands on an atom, the preview is not moved.
            /// </summary>
            public void SnapFragmentElement(Point mousePosition)
            {
                if (FragmentElement != null)
                {
                    // Snapping ends any dock
                    CleanDockingAtomElement();
                    CleanDockingBondElement();

                    // Follow the mouse dragging the complete fragment
                    Point firstAtomPos = mousePosition - FragmentElement.FirstElementVector;
                    // Only the first matching atom counts, because the loop breaks after
                    // positioning.
                    foreach (AtomElement ae in FragmentElement.AtomElements)
                    {
                        // Check if dropped fragment docked one of the atom element in fragment with an atom element in diagram
                        Point atomPos = FragmentElement.GetAtomElementPosition(ae, firstAtomPos);
                        AtomElement hostAtomElement = _drawingTool.DrawingCanvas.FindAtomElementAt(atomPos);
                        if (hostAtomElement != null)
                        {
                            // For example, a preview atom computed at (105, 52) over a diagram
                            // atom at (100, 50) gives an offset of (-5, -2), and the whole preview
                            // moves by that amount.
                            Vector offset = Diagram.GetElementPosition(hostAtomElement) - atomPos;
                            _drawingTool.DrawingCanvas.Diagram.PositionElement(FragmentElement, firstAtomPos + offset);
                            break;
                        }
                    }
                }


            }
            #region Private helper methods
            /// <summary>
            /// The element is positioned at the given point minus FirstElementVector, the same
            /// shift SnapFragmentElement and IsToPreviewFragmentSnapped apply to the cursor.
            /// </summary>
            private void MovePreviewFragmentTo(Point position)
            {
                this._drawingTool.DrawingCanvas.Diagram.PositionElement(FragmentElement, position - FragmentElement.FirstElementVector);
            }

            // clean the previous atom element that is docked
            private void CleanDockingAtomElement()
            {
                // The dashed bond is removed only if it is still on the overlay, and the field is
                // cleared either way so DockToAtomElement can dock again.
                if (this._tempBondElement != null)
                {
                    if (this._drawingTool.DrawingCanvas.Diagram.OverlayLayer.Children.Contains(this._tempBondElement))
                    {
                        this._drawingTool.DrawingCanvas.Diagram.OverlayLayer.RemoveElement(this._tempBondElement);
                    }
                    this._tempBondElement = null;
                }
            }

            // clean the previous bond element that is docked
            private void CleanDockingBondElement()
            {
                // Only the host bond is cleared; _lastDockSide keeps its value, but a null host
                // bond already forces the next DockToBondElement to re-dock.
                if (this._hostBondElement != null)
                {
                    this._hostBondElement = null;
                }
            }



            #endregion
        }

        /// <summary>
        /// Records the element and canvas point of the press, latest move and release, and turns
        /// them into the predicates the move and release handlers branch on; it also keeps the
        /// hover highlight on at most one bond.
        /// </summary>
        private class DrawingHelper
        {
            /// <summary>
            /// The bond currently filled as a hover highlight, so it can be returned to Transparent
            /// when the hover moves on.
            /// </summary>
            private BondElement _lastFilledBondElement;
            private readonly EditorDrawingTool _drawingTool;

            /// <summary>
            /// True from a press in this tool until Reset; the release handler ignores a release
            /// while it is false.
            /// </summary>
            public bool MouseDownClicked { get; set; }
            public Point MouseDownPosition { get; set; }
            public UIElement MouseDownElement { get; set; }

            public Point MouseMovePosition { get; set; }
            public UIElement MouseMoveElement { get; set; }

            public Point MouseUpPosition { get; set; }
            public UIElement MouseUpElement { get; set; }

            /// <summary>
            /// Distance from press to latest move, used against MinorBondLength to tell a click
            /// from a drag; a press at (0,0) and a move to (3,4) give a length of 5.
            /// </summary>
            public Vector MouseMovingDistance
            {
                get { return this.MouseMovePosition - this.MouseDownPosition; }
            }

            /// <summary>
            /// A fragment click in free space: fragment mode, no snap, press and release both off
            /// atoms and bonds, and less than MinorBondLength of movement.
            /// </summary>
            public bool IsToAddNewFragmentIntoFreeSpace
            {
                get
                {
                    if (this._drawingTool.IsFragmentDrawingContext &&
                        !this.IsToPreviewFragmentSnapped &&
                        this.IsInFreeSpace(this.MouseDownElement) &&
                        this.IsInFreeSpace(this.MouseUpElement) &&
                        this.MouseMovingDistance.Length < this._drawingTool.DrawingCanvas.MinorBondLength)
                    {
                        return true;
                    }

                    return false;
                }
            }

            /// <summary>
            /// The preview predicates test the hovered element, while the matching IsToDock
            /// predicates test the release element.
            /// </summary>
            public bool IsToPreviewFragmentDockAtAtomElement
            {
                get { return this._drawingTool.IsFragmentDrawingContext && this.IsAtomElement(this.MouseMoveElement); }
            }

            public bool IsToDockFragmentAtAtomElement
            {
                get { return this._drawingTool.IsFragmentDrawingContext && this.IsAtomElement(MouseUpElement); }
            }

            
            /// <summary>
            /// Runs the same test as SnapFragmentElement without moving anything: true if any
            /// preview atom, with the preview placed at the cursor, would land on an existing
            /// diagram atom.
            /// </summary>
            public bool IsToPreviewFragmentSnapped
            {
                get
                {
                    if (this._drawingTool.IsFragmentDrawingContext)
                    {
                        FragmentPreviewElement previewFragmentElement = this._drawingTool._fragmentHelper.FragmentElement;

                        if (previewFragmentElement != null)
                        {
                            // Follow the mouse dragging the complete fragment
                            Point firstAtomPos = this.MouseMovePosition - previewFragmentElement.FirstElementVector;
                            foreach (AtomElement ae in previewFragmentElement.AtomElements)
                            {
                                // Check if dropped fragment docked one of the atom element in fragment with an atom element in diagram
                                Point atomPos = previewFragmentElement.GetAtomElementPosition(ae, firstAtomPos);
                                if (this._drawingTool.DrawingCanvas.FindAtomElementAt(atomPos) != null)
                                {
                                    return true;
                                }
                            }
                        }
                    }

                    return false;

                }
            }

            public bool IsToPreviewFragmentDockAtBondElement
            {
                get { return this._drawingTool.IsFragmentDrawingContext && this.IsBondElement(MouseMoveElement); }
            }

            public bool IsToDockFragmentAtBondElement
            {
                get { return this._drawingTool.IsFragmentDrawingContext && this.IsBondElement(MouseUpElement); }
            }

          

            /// <summary>
            /// An atom-mode click in free space; for example, if MinorBondLength were 20, press and
            /// release 5 apart would add an atom while 25 apart would be a drag.
            /// </summary>
            public bool IsToAddNewAtomElement
            {
                get
                {
                    if (this._drawingTool.IsAtomDrawingContext &&
                        this.IsInFreeSpace(this.MouseDownElement) &&
                        this.IsInFreeSpace(this.MouseUpElement) &&
                        this.MouseMovingDistance.Length < this._drawingTool.DrawingCanvas.MinorBondLength)
                    {
                        return true;
                    }

                    return false;
                }
            }

            /// <summary>
            /// A click on one atom whose PeriodicTableId differs from the active resource atom's;
            /// IsToIncreaseNeiborhood covers an equal id, so at most one of the two holds.
            /// </summary>
            public bool IsToChangeAtom
            {
                get
                {
                    if (this._drawingTool.IsAtomDrawingContext &&
                        this.IsAtomElement(this.MouseDownElement) &&
                        this.MouseDownElement == this.MouseUpElement)
                    {
                        AtomElement currentAtomElement = this.MouseDownElement as AtomElement;
                        if (currentAtomElement.Atom != null)
                        {
                            Atom resourceAtom = this._drawingTool.DrawingCanvas.FindResourceAtom();
                            if (resourceAtom != null && currentAtomElement.Atom.PeriodicTableId != resourceAtom.PeriodicTableId)
                            {
                                return true;
                            }
                        }
                    }
                        
                    return false;
                }
            }

          
            /// <summary>
            /// A click on one atom whose PeriodicTableId equals the active resource atom's.
            /// </summary>
            public bool IsToIncreaseNeiborhood
            {
                get
                {
                    if (this._drawingTool.IsAtomDrawingContext &&
                        this.IsAtomElement(this.MouseDownElement) &&
                        this.MouseDownElement == this.MouseUpElement)
                    {
                        AtomElement currentAtomElement = this.MouseDownElement as AtomElement;
                        if (currentAtomElement.Atom != null)
                        {
                            Atom resourceAtom = this._drawingTool.DrawingCanvas.FindResourceAtom();
                            if (resourceAtom != null && currentAtomElement.Atom.PeriodicTableId == resourceAtom.PeriodicTableId)
                            {
                                return true;
                            }
                        }
                    }

                    return false;
                }
            }

           

            /// <summary>
            /// A click on one bond in atom mode; the release handler checks it only after
            /// IsDragging.
            /// </summary>
            public bool IsToChangeBondType
            {
                get
                {
                    if (this._drawingTool.IsAtomDrawingContext &&
                        this.IsBondElement(this.MouseDownElement) &&
                        this.MouseDownElement == this.MouseUpElement)
                    {
                        return true;
                    }

                    return false;
                }
            }

            /// <summary>
            /// A press in free space becomes a drag once the pointer is MinorBondLength away; a
            /// press on an atom does so only once the pointer is also off that atom, so small moves
            /// on the atom still count as a click on it. A press on a bond never drags.
            /// </summary>
            public bool IsDragging
            {
                get
                {
                    if (this.MouseDownClicked)
                    {
                        if (this._drawingTool.IsAtomDrawingContext)
                        {
                            if (this.IsInFreeSpace(this.MouseDownElement))
                            {
                                return this.MouseMovingDistance.Length >= this._drawingTool.DrawingCanvas.MinorBondLength;
                            }
                            else if (IsAtomElement(this.MouseDownElement))
                            {
                                // IsMouseOver is read live from the pressed element, so this
                                // changes as soon as the pointer leaves the atom.
                                if (!this.MouseDownElement.IsMouseOver)
                                {
                                    return this.MouseMovingDistance.Length >= this._drawingTool.DrawingCanvas.MinorBondLength;
                                }
                            }
                        }
                    }

                    return false;
                }
            }
            #region Public Methods
            public DrawingHelper(EditorDrawingTool drawingTool)
            {
                this._drawingTool = drawingTool;
            }

            public bool IsAtomElement(UIElement element)
            {
                return element != null && element is AtomElement;
            }

            public bool IsBondElement(UIElement element)
            {
                return element != null && element is BondElement;
            }
            /// <summary>
            /// Null, meaning nothing was hit, and any element that is neither an atom nor a bond
            /// both count as free space.
            /// </summary>
            public bool IsInFreeSpace(UIElement element)
            {
                return element == null || (!(element is AtomElement) && !(element is BondElement));
            }

            /// <summary>
            /// Fills the hovered bond YellowGreen and returns the previous one to Transparent; it
            /// returns early while the hovered element is unchanged, so the fills are not touched
            /// on every move.
            /// </summary>
            public void UpdateFillForBondElement()
            {
                if (this.MouseMoveElement == this._lastFilledBondElement)
                {
                    return;
                }

                if (this._lastFilledBondElement != null)
                {
                    this._lastFilledBondElement.Fill = Brushes.Transparent;
                    this._lastFilledBondElement = null;
                }

                BondElement be = this.MouseMoveElement as BondElement;
                if (be == null)
                {
                    return;
                }

                be.Fill = Brushes.YellowGreen;
                this._lastFilledBondElement = be;
            }

            /// <summary>
            /// Clears the press, move and release state and sets the positions back to (0,0); the
            /// bond highlight in _lastFilledBondElement is kept.
            /// </summary>
            public void Reset()
            {
                MouseDownClicked = false;
                MouseDownPosition = new Point();
                MouseDownElement = null;

                MouseMovePosition = new Point();
                MouseMoveElement = null;

                MouseUpPosition = new Point();
                MouseUpElement = null;
            }
            #endregion
        }

        /// <summary>
        /// Manages the rubber-band bond shown on the overlay while dragging: created once with a
        /// fixed start, its end moved on each MoveEndTo, and removed on Reset.
        /// </summary>
        private class DraggingHelper
        {

            private readonly EditorDrawingTool _drawingTool;


            /// <summary>
            /// Null whenever no rubber-band bond is shown.
            /// </summary>
            public BondElement BondElement { get; private set; }

            public DraggingHelper(EditorDrawingTool drawingTool)
            {
                this._drawingTool = drawingTool;
            }

            /// <summary>
            /// Starts the bond at the atom element's diagram position rather than at the press
            /// point; a null atom starts nothing.
            /// </summary>
            public void TryInitialize(AtomElement startAtomElement)
            {

                if (startAtomElement != null)
                {
                    var startPosition = Diagram.GetElementPosition(startAtomElement);
                    this.TryInitialize(startPosition);
                }
            }

            public void TryInitialize(Point startPosition)
            {
                // The guard turns later calls into no-ops until Reset, so the first start point is
                // kept for the whole drag.
                if (BondElement == null)
                {
                    // Uses the active bond type and is not hit-testable, so it does not catch
                    // mouse hits itself.
                    BondElement = new BondElement()
                    {
                        Bond = new Bond() { Type = this._drawingTool.DrawingCanvas.ActiveBondType },
                        IsHitTestVisible = false
                    };
                    this._drawingTool.DrawingCanvas.Diagram.OverlayLayer.AddElement(BondElement);
                    BondElement.StartAnchor = new PointAnchor(startPosition);
                }
            }

            public void MoveEndTo(Point position)
            {
                if (BondElement != null)
                {
                    // If an atom element is found at the point, the end snaps onto that atom's
                    // position, so the bond made on release ends exactly there.
                    AtomElement hoverdAtom = _drawingTool.DrawingCanvas.FindAtomElementAt(position);
                    if (hoverdAtom != null)
                    {
                        position = Diagram.GetElementPosition(hoverdAtom);
                    }

                    // After the first call the existing end anchor is moved rather than replaced.
                    if (BondElement.EndAnchor != null)
                    {
                        BondElement.EndAnchor.AbsoluteAnchorPoint = position;
                    }
                    else
                    {
                        BondElement.EndAnchor = new PointAnchor(position) { Consumer = BondElement };
                    }
                }

            }

            /// <summary>
            /// Detaches the start anchor from any atom element the bond reports as its start, then
            /// removes the bond from the overlay.
            /// </summary>
            public void Reset()
            {
                if (this.BondElement != null)
                {
                    AtomElement hostElement = this.BondElement.StartAtomElement;
                    if (hostElement != null)
                    {
                        hostElement.RemoveAnchor(BondElement.StartAnchor);
                    }

                    this._drawingTool.DrawingCanvas.Diagram.OverlayLayer.RemoveElement(this.BondElement);
                    BondElement = null;
                }
            }

        }
        #endregion
       
    }
}

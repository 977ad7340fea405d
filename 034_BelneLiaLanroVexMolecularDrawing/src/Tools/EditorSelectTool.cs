/*
 * Handles selection on the molecular canvas. SelectHelper records each left-button press, move and
 * release, and its distance tests decide whether the gesture is a click on an element, a click on
 * free space, a rubber-band drag drawn by DraggingHelper, or a move of the selection. A move is
 * previewed on every mouse move and committed on release, where moved atoms may snap onto other
 * atoms and merge with them. Clicks on free space act on whole connected molecules through
 * ElementsComposition. A rotation adorner is rebuilt on each selection event and hidden on
 * unselection or unregistration. DrawingCanvas must be set before any of this runs, because both
 * helpers reach the diagram through it.
 */
namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
	using System;
	using System.Windows;
	using System.Windows.Shapes;
	using System.Windows.Media;
	using System.Windows.Input;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using DiagramEditor;
	using DiagramEditor.Tools;
	using DiagramEditor.Transaction;
	using Adorners;


	// ********************************************************************
	/// <summary>
	///  A tool to support selecting items in the diagram.
	/// </summary>
	// ====================================================================
	public class EditorSelectTool : DiagramTool, IDrawingCanvasTool
	{ 	
		#region Private class SelectHelper
		/// <summary>
		/// Holds the state of one left-button gesture, from press to release, and does the
		/// selection and move work that the tool's mouse handlers choose; Reset must run after each
		/// release so the next gesture starts clean.
		/// </summary>
		private class SelectHelper
		{
			/// <summary>
			/// Threshold in canvas units that separates a click from a drag: a press at (10,10) and
			/// a move to (13,14) give a distance of exactly 5, which already counts as a drag.
			/// </summary>
			private const double MinorDraggingDistance = 5.0;
			private readonly EditorSelectTool _editorSelectTool;


			public Diagram Diagram
			{
				get { return _editorSelectTool.DrawingCanvas.Diagram; }
			}


			/// <summary>
			/// Set on left-button down and cleared by Reset; moves and releases act only while it
			/// is true, so events with no press on this tool before them are ignored.
			/// </summary>
			public bool MouseDownClicked { get; set; }
			public Point MouseDownPosition { get; set; }
			/// <summary>
			/// Null when the press hit no diagram element; the four gesture properties below split
			/// on this value.
			/// </summary>
			public UIElement MouseDownElement { get; set; }
			public Point MouseMovePosition { get; set; }
			public UIElement MouseMoveElement { get; set; }
			public Point MouseUpPosition { get; set; }
			public UIElement MouseUpElement { get; set; }

			public bool IsCtrlPressed
			{
				get { return Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl); }
			}

			/// <summary>
			/// True when the press hit an element and the pointer has moved at least
			/// MinorDraggingDistance since; the release handler also writes the release point into
			/// MouseMovePosition, so this test measures to the release.
			/// </summary>
			public bool IsMovingSelection
			{
				get
				{
					if (MouseDownElement != null && (MouseMovePosition - MouseDownPosition).Length >= MinorDraggingDistance)
					{
						return true;
					}
					return false;
				}
			}

			/// <summary>
			/// Same distance test as IsMovingSelection, but for a press on free space, which means
			/// a rubber-band selection.
			/// </summary>
			public bool IsDraggingToSelect
			{
				get
				{
					if (MouseDownElement == null && (MouseMovePosition - MouseDownPosition).Length >= MinorDraggingDistance)
					{
						return true;
					}
					return false;
				}
			}

			/// <summary>
			/// The two click tests compare the release point, not the last move point, with the
			/// press point.
			/// </summary>
			public bool IsSingleClickAtElement
			{
				get
				{
					if (MouseDownElement != null && (MouseUpPosition - MouseDownPosition).Length < MinorDraggingDistance)
					{
						return true;
					}
					return false;
				}
			}

			public bool IsSingleClickAtFreeSpace
			{
				get
				{
					if (MouseDownElement == null && (MouseUpPosition - MouseDownPosition).Length < MinorDraggingDistance)
					{
						return true;
					}
					return false;
				}
			}


			// ********************************************************************
			public SelectHelper(EditorSelectTool editorSelectTool)
			{
				_editorSelectTool = editorSelectTool;
			}


			/// <summary>
			/// Original position of each atom being moved, filled on the first MoveElements call of
			/// a gesture; later previews add the total mouse offset to these stored positions, so
			/// repeated previews do not add up. Emptied on commit and by Reset.
			/// </summary>
			private readonly Dictionary<AtomElement, Point> _oldPositions = new Dictionary<AtomElement, Point>();

			// ********************************************************************
			public void Reset()
			{
				_oldPositions.Clear();
				MouseDownClicked = false;
				MouseDownPosition = new Point();
				MouseDownElement = null;
				MouseMovePosition = new Point();
				MouseMoveElement = null;
				MouseUpPosition = new Point();
				MouseUpElement = null;
			}


			// ********************************************************************
			public void MoveElements(bool isPreview)
			{
				// Pressing on an unselected element selects it first, so the drag also moves it.
				if (!Diagram.IsSelected(MouseDownElement))
				{
					Diagram.Select(MouseDownElement);
				}

				// On the first call the moved set is the selected atoms plus both end atoms of
				// each selected bond, without duplicates; later calls reuse the stored set even if
				// the selection has changed.
				var atomElements = _oldPositions.Count == 0 ? Diagram.Selection.OfType<AtomElement>().ToList() : _oldPositions.Keys.ToList();
				if (_oldPositions.Count == 0)
				{
					foreach (var bondElement in Diagram.Selection.OfType<BondElement>().ToList())
					{
						if (!atomElements.Contains(bondElement.StartAtomElement))
						{
							atomElements.Add(bondElement.StartAtomElement);
						}
						if (!atomElements.Contains(bondElement.EndAtomElement))
						{
							atomElements.Add(bondElement.EndAtomElement);
						}
					}
					foreach (var atomElement in atomElements)
					{
						_oldPositions.Add(atomElement, Diagram.GetElementPosition(atomElement));
					}
				}

				// Total offset from the press point to the latest pointer position, applied to the
				// original positions.
				var vector = MouseMovePosition - MouseDownPosition;
				// Unless Ctrl is held, the first moved atom that would land on another atom
				// reported by the canvas resets the offset so the two coincide exactly. Example:
				// original (0,0), offset (48,52), other atom at (50,50) gives an offset of (50,50)
				// for the whole group.
				if (!IsCtrlPressed)
				{
					foreach (var atomElement in atomElements)
					{
						var oldPosition = _oldPositions[atomElement];
						var newPosition = oldPosition + vector;
						var otherAtomElement = FindAtomElementAt(newPosition, atomElement);
						if (otherAtomElement != null)
						{
							vector = Diagram.GetElementPosition(otherAtomElement) - oldPosition;
							break;
						}
					}
				}
				// Positions are written inside a transaction context on the transaction manager,
				// for previews and for the final move alike.
				using (new TransactionContext(Diagram.TransactionManager))
				{
					foreach (var atomElement in atomElements)
					{
						Diagram.PositionElement(atomElement, _oldPositions[atomElement] + vector);
					}
				}

				// On release only: record undo and redo, and merge atoms that now lie on other
				// atoms.
				if (!isPreview)
				{
					using (var x = new TransactionContext(Diagram))
					{
						if (x.ShouldCreateChangeRecord)
						{
							// Undo and redo shift the same atoms by minus or plus the final offset
							// from wherever they are at that time, through the private
							// MoveElements overload.
							x.AddChangeRecord(() => MoveElements(atomElements, -vector), () => MoveElements(atomElements, vector));
						}

						foreach (var atomElement in atomElements)
						{
							// An atom lying on another atom is folded into it: each of its bonds
							// is reconnected to the other atom unless that bond's far end also
							// lies on an atom, and the moved atom is then removed.
							var atomElementDestroyed = FindAtomElementAt(Diagram.GetElementPosition(atomElement), atomElement);
							if (atomElementDestroyed != null)
							{
								foreach (var bondElement in atomElement.ConnectedBondElements.ToList())
								{
									if (bondElement.StartAtomElement == atomElement)
									{
										if (FindAtomElementAt(Diagram.GetElementPosition(bondElement.EndAtomElement), 
											bondElement.EndAtomElement) == null)
										{
											bondElement.ConnectStartTo(atomElementDestroyed);
										}
									}
									else
									{
										if (FindAtomElementAt(Diagram.GetElementPosition(bondElement.StartAtomElement), 
											bondElement.StartAtomElement) == null)
										{
											bondElement.ConnectEndTo(atomElementDestroyed);
										}
									}
								}
								Diagram.RemoveElement(atomElement);
							}
						}
					}
					// Cleared so the next gesture captures fresh original positions.
					_oldPositions.Clear();
				}
			}


			// ********************************************************************
			private AtomElement FindAtomElementAt(Point newPosition, AtomElement excluded)
			{
				// Returns the first atom the canvas reports at the point, other than the excluded
				// one, or null; used for both snapping and merging.
				foreach (var atomElement in _editorSelectTool.DrawingCanvas.FindAtomElementsAt(newPosition))
				{
					if (atomElement != excluded)
					{
						return atomElement;
					}
				}
				return null;
			}

			// ********************************************************************
			private void MoveElements(List<AtomElement> atomElements, Vector vector)
			{
				// Relative shift used by undo and redo, independent of _oldPositions.
				foreach (var atomElement in atomElements)
				{
					Diagram.PositionElement(atomElement, Diagram.GetElementPosition(atomElement) + vector);
				}
			}


			// ********************************************************************
			public void TryCaptureMouse()
			{
				// Captures only when nothing else holds the capture: the pressed element, or the
				// primary layer for presses on free space, so later move and release events keep
				// arriving when the pointer leaves it.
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


			// ********************************************************************
			public void TryReleaseMouse()
			{
				if (Mouse.Captured != null)
				{
					Mouse.Captured.ReleaseMouseCapture();
				}
			}


			// ********************************************************************
			public void SelectElementsByMousePosition(Point position)
			{
				// Selects every atom and bond of the molecule whose atom bounding box contains the
				// point; does nothing if no box contains it.
				var elementsComposition = FindElementsCompositionBy(position);
				if (elementsComposition != null)
				{
					elementsComposition.SelectMe(Diagram);
				}
			}


			// ********************************************************************
			public void RevertSelectionByMousePosition(Point position)
			{
				// With Ctrl, a molecule with any selected atom or bond is fully deselected;
				// otherwise it is fully selected.
				var elementsComposition = FindElementsCompositionBy(position);
				if (elementsComposition != null)
				{
					if (elementsComposition.HasSelection(Diagram))
					{
						elementsComposition.DeselectMe(Diagram);
					}
					else
					{
						elementsComposition.SelectMe(Diagram);
					}
				}
			}


			// ********************************************************************
			private ElementsComposition FindElementsCompositionBy(Point position)
			{
				// Splits all atoms into connected molecules and returns the first whose box
				// contains the point. Each pass removes the examined molecule's atoms, including
				// atomElements[0], so the list shrinks and the loop ends. Where boxes overlap, the
				// molecule met first in DiagramElements order wins.
				var atomElements = Diagram.DiagramElements.OfType<AtomElement>().ToList();
				while (atomElements.Count > 0)
				{
					var composition = FindElementsCompositionBy(atomElements[0]);
					if (composition.Contains(position))
					{
						return composition;
					}
					foreach (var atomElement in composition.AtomElements)
					{
						if (atomElements.Contains(atomElement))
						{
							atomElements.Remove(atomElement);
						}
					}
				}
				return null;
			}


			// ********************************************************************
			private ElementsComposition FindElementsCompositionBy(AtomElement atomElement)
			{
				var result = new ElementsComposition();
				AddConnectedAtomElements(atomElement, result.AtomElements);
				return result;
			}


			// ********************************************************************
			private void AddConnectedAtomElements(AtomElement atomElement, List<AtomElement> list)
			{
				// Recursive depth-first walk over bonds; the Contains check stops at atoms already
				// collected, so rings do not recurse without end.
				if (list.Contains(atomElement))
				{
					return;
				}
				list.Add(atomElement);
				foreach (var bondElement in atomElement.ConnectedBondElements)
				{
					var connectedAtomElement = bondElement.StartAtomElement == atomElement ? bondElement.EndAtomElement : bondElement.StartAtomElement;
					AddConnectedAtomElements(connectedAtomElement, list);
				}
			}
		}
		#endregion


		#region Private class DraggingHelper
		/// <summary>
		/// Owns the dashed red rubber-band rectangle shown on the overlay layer during a drag on
		/// free space, and reports which diagram elements it encloses.
		/// </summary>
		private class DraggingHelper
		{
			private readonly EditorSelectTool _editorSelectTool;
			private readonly UIElement _rectangle;


			public Diagram Diagram
			{
				get { return _editorSelectTool.DrawingCanvas.Diagram; }
			}


			public IEnumerable<UIElement> ContainedElements
			{
				get
				{
					// The rectangle's current overlay position and rendered size define the
					// selection area.
					var rect = new Rect(Diagram.GetElementPosition(_rectangle), _rectangle.RenderSize);
					foreach (UIElement element in Diagram.DiagramElements)
					{
						// Atoms count when their position lies inside; bonds count only when the
						// whole box spanned by both anchor projection points lies inside, so a
						// partly covered bond is left out.
						if (element is AtomElement)
						{
							if (rect.Contains(Diagram.GetElementPosition(element)))
							{
								yield return element;
							}
						}
						var bondElement = element as BondElement;
						if (bondElement != null && rect.Contains(new Rect(bondElement.StartAnchor.AbsoluteProjectionPoint, bondElement.EndAnchor.AbsoluteProjectionPoint)))
						{
							yield return element;
						}
					}
				}
			}


			// ********************************************************************
			public DraggingHelper(EditorSelectTool editorSelectTool)
			{
				_editorSelectTool = editorSelectTool;
				_rectangle = new Rectangle()
				{
					Stroke = Brushes.Red,
					StrokeThickness = 1.0,
					StrokeDashArray = new DoubleCollection(new[] { 4.0, 1.0 })
				};
			}


			// ********************************************************************
			public void Update(Point startPoint, Point endPoint)
			{
				// Rect normalises the two corners, so a drag up or to the left still gives a
				// positive size; the rectangle is added to the overlay on first use and then
				// repositioned and resized.
				var rect = new Rect(startPoint, endPoint);
				if (!Diagram.OverlayLayer.Children.Contains(_rectangle))
				{
					Diagram.OverlayLayer.AddElement(_rectangle, rect.TopLeft);
				}

				Diagram.OverlayLayer.PositionElement(_rectangle, rect.TopLeft);
				Diagram.SetElementSize(_rectangle, rect.Size);
			}


			// ********************************************************************
			public void Reset()
			{
				// Removes the rectangle only if it is shown; the same instance is reused by the
				// next drag.
				if (Diagram.OverlayLayer.Children.Contains(_rectangle))
				{
					Diagram.OverlayLayer.RemoveElement(_rectangle);
				}
			}
		}
		#endregion


		private readonly SelectHelper _selectHelper;
		private readonly DraggingHelper _draggingHelper;
		/// <summary>
		/// Replaced by a new adorner on each selection event; only the latest one is hidden or
		/// updated.
		/// </summary>
		private RotationAdorner _rotationAdorner;

		public MolecularDrawingCanvas DrawingCanvas { get; private set; }


		// ********************************************************************
		public EditorSelectTool()
		{
			_selectHelper = new SelectHelper(this);
			_draggingHelper = new DraggingHelper(this);
		}


		// ********************************************************************
		protected override void OnRegisterWithDiagram(Diagram diagram)
		{
			diagram.ElementsSelected += diagram_ElementsSelected;
			diagram.ElementsUnselected += diagram_ElementsUnselected;
			base.OnRegisterWithDiagram(diagram);
		}


		// ********************************************************************
		protected override void OnUnregisterWithDiagram(Diagram diagram)
		{
			Reset();

			diagram.ElementsSelected -= diagram_ElementsSelected;
			diagram.ElementsUnselected -= diagram_ElementsUnselected;
			base.OnUnregisterWithDiagram(diagram);
		}


		// ********************************************************************
		private new void Reset()
		{
			// Declared new, so calls to Reset inside this class reach this method and not the
			// inherited one; it only hides the rotation adorner.
			if (_rotationAdorner != null)
			{
				_rotationAdorner.Hide();
			}
		}


		// ********************************************************************
		protected override void OnKeyDown(Diagram diagram, KeyEventArgs e)
		{
			// Ctrl+A selects everything; the key is still passed on to the base tool.
			if (e.Key == Key.A)
			{
				if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
				{
					DrawingCanvas.Diagram.SelectAll();
				}
			}

			base.OnKeyDown(diagram, e);
		}


		// ********************************************************************
		protected override void OnMouseLeftButtonDown(Diagram diagram, MouseButtonEventArgs e)
		{
			// Opens a gesture: stores the hit element and position, then captures the mouse.
			_selectHelper.MouseDownElement = e.GetDiagramElement();
			_selectHelper.MouseDownPosition = diagram.GetMousePositionInCanvasCoordinates();
			_selectHelper.TryCaptureMouse();
			_selectHelper.MouseDownClicked = true;

			base.OnMouseLeftButtonDown(diagram, e);
		}


		// ********************************************************************
		protected override void OnMouseMove(Diagram diagram, MouseEventArgs e)
		{
			_selectHelper.MouseMoveElement = e.GetDiagramElement();
			_selectHelper.MouseMovePosition = diagram.GetMousePositionInCanvasCoordinates();

			// Preview only: a drag from an element moves the selection live, and a drag from free
			// space resizes the rubber band; below the threshold nothing visible happens.
			if (_selectHelper.MouseDownClicked)
			{
				if (_selectHelper.IsMovingSelection)
				{
					_selectHelper.MoveElements(true);
				}
				else if (_selectHelper.IsDraggingToSelect)
				{
					_draggingHelper.Update(_selectHelper.MouseDownPosition, _selectHelper.MouseMovePosition);
				}
			}


			base.OnMouseMove(diagram, e);
		}


		// ********************************************************************
		protected override void OnMouseLeftButtonUp(Diagram diagram, MouseButtonEventArgs e)
		{
			// The release point is also stored as the move point, so the drag tests below measure
			// to where the button came up.
			_selectHelper.MouseUpElement = _selectHelper.MouseMoveElement = e.GetDiagramElement();
			_selectHelper.MouseUpPosition = _selectHelper.MouseMovePosition = diagram.GetMousePositionInCanvasCoordinates();

			// Handle mouse up
			if (_selectHelper.MouseDownClicked)
			{
				// The two click cases and the two drag cases exclude each other by the distance
				// threshold and by whether the press hit an element.
				if (_selectHelper.IsSingleClickAtFreeSpace)
				{
					if (!_selectHelper.IsCtrlPressed)
					{
						// Plain click on empty space: with nothing selected it picks the molecule
						// whose box contains the point; otherwise it clears the selection.
						if (DrawingCanvas.Diagram.Selection.Count == 0)
						{
							_selectHelper.SelectElementsByMousePosition(_selectHelper.MouseUpPosition);
						}
						else
						{
							DrawingCanvas.Diagram.UnselectAll();
						}
					}
					else
					{
						_selectHelper.RevertSelectionByMousePosition(_selectHelper.MouseUpPosition);
					}
				}
				else if (_selectHelper.IsDraggingToSelect)
				{
					// The rectangle is sized to the release point before ContainedElements reads
					// it.
					_draggingHelper.Update(_selectHelper.MouseDownPosition, _selectHelper.MouseUpPosition);

					// Without Ctrl the enclosed elements replace the selection; with Ctrl each
					// enclosed element is toggled.
					if (!_selectHelper.IsCtrlPressed)
					{
						DrawingCanvas.Diagram.UnselectAll();
						foreach (var uiElement in _draggingHelper.ContainedElements)
						{
							DrawingCanvas.Diagram.Select(uiElement);
						}
					}
					else
					{
						foreach (var uiElement in _draggingHelper.ContainedElements)
						{
							if (DrawingCanvas.Diagram.IsSelected(uiElement))
							{
								DrawingCanvas.Diagram.Unselect(uiElement);
							}
							else
							{
								DrawingCanvas.Diagram.Select(uiElement);
							}
						}
					}
				}
				else if (_selectHelper.IsSingleClickAtElement)
				{
					// A plain click on an element makes it the only selection; Ctrl toggles it.
					if (!_selectHelper.IsCtrlPressed)
					{
						DrawingCanvas.Diagram.UnselectAll();
						DrawingCanvas.Diagram.Select(_selectHelper.MouseUpElement);
					}
					else
					{
						if (DrawingCanvas.Diagram.IsSelected(_selectHelper.MouseUpElement))
						{
							DrawingCanvas.Diagram.Unselect(_selectHelper.MouseUpElement);
						}
						else
						{
							DrawingCanvas.Diagram.Select(_selectHelper.MouseUpElement);
						}
					}
				}
				else if (_selectHelper.IsMovingSelection)
				{
					_selectHelper.MoveElements(false);
				}

				// Both helpers are reset after each handled release, which ends the gesture and
				// removes the rubber band.
				_selectHelper.Reset();
				_draggingHelper.Reset();
			}

			// The mouse is released even when no gesture was open.
			_selectHelper.TryReleaseMouse();

			base.OnMouseLeftButtonUp(diagram, e);

			// The adorner is refreshed after the release unless the pointer is over it.
			if (_rotationAdorner != null && !_rotationAdorner.IsMouseOver)
			{
				_rotationAdorner.Update();
			}
		}


		// ********************************************************************
		private class ElementsComposition
		{
			/// <summary>
			/// One connected molecule: its atoms, as gathered by FindElementsCompositionBy.
			/// </summary>
			public readonly List<AtomElement> AtomElements = new List<AtomElement>();
			/// <summary>
			/// Distinct bonds touching any of the atoms, rebuilt on each read.
			/// </summary>
			public IEnumerable<BondElement> BondElements
			{
				get
				{
					var result = new List<BondElement>();
					foreach (var atomElement in AtomElements)
					{
						foreach (var bondElement in atomElement.ConnectedBondElements)
						{
							if (!result.Contains(bondElement))
							{
								result.Add(bondElement);
							}
						}
					}
					return result;
				}
			}


			// ********************************************************************
			public bool Contains(Point point)
			{
				// A composition with fewer than two atoms never contains a point, so a lone atom
				// cannot be picked by clicking near it.
				if (AtomElements.Count < 2)
				{
					return false;
				}
				// Bounding box of all atom positions: atoms at (0,0), (10,0) and (5,8) give a box
				// from (0,0) to (10,8), which contains (5,4).
				var rect = new Rect(DiagramEditor.Diagram.GetElementPosition(AtomElements[0]), DiagramEditor.Diagram.GetElementPosition(AtomElements[1]));
				for (var index = 2; index < AtomElements.Count; index++)
				{
					rect.Union(DiagramEditor.Diagram.GetElementPosition(AtomElements[index]));
				}
				return rect.Contains(point);
			}

			// ********************************************************************
			public bool HasSelection(DiagramEditor.Diagram diagram)
			{
				// True if any atom, or any bond touching one, is selected.
				foreach (var atomElement in AtomElements)
				{
					if (diagram.IsSelected(atomElement))
					{
						return true;
					}
				}
				foreach (var bondElement in BondElements)
				{
					if (diagram.IsSelected(bondElement))
					{
						return true;
					}
				}
				return false;
			}

			// ********************************************************************
			public void SelectMe(DiagramEditor.Diagram diagram)
			{
				foreach (var atomElement in AtomElements)
				{
					diagram.Select(atomElement);
				}
				foreach (var bondElement in BondElements)
				{
					diagram.Select(bondElement);
				}
			}


			// ********************************************************************
			public void DeselectMe(DiagramEditor.Diagram diagram)
			{
				foreach (var atomElement in AtomElements)
				{
					diagram.Unselect(atomElement);
				}
				foreach (var bondElement in BondElements)
				{
					diagram.Unselect(bondElement);
				}
			}
		}


		// ********************************************************************
		private void diagram_ElementsSelected(object sender, SelectionEventArgs e)
		{
			// Each selection event replaces the adorner: the old one is hidden, and a new one is
			// built for the canvas and updated.
			if (_rotationAdorner != null)
			{
				_rotationAdorner.Hide();
			}
			_rotationAdorner = new RotationAdorner(DrawingCanvas);
			_rotationAdorner.Update();
		}


		// ********************************************************************
		private void diagram_ElementsUnselected(object sender, SelectionEventArgs e)
		{
			if (_rotationAdorner != null)
			{
				_rotationAdorner.Hide();
			}
		}


		// ********************************************************************
		void IDrawingCanvasTool.RegisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
		{
			if (drawingCanvas == null)
			{
				throw new ArgumentNullException("drawingCanvas");
			}
			// The canvas is stored before registration because the helpers reach the diagram
			// through DrawingCanvas.
			DrawingCanvas = drawingCanvas;
			RegisterWithDiagram(drawingCanvas.Diagram);
		}


		// ********************************************************************
		void IDrawingCanvasTool.UnregisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
		{
			if (drawingCanvas == null)
			{
				throw new ArgumentNullException("drawingCanvas");
			}
			UnregisterWithDiagram(drawingCanvas.Diagram);
		}
	}
}

/*
 * Turns a hosted Diagram into a molecule editor, where atoms and bonds are created from resources,
 * connected, retyped, swapped and merged. Most edits run inside a TransactionContext, and several
 * also add undo and redo actions to it. OnInitialized hooks the diagram's add, remove, cut, copy,
 * paste and context-menu events. As a result, each added atom gets a letter-visibility binding,
 * and removing an atom first removes its bonds. Fragments come in through ImportFragment or paste,
 * which lay atoms out through a FragmentPreviewElement and reuse atoms already at a spot. They go
 * out through ExportFragment, which clones atoms with absolute positions and relinks bonds by
 * index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Data;
using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;
using BelneLia.LanroVex.MolecularDrawing.Helpers;
using BelneLia.LanroVex.MolecularDrawing.Properties;

namespace BelneLia.LanroVex.MolecularDrawing
{
    [ContentProperty("Elements")]
    public partial class MolecularDrawingCanvas : UserControl
    {
        /// <summary>
        /// The fragment last passed to ImportFragment, kept so that the parameterless
        /// ExportFragment can copy its name and three comments onto the exported fragment; it stays
        /// null until an import.
        /// </summary>
        private Fragment _fragment;

        //定义依赖项属性
        public static readonly DependencyProperty ActiveBondTypeProperty = DependencyProperty.Register("ActiveBondType", typeof(BondType), typeof(MolecularDrawingCanvas), new FrameworkPropertyMetadata(BondType.Single));
        // ActiveBondType -- type of newly created bonds
        // 设置一些依赖属性的元数据：DependencyProperty.Register依赖属性名称、数据类型、注册其所属的类，System.Windows.FrameworkPropertyMetadata默认值
        public BondType ActiveBondType
        {
            // Type given to each new bond by ConnectAtomElements; its Valence is also the number
            // of free links TryIncreaseNeiborhood requires before it extends an atom. Defaults to
            // Single.
            get { return (BondType)GetValue(ActiveBondTypeProperty); }
            set { SetValue(ActiveBondTypeProperty, value); }
        }
        // ActiveAtomKey -- refer to the resource of Atom
        public static readonly DependencyProperty ActiveAtomKeyProperty = DependencyProperty.Register("ActiveAtomKey", typeof(String), typeof(MolecularDrawingCanvas));
        /// <summary>
        /// Resource key read by FindResourceAtom. A null or empty key yields no atom, and
        /// CreateAtomElement then returns null.
        /// </summary>
        public String ActiveAtomKey
        {
            get { return (String)GetValue(ActiveAtomKeyProperty); }
            set { SetValue(ActiveAtomKeyProperty, value); }
        }
        // ActiveFragmentKey -- refer to the resource of Fragment
        public static readonly DependencyProperty ActiveFragmentKeyProperty = DependencyProperty.Register("ActiveFragmentKey", typeof(String), typeof(MolecularDrawingCanvas));
        /// <summary>
        /// Resource key read by FindResourceFragment; a null or empty key makes it return null.
        /// </summary>
        public String ActiveFragmentKey
        {
            get { return (String)GetValue(ActiveFragmentKeyProperty); }
            set { SetValue(ActiveFragmentKeyProperty, value); }
        }
        // DefaultAtomName
        public static readonly DependencyProperty DefaultAtomNameProperty = DependencyProperty.Register("DefaultAtomName", typeof(String), typeof(MolecularDrawingCanvas), new FrameworkPropertyMetadata("C"));
        /// <summary>
        /// Compared with each atom's name by AtomElementVisibilityConverter; only atoms whose name
        /// equals this value, "C" by default, can have their letters hidden.
        /// </summary>
        public String DefaultAtomName
        {
            get { return (String)GetValue(DefaultAtomNameProperty); }
            set { SetValue(DefaultAtomNameProperty, value); }
        }
        // DefaultAtomVisibilityMode
        public static readonly DependencyProperty DefaultAtomVisibilityModeProperty = DependencyProperty.Register("DefaultAtomVisibilityMode", typeof(VisibilityModeOfDefaultAtom), typeof(MolecularDrawingCanvas), new FrameworkPropertyMetadata(VisibilityModeOfDefaultAtom.VisibleOnlyWhenAtEnd));
        /// <summary>
        /// Selects which converter rule hides default-named atoms. The default VisibleOnlyWhenAtEnd
        /// shows letters only on atoms with at most one bond.
        /// </summary>
        public VisibilityModeOfDefaultAtom DefaultAtomVisibilityMode
        {
            get { return (VisibilityModeOfDefaultAtom)GetValue(DefaultAtomVisibilityModeProperty); }
            set { SetValue(DefaultAtomVisibilityModeProperty, value); }
        }
        // MinorBondLength
        public static readonly DependencyProperty MinorBondLengthProperty = DependencyProperty.Register("MinorBondLength", typeof(Double), typeof(MolecularDrawingCanvas), new FrameworkPropertyMetadata(20d));
        public Double MinorBondLength
        {
            get { return (Double)GetValue(MinorBondLengthProperty); }
            set { SetValue(MinorBondLengthProperty, value); }
        }
        // DefaultBondLength
        public static readonly DependencyProperty DefaultBondLengthProperty = BondElement.DefaultBondLengthProperty.AddOwner(typeof(MolecularDrawingCanvas));
        /// <summary>
        /// Shares BondElement's dependency property through AddOwner rather than registering a new
        /// one. Serves as the step length in TryIncreaseNeiborhood, the spacing in ImportFragment
        /// and the fallback in GetShortestBondLength.
        /// </summary>
        public Double DefaultBondLength
        {
            get { return (Double)GetValue(DefaultBondLengthProperty); }
            set { SetValue(DefaultBondLengthProperty, value); }
        }
        // DefaultLoadingPosition
        public static readonly DependencyProperty DefaultLoadingPositionProperty = DependencyProperty.Register("DefaultLoadingPosition", typeof(Point), typeof(MolecularDrawingCanvas), new FrameworkPropertyMetadata(new Point(100, 100)));
        /// <summary>
        /// Point where ImportFragment places a loaded fragment and where FindPastePoint starts its
        /// search; defaults to (100,100).
        /// </summary>
        public Point DefaultLoadingPosition
        {
            get { return (Point)GetValue(DefaultLoadingPositionProperty); }
            set { SetValue(DefaultLoadingPositionProperty, value); }
        }

        /// <summary>
        /// Returns null when the content is not a Diagram. Apart from the command handlers, the
        /// members here use it without a null check, so the content has to be a Diagram by the time
        /// OnInitialized runs.
        /// </summary>
        public Diagram Diagram
        {
            get { return Content as Diagram; }
        }

        /// <summary>
        /// ContentProperty("Elements") sends children written inside this control in XAML to the
        /// diagram's element collection. Serialization visibility Content writes that collection's
        /// items instead of the collection object.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UIElementCollection Elements //这里的UIElementCollection指的是上一句的Diagram里含有的Elements
        {
            get { return Diagram.DiagramElements; } //传出DiagramElements
        }

        public MolecularDrawingCanvas()
        {
            InitializeComponent(); //只是UserControl的初始化
        }

        /// <summary>
        /// Runs after the constructor's InitializeComponent has set the content, so Diagram is
        /// available here. Sets the primitive context-menu option to None before subscribing the
        /// handler that fills the menu with this control's own items.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            Diagram.PrimitiveContextMenuOption = DiagramPrimitiveContextMenuOption.None;
            Diagram.ElementAdded += new EventHandler<ElementAddedEventArgs>(Diagram_ElementAdded);
            Diagram.PreviewElementRemoved += new EventHandler<PreviewElementRemovedEventArgs>(Diagram_PreviewElementRemoved);
            Diagram.CutExecuting += new EventHandler<CopyExecutingEventArgs>(Diagram_CutExecuting);
            Diagram.CopyExecuting += new EventHandler<CopyExecutingEventArgs>(Diagram_CopyExecuting);
            Diagram.PasteExecuting += new EventHandler<PasteExecutingEventArgs>(Diagram_PasteExecuting);
            Diagram.PrimitiveContextMenuInvoked += new EventHandler<ContextMenuInvokedEventArgs>(Diagram_PrimitiveContextMenuInvoked);

            base.OnInitialized(e);
        }

        /// <summary>
        /// Keeps the Diagram itself out of XAML serialization; its children are written through
        /// Elements instead.
        /// </summary>
        public override Boolean ShouldSerializeContent()
        {
            return false;
        }

        public Atom FindResourceAtom()
        {
            return FindResourceAtomWithKey(ActiveAtomKey);
        }

        public Atom FindResourceAtomWithKey(String key)
        {
            if (String.IsNullOrEmpty(key))
            {
                return null;
            }

            return TryFindResource(key) as Atom;
        }

        public Atom FindResourceAtomWithName(String name)
        {
            if (String.IsNullOrEmpty(name))
            {
                return null;
            }

            // Upper-cases only the first character and prefixes "Atom", so "cl" becomes key
            // "AtomCl", while "CL" stays "AtomCL" because the rest is left unchanged.
            String fullName = name.Substring(0, 1).ToUpper() + name.Substring(1);
            return FindResourceAtomWithKey("Atom" + fullName);
        }

        public Fragment FindResourceFragment()
        {
            // Returns the fragment looked up by the active key with each atom swapped for a clone
            // of the atom resource of the same name. Atoms with no matching resource are kept as
            // they are.
            Fragment fragment = FindResourceFragmentWithKey(ActiveFragmentKey);
            if (fragment == null)
            {
                return null;
            }

            for (int i = 0; i < fragment.Atoms.Count; i++) {
                Atom defaultAtom = fragment.Atoms[i];
                Atom newAtom = FindResourceAtomWithName(defaultAtom.Name);
                if (newAtom != null) {
                    // Replaces the entry at the same index in the looked-up fragment's own Atoms
                    // list, so bond start and end indexes still point to the right atoms.
                    fragment.Atoms[i] = newAtom.Clone();
                    // Copies the position attached to the replaced atom onto the clone, so the
                    // fragment's layout is kept.
                    Fragment.SetPosition(fragment.Atoms[i], Fragment.GetPosition(defaultAtom));
                }
            }

            return fragment;
        }

        public Fragment FindResourceFragmentWithKey(String key)
        {
            if (String.IsNullOrEmpty(key))
            {
                return null;
            }

            return TryFindResource(key) as Fragment;
        }

        public AtomElement CreateAtomElement()
        {
            AtomElement element = new AtomElement();
            Atom atom = FindResourceAtom();
            if (atom != null)
            {
                // Clones the resource atom so that each element owns its own Atom rather than
                // sharing the resource instance.
                element.Atom = atom.Clone();
                return element;
            }

            return null;
        }

        public Rect GetAtomElementRect(AtomElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            Point center = Diagram.GetElementPosition(element);
            Size size = Diagram.GetElementSize(element);
            // The diagram position is treated as the element's centre: centre (50,40) with size
            // 20×16 gives the rect (40,32,20,16). Hit testing and paste collision both use this
            // rect.
            return new Rect(center.X - size.Width / 2, center.Y - size.Height / 2, size.Width, size.Height);
        }

        /// <summary>
        /// Builds an image whose bounds come from atom centres only, widened by inflateSize. For
        /// example, atoms at (10,20) and (110,70) with 5 on every side give topLeft (5,15) and size
        /// 110×60. Bonds are drawn first; each atom then paints its own background box over the
        /// bond ends before its letters.
        /// </summary>
        public DrawingVisual CreateVectorImage(Brush background, Thickness inflateSize, out Size size)
        {
            DrawingVisual image = new DrawingVisual();
            List<AtomElement> atomElements = Diagram.DiagramElements.OfType<AtomElement>().ToList();
            List<BondElement> bondElements = Diagram.DiagramElements.OfType<BondElement>().ToList();

            if (atomElements.Count > 0)
            {
                // The infinities make the first atom set both corners, after which Min and Max
                // only widen the box.
                Point topLeftInDiagram = new Point(Double.PositiveInfinity, Double.PositiveInfinity);
                Point rightBottomInDiagram = new Point(Double.NegativeInfinity, Double.NegativeInfinity);
                foreach (AtomElement atomElement in atomElements)
                {
                    Point point = Diagram.GetElementPosition(atomElement);
                    topLeftInDiagram.X = Math.Min(topLeftInDiagram.X, point.X);
                    topLeftInDiagram.Y = Math.Min(topLeftInDiagram.Y, point.Y);
                    rightBottomInDiagram.X = Math.Max(rightBottomInDiagram.X, point.X);
                    rightBottomInDiagram.Y = Math.Max(rightBottomInDiagram.Y, point.Y);
                }

                Point topLeft = new Point(topLeftInDiagram.X - inflateSize.Left, topLeftInDiagram.Y - inflateSize.Top);
                size = new Size(rightBottomInDiagram.X - topLeftInDiagram.X + inflateSize.Left + inflateSize.Right,
                    rightBottomInDiagram.Y - topLeftInDiagram.Y + inflateSize.Top + inflateSize.Bottom);

                DrawingContext drawingContext = image.RenderOpen();
                // A default Pen has no brush, so the rectangles drawn with it get a fill and no
                // outline.
                Pen pen = new Pen();

                // Draw background
                drawingContext.DrawRectangle(background, pen, new Rect(size));

                // Draw bonds
                foreach (BondElement bondElement in bondElements)
                {
                    // Bond line points are relative to the bond's diagram position; adding that
                    // position minus topLeft moves them into image coordinates.
                    Vector centerOffset = Diagram.GetElementPosition(bondElement) - topLeft;
                    List<PointPair> lines = bondElement.GetLinesInfo();
                    Pen linePen = new Pen(bondElement.Stroke, bondElement.StrokeThickness);
                    foreach (PointPair line in lines)
                    {
                        drawingContext.DrawLine(linePen, line.StartPoint + centerOffset, line.EndPoint + centerOffset);
                    }
                }

                // Draw atoms
                foreach (AtomElement atomElement in atomElements)
                {
                    Vector centerOffset = Diagram.GetElementPosition(atomElement) - topLeft;
                    List<TextInfo> texts = atomElement.GetTextInformation();
                    if (texts.Count > 0)
                    {
                        // Centres a box of the atom's rendered size on the atom and fills it with
                        // the background, hiding the bond lines drawn earlier beneath the letters.
                        Rect backgroundRect = new Rect(new Point(-atomElement.ActualWidth / 2, -atomElement.ActualHeight / 2) + centerOffset, atomElement.RenderSize);
                        drawingContext.DrawRectangle(background, pen, backgroundRect);
                        foreach (TextInfo text in texts)
                        {
                            // Uses the control's FontFamily and Foreground in normal style with
                            // each text's own size, placed at its relative point from the atom
                            // centre.
                            FormattedText formattedText = new FormattedText(text.Text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface(FontFamily, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal), text.FontSize, Foreground);
                            drawingContext.DrawText(formattedText, text.RelativePoint + centerOffset);
                        }
                    }
                }

                // The context from RenderOpen must be closed before the visual holds the content;
                // both branches close it.
                drawingContext.Close();
            }
            else
            {
                // With no atoms the image is only the inflate margins, for example 10×10 for a
                // uniform Thickness of 5.
                size = new Size(inflateSize.Left + inflateSize.Right, inflateSize.Top + inflateSize.Bottom);
                DrawingContext drawingContext = image.RenderOpen();
                Pen pen = new Pen();

                // Draw background
                drawingContext.DrawRectangle(background, pen, new Rect(size));

                drawingContext.Close();
            }

            return image;
        }

        protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
        {
            // On a right click over an atom that is not selected, the selection becomes just that
            // atom, so context-menu commands act on it. An atom already in a larger selection
            // keeps the whole selection.
            AtomElement atomElement = e.GetDiagramElement() as AtomElement;
            if (atomElement != null && !Diagram.Selection.Contains(atomElement))
            {
                Diagram.UnselectAll();
                Diagram.Select(atomElement);
            }

            base.OnPreviewMouseRightButtonDown(e);
        }

        public void AddAtomElement(AtomElement element, Point position)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            Diagram.AddElement(element, position);
        }

        /// <summary>
        /// Leaves everything unchanged when the element has no atom or the new atom offers fewer
        /// links than the old atom's bonds need. For example, an old total of 3 against 2 available
        /// links is rejected.
        /// </summary>
        public void TryReplaceAtomForElement(AtomElement element, Atom atom)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (atom == null)
            {
                throw new ArgumentNullException("atom");
            }

            if (element.Atom == null)
            {
                return;
            }

            if (atom.AvailableLinksCount < element.Atom.Bonds.TotalAsSingleBonds)
            {
                return;
            }

            // The change record calls this method again with the old or new atom. Undo and redo
            // therefore repeat the same rewiring of bond ends and pass the same link-count check.
            using (TransactionContext context = new TransactionContext(Diagram))
            {
                try
                {
                    Atom oldAtom = element.Atom;
                    Atom newAtom = atom;
                    element.Atom = newAtom;

                    // Iterates over a snapshot, so the loop is unaffected if reassigning bond ends
                    // edits oldAtom.Bonds.
                    List<Bond> bonds = new List<Bond>(oldAtom.Bonds);
                    foreach (Bond bond in bonds)
                    {
                        // Every bond in the list touches the old atom, so a bond that does not
                        // start at it must end at it.
                        if (bond.StartAtom == oldAtom)
                        {
                            bond.StartAtom = newAtom;
                        }
                        else
                        {
                            bond.EndAtom = newAtom;
                        }
                    }

                    if (context.ShouldCreateChangeRecord)
                    {
                        context.AddChangeRecord(() => TryReplaceAtomForElement(element, oldAtom),
                            () => TryReplaceAtomForElement(element, newAtom));
                    }
                }
                catch (Exception)
                {
                    // Aborts the transaction before rethrowing, so a partly rewired replacement is
                    // not committed as a normal transaction.
                    context.AbortTransaction();
                    throw;
                }
            }
        }

        public BondElement ConnectAtomElements(AtomElement start, AtomElement end)
        {
            // Returns null without creating anything when either end is missing.
            if (start == null || end == null)
            {
                return null;
            }

            using (TransactionContext context = new TransactionContext(Diagram))
            {
                // The bond is added to the diagram before its ends are connected, all inside one
                // transaction; returning from inside the using still disposes the context.
                BondElement bondElement = new BondElement() { Bond = new Bond() { Type = ActiveBondType } };
                Diagram.AddElement(bondElement);
                bondElement.ConnectStartTo(start);
                bondElement.ConnectEndTo(end);

                return bondElement;
            }
        }

        /// <summary>
        /// Extends an atom by one bond of the active type when it has enough free links. For
        /// example, a Double bond needs at least its valence in AvailableLinksCount. AngleHelper
        /// picks a point one DefaultBondLength away.
        /// </summary>
        public void TryIncreaseNeiborhood(AtomElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Atom != null)
            {
                if (element.Atom.AvailableLinksCount >= ActiveBondType.Valence)
                {
                    Point position = AngleHelper.GetPositionToExtendNewAtomElement(element, DefaultBondLength, ActiveBondType);
                    if (position.X != 0 && position.Y != 0)
                    {
                        // An atom whose rect already covers the chosen point is bonded to instead
                        // of a new one being created, which closes rings rather than stacking
                        // atoms.
                        AtomElement targetElement = FindAtomElementAt(position);

                        // One context wraps both the creation of the atom and the bond, so they
                        // form a single step.
                        using (TransactionContext context = new TransactionContext(this.Diagram))
                        {
                            if (targetElement == null)
                            {
                                targetElement = CreateAtomElement();
                                AddAtomElement(targetElement, position);
                            }

                            ConnectAtomElements(element, targetElement);
                        }
                    }
                }
            }
        }

        public void IncreaseBondType(BondElement bondElement)
        {
            if (bondElement == null)
            {
                throw new ArgumentNullException("bondElement");
            }

            if (bondElement.Bond != null)
            {
                // ValenceHelper chooses the next type. If it returns the current type,
                // ChangeBondElementType does nothing, because it skips equal types.
                BondType bondType = ValenceHelper.GetNextAllowedTypeToChange(bondElement.Bond);
                ChangeBondElementType(bondElement, bondType);
            }
        }

        public void ChangeBondElementType(BondElement bondElement, BondType newType)
        {
            if (bondElement == null)
            {
                throw new ArgumentNullException("bondElement");
            }

            // Skips bonds with no Bond and unchanged types, so no empty change record is written.
            if (bondElement.Bond != null && bondElement.Bond.Type != newType)
            {
                using (TransactionContext context = new TransactionContext(Diagram))
                {
                    BondType oldType = bondElement.Bond.Type;
                    bondElement.Bond.Type = newType;

                    if (context.ShouldCreateChangeRecord)
                    {
                        // Both closures capture bondElement, oldType and newType, so undo and redo
                        // set the type directly without going through this method.
                        context.AddChangeRecord(() =>
                        {
                            bondElement.Bond.Type = oldType;
                        },
                        () =>
                        {
                            bondElement.Bond.Type = newType;
                        });
                    }
                }
            }
        }

        public void InterChangeBondAtoms(BondElement bondElement)
        {
            if (bondElement == null)
            {
                throw new ArgumentNullException("bondElement");
            }

            AtomElement startElement = bondElement.StartAtomElement;
            AtomElement endElement = bondElement.EndAtomElement;

            using (TransactionContext context = new TransactionContext(Diagram))
            {
                // A bond missing either end is left untouched. Otherwise both ends are detached
                // before reconnecting in swapped order, so start and end trade atoms.
                if (startElement != null && endElement != null)
                {
                    bondElement.ConnectStartTo(null);
                    bondElement.ConnectEndTo(null);

                    bondElement.ConnectStartTo(endElement);
                    bondElement.ConnectEndTo(startElement);
                }
            }
        }

        /// <summary>
        /// Returns the first atom in DiagramElements order whose rect contains the point;
        /// FindAtomElementsAt below returns all of them.
        /// </summary>
        public AtomElement FindAtomElementAt(Point position)
        {
            foreach (UIElement element in Diagram.DiagramElements)
            {
                AtomElement atomElement = element as AtomElement;
                if (atomElement != null)
                {
                    if (GetAtomElementRect(atomElement).Contains(position))
                    {
                        return atomElement;
                    }
                }
            }

            return null;
        }

        public List<AtomElement> FindAtomElementsAt(Point position)
        {
            List<AtomElement> atomElements = new List<AtomElement>();
            foreach (UIElement element in Diagram.DiagramElements)
            {
                AtomElement atomElement = element as AtomElement;
                if (atomElement != null)
                {
                    if (GetAtomElementRect(atomElement).Contains(position))
                    {
                        atomElements.Add(atomElement);
                    }
                }
            }

            return atomElements;
        }

        public BondElement GetConnectedBondElement(AtomElement fromAtomElement, AtomElement toAtomElement)
        {
            if (fromAtomElement == null)
            {
                throw new ArgumentNullException("fromAtomElement");
            }

            if (toAtomElement == null)
            {
                throw new ArgumentNullException("toAtomElement");
            }

            // Scans both atoms' bond lists pairwise and returns the first bond they share, or null
            // if there is none. The cost grows with the product of the two bond counts.
            foreach (BondElement fromBond in fromAtomElement.ConnectedBondElements)
            {
                foreach (BondElement toBond in toAtomElement.ConnectedBondElements)
                {
                    if (fromBond == toBond)
                    {
                        return fromBond;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The atomElements list stays index-aligned with the preview's AtomElements, and the bond
        /// indexes from Fragment.GetStartAtomIndex and GetEndAtomIndex are read into it. A preview
        /// atom that lands on an existing atom reuses that atom and is recorded in existings, which
        /// merges the fragment into the drawing.
        /// </summary>
        public void AddFragmentElement(FragmentPreviewElement fragmentPreviewElement, Point point)
        {
            if (fragmentPreviewElement == null)
            {
                throw new ArgumentNullException("fragmentPreviewElement");
            }

            using (TransactionContext context = new TransactionContext(Diagram))
            {
                List<AtomElement> atomElements = new List<AtomElement>();
                List<AtomElement> existings = new List<AtomElement>();

                // Add atom elements
                foreach (AtomElement previewAtomElement in fragmentPreviewElement.AtomElements)
                {
                    Point previewPosition = fragmentPreviewElement.GetAtomElementPosition(previewAtomElement, point);
                    AtomElement previewTarget = FindAtomElementAt(previewPosition);
                    if (previewTarget == null)
                    {
                        // Clones the preview atom so the diagram element does not share the
                        // preview's Atom.
                        Atom atom = previewAtomElement.Atom.Clone();
                        previewTarget = new AtomElement() { Atom = atom };
                        AddAtomElement(previewTarget, previewPosition);
                    }
                    else
                    {
                        existings.Add(previewTarget);
                    }

                    atomElements.Add(previewTarget);
                }

                // Add bond elements
                foreach (Bond bond in fragmentPreviewElement.Fragment.Bonds)
                {
                    AtomElement startAtomElement = atomElements[Fragment.GetStartAtomIndex(bond)];
                    AtomElement endAtomElement = atomElements[Fragment.GetEndAtomIndex(bond)];

                    BondElement bondElement = GetConnectedBondElement(startAtomElement, endAtomElement);
                    // When both ends are already bonded, for example two merged atoms on an
                    // existing edge, the fragment's bond is dropped instead of duplicated.
                    if (bondElement == null)
                    {
                        Bond newBond = bond.Clone();
                        bondElement = new BondElement() { Bond = newBond };
                        Diagram.AddElement(bondElement);
                        bondElement.ConnectStartTo(startAtomElement);
                        bondElement.ConnectEndTo(endAtomElement);
                    }
                }

                // Adjust bonds between existing atom elements and newly added atom elements
                if (fragmentPreviewElement.Fragment.ShouldAdjustBonds)
                {
                    // Runs after every atom and bond is in place, so link counts already include
                    // the merged bonds.
                    AdjustBonds(atomElements, existings, fragmentPreviewElement);
                }
            }
        }

        public void InsertFragment(Fragment fragment, Point position, Double shortestBondLength)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            // The preview element lays the fragment out for the given bond length;
            // AddFragmentElement then reads atom positions from it relative to the point.
            FragmentPreviewElement previewElement = new FragmentPreviewElement();
            previewElement.LoadFragment(fragment, shortestBondLength);

            AddFragmentElement(previewElement, position);
        }

        public void ImportFragment(Fragment fragment)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            // Empties the diagram first, and after inserting clears the undo history, so the
            // loaded fragment becomes the starting state and the load itself cannot be undone.
            Clear();
            InsertFragment(fragment, DefaultLoadingPosition, DefaultBondLength);
            Diagram.TransactionManager.ClearHistory();
            _fragment = fragment;
        }

        /// <summary>
        /// Exports the given atoms plus any bond ends outside that set, so every exported bond has
        /// both atoms. Selecting only one bond between A and B gives Atoms [A, B] with indexes 0
        /// and 1.
        /// </summary>
        public Fragment ExportFragment(IEnumerable<UIElement> elements)
        {
            Fragment fragment = new Fragment();
            // Starts from empty lists, whatever the constructor placed in them.
            fragment.Atoms.Clear();
            fragment.Bonds.Clear();

            List<AtomElement> atomElements = elements.OfType<AtomElement>().ToList();
            List<BondElement> bondElements = elements.OfType<BondElement>().ToList();

            foreach (BondElement bondElement in bondElements)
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

            foreach (AtomElement atomElement in atomElements)
            {
                Atom atom = atomElement.Atom.Clone();
                // Stores the diagram position as an Absolute AtomPosition, so a later load can
                // place atoms where they were.
                Fragment.SetPosition(atom, new AtomPosition() { Mode = AtomPositionMode.Absolute, AbsolutePoint = Diagram.GetElementPosition(atomElement) });
                fragment.Atoms.Add(atom);
            }

            foreach (BondElement bondElement in bondElements)
            {
                Bond bond = bondElement.Bond.Clone();
                // Indexes into atomElements match fragment.Atoms, because atoms were added to the
                // fragment in that same order.
                Fragment.SetStartAtomIndex(bond, atomElements.IndexOf(bondElement.StartAtomElement));
                Fragment.SetEndAtomIndex(bond, atomElements.IndexOf(bondElement.EndAtomElement));
                bond.StartAtom = fragment.Atoms[Fragment.GetStartAtomIndex(bond)];
                bond.EndAtom = fragment.Atoms[Fragment.GetEndAtomIndex(bond)];
                fragment.Bonds.Add(bond);
            }

            return fragment;
        }

        public Fragment ExportFragment()
        {
            // Exports the whole diagram and, when a fragment was imported, keeps its name and
            // three comments.
            Fragment fragment = ExportFragment(Diagram.DiagramElements.Cast<UIElement>());
            if (_fragment != null)
            {
                fragment.Name = _fragment.Name;
                fragment.Comment1 = _fragment.Comment1;
                fragment.Comment2 = _fragment.Comment2;
                fragment.Comment3 = _fragment.Comment3;
            }

            return fragment;
        }

        public void Clear()
        {
            Diagram.Clear();
        }

        public void OpenChangePropertyWindow(Atom atom)
        {
            if (atom == null)
            {
                throw new ArgumentNullException("atom");
            }

            // Snapshots charge and valence because the window is given the atom itself; the values
            // are read again after the modal dialog returns.
            int oldChargeCount = atom.ChargeCount;
            int oldValence = atom.Valence;
            AtomPropertyWindow window = new AtomPropertyWindow(atom);
            window.Owner = Window.GetWindow(this);
            window.ShowDialog();

            int newChargeCount = atom.ChargeCount;
            int newValence = atom.Valence;
            // Only ChargeCount and Valence are tracked; edits to anything else in the window
            // create no change record. The record is added after the change, and its closures
            // restore or reapply the snapshots.
            if (oldChargeCount != newChargeCount || oldValence != newValence)
            {
                using (TransactionContext context = new TransactionContext(Diagram))
                {
                    if (context.ShouldCreateChangeRecord)
                    {
                        context.AddChangeRecord(() =>
                        {
                            atom.ChargeCount = oldChargeCount;
                            atom.Valence = oldValence;
                        },
                        () =>
                        {
                            atom.ChargeCount = newChargeCount;
                            atom.Valence = newValence;
                        });
                    }
                }
            }
        }

        /// <summary>
        /// After a merge, an existing atom with negative AvailableLinksCount has more bonds than
        /// links. Each of its bonds to a newly added fragment atom is set to Single, and bonds
        /// between two existing atoms stay as they were.
        /// </summary>
        private void AdjustBonds(List<AtomElement> atomElements, List<AtomElement> existings, FragmentPreviewElement fragmentPreviewElement)
        {
            // Find outline atom elements
            List<AtomElement> outlineElements = existings.Where(ele => ele.Atom.AvailableLinksCount < 0).ToList();

            if (outlineElements.Count == 0)
            {
                return;
            }

            // Adjust bond types
            foreach (AtomElement outlineElement in outlineElements)
            {
                foreach (BondElement bondElement in outlineElement.ConnectedBondElements)
                {
                    AtomElement sideAtomElement = bondElement.StartAtomElement == outlineElement ? bondElement.EndAtomElement : bondElement.StartAtomElement;
                    // The other end must be in the fragment's atoms and not an existing atom, so
                    // only bonds created by this paste are changed.
                    if (!existings.Contains(sideAtomElement) && atomElements.Contains(sideAtomElement))
                    {
                        bondElement.Bond.Type = BondType.Single;
                    }
                }
            }
        }

        private void Diagram_ElementAdded(object sender, ElementAddedEventArgs e)
        {
            AtomElement atomElement = e.Element as AtomElement;
            if (atomElement != null)
            {
                // The six bindings must stay in the order the converter indexes: default name,
                // mode, atom name, available links, charge and mouse-over. A change in any of
                // these sources re-runs the converter.
                MultiBinding multiBinding = new MultiBinding();
                multiBinding.Converter = new AtomElementVisibilityConverter();
                // The element itself goes in as ConverterParameter, because the converter counts
                // its connected bonds, which are not one of the bound values.
                multiBinding.ConverterParameter = atomElement;
                multiBinding.Bindings.Add(new Binding() { Source = this, Path = new PropertyPath(DefaultAtomNameProperty), Mode = BindingMode.OneWay });
                multiBinding.Bindings.Add(new Binding() { Source = this, Path = new PropertyPath(DefaultAtomVisibilityModeProperty), Mode = BindingMode.OneWay });
                multiBinding.Bindings.Add(new Binding("Atom.Name") { Source = atomElement, Mode = BindingMode.OneWay });
                multiBinding.Bindings.Add(new Binding("Atom.AvailableLinksCount") { Source = atomElement, Mode = BindingMode.OneWay });
                multiBinding.Bindings.Add(new Binding("Atom.ChargeCount") { Source = atomElement, Mode = BindingMode.OneWay });
                multiBinding.Bindings.Add(new Binding() { Source = atomElement, Path = new PropertyPath(IsMouseOverProperty), Mode = BindingMode.OneWay });
                atomElement.SetBinding(AtomElement.LettersVisibilityProperty, multiBinding);
                // Binds the atom's background to the diagram's background, so its background
                // matches the canvas it sits on.
                atomElement.SetBinding(Control.BackgroundProperty, new Binding() { Source = Diagram, Path = new PropertyPath(BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Diagram.BackgroundProperty), Mode = BindingMode.OneWay });
            }
        }

        private void Diagram_PreviewElementRemoved(object sender, PreviewElementRemovedEventArgs e)
        {
            AtomElement atomElement = e.Element as AtomElement;
            if (atomElement != null)
            {
                // When an atom is removed, its bonds are removed too. The list is copied because
                // detaching bonds may edit that collection.
                List<BondElement> connected = new List<BondElement>(atomElement.ConnectedBondElements);
                foreach (BondElement bond in connected)
                {
                    Diagram.RemoveElement(bond);
                }
            }

            BondElement bondElement = e.Element as BondElement;
            if (bondElement != null)
            {
                // A removed bond is detached from both atoms, so neither atom keeps listing it.
                bondElement.ConnectStartTo(null);
                bondElement.ConnectEndTo(null);
            }
        }

        private void Diagram_CutExecuting(object sender, CopyExecutingEventArgs e)
        {
            // Captures the selection as copy data before removing it, because GetCopyData reads
            // Diagram.Selection.
            e.Data = this.GetCopyData();
            Diagram.RemoveSelectedElements();
            e.Handled = true;
        }

        private void Diagram_CopyExecuting(object sender, CopyExecutingEventArgs e)
        {
            e.Data = this.GetCopyData();
            e.Handled = true;
        }

        private void Diagram_PasteExecuting(object sender, PasteExecutingEventArgs e)
        {
            // Handles only data in the form GetCopyData builds; anything else is left unhandled
            // for the diagram.
            if (e.Data is KeyValuePair<Fragment, Double>)
            {
                KeyValuePair<Fragment, Double> fragmentInfo = (KeyValuePair<Fragment, Double>)e.Data;
                Fragment fragment = fragmentInfo.Key;
                Double shortestBondLength = fragmentInfo.Value;

                if (fragment != null)
                {
                    // A paste from the context menu can carry a position, and then it is used as
                    // given; otherwise FindPastePoint searches for a free spot.
                    if (e.PastePosition.HasValue)
                    {
                        InsertFragment(fragment, e.PastePosition.Value, shortestBondLength);
                    }
                    else
                    {
                        InsertFragment(fragment, this.FindPastePoint(fragment, shortestBondLength), shortestBondLength);
                    }
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Steps diagonally from DefaultLoadingPosition by (L, L) until the preview's box, with its
        /// top-left at the candidate, touches no atom rect. With L = 20 it tries (100,100), then
        /// (120,120), then (140,140). Only atoms are checked, not bonds.
        /// </summary>
        private Point FindPastePoint(Fragment fragment, Double shortestBondLength)
        {
            FragmentPreviewElement fragmentPreviewElement = new FragmentPreviewElement();
            fragmentPreviewElement.LoadFragment(fragment, shortestBondLength);

            Point position = this.DefaultLoadingPosition;
            Vector offset = new Vector(shortestBondLength, shortestBondLength);
            List<Rect> reservedRects = Diagram.DiagramElements.OfType<AtomElement>().Select(x => this.GetAtomElementRect(x)).ToList();
            while (!IsPositionOkToPaste(position, fragmentPreviewElement, reservedRects))
            {
                position += offset;
            }

            return position;
        }

        private Boolean IsPositionOkToPaste(Point position, FragmentPreviewElement fpe, List<Rect> reservedRects)
        {
            Rect previewRect = new Rect(position, new Size(fpe.Width, fpe.Height));
            foreach (Rect rect in reservedRects)
            {
                if (previewRect.IntersectsWith(rect))
                {
                    return false;
                }
            }

            return true;
        }

        private void Diagram_PrimitiveContextMenuInvoked(object sender, ContextMenuInvokedEventArgs e)
        {
            ItemCollection items = e.ContextMenu.Items;

            // An empty InputGestureText blanks the shortcut text the menu item would otherwise
            // show, and Paste passes the clicked point as its CommandParameter.
            items.Add(new MenuItem() { Header = Properties.Resources._Cut, InputGestureText = "", Command = ApplicationCommands.Cut, Icon = CreateContextMenuIcon(ImageResources.Cut) });
            items.Add(new MenuItem() { Header = Properties.Resources._Copy, InputGestureText = "", Command = ApplicationCommands.Copy, Icon = CreateContextMenuIcon(ImageResources.Copy) });
            items.Add(new MenuItem() { Header = Properties.Resources._Paste, InputGestureText = "", Command = ApplicationCommands.Paste, Icon = CreateContextMenuIcon(ImageResources.Paste), CommandParameter = e.ClickedPoint });
            items.Add(new MenuItem() { Header = Properties.Resources._Delete, InputGestureText = "", Command = ApplicationCommands.Delete, Icon = CreateContextMenuIcon(ImageResources.Delete) });
            items.Add(new Separator());
            items.Add(new MenuItem() { Header = Properties.Resources._Undo, InputGestureText = "", Command = ApplicationCommands.Undo, Icon = CreateContextMenuIcon(ImageResources.Undo) });
            items.Add(new MenuItem() { Header = Properties.Resources._Redo, InputGestureText = "", Command = ApplicationCommands.Redo, Icon = CreateContextMenuIcon(ImageResources.Redo) });
            items.Add(new Separator());
            items.Add(new MenuItem() { Command = MolecularDrawingCommands.ChangeProperty });
            items.Add(new Separator());
            items.Add(new MenuItem() { Command = MolecularDrawingCommands.Clear, Icon = CreateContextMenuIcon(ImageResources.Clear) });
        }

        private Object CreateContextMenuIcon(ImageSource imageSource)
        {
            return new Image() { Source = imageSource, Width = 16, Height = 16 };
        }

        private Object GetCopyData()
        {
            // Pairs the exported selection with its shortest bond length, which paste hands back
            // to LoadFragment so the layout uses the same spacing.
            Fragment fragment = ExportFragment(Diagram.Selection);
            Double shortestBondLength = GetShortestBondLength(Diagram.Selection);
            return new KeyValuePair<Fragment, Double>(fragment, shortestBondLength);
        }

        private Double GetShortestBondLength(IEnumerable<UIElement> uiElements)
        {
            List<UIElement> elements = new List<UIElement>(uiElements);

            // With zero or one selected element there is no length to measure, so
            // DefaultBondLength is used.
            if (elements.Count <= 1)
            {
                return DefaultBondLength;
            }

            // Selected two or more bondElements
            var bondElements = elements.OfType<BondElement>().ToList();
            var length = bondElements.Count;
            if (length > 0)
            {
                // Takes the shortest anchor-to-anchor length of the selected bonds; ordering and
                // taking the first gives the minimum.
                return bondElements.Select(be => new { be, length = (be.EndAnchor.AbsoluteProjectionPoint - be.StartAnchor.AbsoluteProjectionPoint).Length }).OrderBy(a => a.length).Select(a => a.length).First();
            }

            // Selected two or more atomElements
            List<AtomElement> atomElements = elements.OfType<AtomElement>().ToList();
            Double shortestLength = Double.PositiveInfinity;
            // With no bonds selected, the shortest pairwise atom distance is used instead. Atoms
            // at (0,0), (30,40) and (100,0) give 50, 100 and about 76.2, so the result is 50.
            for (int i = 0; i < atomElements.Count; i++)
            {
                for (int j = i + 1; j < atomElements.Count; j++)
                {
                    Vector vector = Diagram.GetElementPosition(atomElements[i]) - Diagram.GetElementPosition(atomElements[j]);
                    shortestLength = Math.Min(shortestLength, vector.Length);
                }
            }
            return shortestLength;
        }

        private void ChangeProperty_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only for exactly one selected atom; otherwise CanExecute keeps its default
            // false.
            if (Diagram != null && Diagram.Selection.Count == 1 && Diagram.Selection[0] is AtomElement)
            {
                e.CanExecute = true;
            }
        }

        private void ChangeProperty_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (Diagram != null && Diagram.Selection.Count == 1 && Diagram.Selection[0] is AtomElement)
            {
                OpenChangePropertyWindow((Diagram.Selection[0] as AtomElement).Atom);
            }
        }

        private void FlipTopToBottom_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (Diagram != null)
            {
                // Flipping is enabled for two or more selected elements, or for one bond; a single
                // atom alone leaves it disabled.
                if (Diagram.Selection.Count >= 2)
                {
                    e.CanExecute = true;
                    return;
                }

                if (Diagram.Selection.OfType<BondElement>().Count() > 0)
                {
                    e.CanExecute = true;
                }
            }
        }

        private void FlipTopToBottom_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FlipHelper.FlipTopToBottom(Diagram, Diagram.Selection);
        }

        private void FlipLeftToRight_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (Diagram != null)
            {
                if (Diagram.Selection.Count >= 2)
                {
                    e.CanExecute = true;
                    return;
                }

                if (Diagram.Selection.OfType<BondElement>().Count() > 0)
                {
                    e.CanExecute = true;
                }
            }
        }

        private void FlipLeftToRight_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FlipHelper.FlipLeftToRight(Diagram, Diagram.Selection);
        }

        /// <summary>
        /// Decides whether an atom's letters show. It returns Visible when the value count is not
        /// six or any source is unset. A differing name, mouse-over or nonzero charge keeps letters
        /// visible before the mode is checked.
        /// </summary>
        private class AtomElementVisibilityConverter : IMultiValueConverter
        {
            public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
            {
                if (values.Length != 6)
                {
                    return Visibility.Visible;
                }

                if (values[0] == DependencyProperty.UnsetValue ||
                    values[1] == DependencyProperty.UnsetValue ||
                    values[2] == DependencyProperty.UnsetValue ||
                    values[3] == DependencyProperty.UnsetValue ||
                    values[4] == DependencyProperty.UnsetValue ||
                    values[5] == DependencyProperty.UnsetValue)
                {
                    return Visibility.Visible;
                }

                var defaultAtomName = (String)values[0];
                var mode = (VisibilityModeOfDefaultAtom)values[1];
                var atomName = (String)values[2];
                var chargeCount = (Int32)values[4];
                var isMouseOver = (Boolean)values[5];
                var atomElement = parameter as AtomElement;

                if (defaultAtomName != atomName)
                {
                    return Visibility.Visible;
                }

                if (isMouseOver)
                {
                    return Visibility.Visible;
                }

                if (chargeCount != 0)
                {
                    return Visibility.Visible;
                }

                if (mode == VisibilityModeOfDefaultAtom.VisibleAnytime)
                {
                    return Visibility.Visible;
                }
                // Hidden mode hides a default atom that has any bond and shows an isolated one.
                if (mode == VisibilityModeOfDefaultAtom.Hidden)
                {
                    if (atomElement.ConnectedBondElements.Count() > 0)
                    {
                        return Visibility.Hidden;
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                }
                // VisibleOnlyWhenAtEnd hides a default atom with two or more bonds. A carbon with
                // one bond shows its letter; one with two does not.
                if (mode == VisibilityModeOfDefaultAtom.VisibleOnlyWhenAtEnd)
                {
                    if (atomElement.ConnectedBondElements.Count() > 1)
                    {
                        return Visibility.Hidden;
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                }

                return Visibility.Visible;
            }

            /// <summary>
            /// All six bindings are OneWay, so values are never converted back.
            /// </summary>
            public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}

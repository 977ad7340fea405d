/*
 * Draws one atom of a molecular diagram as a small grid that overlays a center ellipse, a
 * two-column row of letters and a warning image. The main letter shows the element name, and the
 * second letter shows hydrogens with their count in its bottom-right slot. Multi-value converters
 * derive those strings from the bound Atom and from the inherited HydrogenName and
 * ShouldShowHydrogen settings. InvalidateDisplayedText is the refresh point: it first uses the
 * connected bonds to decide which side the hydrogen letter sits on, then binds the charge text to
 * whichever letter ends up rightmost. It runs at construction, on Loaded, when Atom is replaced
 * and when the anchor collection changes, while a HydrogenName change redoes only the charge step.
 */
using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors;
using BelneLia.LanroVex.MolecularDrawing.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.Specialized;

namespace BelneLia.LanroVex.MolecularDrawing
{
    public class AtomElement : Symbol
    {
        /// <summary>
        /// Fixed 10 by 10 center mark whose fill follows CenterEllipseBrush, which is transparent
        /// unless set.
        /// </summary>
        private readonly Ellipse _transparentEllipse =
            new Ellipse { Width = 10, Height = 10 };

        /// <summary>
        /// Holds the two letters in two auto-width columns; InvalidateHydrogenPosition swaps their
        /// columns to put hydrogens left or right of the element name.
        /// </summary>
        private readonly Grid _letterGrid =
            new Grid { SnapsToDevicePixels = true };

        /// <summary>
        /// 16 by 16 marker, shown only while the atom's AvailableLinksCount is negative.
        /// </summary>
        private readonly Image _warningImage =
            new Image { Width = 16, Height = 16 };

        /// <summary>
        /// Shows hydrogens beside the main letter, and also the atom's own symbol when the atom is
        /// hydrogen; its bottom-right slot carries the hydrogen count.
        /// </summary>
        private readonly TrippleText _hydrogenLetter = new TrippleText();

        /// <summary>
        /// Shows the element name, or nothing when the atom is hydrogen.
        /// </summary>
        private readonly TrippleText _primaryLetter = new TrippleText();

        public AtomElement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the visual tree in code and feeds every displayed string through one-way bindings
        /// whose source is this element, so changes to Atom or the attached settings reach the
        /// letters without extra code. The order of Bindings.Add in each MultiBinding fixes the
        /// index its converter reads, and the two hydrogen bindings use different orders, so any
        /// reordering here must be matched in the converter. FallbackValue "?" appears when a
        /// letter binding yields no value. The final InvalidateDisplayedText gives a first layout
        /// before the element is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            Grid grid = new Grid { SnapsToDevicePixels = true };
            _transparentEllipse.SetBinding(Shape.FillProperty,
                new Binding { Source = this, Path = new PropertyPath(CenterEllipseBrushProperty), Mode = BindingMode.OneWay });
            grid.Children.Add(_transparentEllipse);

            _letterGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) });
            _letterGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) });
            _letterGrid.Children.Add(_primaryLetter);
            _letterGrid.Children.Add(_hydrogenLetter);
            _letterGrid.SetBinding(VisibilityProperty,
                new Binding { Source = this, Path = new PropertyPath(LettersVisibilityProperty), Mode = BindingMode.OneWay });
            grid.Children.Add(_letterGrid);

            _warningImage.SetBinding(Image.SourceProperty,
                new Binding { Source = this, Path = new PropertyPath(WarningImageSourceProperty), Mode = BindingMode.OneWay });

            _warningImage.SetBinding(VisibilityProperty,
                new Binding("Atom.AvailableLinksCount")
                {
                    Source = this,
                    Mode = BindingMode.OneWay,
                    Converter = new WarningImageVisibilityConverter()
                });

            grid.Children.Add(_warningImage);

            Content = grid;

            _primaryLetter.SetBinding(Control.BackgroundProperty,
                new Binding { Source = this, Path = new PropertyPath(Control.BackgroundProperty), Mode = BindingMode.OneWay });
            _hydrogenLetter.SetBinding(Control.BackgroundProperty,
                new Binding { Source = this, Path = new PropertyPath(Control.BackgroundProperty), Mode = BindingMode.OneWay });

            MultiBinding primaryTextBinding;
            primaryTextBinding = new MultiBinding
            {
                FallbackValue = "?",
                Converter = new AtomPrimaryLetterConverter()
            };

            primaryTextBinding.Bindings.Add(
                new Binding("Atom.Name") { Source = this, Mode = BindingMode.OneWay });
            primaryTextBinding.Bindings.Add(
                new Binding
                {
                    Source = this,
                    Path = new PropertyPath(HydrogenNameProperty),
                    Mode = BindingMode.OneWay
                });

            _primaryLetter.SetBinding(TrippleText.PrimaryTextProperty, primaryTextBinding);

            MultiBinding hydrogenBinding = new MultiBinding
            {
                FallbackValue = "?",
                Converter = new HydrogenPrimaryLetterConverter()
            };

            hydrogenBinding.Bindings.Add(
                new Binding
                {
                    Source = this,
                    Path = new PropertyPath(ShouldShowHydrogenProperty),
                    Mode = BindingMode.OneWay
                });
            hydrogenBinding.Bindings.Add(
                new Binding("Atom.HydrogenCount") { Source = this, Mode = BindingMode.OneWay });
            hydrogenBinding.Bindings.Add(
                new Binding("Atom.Name") { Source = this, Mode = BindingMode.OneWay });
            hydrogenBinding.Bindings.Add(
                new Binding
                {
                    Source = this,
                    Path = new PropertyPath(HydrogenNameProperty),
                    Mode = BindingMode.OneWay
                });

            _hydrogenLetter.SetBinding(TrippleText.PrimaryTextProperty, hydrogenBinding);

            MultiBinding multiBinding = new MultiBinding
            {
                FallbackValue = string.Empty,
                Converter = new HydrogenBottomRightLetterConverter()
            };

            multiBinding.Bindings.Add(
                new Binding("Atom.HydrogenCount") { Source = this, Mode = BindingMode.OneWay });
            multiBinding.Bindings.Add(
                new Binding("Atom.Name") { Source = this, Mode = BindingMode.OneWay });
            multiBinding.Bindings.Add(
                new Binding
                {
                    Source = this,
                    Path = new PropertyPath(HydrogenNameProperty),
                    Mode = BindingMode.OneWay
                });
            multiBinding.Bindings.Add(
                new Binding
                {
                    Source = this,
                    Path = new PropertyPath(ShouldShowHydrogenProperty),
                    Mode = BindingMode.OneWay
                });

            _hydrogenLetter.SetBinding(TrippleText.BottomRightTextProperty, multiBinding);

            InvalidateDisplayedText();

            this.Loaded += AtomElement_Loaded;
            this.SymbolAnchors.CollectionChanged += SymbolAnchors_CollectionChanged;
        }

        /// <summary>
        /// Repeats layout and charge binding once the element is in the tree, since inherited
        /// values such as HydrogenName may differ from what the constructor saw.
        /// </summary>
        private void AtomElement_Loaded(object sender, RoutedEventArgs e)
        {
            InvalidateDisplayedText();
        }

        /// <summary>
        /// Bonds attach through anchors, so an added or removed anchor can change which sides are
        /// occupied; the layout is redone before the bubbling event lets ancestors react.
        /// </summary>
        private void SymbolAnchors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            InvalidateDisplayedText();
            RaiseEvent(new RoutedEventArgs(AnchorCollectionChangedEvent));
        }

        /// <summary>
        /// CLR wrapper so handlers can be attached with += or from XAML.
        /// </summary>
        public event RoutedEventHandler AnchorCollectionChanged
        {
            add { base.AddHandler(AnchorCollectionChangedEvent, value); }
            remove { base.RemoveHandler(AnchorCollectionChangedEvent, value); }
        }

        /// <summary>
        /// Replacing the Atom instance reruns layout and charge binding; changes inside the same
        /// Atom reach the letters only through the path bindings and do not move the hydrogen
        /// letter.
        /// </summary>
        public static readonly DependencyProperty AtomProperty =
            DependencyProperty.Register("Atom", typeof(Atom), typeof(AtomElement),
                new FrameworkPropertyMetadata(OnAtomPropertyChanged));


        /// <summary>
        /// Attached and inherited, with default "H": setting it on a container changes what every
        /// descendant atom treats as hydrogen. The converters compare Atom.Name to it with ordinal
        /// string equality, so case matters.
        /// </summary>
        public static readonly DependencyProperty HydrogenNameProperty =
                        DependencyProperty.RegisterAttached(
                            "HydrogenName",
                            typeof(string),
                            typeof(AtomElement),
                            new FrameworkPropertyMetadata(
                                "H",
                                FrameworkPropertyMetadataOptions.Inherits,
                                OnHydrogenNamePropertyChanged));

        /// <summary>
        /// Attached and inherited, with default true; when false the hydrogen letter and count are
        /// blank, except that a hydrogen atom still shows its own symbol, without a count.
        /// </summary>
        public static readonly DependencyProperty ShouldShowHydrogenProperty =
        DependencyProperty.RegisterAttached(
            "ShouldShowHydrogen",
            typeof(bool),
            typeof(AtomElement),
            new FrameworkPropertyMetadata(
                true,
                FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Hides or collapses only the letter grid; the ellipse and the warning image keep their
        /// own visibility. GetTextInformation returns nothing unless this is Visible.
        /// </summary>
        public static readonly DependencyProperty LettersVisibilityProperty =
            DependencyProperty.Register(
                "LettersVisibility",
                typeof(Visibility),
                typeof(AtomElement),
                new FrameworkPropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty CenterEllipseBrushProperty =
            DependencyProperty.Register(
                "CenterEllipseBrush",
                typeof(Brush),
                typeof(AtomElement),
                new FrameworkPropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// Attached and inherited, with default null, so one image source set high in the tree
        /// serves every atom below it.
        /// </summary>
        public static readonly DependencyProperty WarningImageSourceProperty =
        DependencyProperty.RegisterAttached(
            "WarningImageSource",
            typeof(ImageSource),
            typeof(AtomElement),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Bubbles from this element up through its ancestors after each anchor collection change.
        /// </summary>
        public static readonly RoutedEvent AnchorCollectionChangedEvent = EventManager.RegisterRoutedEvent(
           "AnchorCollectionChanged",
           RoutingStrategy.Bubble,
           typeof(RoutedEventHandler),
           typeof(AtomElement));


        /// <summary>
        /// Defaults the diagram's CanResize, CanRotate and CanFlip flags to false for this type
        /// only; a local value on an instance still wins.
        /// </summary>
        static AtomElement()
        {
            Diagram.CanResizeProperty.OverrideMetadata(typeof(AtomElement), new FrameworkPropertyMetadata(false));
            Diagram.CanRotateProperty.OverrideMetadata(typeof(AtomElement), new FrameworkPropertyMetadata(false));
            Diagram.CanFlipProperty.OverrideMetadata(typeof(AtomElement), new FrameworkPropertyMetadata(false));
        }

        public Atom Atom
        {
            get => (Atom)GetValue(AtomProperty);
            set => SetValue(AtomProperty, value);
        }

        public string HydrogenName
        {
            get { return (string)GetValue(HydrogenNameProperty); }
            set { SetValue(HydrogenNameProperty, value); }
        }

        public bool ShouldShowHydrogen
        {
            get { return (bool)GetValue(ShouldShowHydrogenProperty); }
            set { SetValue(ShouldShowHydrogenProperty, value); }
        }

        public Visibility LettersVisibility
        {
            get => (Visibility)GetValue(LettersVisibilityProperty);
            set => SetValue(LettersVisibilityProperty, value);
        }

        public Brush CenterEllipseBrush
        {
            get => (Brush)GetValue(CenterEllipseBrushProperty);
            set => SetValue(CenterEllipseBrushProperty, value);
        }

        public ImageSource WarningImageSource
        {
            get => (ImageSource)GetValue(WarningImageSourceProperty);
            set => SetValue(WarningImageSourceProperty, value);
        }

        /// <summary>
        /// Maps AvailableLinksCount to visibility: -1 gives Visible, while 0 or more gives Hidden,
        /// which still reserves the image's space in the grid cell.
        /// </summary>
        class WarningImageVisibilityConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return (int)value < 0 ? Visibility.Visible : Visibility.Hidden;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Main-letter text from [Atom.Name, HydrogenName]. "O" with "H" gives "O"; "H" with "H"
        /// gives empty, so that the hydrogen letter carries the symbol. Wrong arity also yields
        /// empty.
        /// </summary>
        class AtomPrimaryLetterConverter : IMultiValueConverter
        {
            public object Convert(object[] values, Type targetType, object parameter,
                System.Globalization.CultureInfo culture)
            {
                if (values.Length != 2)
                {
                    return string.Empty;
                }

                // An input that its binding cannot resolve arrives as UnsetValue, so empty text is
                // returned instead of casting it.
                if (values[0] == DependencyProperty.UnsetValue || values[1] == DependencyProperty.UnsetValue)
                {
                    return string.Empty;
                }

                string atomName = (string)values[0];
                string hydrogenName = (string)values[1];

                if (atomName == hydrogenName)
                {
                    return string.Empty;
                }

                return atomName;
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Hydrogen-letter text from [ShouldShowHydrogen, HydrogenCount, Atom.Name, HydrogenName].
        /// A hydrogen atom gets the hydrogen name before the show flag is checked. Otherwise the
        /// name appears only when showing is on and the count is positive: O with 2 hydrogens gives
        /// "H", and O with 0 gives empty.
        /// </summary>
        class HydrogenPrimaryLetterConverter : IMultiValueConverter
        {
            public object Convert(object[] values, Type targetType, object parameter,
                System.Globalization.CultureInfo culture)
            {
                if (values.Length != 4)
                {
                    return string.Empty;
                }

                if (values[0] == DependencyProperty.UnsetValue ||
                    values[1] == DependencyProperty.UnsetValue ||
                    values[2] == DependencyProperty.UnsetValue ||
                    values[3] == DependencyProperty.UnsetValue)
                {
                    return string.Empty;
                }

                bool shouldShowHydrogen = (bool)values[0];
                int hydrogenCount = (int)values[1];
                string atomName = (string)values[2];
                string hydrogenName = (string)values[3];

                if (atomName == hydrogenName)
                {
                    return hydrogenName;
                }

                if (!shouldShowHydrogen)
                {
                    return string.Empty;
                }

                if (hydrogenCount > 0)
                {
                    return hydrogenName;
                }

                return string.Empty;
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Bottom-right count from [HydrogenCount, Atom.Name, HydrogenName, ShouldShowHydrogen], an
        /// order different from the hydrogen letter's. With showing off the result is empty.
        /// Example: O with 2 hydrogens gives "2".
        /// </summary>
        class HydrogenBottomRightLetterConverter : IMultiValueConverter
        {
            public object Convert(object[] values, Type targetType, object parameter,
                System.Globalization.CultureInfo culture)
            {
                if (values.Length != 4)
                {
                    return string.Empty;
                }

                if (values[0] == DependencyProperty.UnsetValue ||
                    values[1] == DependencyProperty.UnsetValue ||
                    values[2] == DependencyProperty.UnsetValue ||
                    values[3] == DependencyProperty.UnsetValue)
                {
                    return string.Empty;
                }

                int hydrogenCount = (int)values[0];
                string atomName = (string)values[1];
                string hydrogenName = (string)values[2];
                bool shouldShowHydrogen = (bool)values[3];

                // The hydrogen atom's own symbol sits in the hydrogen letter, so it joins the
                // count: H with 1 hydrogen gives 2, which is shown as "2".
                if (atomName == hydrogenName)
                {
                    hydrogenCount += 1;
                }

                if (shouldShowHydrogen)
                {
                    // A single hydrogen is written without a number, so H with 0 hydrogens,
                    // counted as 1, shows nothing.
                    if (hydrogenCount <= 1)
                    {
                        return string.Empty;
                    }

                    return hydrogenCount.ToString();
                }

                return string.Empty;
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Charge text from [AvailableLinksCount, ChargeCount]. Examples: 0 gives empty, 2 gives
        /// "2+", 1 gives "+", -1 gives "-" and -3 gives "3-".
        /// </summary>
        class TopRightTextConverter : IMultiValueConverter
        {
            public object Convert(object[] values, Type targetType, object parameter,
                System.Globalization.CultureInfo culture)
            {
                if (values.Length != 2)
                {
                    return string.Empty;
                }

                if (values[0] == DependencyProperty.UnsetValue || values[1] == DependencyProperty.UnsetValue)
                {
                    return string.Empty;
                }

                int valence = (int)values[0];
                int chargeCount = (int)values[1];
                if (chargeCount == 0)
                {
                    return string.Empty;
                }

                if (chargeCount > 1)
                {
                    return chargeCount + "+";
                }

                if (chargeCount == 1)
                {
                    return "+";
                }

                if (chargeCount == -1)
                {
                    return "-";
                }

                return Math.Abs(chargeCount) + "-";
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Position must come first, because the charge step reads the primary letter's column that
        /// InvalidateHydrogenPosition sets.
        /// </summary>
        public void InvalidateDisplayedText()
        {
            InvalidateHydrogenPosition();
            BindingTopRightText();
        }

        /// <summary>
        /// Chooses the hydrogen column. AngleHelper classifies each connected bond relative to this
        /// atom. If no bond is None and none is Left, hydrogens go left; otherwise, if none is
        /// Right, they go right. Bonds on both sides, an unclassified bond or no bonds fall through
        /// to the atom's defaults. Example: a single bond classified Right leaves no Left, so
        /// hydrogens take column 0 and the name takes column 1.
        /// </summary>
        private void InvalidateHydrogenPosition()
        {
            var connectedBonds = ConnectedBondElements.ToList<BondElement>();

            if (connectedBonds.Count > 0)
            {
                var hydrogenPositions = connectedBonds
                                    .Select(be => AngleHelper.GetBondElementPosition(be, this))
                                    .ToList<SideOption>();

                // A single None disables both side tests.
                if (!hydrogenPositions.Contains(SideOption.None))
                {
                    if (!hydrogenPositions.Contains(SideOption.Left))
                    {
                        Grid.SetColumn(_hydrogenLetter, 0);
                        Grid.SetColumn(_primaryLetter, 1);
                        return;
                    }

                    if (!hydrogenPositions.Contains(SideOption.Right))
                    {
                        Grid.SetColumn(_hydrogenLetter, 1);
                        Grid.SetColumn(_primaryLetter, 0);
                        return;
                    }
                }
            }

            // With no Atom, or with an ion, hydrogens go right of the name.
            if (Atom == null)
            {
                Grid.SetColumn(_hydrogenLetter, 1);
                Grid.SetColumn(_primaryLetter, 0);
            }
            else
            {
                if (Atom.Type == ParticleType.Ion)
                {
                    Grid.SetColumn(_hydrogenLetter, 1);
                    Grid.SetColumn(_primaryLetter, 0);
                }
                else
                {
                    // With no preferred side, the sign of Valence decides: zero or more puts
                    // hydrogens right, and a negative value puts them left.
                    if (Atom.DefaultHydrogenPosition == SideOption.None)
                    {
                        if (Atom.Valence >= 0)
                        {
                            Grid.SetColumn(_hydrogenLetter, 1);
                            Grid.SetColumn(_primaryLetter, 0);
                        }
                        else
                        {
                            Grid.SetColumn(_hydrogenLetter, 0);
                            Grid.SetColumn(_primaryLetter, 1);
                        }
                    }
                    else if (Atom.DefaultHydrogenPosition == SideOption.Left)
                    {
                        Grid.SetColumn(_hydrogenLetter, 0);
                        Grid.SetColumn(_primaryLetter, 1);
                    }
                    else
                    {
                        // Any other preferred side, including Right, puts hydrogens right.
                        Grid.SetColumn(_hydrogenLetter, 1);
                        Grid.SetColumn(_primaryLetter, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Binds the charge text to the rightmost letter and clears it on the other. The main
        /// letter counts as rightmost only when an Atom exists, it is not hydrogen and its column
        /// is not 0. Otherwise the hydrogen letter carries the charge, which also covers a hydrogen
        /// atom whose symbol sits there. A fresh MultiBinding is created on each call.
        /// </summary>
        private void BindingTopRightText()
        {
            bool primaryLetterIsOnTheRight = Atom != null && Atom.Name != HydrogenName && Grid.GetColumn(_primaryLetter) != 0;

            if (primaryLetterIsOnTheRight)
            {
                // Assigning a local value replaces any one-way charge binding left on this letter
                // by an earlier call, so the charge shows on one letter at a time.
                _hydrogenLetter.TopRightText = string.Empty;

                MultiBinding chargeBinding = new MultiBinding
                {
                    Converter = new TopRightTextConverter()
                };

                chargeBinding.Bindings.Add(new Binding("Atom.AvailableLinksCount") { Source = this, Mode = BindingMode.OneWay });
                chargeBinding.Bindings.Add(new Binding("Atom.ChargeCount") { Source = this, Mode = BindingMode.OneWay });

                _primaryLetter.SetBinding(TrippleText.TopRightTextProperty, chargeBinding);
            }
            else
            {
                _primaryLetter.TopRightText = string.Empty;

                MultiBinding chargeBinding = new MultiBinding
                {
                    Converter = new TopRightTextConverter()
                };

                chargeBinding.Bindings.Add(new Binding("Atom.AvailableLinksCount") { Source = this, Mode = BindingMode.OneWay });
                chargeBinding.Bindings.Add(new Binding("Atom.ChargeCount") { Source = this, Mode = BindingMode.OneWay });

                _hydrogenLetter.SetBinding(TrippleText.TopRightTextProperty, chargeBinding);
            }
        }

        /// <summary>
        /// Content is built by the constructor, so serialization skips it.
        /// </summary>
        public override bool ShouldSerializeContent()
        {
            return false;
        }

        /// <summary>
        /// Centers the content grid on the element's own origin rather than placing its top-left
        /// corner there. Example: a 20 by 16 size gives the rect (-10, -8, 20, 16). Empty, NaN or
        /// infinite sizes fall back to the base arrangement. Content must still be the grid built
        /// in InitializeComponent.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            if (arrangeBounds.IsEmpty ||
                double.IsNaN(arrangeBounds.Width) || double.IsInfinity(arrangeBounds.Width) ||
                double.IsNaN(arrangeBounds.Height) || double.IsInfinity(arrangeBounds.Height))
            {
                return base.ArrangeOverride(arrangeBounds);
            }

            Rect bounds =
                new Rect(-arrangeBounds.Width / 2, -arrangeBounds.Height / 2, arrangeBounds.Width, arrangeBounds.Height);

            (Content as Grid).Arrange(bounds);

            return arrangeBounds;
        }

        /// <summary>
        /// Creates an anchor for a bond at the top-left corner of the centered content, matching
        /// the offset used in ArrangeOverride; before layout the actual size is 0, which gives (0,
        /// 0). The projection angle starts at 0 and adds the element's rotation when a parent
        /// diagram exists. The anchor is then passed to AddAnchor and returned.
        /// </summary>
        public DiagramAnchor CreateAnchor(BondElement bondElement)
        {
            SymbolAnchor symbolAnchor = new SymbolAnchor
            {
                Provider = this,
                RelativeAnchorPoint = new Point(-ActualWidth / 2, -ActualHeight / 2),
                ProjectionDistance = 0,
                ProjectionAngle = 0,
                Consumer = bondElement
            };

            Diagram diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                symbolAnchor.ProjectionAngle += diagram.GetElementRotation(this);
            }

            AddAnchor(symbolAnchor);
            return symbolAnchor;
        }

        /// <summary>
        /// Collects the letters' text runs in this element's coordinates: each letter's origin is
        /// translated into this element and added to every run's RelativePoint. Main-letter runs
        /// come before hydrogen-letter runs, and the list is empty when LettersVisibility is not
        /// Visible.
        /// </summary>
        public List<TextInfo> GetTextInformation()
        {
            var lstTextInfos = new List<TextInfo>();
            if (this.LettersVisibility == Visibility.Visible)
            {
                var primaryLetterPoint = _primaryLetter.TranslatePoint(new Point(0, 0), this);
                var translateVect1 = primaryLetterPoint - new Point(0, 0);

                foreach (TextInfo textInfo in _primaryLetter.GetTextInformation())
                {
                    lstTextInfos.Add(new TextInfo(textInfo.RelativePoint + translateVect1, textInfo.Text, textInfo.FontSize));
                }

                var hydrogenLetterPoint = _hydrogenLetter.TranslatePoint(new Point(0, 0), this);
                var translateVect2 = hydrogenLetterPoint - new Point(0, 0);
                foreach (TextInfo textInfo in _hydrogenLetter.GetTextInformation())
                {
                    lstTextInfos.Add(new TextInfo(textInfo.RelativePoint + translateVect2, textInfo.Text, textInfo.FontSize));

                }
            }
            return lstTextInfos;
        }

        /// <summary>
        /// Runs when the Atom instance is replaced, including when it is set to null.
        /// </summary>
        private static void OnAtomPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AtomElement element = d as AtomElement;
            element.InvalidateDisplayedText();
        }

        /// <summary>
        /// Adorner bounds match the centered rect used in ArrangeOverride.
        /// </summary>
        protected override Rect GetAdornedRect(Diagram editor)
        {
            return new Rect(-ActualWidth / 2, -ActualHeight / 2, ActualWidth, ActualHeight);
        }

        /// <summary>
        /// Static accessors for the attached form; each throws ArgumentNullException for a null
        /// target.
        /// </summary>
        public static void SetHydrogenName(DependencyObject element, string hydrogenName)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(HydrogenNameProperty, hydrogenName);
        }

        public static string GetHydrogenName(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (string)element.GetValue(HydrogenNameProperty);
        }

        public static void SetWarningImageSource(DependencyObject element, ImageSource source)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(WarningImageSourceProperty, source);
        }

        public static ImageSource GetWarningImageSource(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (ImageSource)element.GetValue(WarningImageSourceProperty);
        }

        public static void SetShouldShowHydrogen(DependencyObject element, bool shouldShowHydrogenProperty)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(ShouldShowHydrogenProperty, shouldShowHydrogenProperty);
        }

        public static bool GetShouldShowHydrogen(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (bool)element.GetValue(ShouldShowHydrogenProperty);
        }

        /// <summary>
        /// HydrogenName is inherited, so this callback can fire on other element types too, and the
        /// null-conditional call skips them. Only the charge binding is redone, not the hydrogen
        /// side.
        /// </summary>
        private static void OnHydrogenNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AtomElement element = d as AtomElement;
            element?.BindingTopRightText();
        }

        /// <summary>
        /// Lazily yields each anchor consumer that is a BondElement, skipping anchors whose
        /// consumer is null or of another type. Each enumeration rereads the anchors. The foreach
        /// cast requires every item in SymbolAnchors to be a SymbolAnchor.
        /// </summary>
        public IEnumerable<BondElement> ConnectedBondElements
        {
            get
            {
                foreach (SymbolAnchor anchor in base.SymbolAnchors)
                {
                    if ((anchor.Consumer != null) && typeof(BondElement).IsInstanceOfType(anchor.Consumer))
                    {
                        yield return anchor.Consumer as BondElement;
                    }
                }
            }
        }
    }
}

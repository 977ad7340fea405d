/*
 * Shows a WPF dialog where the user edits chart display settings and records which button closed
 * it. The constructor copies the start page, three global flags and the toolbar position into
 * bindable properties, then SetProperties reads every other setting from the supplied
 * PropertiesType. On Loaded the window becomes its own DataContext and fills the nine colour combo
 * boxes, so XAML bindings read and write the properties below and hear about changes through
 * PropertyChanged. Each colour is held both as an int index and as a Color, converted by
 * PropertiesHelper. Nothing here writes the edited values back into Properties; the button
 * handlers only set AjustSettings and close.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.Dialogs
{
    /// <summary>
    /// Interaction logic for PropertiesDlg.xaml
    /// </summary>
    public partial class PropertiesDlg :Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the three global check boxes, filled in the constructor from
        /// coDisplay, calcBoilPoint and transparentLabels in that order.
        /// </summary>
        private bool _isGlobal1Checked;
        private bool _isGlobal2Checked;
        private bool _isGlobal3Checked;
        /// <summary>
        /// The order None, Top, Bottom, Right fixes the meaning of ToolbarPosIndex, so 0 is None
        /// and 3 is Right; reordering this list changes what each stored index selects.
        /// </summary>
        private readonly ObservableCollection<string> _toolbarPosList = new ObservableCollection<string>
                                                                {   WpfPropertyControlResources.R309_NoneString,
                                                                    WpfPropertyControlResources.R310_TopString,
                                                                    WpfPropertyControlResources.R311_BottomString,
                                                                    WpfPropertyControlResources.R312_RightString };

        private int _toolbarPosIndex;
        private ObservableCollection<string> _systemFontFaimilies;
        private string _labelFont;
        /// <summary>
        /// Only 8, 10 and 12 are offered, but LabelSize is copied straight from the font settings,
        /// so it can hold a size that is not in this list.
        /// </summary>
        private readonly ObservableCollection<int> _labelSizeList = new ObservableCollection<int> { 8, 10, 12 };
        private int _labelSize;

        /// <summary>
        /// Cached Color for each colour setting; the Color getters rebuild it from the matching int
        /// index on every read, so the index, not this cache, decides the value.
        /// </summary>
        private Color m_CurveRisidueColourValue;
        private Color m_CurveDistillationColourValue;
        private int _curveResidueLineStyleIndex;
        private int _curveDistillationLineStyleIndex;
        private int _curveResidueMarkerStyleIndex;
        private int _curveDistillationMarkerStyleIndex;
        private double _curveResidueMarkerSizeValue;
        private double _curveDistillationMarkerSizeValue;
        private Color _lineTieColourValue;
        private Color _lineUserColourValue;
        private int _lineTieLineStyleIndex;
        private int _lineUserLineStyleIndex;
        private int _lineTieMarkerStyleIndex;
        private int _lineUserMarkerStyleIndex;
        private double _lineTieMarkerSizeValue;
        private double _lineUserMarkerSizeValue;
        private int _lineVaporMarkerStyleIndex;
        /// <summary>
        /// Unlike the other colour indices, the envelope index has an explicit backing field,
        /// because EnvColour needs custom setter logic.
        /// </summary>
        private int m_EnvColourIndex;
        private Color m_EnvColourValue;
        private int _envPaternIndex;
        private Color _markerAzeoColourValue;
        private Color _markerUserColourValue;
        private int _markerAzeoMarkerStyleIndex;
        private int _markerUserMarkerStyleIndex;
        private double _markerAzeoSizeValue;
        private double _markerUserSizeValue;
        private Color _otherDistBoundColorValue;
        private Color _otherIsoColorValue;
        private int _otherDistBoundStyleIndex;
        /// <summary>
        /// Backing field for OtherIsoStyleIndex.
        /// </summary>
        private int _otehrIsoStyleIndex;
        private double _otherDistBoundSizeValue;
        private double _otherIsoSizeValue;

        /// <summary>
        /// The caller passes the page to open first, the settings to edit, three global flags and
        /// the stored toolbar position code.
        /// </summary>
        public PropertiesDlg(PropertyPages startPage, PropertiesType propType, bool coDisplay, bool calcBoilPoint, bool transparentLabels, int toolbarPos)
        {
            // Must run first, because tabCtrl1 and the other named controls exist only after the
            // XAML has loaded.
            InitializeComponent();

            PropStartPage = startPage;
            Properties = propType;
            IsGlobal1Checked = coDisplay;
            IsGlobal2Checked = calcBoilPoint;
            IsGlobal3Checked = transparentLabels;
            //'Toolbar Position is Weird
            //'None, Top, Bottom, Right
            //'DB                   1 2  4
            //'Index             0  1  2  3
            if (toolbarPos == 4)
            {
                // A stored code of 4 means Right, which is index 3 in ToolbarPosList; for example,
                // toolbarPos 4 selects index 3.
                ToolbarPosIndex = 3;
            }
            else
            {
                // Any other code is used unchanged, so 0, 1 and 2 select None, Top and Bottom; no
                // range check is made here.
                ToolbarPosIndex = (Int32)toolbarPos;
            }

            // The PropertyPages value is used directly as the tab index, so the enum order must
            // match the order of the tabs.
            tabCtrl1.SelectedIndex = (int)startPage;
            // Must follow the assignment of Properties above, because SetProperties reads from it.
            SetProperties();
            // Binding and combo filling are deferred to the Loaded event instead of being done in
            // the constructor.
            Loaded += PropertiesDlg_Loaded;
        }

        private void PropertiesDlg_Loaded(object sender, RoutedEventArgs e)
        {
            // Makes the bindings resolve against this window; until now no bindings were attached,
            // so none of the constructor's changes were lost.
            DataContext = this;
            // Fills each colour combo box, one per colour setting, so the bound Color values have
            // items to match.
            PropertiesHelper.FillColour(cboCurveRisidueLineColor);
            PropertiesHelper.FillColour(cboCurveDistillationLineColor);
            PropertiesHelper.FillColour(cboLineTieLineColor);
            PropertiesHelper.FillColour(cboLineUserLineColor);
            PropertiesHelper.FillColour(cboMarkerAzeoColor);
            PropertiesHelper.FillColour(cboMarkerUserColor);
            PropertiesHelper.FillColour(cboEnvelopesColor);
            PropertiesHelper.FillColour(cboOtherDistBoundColor);
            PropertiesHelper.FillColour(cboOtherIsoColor);
        }

        /// <summary>
        /// Copies every display setting from Properties into the bindable properties and throws if
        /// Properties or any of its groups is null. Enum values are cast to int so they can serve
        /// as combo indices. The colour index properties are plain auto-properties that raise no
        /// change event; their Color counterparts convert the index each time they are read.
        /// </summary>
        public void SetProperties()
        {
            LabelFont = Properties.PFont.PName;
            LabelSize = Properties.PFont.PSize;
            CurveRisidueColour = (Int32)Properties.PResidueCurve.PColour;
            CurveDistillationColour = (Int32)Properties.PDistillationCurve.PColour;
            CurveResidueMarkerStyleIndex = (Int32)Properties.PResidueCurve.PMarker;
            CurveDistillationMarkerStyleIndex = (Int32)Properties.PDistillationCurve.PMarker;
            CurveResidueMarkerSizeValue = Properties.PResidueCurve.PMarkerSize;
            CurveDistillationMarkerSizeValue = Properties.PDistillationCurve.PMarkerSize;
            CurveResidueLineStyleIndex = (Int32)Properties.PResidueCurve.PLine;
            CurveDistillationLineStyleIndex = (Int32)Properties.PDistillationCurve.PLine;

            MarkerAzeoColour = (Int32)Properties.PAzeotrope.PColour;
            MarkerUserColour = (Int32)Properties.PUserMarker.PColour;
            MarkerAzeoMarkerStyleIndex = (Int32)Properties.PAzeotrope.PMarker;
            MarkerUserMarkerStyleIndex = (Int32)Properties.PUserMarker.PMarker;
            MarkerAzeoSizeValue = Properties.PAzeotrope.PMarkerSize;
            MarkerUserSizeValue = Properties.PUserMarker.PMarkerSize;

            LineTieColour = (Int32)Properties.PTieLine.PColour;
            LineUserColour = (Int32)Properties.PUserLine.PColour;
            LineTieMarkerStyleIndex = (Int32)Properties.PTieLine.PMarker;
            LineUserMarkerStyleIndex = (Int32)Properties.PUserLine.PMarker;
            // The tie line's second marker, PMarker2, feeds the vapour marker combo.
            LineVaporMarkerStyleIndex = (Int32)Properties.PTieLine.PMarker2;
            LineTieMarkerSizeValue = Properties.PTieLine.PMarkerSize;
            LineUserMarkerSizeValue = Properties.PUserLine.PMarkerSize;
            LineTieLineStyleIndex = (Int32)Properties.PTieLine.PLine;
            LineUserLineStyleIndex = (Int32)Properties.PUserLine.PLine;

            // Unlike the other colour indices, EnvColour's setter also updates EnvColorValue and
            // raises its change event.
            EnvColour = (Int32)Properties.PEnvelope.PColour;
            EnvPaternIndex = Properties.PEnvelope.PPattern;

            OtherDistBoundColor = (Int32)Properties.PDistBoundry.PColour;
            OtherIsoColor = (Int32)Properties.PIsoCurve.PColour;
            OtherDistBoundStyleIndex = (Int32)Properties.PDistBoundry.PMarker;
            OtherIsoStyleIndex = (Int32)Properties.PIsoCurve.PMarker;
            OtherDistBoundSizeValue = Properties.PDistBoundry.PMarkerSize;
            OtherIsoSizeValue = Properties.PIsoCurve.PMarkerSize;
        }

        public PropertyPages PropStartPage { get; set; }

        public PropertiesType Properties { get; set; }

        /// <summary>
        /// Set by the OK, Cancel and Default buttons; if the window is closed any other way it
        /// keeps the value it had before the dialog opened.
        /// </summary>
        public AjustSettings AjustSettings { get; set; }

        /// <summary>
        /// The three global flag properties each raise PropertyChanged on every assignment, even
        /// when the value is unchanged.
        /// </summary>
        public bool IsGlobal1Checked
        {
            get { return _isGlobal1Checked; }
            set
            {
                _isGlobal1Checked = value;
                OnPropertyChanged("IsGlobal1Checked");
            }
        }

        public bool IsGlobal2Checked
        {
            get { return _isGlobal2Checked; }
            set
            {
                _isGlobal2Checked = value;
                OnPropertyChanged("IsGlobal2Checked");
            }
        }

        public bool IsGlobal3Checked
        {
            get { return _isGlobal3Checked; }
            set
            {
                _isGlobal3Checked = value;
                OnPropertyChanged("IsGlobal3Checked");
            }
        }

        /// <summary>
        /// Read-only: the same list instance is always returned, so bindings keep one source.
        /// </summary>
        public ObservableCollection<string> ToolbarPosList
        {
            get { return _toolbarPosList; }
        }

        public int ToolbarPosIndex
        {
            get { return _toolbarPosIndex; }
            set
            {
                _toolbarPosIndex = value;
                OnPropertyChanged("ToolbarPosIndex");
            }
        }

        /// <summary>
        /// Built lazily on first read from the GDI+ System.Drawing font families and cached
        /// afterwards, so fonts installed later are not seen while this dialog exists.
        /// </summary>
        public ObservableCollection<string> SystemFontFamilies
        {
            get
            {
                if (_systemFontFaimilies == null)
                {
                    _systemFontFaimilies = new ObservableCollection<string>();
                    foreach (System.Drawing.FontFamily fontFamily in System.Drawing.FontFamily.Families)
                        _systemFontFaimilies.Add(fontFamily.Name);
                }
                return _systemFontFaimilies;
            }
        }

        public string LabelFont
        {
            get { return _labelFont; }
            set
            {
                _labelFont = value;
                OnPropertyChanged("LabelFont");
            }
        }

        public ObservableCollection<int> LabelSizeList
        {
            get { return _labelSizeList; }
        }

        public int LabelSize
        {
            get { return _labelSize; }
            set
            {
                _labelSize = value;
                OnPropertyChanged("LabelSize");
            }
        }

        /// <summary>
        /// Colour index for the residue curve; CurveRisidueColourValue converts to and from it.
        /// </summary>
        public int CurveRisidueColour { get; set; }

        public Color CurveRisidueColourValue 
        {
            get
            {
                // Converts the index to a Color on every read and refreshes the cache when they
                // differ; for example, after SetProperties sets the index to 3, the first read
                // returns GetColorByIndex(3).
                if (m_CurveRisidueColourValue != PropertiesHelper.GetColorByIndex(CurveRisidueColour))
                {
                    m_CurveRisidueColourValue = PropertiesHelper.GetColorByIndex(CurveRisidueColour);
                }
                return m_CurveRisidueColourValue;
            } 
            set
            {
                // Equal colours are ignored, so choosing the same colour again leaves the index
                // alone and raises no event.
                if (m_CurveRisidueColourValue != value)
                {
                    m_CurveRisidueColourValue = value;
                    // Keeps the index in step with the picked colour so that the next getter call
                    // returns the same colour.
                    CurveRisidueColour = PropertiesHelper.GetColorIndex(value);
                    OnPropertyChanged("CurveRisidueColourValue");
                }
            }
        }

        public int CurveDistillationColour { get; set; }

        public Color CurveDistillationColourValue
        {
            get
            {
                // Same pattern as the residue curve: the index decides the returned colour.
                if (m_CurveDistillationColourValue != PropertiesHelper.GetColorByIndex(CurveDistillationColour))
                {
                    m_CurveDistillationColourValue = PropertiesHelper.GetColorByIndex(CurveDistillationColour);
                }
                return m_CurveDistillationColourValue;
            }
            set
            {
                if (m_CurveDistillationColourValue != value)
                {
                    m_CurveDistillationColourValue = value;
                    CurveDistillationColour = PropertiesHelper.GetColorIndex(value);
                    OnPropertyChanged("CurveDistillationColourValue");
                }
            }
        }
                
        public ObservableCollection<ComboItemClass> LineStyleList
        {
            // Asks PropertiesHelper for the line style items on every read instead of storing
            // them.
            get { return PropertiesHelper.GetLineStyleList(); }
        }

        public ObservableCollection<ComboItemClass> MarkerStyleList
        {
            // Marker style items also come from PropertiesHelper on every read; all marker style
            // combos share this source.
            get { return PropertiesHelper.GetMarkStyleList(); }
        }

        /// <summary>
        /// The style and size properties from here on each store the value and raise
        /// PropertyChanged on every assignment, with no equality check.
        /// </summary>
        public int CurveResidueLineStyleIndex
        {
            get { return _curveResidueLineStyleIndex; }
            set
            {
                _curveResidueLineStyleIndex = value;
                OnPropertyChanged("CurveResidueLineStyleIndex");
            }
        }

        public int CurveDistillationLineStyleIndex
        {
            get { return _curveDistillationLineStyleIndex; }
            set
            {
                _curveDistillationLineStyleIndex = value;
                OnPropertyChanged("CurveDistillationLineStyleIndex");
            }
        }

        public int  CurveResidueMarkerStyleIndex
        {
            get { return _curveResidueMarkerStyleIndex; }
            set
            {
                _curveResidueMarkerStyleIndex = value;
                OnPropertyChanged("CurveResidueMarkerStyleIndex");
            }
        }

        public int CurveDistillationMarkerStyleIndex
        {
            get { return _curveDistillationMarkerStyleIndex; }
            set
            {
                _curveDistillationMarkerStyleIndex = value;
                OnPropertyChanged("CurveDistillationMarkerStyleIndex");
            }
        }

        public double CurveResidueMarkerSizeValue
        {
            get { return _curveResidueMarkerSizeValue; }
            set
            {
                _curveResidueMarkerSizeValue = value;
                OnPropertyChanged("CurveResidueMarkerSizeValue");
            }
        }

        public double CurveDistillationMarkerSizeValue
        {
            get { return _curveDistillationMarkerSizeValue; }
            set
            {
                _curveDistillationMarkerSizeValue = value;
                OnPropertyChanged("CurveDistillationMarkerSizeValue");
            }
        }

        public int LineTieColour { get; set; }

        public Color LineTieColourValue
        {
            get
            {
                // Converts the index to a Color on every read, like the curve colours.
                if (_lineTieColourValue != PropertiesHelper.GetColorByIndex(LineTieColour))
                {
                    _lineTieColourValue = PropertiesHelper.GetColorByIndex(LineTieColour);
                }
                return _lineTieColourValue;
            }
            set
            {
                // Unlike the curve colour setters there is no equality guard, so every assignment
                // updates the index and raises the event.
                _lineTieColourValue =  value;
                LineTieColour = PropertiesHelper.GetColorIndex(value);
                OnPropertyChanged("LineTieColourValue");
            }
        }

        public int LineUserColour { get; set; }

        public Color LineUserColourValue
        {
            get
            {
                // The user line colour works the same way as the tie line colour.
                if (_lineUserColourValue != PropertiesHelper.GetColorByIndex(LineUserColour))
                {
                    _lineUserColourValue = PropertiesHelper.GetColorByIndex(LineUserColour);
                }
                return _lineUserColourValue;
            }
            set
            {
                _lineUserColourValue = value;
                LineUserColour = PropertiesHelper.GetColorIndex(value);
                OnPropertyChanged("LineUserColourValue");
            }
        }

        public int LineTieLineStyleIndex
        {
            get { return _lineTieLineStyleIndex; }
            set
            {
                _lineTieLineStyleIndex = value;
                OnPropertyChanged("LineTieLineStyleIndex");
            }
        }

        public int LineUserLineStyleIndex
        {
            get { return _lineUserLineStyleIndex; }
            set
            {
                _lineUserLineStyleIndex = value;
                OnPropertyChanged("LineUserLineStyleIndex");
            }
        }

        public int LineTieMarkerStyleIndex
        {
            get { return _lineTieMarkerStyleIndex; }
            set
            {
                _lineTieMarkerStyleIndex = value;
                OnPropertyChanged("LineTieMarkerStyleIndex");
            }
        }

        public int LineUserMarkerStyleIndex
        {
            get { return _lineUserMarkerStyleIndex; }
            set
            {
                _lineUserMarkerStyleIndex = value;
                OnPropertyChanged("LineUserMarkerStyleIndex");
            }
        }

        public double LineTieMarkerSizeValue
        {
            get { return _lineTieMarkerSizeValue; }
            set
            {
                _lineTieMarkerSizeValue = value;
                OnPropertyChanged("LineTieMarkerSizeValue");
            }
        }

        public double LineUserMarkerSizeValue
        {
            get { return _lineUserMarkerSizeValue; }
            set
            {
                _lineUserMarkerSizeValue = value;
                OnPropertyChanged("LineUserMarkerSizeValue");
            }
        }

        /// <summary>
        /// Bound to the vapour marker combo; its value comes from the tie line's PMarker2.
        /// </summary>
        public int LineVaporMarkerStyleIndex
        {
            get { return _lineVaporMarkerStyleIndex; }
            set
            {
                _lineVaporMarkerStyleIndex = value;
                OnPropertyChanged("LineVaporMarkerStyleIndex");
            }
        }

        public Color EnvColorValue
        {
            get
            {
                // Reads the backing index directly instead of going through EnvColour, which gives
                // the same value.
                if (m_EnvColourValue != PropertiesHelper.GetColorByIndex(m_EnvColourIndex))
                {
                    m_EnvColourValue = PropertiesHelper.GetColorByIndex(m_EnvColourIndex);
                }
                return m_EnvColourValue;
            }
            set
            {
                m_EnvColourValue = value;
                // A new index goes through EnvColour, whose setter assigns EnvColorValue again
                // with the colour for that index; the inequality check in EnvColour ends the round
                // trip once the index stops changing, so a real change can raise this event twice.
                EnvColour = PropertiesHelper.GetColorIndex(value);
                OnPropertyChanged("EnvColorValue");
            }
        }

        /// <summary>
        /// Index side of the envelope colour; unlike the other colour indices, setting it notifies
        /// bindings through EnvColorValue.
        /// </summary>
        public int EnvColour
        {
            get { return m_EnvColourIndex; }
            set
            {
                // Guards against endless mutual recursion with the EnvColorValue setter and skips
                // work when the index is unchanged.
                if (m_EnvColourIndex != value)
                {
                    m_EnvColourIndex = value;
                    EnvColorValue = PropertiesHelper.GetColorByIndex(m_EnvColourIndex);
                }
            }
        }

        public ObservableCollection<ComboItemClass> EnvItemList
        {
            // Pattern items come from PropertiesHelper on every read; EnvPaternIndex selects among
            // them.
            get { return PropertiesHelper.GetEnvPatternList(); }
        }

        public int EnvPaternIndex
        {
            get { return _envPaternIndex; }
            set
            {
                // The pattern value is stored as an int as is, with no enum cast.
                _envPaternIndex = value;
                OnPropertyChanged("EnvPaternIndex");
            }
        }

        /// <summary>
        /// The marker colours from here on use the same index-plus-Color pattern as the tie line,
        /// with unguarded setters.
        /// </summary>
        public int MarkerAzeoColour { get; set; }

        public Color MarkerAzeoColourValue
        {
            get
            {
                // Derives the azeotrope marker colour from its index on every read.
                if (_markerAzeoColourValue != PropertiesHelper.GetColorByIndex(MarkerAzeoColour))
                {
                    _markerAzeoColourValue = PropertiesHelper.GetColorByIndex(MarkerAzeoColour);
                }
                return _markerAzeoColourValue;
            }
            set
            {
                _markerAzeoColourValue = value;
                MarkerAzeoColour = PropertiesHelper.GetColorIndex(value);
                OnPropertyChanged("MarkerAzeoColourValue");
            }
        }

        public int MarkerUserColour { get; set; }

        public Color MarkerUserColourValue
        {
            get
            {
                // Derives the user marker colour from its index on every read.
                if (_markerUserColourValue != PropertiesHelper.GetColorByIndex(MarkerUserColour))
                {
                    _markerUserColourValue = PropertiesHelper.GetColorByIndex(MarkerUserColour);
                }
                return _markerUserColourValue;
            }
            set
            {
                _markerUserColourValue = value;
                MarkerUserColour = PropertiesHelper.GetColorIndex(value);
                OnPropertyChanged("MarkerUserColourValue");
            }
        }

        public int MarkerAzeoMarkerStyleIndex
        {
            get { return _markerAzeoMarkerStyleIndex; }
            set
            {
                _markerAzeoMarkerStyleIndex = value;
                OnPropertyChanged("MarkerAzeoMarkerStyleIndex");
            }
        }

        public int MarkerUserMarkerStyleIndex
        {
            get { return _markerUserMarkerStyleIndex; }
            set
            {
                _markerUserMarkerStyleIndex = value;
                OnPropertyChanged("MarkerUserMarkerStyleIndex");
            }
        }

        public double MarkerAzeoSizeValue
        {
            get { return _markerAzeoSizeValue; }
            set
            {
                _markerAzeoSizeValue = value;
                OnPropertyChanged("MarkerAzeoSizeValue");
            }
        }

        public double MarkerUserSizeValue
        {
            get { return _markerUserSizeValue; }
            set
            {
                _markerUserSizeValue = value;
                OnPropertyChanged("MarkerUserSizeValue");
            }
        }

        /// <summary>
        /// The boundary and isoline colours at the end also follow the index-plus-Color pattern.
        /// </summary>
        public int OtherDistBoundColor { get; set; }

        public Color OtherDistBoundColorValue
        {
            get
            {
                // Derives the boundary colour from its index on every read.
                if (_otherDistBoundColorValue != PropertiesHelper.GetColorByIndex(OtherDistBoundColor))
                {
                    _otherDistBoundColorValue = PropertiesHelper.GetColorByIndex(OtherDistBoundColor);
                }
                return _otherDistBoundColorValue;
            }
            set
            {
                _otherDistBoundColorValue = value;
                OtherDistBoundColor = PropertiesHelper.GetColorIndex(value);
                OnPropertyChanged("OtherDistBoundColorValue");
            }
        }

        public int OtherIsoColor { get; set; }

        public Color OtherIsoColorValue
        {
            get
            {
                // Derives the isoline colour from its index on every read.
                if (_otherIsoColorValue != PropertiesHelper.GetColorByIndex(OtherIsoColor))
                {
                    _otherIsoColorValue = PropertiesHelper.GetColorByIndex(OtherIsoColor);
                }
                return _otherIsoColorValue;
            }
            set
            {
                _otherIsoColorValue = value;
                OtherIsoColor = PropertiesHelper.GetColorIndex(value);
                OnPropertyChanged("OtherIsoColorValue");
            }
        }

        /// <summary>
        /// Filled from PDistBoundry.PMarker, so this style index is a marker style.
        /// </summary>
        public int OtherDistBoundStyleIndex
        {
            get { return _otherDistBoundStyleIndex; }
            set
            {
                _otherDistBoundStyleIndex = value;
                OnPropertyChanged("OtherDistBoundStyleIndex");
            }
        }

        public int OtherIsoStyleIndex
        {
            // Backed by the field _otehrIsoStyleIndex; a rename must change both names.
            get { return _otehrIsoStyleIndex; }
            set
            {
                _otehrIsoStyleIndex = value;
                OnPropertyChanged("OtherIsoStyleIndex");
            }
        }

        public double OtherDistBoundSizeValue
        {
            get { return _otherDistBoundSizeValue; }
            set
            {
                _otherDistBoundSizeValue = value;
                OnPropertyChanged("OtherDistBoundSizeValue");
            }
        }

        public double OtherIsoSizeValue
        {
            get { return _otherIsoSizeValue; }
            set
            {
                _otherIsoSizeValue = value;
                OnPropertyChanged("OtherIsoSizeValue");
            }
        }

        /// <summary>
        /// Raised with the property name as a string, so a renamed property also needs its string
        /// changed or its binding stops updating.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propName)
        {
            // No handler is attached until bindings exist, so raising the event before Loaded does
            // nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Records the choice before closing; DialogResult is not set, so whoever opened the
            // dialog must read AjustSettings instead.
            AjustSettings = AjustSettings.AdjustYes;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel records AdjustNo; the edited values stay on this object but are flagged as
            // not to be applied.
            AjustSettings = AjustSettings.AdjustNo;
            Close();
        }

        private void btnDefault_Click(object sender, RoutedEventArgs e)
        {
            // Default records AdjustDefault and closes at once; no default values are loaded into
            // this dialog.
            AjustSettings = AjustSettings.AdjustDefault;
            Close();
        }
    }
}

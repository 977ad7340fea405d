using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.EDR.ATVThermoInfo;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    /// <summary>
    /// This Class is used to handler the Property Package
    /// Properties,  it is a view Model class for m_PropPkgControl
    /// </summary>
    public class ATVPropPkgViewModel : ATVThermoControl
    {
        /// <summary>
        /// Advanced Option Checked by User
        /// </summary>
        private bool _advOptChecked;

        /// <summary>
        /// Non advanced option radio buttons are checked
        /// </summary>
        private readonly bool[] _checkedRbtn = new bool[6];

        /// <summary>
        /// _bPropPackInitialized is used to show
        /// PropPackInitialized status. Flag=True is
        /// the treeview has been assigned with content:
        /// flag=False otherwise.
        /// </summary>
        private bool _bPropPackInitialized;

        /// <summary>
        /// _TagRbtns[] is an array to hold options tag
        /// that is combined with the type of
        /// physical property model and including
        /// "ALL", "EOS", "Activity", "ChaoSeader",
        /// "Vapor Pressure Models" and "Miscellaneous"
        /// </summary>
        private object[] _tagRbtns;

        /// <summary>
        /// show the TextBlock's Content on that shows
        /// "Property Packages" on PropPkg GroupBox
        /// </summary>
        private string _propPkgHeader;

        /// <summary>
        /// shows the TextBlock's Content on left of
        /// m_AllTypesRbtn which has 'All Types' as
        /// content
        /// </summary>
        private string _contentRbtn1;

        /// <summary>
        /// shows the TextBlock's Content on left of
        /// m_EOSRbtn which has 'EOSs' as content.
        /// </summary>
        private string _contentRbtn2;

        /// <summary>
        /// Content on left of m_ActivityModelRbtn which
        /// shows 'Activity Models'.
        /// </summary>
        private string _contentRbtn3;

        /// <summary>
        /// Content on left of m_ChaoSeaderRbtn which
        /// shows 'Chao Seader Models'.
        /// </summary>
        private string _contentRbtn4;

        /// <summary>
        /// Content on left of the following one which
        /// shows 'Vapor Press Models'.
        /// </summary>
        private string _contentRbtn5;

        /// <summary>
        /// Content on left of m_MiscellaneousRbtn which
        /// shows 'Miscellaneous Types'.
        /// </summary>
        private string _contentRbtn6;

        /// <summary>
        /// Content on left of m_PropTypesHelpBtn
        /// which shows 'Note' for Property Package Types.
        /// </summary>
        private string _noteHeader;

        /// <summary>
        /// Content on right of m_PropTypesHelpBtn
        /// (HelpButton) that has content of 'Note:'
        /// specifies content which was stored in
        /// ListBoxItem's tag in SimpleModelList
        /// </summary>
        private string _noteContent;

        /// <summary>
        /// Shows the TextBlock's Content on left of
        /// m_PropPkgSelectedTxtBlock (TextBlock) which
        /// shows 'Selected Property Package'. changed
        /// content only after user has selected a new
        /// package
        /// </summary>
        private string _selPropPkgHeader;

        /// <summary>
        /// Shows the TextBlock's Content on left of
        /// m_VaporModelTxtBlock TextBlock which shows
        /// 'Vapor Model'. changed content only after
        /// user has selected a new package
        /// </summary>
        private string _vaporModelTxt;

        /// <summary>
        /// Shows the TextBlock's Content on right of
        /// m_VaporModelTxtBlock TextBlock which has
        /// default content '<None>'. changed content
        /// only after user has selected a new package
        /// </summary>
        private string _vaporModelCont;

        /// <summary>
        /// Shows the TextBlock's Background on
        /// m_VaporModelContTxtBlock TextBlock which
        /// shows the value of Vapor Model.
        /// </summary>
        private Brush _vaporModelBack;

        /// <summary>
        /// Content on right of m_LiquidModelTxtBlock
        /// which shows 'Liquid Model'
        /// </summary>
        private string _liquidModelTxt;

        /// <summary>
        /// content on right of m_LiquidModelContTxtBlock
        /// which shows the value to be on '<None>'
        /// </summary>
        private string _liquidModelCont;

        /// <summary>
        /// Background of m_LiquidModelContTxtBlock which
        /// shows the value of liquid model.
        /// </summary>
        private Brush _liquidModelBack;

        /// <summary>
        /// ObservableCollection of string for binding to
        /// the listbox.
        /// </summary>
        private ObservableCollection<string> _simpleModelItems;

        /// <summary>
        /// use to store the actual selected index
        /// SimpleModelSelIndx>=-1 All listbox
        /// ListboxItem.Selected perform this
        /// order.
        /// SimpleModelSelIndx==-1  <None>
        /// selected.
        /// SimpleModelSelIndx==0 <Advance> selected
        /// SimpleModelSelIndx==1 Filtered ReadOnly
        /// items.
        /// SimpleModelSelIndx==2 Second filtered
        /// SimpleModelSelIndx==3 Third filtered &etc
        /// </summary>
        private int _simpleModelSelIndx;

        /// <summary>
        /// holds the content of GroupBox PropPkg
        /// to be shown to the user.
        /// </summary>
        private string _propPkgFilterHeader;

        /// <summary>
        ///  ATVPropPkg Constructor, with PropertyMethodsViewModel as
        ///  bind content and pass an ATVInfoContainer to AdvOption
        ///  to determine whether it is checked or not.
        /// </summary>
        /// <param name="app"> Service's interface as transfer interface </param>
        /// <param name="propMethModel"> This propMethModel is the one that's binding</param>
        public ATVPropPkgViewModel(ATVInterfacesVB.IATVApp app, PropertyMethodsViewModel propMethModel) : base(app)
        {
            _viewModelContainer = propMethModel;

            // PropPkg and _tagRbtns must exist before InitializeContrlContent fills the tags.
            InitializePropPkg();
            InitializeContrlContent();
            // This is read after initialization, so SetSimpleModelList is not called from this
            // constructor while the flag is still false.
            _advOptChecked = propMethModel.ThermoAdvancedOptViewModel.IsChecked;
        }

        /// <summary>
        /// Property Package Control Constructor with PropertyMethodsViewModel
        /// as bind content and binding information ATVInfoContainer
        /// </summary>
        /// <param name="app">Product Service Interface transfer as data transfer information</param>
        /// <param name="propMethModel">PropertyMethodsViewModel binding data</param>
        /// <param name="cont">binding information Conatiner</param>
        public ATVPropPkgViewModel(ATVInterfacesVB.IATVApp app, PropertyMethodsViewModel propMethModel,
                                   ATVInfoContainer cont)
            : this(app, propMethModel)
        {
            _thermoInfo = cont;
            // _thermoInfo is set only after the base constructor has run, so the saved selection
            // is restored here instead.
            if (_thermoInfo != null) SetSimpleModelList();
        }

        // Event handler SimpleModelList_Changed is used to update the label
        // "Vapor Model" and "Liquid Model" correspondingly
        public event PropPkgModelChanged ModelChanged;

        /// <summary>
        /// Offers a data binding to ThermoInfo Container
        /// </summary>
        public ATVInfoContainer ThermoInfo
        {
            get
            {
                return _thermoInfo;
            }
            set
            {
                _thermoInfo = value;
                // Assigning the container reloads the saved selection at once, even when it is
                // null.
                SetSimpleModelList();
            }
        }

        /// <summary>
        /// receive advanced option Checked info
        /// </summary>
        public bool AdvOptChecked
        {
            get => _advOptChecked;
            set
            {
                var tempValue = _advOptChecked;
                _advOptChecked = value;
                // The list is reloaded only when advanced options go from checked to unchecked.
                if (value == false && tempValue == true)
                {
                    SetSimpleModelList();
                }

            }
        }

        #region Model data

        /// <summary>
        /// Returns the vapor model data in an array list.
        /// </summary>
        public List<string[]> Vapour
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the liquid model data in an array list.
        /// </summary>
        public List<string[]> Liquid
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the metadatas for vapor model,
        /// each ArrayList of ArrayList contains
        /// ArrayList for method data
        /// </summary>
        public List<List<object[]>> ArrPMetVap
        {
            get;
            set;
        }


        /// <summary>
        /// Returns the metadatas for liquid model,
        /// each ArrayList of ArrayList contains
        /// ArrayList for method data
        /// </summary>
        public List<List<object[]>> ArrPMetLiq
        {
            get;
            set;
        }

        /// <summary>
        /// to return the Simple Model data stored in
        /// a multidimensional string array.
        /// </summary>
        public string[][] SimpleModel
        {
            get;
            set;
        }
        /// <summary>
        /// return the Flash Family data
        /// </summary>
        public string[] FlashFamily
        {
            get;
            set;
        }


        /// <summary>
        /// Returns the XML files path
        /// </summary>
        public string XMLPath
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the HYPDB file path
        /// </summary>
        public string HYPDBPath
        {
            get;
            set;
        }
        internal PropPkg PropPkg
        {
            get;
            set;
        }

        /// <summary>
        /// Return the index of simplemodel
        /// </summary>
        public List<int> AvSimpModIdx
        {
            get;
            set;
        }
        #endregion

        #region public Properties of Myself

        /// <summary>
        /// PropPkg Option radio buttons TagControl value
        /// bind to TagRbtn1. To perform index 1
        /// </summary>
        public object TagRbtn1
        {
            get => _tagRbtns[0];
            set
            {
                _tagRbtns[0] = value;
                NotifyPropertyChanged("TagRbtn1");
            }
        }

        /// <summary>
        /// PropPkg Option radio buttons TagControl value
        /// bind to TagRbtn2. To perform index 2
        /// </summary>
        public object TagRbtn2
        {
            get => _tagRbtns[1];
            set
            {
                _tagRbtns[1] = value;
                NotifyPropertyChanged("TagRbtn2");
            }
        }

        /// <summary>
        /// PropPkg Option radio buttons TagControl value
        /// bind to TagRbtn3. To perform index 3
        /// </summary>
        public object TagRbtn3
        {
            get => _tagRbtns[2];
            set
            {
                _tagRbtns[2] = value;
                NotifyPropertyChanged("TagRbtn3");
            }
        }

        /// <summary>
        /// PropPkg Option radio buttons TagControl value
        /// bind to TagRbtn4. To perform index 4
        /// </summary>
        public object TagRbtn4
        {
            get => _tagRbtns[3];
            set
            {
                _tagRbtns[3] = value;
                NotifyPropertyChanged("TagRbtn4");
            }
        }

        /// <summary>
        /// PropPkg Option radio buttons TagControl value
        /// bind to TagRbtn5. To perform index 5
        /// </summary>
        public object TagRbtn5
        {
            get => _tagRbtns[4];
            set
            {
                _tagRbtns[4] = value;
                NotifyPropertyChanged("TagRbtn5");
            }
        }

        /// <summary>
        /// PropPkg Option radio buttons TagControl value
        /// bind to TagRbtn6. To perform index 6
        /// </summary>
        public object TagRbtn6
        {
            get => _tagRbtns[5];
            set
            {
                _tagRbtns[5] = value;
                NotifyPropertyChanged("TagRbtn6");
            }
        }

        /// <summary>
        /// c_propPkgHeader's interface for data and view
        /// transfer, specifies the content on the TextBlock
        /// that shows "Property Package".
        /// </summary>
        public string PropPkgHeader
        {
            get => _propPkgHeader;
            set
            {
                _propPkgHeader = value;
                NotifyPropertyChanged("PropPkgHeader");
            }
        }

        /// <summary>
        /// c_propPkgRbtn1's interface for data and view
        /// transfer, specifies the content on the RadioButton
        /// that shows  'All Types'.
        /// </summary>
        public string ContentRbtn1
        {
            get => _contentRbtn1;
            set
            {
                _contentRbtn1 = value;
                NotifyPropertyChanged("ContentRbtn1");
            }
        }

        /// <summary>
        /// c_propPkgRbtn2's interface for data and view
        /// transfer, specifies the content on the RadioButton
        /// that shows 'EOSs'.
        /// </summary>
        public string ContentRbtn2
        {
            get => _contentRbtn2;
            set
            {
                _contentRbtn2 = value;
                NotifyPropertyChanged("ContentRbtn2");
            }
        }

        /// <summary>
        /// c_propPkgRbtn3's interface for data and view
        /// transfer specifies the content on the RadioButton
        /// that shows 'Acitvity Models'
        /// </summary>
        public string ContentRbtn3
        {
            get => _contentRbtn3;
            set
            {
                _contentRbtn3 = value;
                NotifyPropertyChanged("ContentRbtn3");
            }
        }

        /// <summary>
        /// c_propPkgRbtn4's interface for data and view
        /// transfer, specifies the content on the RadioButton
        /// that shows 'Chao Seader Models'
        /// </summary>
        public string ContentRbtn4
        {
            get => _contentRbtn4;
            set
            {
                _contentRbtn4 = value;
                NotifyPropertyChanged("ContentRbtn4");
            }
        }

        /// <summary>
        /// c_propPkgRbtn5's interface for data and view
        /// transfer, specifies the content on the RadioButton
        /// that shows 'Vapour Press Models'
        /// </summary>
        public string ContentRbtn5
        {
            get => _contentRbtn5;
            set
            {
                _contentRbtn5 = value;
                NotifyPropertyChanged("ContentRbtn5");
            }
        }

        /// <summary>
        /// c_propPkgRbtn6's interface for data and view
        /// transfer, specifies the content on the RadioButton
        /// that shows 'Miscellaneous Types'
        /// </summary>
        public string ContentRbtn6
        {
            get => _contentRbtn6;
            set
            {
                _contentRbtn6 = value;
                NotifyPropertyChanged("ContentRbtn6");
            }
        }

        /// <summary>
        /// PropTypesHelp's interface for data and view
        /// transfer, specifies the Header content on
        /// the HelpButton that has header text of 'Note:'
        /// </summary>
        public string NoteHeader
        {
            get => _noteHeader;
            set
            {
                _noteHeader = value;
                NotifyPropertyChanged("NoteHeader");
            }
        }

        /// <summary>
        /// ModelNote's interface for data and view
        /// transfer, specifies the content on the
        /// HelpButton that shows 'Note' contents,
        /// using _selectedListBoxItem to store
        /// the content of SimpleModelList's ListBoxItem's
        /// Tag.
        /// </summary>
        public string NoteContent
        {
            get => _noteContent;
            set
            {
                _noteContent = value;
                NotifyPropertyChanged("NoteContent");
            }
        }

        /// <summary>
        /// ModPkgSelected's interface for data and view
        /// transfer, specifies the content on the TextBlock
        /// that shows 'Selected Propertie Package'
        /// </summary>
        public string SelPropPkgHeader
        {
            get => _selPropPkgHeader;
            set
            {
                _selPropPkgHeader = value;
                NotifyPropertyChanged("SelPropPkgHeader");
            }
        }

        /// <summary>
        /// VaporModelTxt's interface for data and view
        /// transfer, specifies the content on the TextBlock
        /// that shows 'Vapor Model'
        /// </summary>
        public string VaporModelTxt
        {
            get => _vaporModelTxt;
            set
            {
                _vaporModelTxt = value;
                NotifyPropertyChanged("VaporModelTxt");
            }
        }

        /// <summary>
        /// VaporModelCont's interface for data and view
        /// transfer, specifies the content of the TextBlock
        /// that has default Content '<None>' or when user selects
        /// a new model it show the vapor model that has
        /// been selected.
        /// </summary>
        public string VaporModelCont
        {
            get => _vaporModelCont;
            set
            {
                _vaporModelCont = value;
                // The comparison ignores case: "<None>" in any case shows yellow, and any other
                // value, including null or empty, shows green.
                if (string.Compare(value, "<None>", true) == 0)
                {
                    VaporModelBack = Brushes.Yellow;
                }
                else
                {
                    VaporModelBack = Brushes.Green;
                }
                NotifyPropertyChanged("VaporModelCont");
            }
        }

        /// <summary>
        /// VaporModelBack's interface for data and view
        /// transfer, specifies the background of TextBlock
        /// that has default Content '<None>' or when user selects
        /// a new model it show the vapor model that has
        /// been selected.
        /// </summary>
        public Brush VaporModelBack
        {
            get => _vaporModelBack;
            set
            {
                _vaporModelBack = value;
                NotifyPropertyChanged("VaporModelBack");
            }
        }

        /// <summary>
        /// LiquidModelTxt's interface for data and view
        /// transfer, specifies the content on the TextBlock
        /// that shows 'Liquid Model'
        /// </summary>
        public string LiquidModelTxt
        {
            get => _liquidModelTxt;
            set
            {
                _liquidModelTxt = value;
                NotifyPropertyChanged("LiquidModelTxt");
            }
        }

        /// <summary>
        /// LiquidModelCont's interface for data and view
        /// transfer, specifies the content on the TextBlock
        /// that has default Content '<None>' or when user selects
        /// a new model it shows the liquid model that has
        /// been selected.
        /// </summary>
        public string LiquidModelCont
        {
            get => _liquidModelCont;
            set
            {
                _liquidModelCont = value;
                // The same yellow/green rule as VaporModelCont applies here.
                if (string.Compare(value, "<None>", true) == 0)
                {
                    LiquidModelBack = Brushes.Yellow;
                }
                else
                {
                    LiquidModelBack = Brushes.Green;
                }
                NotifyPropertyChanged("LiquidModelCont");
            }
        }

        /// <summary>
        /// LiquidModelBack's interface for data and view
        /// transfer, specifies the background of TextBlock
        /// that has default Content '<None>' or when user selects
        /// a new model it show the liquid model that has
        /// been selected.
        /// </summary>
        public Brush LiquidModelBack
        {
            get => _liquidModelBack;
            set
            {
                _liquidModelBack = value;
                NotifyPropertyChanged("LiquidModelBack");
            }
        }

        /// <summary>
        /// RadioSelectedIndx's interface for data and view
        /// transfer, specifies the value so that it can
        /// change the checked radio button and to be checked
        /// on the bind value.
        /// based on radio button's checked status to get the
        /// corresponding index of selection radio.
        /// </summary>
        public int RadioSelectedIndx
        {
            // The getter is 1-based, but the setter takes the 0-based index passed from the
            // CheckedRbtnN setters.
            get => GetSelectedRadioIndx();
            set
            {
                // Setting this changes the filter and writes PackageType; it does not change
                // _checkedRbtn.
                OptionModelType_Changed(value);
                NotifyPropertyChanged("RadioClickChanged");
            }
        }

        /// <summary>
        /// SetSelectedRadioIndx is to be called when user selects
        /// a simple model and can set the selected radiobutton
        /// to IsChecked=True to show it's view on the control.
        /// </summary>
        /// <param name="value"> radiobutton's index</param>
        private void SetSelectedRadioIndx(int value)
        {
            // value is 1-based, so button i (0-based) is checked only when i == value - 1. A value
            // of 0, or anything above 6, clears all six buttons.
            int i = 0;
            foreach (bool rbtnStatus in _checkedRbtn)
            {
                if (i == value - 1)
                {
                    _checkedRbtn[i] = true;
                    // Every button raises its own change notification, so the bound radio buttons
                    // update even though the backing array was written directly.
                    NotifyPropertyChanged("CheckedRbtn" + (i + 1));
                }
                else
                {
                    _checkedRbtn[i] = false;
                    NotifyPropertyChanged("CheckedRbtn" + (i + 1));
                }
                i++;
            }
        }

        /// <summary>
        /// GetSelectedRadioIndx is to return the index of the selected radiobutton
        /// </summary>
        /// <returns>radiobutton index</returns>
        private int GetSelectedRadioIndx()
        {
            // This returns the 1-based index of the first checked button, and 1 when none is
            // checked.
            int selIndx = 1;
            int i = 0;
            foreach (bool rbtnStatus in _checkedRbtn)
            {
                if (rbtnStatus == true)
                {
                    selIndx = selIndx + i;
                    break;
                }
                i++;
            }
            return selIndx;
        }

        /// <summary>
        /// SimpleModelSrc's interface for data and view
        /// transfer, specifies the ObservableCollection
        /// string that shows the simple model, this is
        /// bind to SimpleModelList.  When the source is
        /// notified to update, diesplay it correspondingly.
        /// </summary>
        public ObservableCollection<string> SimpleModelItems
        {
            get => _simpleModelItems;
            set
            {
                _simpleModelItems = value;
                NotifyPropertyChanged("SimpleModelSrc");
            }
        }

        /// <summary>
        /// CheckRbtn1's interface for data and view
        /// transfer, specifies the value to so that
        /// it can change the checked radio button.
        /// and show on otpion radiobutton1.
        /// </summary>
        public bool CheckedRbtn1
        {
            get => _checkedRbtn[0];
            set
            {
                _checkedRbtn[0] = value;
                if (value == true)
                {
                    // A false value does not raise a filter change, so unchecking a radio button
                    // only updates the flag.
                    RadioSelectedIndx = 0;
                }
                NotifyPropertyChanged("CheckedRbtn1");
            }
        }

        /// <summary>
        /// CheckRbtn2's interface for data and view
        /// transfer, specifies the value to so that
        /// it can change the checked radio button.
        /// and show on otpion radiobutton2.
        /// </summary>
        public bool CheckedRbtn2
        {
            get => _checkedRbtn[1];
            set
            {
                _checkedRbtn[1] = value;

                if (value == true)
                {
                    RadioSelectedIndx = 1;
                }
                NotifyPropertyChanged("CheckedRbtn2");
            }
        }

        /// <summary>
        /// CheckRbtn3's interface for data and view
        /// transfer, specifies the value to so that
        /// it can change the checked radio button.
        /// and show on otpion radiobutton3.
        /// </summary>
        public bool CheckedRbtn3
        {
            get => _checkedRbtn[2];
            set
            {
                _checkedRbtn[2] = value;
                if (value == true)
                {
                    RadioSelectedIndx = 2;
                }
                NotifyPropertyChanged("CheckedRbtn3");
            }
        }

        /// <summary>
        /// CheckRbtn4's interface for data and view
        /// transfer, specifies the value to so that
        /// it can change the checked radio button.
        /// and show on otpion radiobutton4.
        /// </summary>
        public bool CheckedRbtn4
        {
            get => _checkedRbtn[3];
            set
            {
                _checkedRbtn[3] = value;
                if (value == true)
                {
                    RadioSelectedIndx = 3;
                }
                NotifyPropertyChanged("CheckedRbtn4");
            }
        }

        /// <summary>
        /// CheckRbtn5's interface for data and view
        /// transfer, specifies the value to so that
        /// it can change the checked radio button.
        /// and show on otpion radiobutton5.
        /// </summary>
        public bool CheckedRbtn5
        {
            get => _checkedRbtn[4];
            set
            {
                _checkedRbtn[4] = value;
                if (value == true)
                {
                    RadioSelectedIndx = 4;
                }
                NotifyPropertyChanged("CheckedRbtn5");
            }
        }

        /// <summary>
        /// CheckRbtn6's interface for data and view
        /// transfer, specifies the value to so that
        /// it can change the checked radio button.
        /// and show on otpion radiobutton6.
        /// </summary>
        public bool CheckedRbtn6
        {
            get => _checkedRbtn[5];
            set
            {
                _checkedRbtn[5] = value;
                if (value == true)
                {
                    RadioSelectedIndx = 5;
                }
                NotifyPropertyChanged("CheckedRbtn6");
            }
        }

        /// <summary>
        /// SimpleModelSelIndx's interface for data and view
        /// transfer, specifies the user selected index number.
        /// it operates as flow:
        /// SimpleModelSelIndx>=-1 All listbox
        /// ListboxItem.Selected perform this
        /// order.
        /// SimpleModelSelIndx==-1  <None>
        /// selected.
        /// SimpleModelSelIndx==0 <Advance> selected
        /// SimpleModelSelIndx==1 Filtered ReadOnly
        /// items.
        /// SimpleModelSelIndx==2 Second filtered
        /// SimpleModelSelIndx==3 Third filtered &etc.
        /// </summary>
        public int SimpleModelSelIndx
        {
            get => _simpleModelSelIndx;
            set
            {
                _simpleModelSelIndx = value;
                // Assigning the index at once updates the labels, stores the state and exports the
                // XML options, even when the value has not changed.
                SimpleModelList_SelectChanged(value);
                NotifyPropertyChanged("SimpleModelSelIndx");
            }
        }

        /// <summary>
        /// PropPkgFilter's interface for data and view
        /// transfer, this specifies the content on the
        /// GroupBox that shows 'Property Package' to the
        /// user.
        /// </summary>
        public string PropPkgFilterHeader
        {
            get => _propPkgFilterHeader;
            set
            {
                _propPkgFilterHeader = value;
                NotifyPropertyChanged("PropPkgFilterHeader");
            }
        }

        #endregion

        #region my methods to let user operate their system

        /// <summary>
        /// ATVPropPkgViewModel initialize function where it initialize
        /// propPkg, TagRbtn and properties specified in xaml
        /// </summary>
        private void InitializePropPkg()
        {
            PropPkg = PropPkg.GetPropPkgObj();
            PropPkg.InitializePropPkg();

            // The six slots match the six filter radio buttons; their tags are filled in
            // InitializeContrlContent.
            _tagRbtns = new object[6];
            int selIndx = 0;

            _simpleModelItems = new ObservableCollection<string>();
            // The list starts filtered by "All"; here the selection index returned by ref is not
            // used.
            PropPkg.FilterSimpleModels(_simpleModelItems, ref selIndx, "All");
        }

        /// <summary>
        /// Method to initialize property package module controls content
        /// </summary>
        private void InitializeContrlContent()
        {
            _contentRbtn1 = ThermoControlHelper.GetControlContent("All Types");
            _contentRbtn2 = ThermoControlHelper.GetControlContent("EOSs");
            _contentRbtn3 = ThermoControlHelper.GetControlContent("Acitvity Models");
            _contentRbtn4 = ThermoControlHelper.GetControlContent("Chao Seader Models");
            _contentRbtn5 = ThermoControlHelper.GetControlContent("Vapour Press Models");
            _contentRbtn6 = ThermoControlHelper.GetControlContent("Miscellaneous Types");
            NoteHeader = ThermoControlHelper.GetControlContent("Note: ");

            // The localized headers are set only when an app interface was supplied; otherwise
            // they stay null.
            if (ContainerApp != null)
            {
                PropPkgHeader = (ContainerApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(ContainerApp.Name, "PropertyPackages", ContainerApp.Language);
                PropPkgFilterHeader = (ContainerApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(ContainerApp.Name, "PropertyPkgFilter", ContainerApp.Language);
                SelPropPkgHeader = (ContainerApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(ContainerApp.Name, "SelectedPropertyPackage", ContainerApp.Language);
            }

            VaporModelTxt = ThermoControlHelper.GetControlContent("Vapor Model: ");
            LiquidModelTxt = ThermoControlHelper.GetControlContent("Liquid Model: ");

            // These tags are the PackageType values stored in myModelName and compared without
            // regard to case when restoring.
            _tagRbtns[0] = "ALL";
            _tagRbtns[1] = "EOS";
            _tagRbtns[2] = "Activity";
            _tagRbtns[3] = "ChaoSeader";
            _tagRbtns[4] = "Vapor Pressure Models";
            _tagRbtns[5] = "Miscellaneous";
        }

        /// <summary>
        /// Method to fill List Box with Simple Model
        /// List
        /// </summary>
        /// <returns>boolean flag specifiy whether
        /// it's initialized.</returns>
        public bool SetSimpleModelList()
        {
            // This restores the saved state. The saved PackageType picks the radio button. The
            // saved PackageIndex is used when present; otherwise the saved PackageName is looked
            // up in the list.
            if (_thermoInfo != null)
            {
                // try to load the last saved property package status from _thermoInfo.myModelName
                if (_thermoInfo.myModelName.ContainsKey("PackageType") && !string.IsNullOrEmpty(_thermoInfo.myModelName["PackageType"].ToString()))
                {
                    string pkgType = _thermoInfo.myModelName["PackageType"].ToString();
                    int idx = GetOpModelTypeIndex(pkgType);
                    // GetOpModelTypeIndex returns 0 for an unknown type, and
                    // SetSelectedRadioIndx(0) clears every radio button.
                    SetSelectedRadioIndx(idx);

                    if (_thermoInfo.State.ContainsKey("PackageIndex"))
                    {
                        SimpleModelSelIndx = (int)_thermoInfo.State["PackageIndex"];
                    }
                    else if (_thermoInfo.myModelName.ContainsKey("PackageName"))
                    {
                        string pkgName = _thermoInfo.myModelName["PackageName"].ToString();
                        if (!string.IsNullOrEmpty(pkgName))
                        {
                            // If the saved name is not in the current list, indexInList stays 0
                            // and <None> is selected.
                            int indexInList = 0, i = 0;
                            // look up the saved package name in the simple model list
                            foreach (string compName in SimpleModelItems)
                            {
                                if (string.Compare(pkgName, compName, true) == 0)
                                {
                                    indexInList = i;
                                    break;
                                }
                                i++;
                            }
                            SimpleModelSelIndx = indexInList;
                            // The found index is cached as PackageIndex, so later calls skip the
                            // name lookup.
                            _thermoInfo.State["PackageIndex"] = indexInList;
                        }
                    }
                }
                else if (!AdvOptChecked && RadioSelectedIndx < 2)
                {
                    SetSelectedRadioIndx(1);
                    SimpleModelSelIndx = 0;
                }
            }
            // The result is true whenever the selection is 0 or more, so choosing <None> also
            // counts as initialized.
            if (SimpleModelSelIndx >= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the 1-based index of the option radio button whose
        /// tag matches the given package type, or the currently
        /// selected radio button index when no type is given.
        /// </summary>
        /// <param name="pkgType">package type tag</param>
        /// <returns>radio button index, or 0 if none matches</returns>
        private int GetOpModelTypeIndex(string pkgType)
        {
            int idx = 0;
            if (string.IsNullOrEmpty(pkgType))
            {
                // Only values 1..6 are valid radio button indexes; any other value gives 0.
                if (RadioSelectedIndx > 0 && RadioSelectedIndx < 7)
                {
                    idx = RadioSelectedIndx;
                }
            }
            else
            {
                int i = 1;
                // Tags are compared without regard to case, and the first match gives its 1-based
                // position.
                foreach (object tagContent in _tagRbtns)
                {
                    if (string.Compare(tagContent.ToString(), pkgType, true) == 0)
                    {
                        idx = i;
                        break;
                    }
                    i++;
                }
            }
            return idx;
        }

        #endregion

        /// <summary>
        /// OptionModelType_Changed is used to update the ListView SimpleModelList.ItemSources
        /// </summary>
        /// <param name="value"></param>
        private void OptionModelType_Changed(int value)
        {
            if (_thermoInfo != null)
            {
                if (_thermoInfo.myModelName.ContainsKey("PackageType"))
                {
                    _thermoInfo.myModelName.Remove("PackageType");
                }
                // The value is the 0-based radio index coming from the CheckedRbtnN setters, so it
                // indexes _tagRbtns directly.
                _thermoInfo.myModelName.Add("PackageType", _tagRbtns[value]);

                // The name selected before filtering is remembered so it can be selected again
                // when it is still in the filtered list.
                string oldValue = _simpleModelSelIndx >= 0 ? _simpleModelItems[_simpleModelSelIndx] : string.Empty;
                int selIndx = _simpleModelSelIndx;
                // FilterSimpleModels rebuilds _simpleModelItems in place, so the old position is
                // no longer valid after this call.
                PropPkg.FilterSimpleModels(_simpleModelItems, ref selIndx, _tagRbtns[value].ToString());

                // If the old name is gone after filtering, SimpleModelSelIndx is not changed.
                foreach (string comp in _simpleModelItems)
                {
                    if (string.Compare(comp, oldValue, true) == 0)
                    {
                        SimpleModelSelIndx = _simpleModelItems.IndexOf(comp);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// SimpleModelList_SelectChanged is used to  update the m_VaporModelContTxtBlock.Text and
        /// m_LiquidModelContTxtBlock.Text with the choosen SimpleModel from user
        /// </summary>
        /// <param name="curSelected">Current selected Item's index at the list combo box</param>
        private void SimpleModelList_SelectChanged(int curSelected)
        {

            // The list's first item is <None>, so list position N maps to filtered model N-1; for
            // example, selecting position 3 reads PropPkg.AvSimpModIndx[2] to get the row in
            // PropPkg.SimpleModel.
            int modelIdx = curSelected - 1; // the first item is the <None>, no need to count that
            int idx = 0;
            if (modelIdx >= 0)
            {
                // idx stays 0 when <None> (0) or nothing (-1) is selected, so the later reads of
                // SimpleModel[idx] are only reached when modelIdx >= 0.
                idx = PropPkg.AvSimpModIndx[modelIdx];
            }

            // determine is whether it has the state value
            if (_thermoInfo != null && _thermoInfo.IsInitialized && !_thermoInfo.State.ContainsKey("SimpleModel"))
            {
                _thermoInfo.State.Add("SimpleModel", "SimpleModel");
            }

            // Everything after this point writes into _thermoInfo, so an absent or uninitialized
            // container leaves the labels and state untouched.
            if (_thermoInfo == null || !_thermoInfo.IsInitialized)
            {
                return;
            }

            if (curSelected >= 0)
            {
                if (curSelected == 0)
                {
                    NoteContent = string.Empty;
                }
                else
                {
                    NoteContent = PropPkg.SimpleModel[idx][2];
                }
            }

            // to determine whether this has been initialized or user click on that, therfore no need to re-assign values
            if (_thermoInfo != null && _thermoInfo.State.ContainsKey("PackageIndex") &&
                ((int)_thermoInfo.State["PackageIndex"]) == curSelected && curSelected > 0)
            {
                LiquidModelCont = PropPkg.SimpleModel[idx][4];
                VaporModelCont = PropPkg.SimpleModel[idx][3];
            }

            if (curSelected >= 0)
            {
                // The package name is stored only for a real package, so choosing <None> keeps the
                // previously stored name in State.
                if (_thermoInfo != null && SimpleModelItems[curSelected] != "<None>")
                {
                    if (_thermoInfo.State.ContainsKey("PackageName"))
                    {
                        _thermoInfo.State.Remove("PackageName");
                    }
                    _thermoInfo.State.Add("PackageName", SimpleModelItems[curSelected]);
                }

                // The model names must be written before the XML export, because the export reads
                // _thermoInfo and its result is stored back as ThermoOptionsXML.
                UpdateThermoInfo();
                string strOption = string.Empty;

                ThermoControlHelper.ExportXMLFiles(
                    _thermoInfo, null, null, PropPkg.Liquid, PropPkg.Vapour, PropPkg.ArrPMetLiq,
                    PropPkg.ArrPMetVap, ref strOption, string.Empty);

                // this part is to load the last time status of SimpleModel including its filter, otherwise
                // will not work.
                _thermoInfo.ThermoOptionsXML = strOption;
            }

            // PackageIndex is only ever raised to a positive value here; selecting <None> (0) or
            // nothing (-1) keeps the last real index.
            if (_thermoInfo.State.ContainsKey("PackageIndex"))
            {
                if (curSelected > 0)
                {
                    _thermoInfo.State.Remove("PackageIndex");
                    _thermoInfo.State.Add("PackageIndex", curSelected);
                }

            }
            else if (curSelected > 0)
            {
                _thermoInfo.State.Add("PackageIndex", curSelected);
            }

            // Column 3 of a SimpleModel row is the vapour model and column 4 the liquid model;
            // ModelChanged is raised with liquid first, then vapour.
            if (modelIdx == -1)
            {
                LiquidModelCont = "<None>";
                VaporModelCont = "<None>";
                if (ModelChanged != null)
                {
                    ModelChanged("", "");
                }
            }
            else if (modelIdx >= 0)
            {
                LiquidModelCont = PropPkg.SimpleModel[idx][4];
                LiquidModelBack = Brushes.Green;
                VaporModelCont = PropPkg.SimpleModel[idx][3];
                VaporModelBack = Brushes.Green;
                if (ModelChanged != null)
                {
                    ModelChanged(LiquidModelCont, VaporModelCont);
                }

            }

            // When nothing is selected, report the current liquid and vapour models if any;
            // otherwise reset both to <None>.
            if (curSelected == -1)
            {
                // With no selection, labels that already hold a value are reported unchanged and
                // the method returns early; they are reset to <None> only when both are empty or
                // no handler is attached.
                if (string.IsNullOrEmpty(LiquidModelCont) == false || string.IsNullOrEmpty(VaporModelCont) == false)
                {
                    if (ModelChanged != null)
                    {
                        ModelChanged(LiquidModelCont, VaporModelCont);
                        return;
                    }
                }
                LiquidModelCont = "<None>";
                VaporModelCont = "<None>";
                if (ModelChanged != null)
                {
                    ModelChanged("", "");
                }
            }
        }

        /// <summary>
        /// Set ThermoInfo if it has been changed.
        /// </summary>
        private void UpdateThermoInfo()
        {
            if (_thermoInfo == null || !_thermoInfo.State.ContainsKey("SimpleModel"))
            {
                return;
            }

            // The list index is shifted down by one to skip the <None> entry, so -1 here means
            // <None> was chosen.
            int curSelected = SimpleModelSelIndx;
            curSelected = curSelected - 1;
            // Choosing <None> clears every stored model name and file and sets both indexes to 0.
            if (curSelected == -1)
            {
                _thermoInfo.myModelName["Vapor"] = "";
                _thermoInfo.myModelName["VaporIdx"] = 0;
                _thermoInfo.myModelName["VaporFile"] = "";
                _thermoInfo.myModelName["Liquid"] = "";
                _thermoInfo.myModelName["LiquidIdx"] = 0;
                _thermoInfo.myModelName["LiquidFile"] = "";
                _thermoInfo.myModelName["PackageName"] = "";
                _thermoInfo.myModelName["PackageType"] = "";
            }
            else
            {
                _thermoInfo.myModelName["Vapor"] = PropPkg.SimpleModel[PropPkg.AvSimpModIndx[curSelected]][3];
                // The index -1 is stored together with a chosen simple model, while the <None>
                // branch stores 0.
                _thermoInfo.myModelName["VaporIdx"] = -1;
                _thermoInfo.myModelName["VaporFile"] = PropPkg.SimpleModel[PropPkg.AvSimpModIndx[curSelected]][5];
                _thermoInfo.myModelName["Liquid"] = PropPkg.SimpleModel[PropPkg.AvSimpModIndx[curSelected]][4];
                _thermoInfo.myModelName["LiquidIdx"] = -1;
                _thermoInfo.myModelName["LiquidFile"] = PropPkg.SimpleModel[PropPkg.AvSimpModIndx[curSelected]][6];
                _thermoInfo.myModelName["PackageName"] = SimpleModelItems[SimpleModelSelIndx];
                // RadioSelectedIndx is 1-based, so one is taken away to index the 0-based
                // _tagRbtns array.
                _thermoInfo.myModelName["PackageType"] = _tagRbtns[RadioSelectedIndx - 1];
            }

            // The byte argument is 1 for the vapour model file and 0 for the liquid files; each
            // file is loaded only when a file name was stored.
            if (string.IsNullOrEmpty(_thermoInfo.myModelName["VaporFile"].ToString()) == false)
            {
                _thermoInfo.ITPM.SetPropModelCreatePropObjects(PropPkg.XMLPath + _thermoInfo.myModelName["VaporFile"],
                        (byte)1);
            }

            if (string.IsNullOrEmpty(_thermoInfo.myModelName["LiquidFile"].ToString()) == false)
            {
                _thermoInfo.ITPM.SetPropModelCreatePropObjects(PropPkg.XMLPath + _thermoInfo.myModelName["LiquidFile"],
                        (byte)0);
                // hysysflash.xml is loaded with the same phase flag, but only when a liquid file
                // is set.
                _thermoInfo.ITPM.SetPropModelCreatePropObjects(PropPkg.XMLPath + "hysysflash.xml", (byte)0);
            }
        }

        /// <summary>
        /// Write the XMLFiles according to the models.
        /// </summary>
        public void UpdateXML()
        {
            //To Trigger Export XMLFiles after SimpleModel is inited
            string strOption = string.Empty;
            // This export runs even when _thermoInfo is null; only storing the result is guarded.
            ThermoControlHelper.ExportXMLFiles(
                _thermoInfo, null, null, PropPkg.Liquid, PropPkg.Vapour, PropPkg.ArrPMetLiq,
                PropPkg.ArrPMetVap, ref strOption, string.Empty);
            if (_thermoInfo != null)
            {
                _thermoInfo.ThermoOptionsXML = strOption;
            }
        }

    }

    /// <summary>
    /// SimpleModelOptSelConverter is a class that implement IMultiValueConverter interface
    /// and the target of it is the control DataTrigger's Binding SimpleModelSelecter, to
    /// determin whether a specific radio button has been checked.
    /// </summary>
    public class SimpleModelOptSelConverter : IMultiValueConverter
    {
        /// <summary>
        /// convert values to determine whether the radiobutton has been checked
        /// </summary>
        /// <param name="values">values from 6 radiobuttons' IsChecked Property</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter to be checked upon that must be a int number</param>
        /// <param name="culture">culture</param>
        /// <returns>if checked parameter return True otherwise return False</returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                var rbtnChecked = new bool[6];
                for (int i = 0; i < 6; i++)
                {
                    // Each of the six bound values must print as "True" or "False"; a missing or
                    // unparsable value makes the result false.
                    rbtnChecked[i] = Boolean.Parse(values[i].ToString());
                }
                int iParam = int.Parse(parameter.ToString());
                // parameter is the 1-based radio number, so parameter 1 reads the first value; a
                // value outside 1..6 falls into the catch and returns false.
                if (rbtnChecked[iParam - 1])
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// convert back method sets only the radio button given by the parameter
        /// to the bound value and all others to false.
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetTypes">targettypes of the relavent bind control</param>
        /// <param name="parameter">binding paramenter</param>
        /// <param name="culture">culture</param>
        /// <returns>checked states of the 6 radio buttons</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            object[] values = new object[6];
            bool radioValue = Boolean.Parse(value.ToString());
            int radioId = int.Parse(parameter.ToString());
            for (int i = 0; i < 6; i++)
            {
                // Only the parameter's button takes a true value; a false value clears all six.
                if ((i == radioId - 1) && radioValue)
                {
                    values[i] = true;
                }
                else
                {
                    values[i] = false;
                }
            }
            return values;
        }
    }

    /// <summary>
    /// ATVThermoContorl class is an base class that allows some control to use it inherit from it
    /// which has inherit from INotifyPropertyChanged interface
    /// </summary>
    public abstract class ATVThermoControl : INotifyPropertyChanged
    {
        /// <summary>
        /// An interface to transfer or filter the data bewteen management and view.
        /// </summary>
        protected ATVInterfacesVB.IATVApp _atvApp;

        /// <summary>
        /// stores whether elements of the UserControl is Avaliable to use
        /// </summary>
        protected bool _enabled;

        /// <summary>
        /// _thermoInfo holds the information to be passes
        /// in and out.
        /// </summary>
        protected ATVInfoContainer _thermoInfo;

        /// <summary>
        /// A view contains this base control, currently the chidlren class must
        /// implement this property.
        /// </summary>
        protected FormTabViewModelBase _viewModelContainer;

        /// <summary>
        /// Constructor of the base class ATVThermoControl
        /// </summary>
        /// <param name="app"></param>
        public ATVThermoControl(ATVInterfacesVB.IATVApp app)
        {
            _atvApp = app;
            _enabled = true;
        }


        /// <summary>
        /// provide interface IATVApp to transfer or filter the data bewteen management and view
        /// </summary>
        public ATVInterfacesVB.IATVApp ContainerApp
        {
            get => _atvApp;
            set => _atvApp = value;
        }

        /// <summary>
        /// interface for checking element avaliabled or not
        /// </summary>
        public virtual bool Enabled
        {
            get => _enabled;
            set => _enabled = value;
        }

        /// <summary>
        /// part of INotifyPropertyChanged member.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An interface for transfer or filter the data bewteen management and view
        /// </summary>
        public void NotifyPropertyChanged(string param)
        {
            if (PropertyChanged != null)
            {
                // The event field is copied to no local first, so the null check and the call read
                // it separately.
                PropertyChanged(this, new PropertyChangedEventArgs(param));
            }
        }
    }
}

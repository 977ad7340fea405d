/*
 * Drives the panel where a user picks a liquid and a vapour physical model and then a method for
 * each property of the chosen model. The constructor fills both model lists from the property
 * package, with "<None>" at position 0. Setting a selected index runs ModelList_SelectedChanged,
 * which updates the model text and note, reloads the per-property method records through
 * LoadOptions, and writes the model name and file into the shared ATVInfoContainer. It then loads
 * the property objects through ITPM once both phases have a file, exports the options XML and
 * raises ModelChanged. Picking a method in either option set goes through
 * ModelOptSet_RecrodMethodSelChanged, which sets the default method in the property manager,
 * re-exports the XML and raises MethodChanged.
 */
using BelneLia.EDR.ATVThermoInfo;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using ATVInterfacesVB;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using ThContainersLib;
using ThPropertyManagerLib;
using Localization = BelneLia.EDR.Resources.Localization.PropertiesViews;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    /// <summary>
    /// Position 0 of LiqModelItems and VapModelItems is always "&lt;None&gt;", so list index i maps
    /// to package entry i - 1 in _propPkg.Liquid, _propPkg.Vapour, ArrPMetLiq and ArrPMetVap; every
    /// lookup below subtracts one for that reason.
    /// </summary>
    public class ATVPropModelViewModel : ATVThermoControl
    {
        #region "Public Constants"

        /// <summary>
        ///     LIQUID Constants
        /// </summary>
        public const string LIQUID = "Liquid";

        /// <summary>
        ///     VAPOUR constants
        /// </summary>
        public const string VAPOUR = "Vapor";

        #endregion "Public Constants"

        #region Members

        /// <summary>
        /// Package data shared by every method here. Entries of Liquid and Vapour are read as [0]
        /// model name, [1] note text and [2] model file name. Entries of ArrPMetLiq and ArrPMetVap
        /// are read as [0] property name, [1] current method, [2] displayed method names and [3]
        /// method names passed to the property manager.
        /// </summary>
        private readonly PropPkg _propPkg;

        ///<summary>
        /// thephsical Models background color
        /// </summary>
        private readonly Brush[] _modelNameBack = new Brush[2];

        ///<summary>
        /// Thephsical models
        /// </summary>
        private readonly string[] _modelTxt = new string[2];

        ///<summary>
        ///  recorder the visibility for the panel of the liquid/vapor model list
        /// </summary>
        private readonly Dictionary<string, Visibility> _visibleRecorder = new Dictionary<string, Visibility>();

        /// <summary>
        ///     Flag to indicates advanced options was checked
        /// </summary>
        private bool _advOptChecked;

        /// <summary>
        /// Set once the RecrodMethodSelChanged handlers are attached and ResetAllPropertyMethods
        /// has run; both the three-argument constructor and Refresh check it so the handlers are
        /// attached only once.
        /// </summary>
        private bool _initEvents;

        /// <summary>
        ///  flag to indicates the thermo needs refresh.
        /// </summary>
        private bool _needRefresh;

        /// <summary>
        ///     current phase
        /// </summary>
        private string _phase;

        private string _propModelGrpHeader;

        private string _propNameLabel;
        /// <summary>
        /// Note text of the selected model, taken from column 1 of its package entry, or empty when
        /// the model is unset.
        /// </summary>
        private string _propPkgNoteCont;

        private string _propPkgNoteHeader;

        ///<summary>
        /// header of the selected property package
        /// </summary>
        private string _selPropPkgHeader;

        /// <summary>
        /// the visibility of the panels of the liquid/vapor model lists
        /// </summary>
        private Visibility _visibility;

        #endregion Members

        #region Constuctors

        /// <summary>
        /// Only the three-argument constructor sets Initializing back to false; when this
        /// constructor is used alone, the flag stays true.
        /// </summary>
        public ATVPropModelViewModel( IATVApp app, PropertyMethodsViewModel propMethModel )
            : base( app )
        {
            Initializing = true;
            _viewModelContainer = propMethModel;
            // This runs before the lists exist. ShowModels therefore sees a vapour index of 0,
            // sets an empty note and a yellow background and shows the vapour panel without
            // reading the package.
            Phase = VAPOUR;

            // prepare the model sets.
            _propPkg = PropPkg.GetPropPkgObj();
            // The package must be initialized before InitializeModels reads its Liquid and Vapour
            // lists.
            _propPkg.InitializePropPkg();
            // This creates the item collections, option sets and tables, so it must come before
            // InitializeModels, which fills those collections.
            InitializeModelControls();
            InitializeModels();
            // Assigning the field skips the AdvOptChecked setter, so PropModel_Show does not run
            // here while no container is attached yet.
            _advOptChecked = propMethModel.ThermoAdvancedOptViewModel.IsChecked;
        }

        /// <summary>
        /// The chained constructor has already filled the lists, so the container is attached only
        /// after the model lists and option sets exist.
        /// </summary>
        public ATVPropModelViewModel( IATVApp app, PropertyMethodsViewModel propMethModel, ATVInfoContainer cont ) : this( app, propMethModel )
        {
            _thermoInfo = cont;

            if ( _thermoInfo != null )
            {
                // the indexes are reset here then refresh with configured values.
                _liqModelSelectedIndex = _thermoInfo.State.ContainsKey( "ModelList0" ) ? Convert.ToInt32( _thermoInfo.State[ "ModelList0" ] ) : 0;
                // Assigning the fields, not the properties, avoids running
                // ModelList_SelectedChanged. The indexes come from State keys "ModelList0"
                // (liquid) and "ModelList1" (vapour), which ModelList_SelectedChanged writes; for
                // example, State["ModelList0"] = 3 selects list item 3, which is package entry
                // Liquid[2].
                _vapModelSelectedIndex = _thermoInfo.State.ContainsKey( "ModelList1" ) ? Convert.ToInt32( _thermoInfo.State[ "ModelList1" ] ) : 0;

                // refresh with the configured values if there has
                if ( AdvOptChecked )
                {
                    // If Refresh runs here, it attaches the handlers itself and sets _initEvents.
                    // The block below then attaches them only if that has not happened.
                    Refresh();
                }

                if ( !_initEvents )
                {
                    LiqModelOptSet.RecrodMethodSelChanged += ModelOptSet_RecrodMethodSelChanged;
                    VapModelOptSet.RecrodMethodSelChanged += ModelOptSet_RecrodMethodSelChanged;
                    _thermoInfo.ResetAllPropertyMethods();
                    _initEvents = true;
                }
            }

            Initializing = false;
        }

        #endregion Constuctors

        #region Properties

        /// <summary>
        ///  Header for the panel of the liquid/vapor model lists
        /// </summary>
        public string PropModelGrpHeader
        {
            get { return _propModelGrpHeader; }

            set
            {
                _propModelGrpHeader = value;
                NotifyPropertyChanged( "PropModelGrpHeader" );
            }
        }

        public string PropPkgNoteHeader
        {
            get { return _propPkgNoteHeader; }

            set
            {
                _propPkgNoteHeader = value;
                NotifyPropertyChanged( "PropPkgNoteHeader" );
            }
        }

        public string PropPkgNoteCont
        {
            get { return _propPkgNoteCont; }

            set
            {
                _propPkgNoteCont = value;
                NotifyPropertyChanged( "PropPkgNoteCont" );
            }
        }

        public string SelPropPkgHeader
        {
            get { return _selPropPkgHeader; }

            set
            {
                _selPropPkgHeader = value;
                NotifyPropertyChanged( "SelPropPkgHeader" );
            }
        }

        private string _vaporModelTxb;
        ///<summary>
        /// Header for the vapor thephsical Models selection
        /// </summary>
        public string VaporModelTxb
        {
            get { return _vaporModelTxb; }

            set
            {
                _vaporModelTxb = value;
                NotifyPropertyChanged( "VaporModelTxb" );
            }
        }

        public string VaporModelTxt
        {
            // The vapour text lives in _modelTxt[1]; its setter also picks the background colour.
            get { return _modelTxt[ 1 ]; }

            set
            {
                _modelTxt[ 1 ] = value;

                if ( string.Compare( value, "<None>", true ) == 0 )
                {
                    VaporTxtBack = Brushes.Yellow;
                }
                else
                {
                    VaporTxtBack = Brushes.Green;
                }

                NotifyPropertyChanged( "VaporModelTxt" );
            }
        }

        public Brush VaporTxtBack
        {
            get { return _modelNameBack[ 1 ]; }
            set
            {
                _modelNameBack[ 1 ] = value;
                NotifyPropertyChanged( "VaporTxtBack" );
            }
        }

        private string _liquidModelTxb;
        ///<summary>
        /// Header for the liquid thephsical Models selection
        /// </summary>
        public string LiquidModelTxb
        {
            get { return _liquidModelTxb; }

            set
            {
                _liquidModelTxb = value;
                NotifyPropertyChanged( "LiquidModelTxb" );
            }
        }

        ///<summary>
        /// The liquid models
        /// </summary>
        public string LiquidModelTxt
        {
            get { return _modelTxt[ 0 ]; }

            set
            {
                _modelTxt[ 0 ] = value;
                if ( string.Compare( value, "<None>", true ) == 0 )
                {
                    LiquidTxtBack = Brushes.Yellow;
                }
                else
                {
                    LiquidTxtBack = Brushes.Green;
                }

                NotifyPropertyChanged( "LiquidModelTxt" );
            }
        }

        ///<summary>
        /// liquid model background color.
        /// </summary>
        public Brush LiquidTxtBack
        {
            get { return _modelNameBack[ 0 ]; }
            set
            {
                _modelNameBack[ 0 ] = value;
                NotifyPropertyChanged( "LiquidTxtBack" );
            }
        }

        private ObservableCollection<string> _liqModelItems;
        /// <summary>
        ///  Items source for the liquid model list.
        /// </summary>
        public ObservableCollection<string> LiqModelItems
        {
            get { return _liqModelItems; }
            set
            {
                _liqModelItems = value;
                NotifyPropertyChanged( "LiqModelItems" );
            }
        }

        private int _liqModelSelectedIndex;
        /// <summary>
        ///  Selected Index for the liquid model list.
        /// </summary>
        public int LiqModelSelectedIndex
        {
            // The setter runs ModelList_SelectedChanged on every assignment, even when the value
            // is unchanged, because it writes the field first and then calls the handler, which
            // reads the new index.
            get { return _liqModelSelectedIndex; }
            set
            {
                _liqModelSelectedIndex = value;

                ModelList_SelectedChanged( LIQUID, value );
                NotifyPropertyChanged( "LiqModelSelectedIndex" );
            }
        }

        /// <summary>
        ///  Source for the vapor model list.
        /// </summary>
        public ObservableCollection<string> VapModelItems { get; set; }


        private int _vapModelSelectedIndex;
        /// <summary>
        ///  Selected index for the vapor model list.
        /// </summary>
        public int VapModelSelectedIndex
        {
            // This works like the liquid index: each set runs ModelList_SelectedChanged with
            // VAPOUR before the change is announced.
            get { return _vapModelSelectedIndex; }

            set
            {
                _vapModelSelectedIndex = value;
                ModelList_SelectedChanged( VAPOUR, value );
                NotifyPropertyChanged( "VapModelSelectedIndex" );
            }
        }

        private Visibility _liquidModelLvVisible;
        ///<summary>
        /// the liquid model panel visibility.
        /// </summary>
        public Visibility LiquidModelLvVisible
        {
            get { return _liquidModelLvVisible; }
            set
            {
                _liquidModelLvVisible = value;
                NotifyPropertyChanged( "LiquidModelLvVisible" );
            }
        }

        private Visibility _vapourModelLvVisible;
        ///<summary>
        /// the vapor model panel visibility.
        /// </summary>
        public Visibility VapourModelLvVisible
        {
            get { return _vapourModelLvVisible; }
            set
            {
                _vapourModelLvVisible = value;
                NotifyPropertyChanged( "VapourModelLvVisible" );
            }
        }

        ///<summary>
        /// Source for the liquid model methods list panel.
        /// </summary>
        public ModelOptionsSet LiqModelOptSet
        {
            get { return _liqModelOptSet; }
            set
            {
                _liqModelOptSet = value;
                NotifyPropertyChanged( "LiqModelOptSet" );
            }
        }

        private DataTable _liqModelOptTable;
        /// <summary>
        /// Source table for the liquid model methods list.
        /// </summary>
        public DataView LiqModelOptTable
        {
            get
            {
                // Each read rebuilds the table from the current option set, one row per record
                // with its property and method name. A NotifyPropertyChanged("LiqModelOptTable")
                // call is therefore what makes a bound view show the reloaded options.
                _liqModelOptTable.Rows.Clear();
                foreach ( var record in _liqModelOptSet )
                {
                    var row = new string[ 2 ];
                    row[ 0 ] = record.PropName;
                    row[ 1 ] = record.MethodName;
                    _liqModelOptTable.Rows.Add( row );
                }
                return _liqModelOptTable.DefaultView;
            }
        }

        private ModelOptionsSet _vapModelOptSet;
        ///<summary>
        /// Source for the vapor model method panel.
        /// </summary>
        public ModelOptionsSet VapModelOptSet
        {
            get { return _vapModelOptSet; }
            set
            {
                _vapModelOptSet = value;
                NotifyPropertyChanged( "VapModelOptSet" );
            }
        }

        private DataTable _vapModelOptTable;
        /// <summary>
        /// Source table for the vapor model methods list.
        /// </summary>
        public DataView VapModelOptTable
        {
            get
            {
                // Like the liquid table, this is rebuilt from _vapModelOptSet on every read and
                // returns the DefaultView of the same table each time.
                _vapModelOptTable.Rows.Clear();
                foreach ( var record in _vapModelOptSet )
                {
                    var row = new string[ 2 ];
                    row[ 0 ] = record.PropName;
                    row[ 1 ] = record.MethodName;
                    _vapModelOptTable.Rows.Add( row );
                }
                return _vapModelOptTable.DefaultView;
            }
        }

        // Property Name & our editable Property method headers.
        private string _methodNameLabel;
        /// <summary>
        /// Backing field of LiqModelOptSet, created in InitializeModelControls.
        /// </summary>
        private ModelOptionsSet _liqModelOptSet;

        /// <summary>
        ///  Property Name for the liquid/vapor model methds list
        /// </summary>
        public string PropNameLabel
        {
            get { return _propNameLabel; }

            set
            {
                _propNameLabel = value;
                NotifyPropertyChanged( "PropNameLabel" );
            }
        }

        /// <summary>
        ///  Methd Name for the liquid/vapor model methods list
        /// </summary>
        public string MethodNameLabel
        {
            get { return _methodNameLabel; }

            set
            {
                _methodNameLabel = value;
                NotifyPropertyChanged( "MethodNameLabel" );
            }
        }

        ///<summary>
        /// the visibility of the whole control items.
        /// </summary>
        public Visibility Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                NotifyPropertyChanged( "Visibility" );
            }
        }

        /// <summary>
        ///  flag to indicates the thermo needs refresh.
        /// </summary>
        public bool NeedRefresh
        {
            get { return _needRefresh; }
            set
            {
                _needRefresh = value;
                NotifyPropertyChanged( "NeedRefresh" );
            }
        }

        /// <summary>
        /// Thermo Info container.
        /// </summary>
        public ATVInfoContainer ThermoInfo
        {
            get { return _thermoInfo; }

            set
            {
                // Attaching a container immediately reselects its configured models and imports
                // its stored options through Refresh; a null container makes Refresh do nothing.
                _thermoInfo = value;

                // refresh the ui with configured attributes
                Refresh();
            }
        }

        /// <summary>
        /// the phase we are workin on
        /// </summary>
        public string Phase
        {
            get { return _phase; }
            set
            {
                _phase = value;
                // ShowModels acts only on the exact strings "Vapor" and "Liquid"; any other value
                // is stored and announced but leaves the panels as they are.
                ShowModels( _phase );
                NotifyPropertyChanged( "Phase" );
            }
        }

        /// <summary>
        /// the flag of if the advanced options is checked.
        /// </summary>
        public bool AdvOptChecked
        {
            get { return _advOptChecked; }
            set
            {
                _advOptChecked = value;
                // Only a true value reloads the models from the container through PropModel_Show;
                // false is just stored.
                if ( _advOptChecked )
                {
                    PropModel_Show();
                }
            }
        }

        /// <summary>
        /// indicates the control is initializing.
        /// </summary>
        public bool Initializing { get; set; }

        #endregion Properties

        #region Method

        /// <summary>
        ///  set the visibility of the child controls
        /// </summary>
        /// <param name="value"></param>
        private void SetChildrenContrl( Visibility value )
        {
            if ( value == Visibility.Collapsed )
            {
                // record the current visibility
                _visibleRecorder[ VAPOUR ] = _vapourModelLvVisible;
                _visibleRecorder[ LIQUID ] = _liquidModelLvVisible;
            }
            else
            {
                VapourModelLvVisible = _visibleRecorder[ VAPOUR ];
                LiquidModelLvVisible = _visibleRecorder[ LIQUID ];
            }
        }

        /// <summary>
        ///  refresh the selected index of models and model options
        /// </summary>
        private void Refresh()
        {
            // Without a container there is nothing to restore, so the method does nothing.
            if ( _thermoInfo != null )
            {
                // If a configured name is not in the list, IndexOf returns -1, and
                // ModelList_SelectedChanged treats any index <= 0 as unset. For example, if
                // myModelName["Liquid"] is the second package entry, the index is 2.
                LiqModelSelectedIndex = LiqModelItems.IndexOf( _thermoInfo.myModelName[ LIQUID ].ToString() );
                VapModelSelectedIndex = VapModelItems.IndexOf( _thermoInfo.myModelName[ VAPOUR ].ToString() );

                // when the state is loaded, the view model's constructor not triggered the event.
                // so we need set the event to know the method(option) selected chaneged - we may restore the thermo option from the database.
                if ( !_initEvents )
                {
                    LiqModelOptSet.RecrodMethodSelChanged += ModelOptSet_RecrodMethodSelChanged;
                    VapModelOptSet.RecrodMethodSelChanged += ModelOptSet_RecrodMethodSelChanged;
                    _thermoInfo.ResetAllPropertyMethods();
                    _initEvents = true;
                }

                // The helper reports the phase and the indexes through ref parameters, and -1
                // means it gave back no index for that list.
                string phase = string.Empty;
                var indexLiq = -1;
                var indexVap = -1;

                try
                {
                    ThermoControlHelper.ImportXMLFiles( _thermoInfo, ref phase, LiqModelItems, ref indexLiq, VapModelItems, ref indexVap, LiqModelOptSet,
                        VapModelOptSet, _propPkg.Liquid, _propPkg.Vapour, _thermoInfo.ThermoOptionsXML, _propPkg.XMLPath, string.Empty );
                }
                catch ( Exception ex )
                {
                    ErrorReporter.ReportError( "EDR", ErrorLevel.Critical, Localization.COMThermonotset + ". " + ex.Message );
                    // On failure both indexes become 0, so the block below resets each list that
                    // is not already at 0 to "<None>". For example, with _liqModelSelectedIndex =
                    // 3, LiqModelSelectedIndex is set to 0 and the liquid model is unset.
                    indexLiq = 0;
                    indexVap = 0;
                }

                if ( indexLiq != -1 || indexVap != -1 )
                {
                    // The phase from the helper is applied only when at least one index came back.
                    Phase = phase;
                    // Equal indexes are skipped so the selection handler does not run again with
                    // its reload, ITPM and export steps.
                    if ( indexLiq != -1 && _liqModelSelectedIndex != indexLiq )
                    {
                        LiqModelSelectedIndex = indexLiq;
                    }
                    if ( indexVap != -1 && _vapModelSelectedIndex != indexVap )
                    {
                        VapModelSelectedIndex = indexVap;
                    }
                }
            }
        }

        /// <summary>
        ///  set the vapor/liquid model name TextBox's background color.
        /// </summary>
        /// <param name="selIndx">selected index</param>
        /// <param name="txtBack">the back color</param>
        private void SetModelNameBackground( int selIndx, out Brush txtBack )
        {
            if ( selIndx <= 0 )
            {
                txtBack = Brushes.Yellow;
            }
            else
            {
                txtBack = Brushes.Green;
            }
        }

        /// <summary>
        /// Load all the physical models definition into the modelOpts collection for the given model type. .
        /// </summary>
        /// <param name="model">Model type.</param>
        /// <param name="modelOpts">Collection to be loaded.</param>
        private void LoadOptions( object model, ModelOptionsSet modelOpts, bool isVapor )
        {
            // bail out if the model is empty
            if ( model == null || string.IsNullOrEmpty( model.ToString() ) )
            {
                // A null or empty model name returns before Clear, so modelOpts keeps whatever
                // records it already had.
                return;
            }

            modelOpts.Clear();
            List<List<object[]>> arrPMetList;
            List<string[]> physical;

            var indexSel = -1; // the selected index
            if ( !isVapor )  // liquid
            {
                arrPMetList = _propPkg.ArrPMetLiq;
                physical = _propPkg.Liquid;
            }
            else
            { // vapour
                arrPMetList = _propPkg.ArrPMetVap;
                physical = _propPkg.Vapour;
            }

            // Model names are matched without regard to case, and the first match wins; its
            // position also selects the row of method definitions in arrPMetList.
            for ( var i = 0; i < physical.Count; i++ )
            {
                if ( string.Compare( model.ToString(), physical[ i ][ 0 ], true ) == 0 )
                {
                    indexSel = i;
                    break;
                }
            }

            // No matching package entry leaves modelOpts empty, because it was already cleared
            // above.
            if ( indexSel == -1 )
            {
                return;
            }

            // One record is added for each method definition and in the same order, so a record's
            // row in the option set equals its row in ArrPMetLiq or ArrPMetVap;
            // ModelOptSet_RecrodMethodSelChanged relies on that.
            foreach ( var methods in arrPMetList[ indexSel ] )
            {
                var methodRec = new ModelOptionRecord();
                methodRec.PropName = methods[ 0 ].ToString();
                var currentmethodVal = methods[ 1 ].ToString();

                // With two or more method names the property gets a selectable list; with fewer,
                // the record keeps the current method as a fixed, calculated value.
                if ( ( methods[ 2 ] as List<string> ).Count >= 2 )
                {
                    foreach ( var item in methods[ 2 ] as List<string> )
                    {
                        // Duplicates are dropped, keeping the first occurrence, so option
                        // positions can differ from source positions. For example,
                        // ["A","B","A","C"] becomes ["A","B","C"]; SourceMethodIndex maps
                        // positions back.
                        if ( !methodRec.MethodsOpts.Contains( item ) )
                        {
                            methodRec.MethodsOpts.Add( item );
                        }
                    }
                    // If the current method is not among the options, IndexOf gives -1.
                    methodRec.MethodSelIndx = methodRec.MethodsOpts.IndexOf( currentmethodVal );

                    if ( ThermoInfo != null )
                    {
                        string methodName = string.Empty;
                        if ( isVapor && ThermoInfo.VaporSelectedMethods.ContainsKey( methodRec.PropName ) )
                        {
                            methodName = ThermoInfo.VaporSelectedMethods[ methodRec.PropName ].DisplayName;
                        }
                        else if ( !isVapor && ThermoInfo.LiquidSelectedMethods.ContainsKey( methodRec.PropName ) )
                        {
                            methodName = ThermoInfo.LiquidSelectedMethods[ methodRec.PropName ].DisplayName;
                        }
                        if ( !string.IsNullOrEmpty( methodName ) )
                        {
                            var index = methodRec.MethodsOpts.IndexOf( methodName );
                            // Only a stored method found past position 0 overrides the default and
                            // marks the record Specified; a stored method at position 0 leaves the
                            // default index and status as they are.
                            if ( index > 0 )
                            {
                                methodRec.MethodSelIndx = index;
                                methodRec.MethodStatus = PropertyModelStatus.Specified;
                            }
                        }
                    }
                }
                else
                {
                    // A single-method property shows its current method as text with Calculated
                    // status.
                    methodRec.MethodName = currentmethodVal;
                    methodRec.MethodStatus = PropertyModelStatus.Calculated;
                }
                modelOpts.Add( methodRec );
            }
        }

        /// <summary>
        ///  Initialize the controls for the thephsical model setting
        /// </summary>
        private void InitializeModelControls()
        {
            // item sources.
            _liqModelItems = new ObservableCollection<string>();
            // Each option set is created with its phase type, which
            // ModelOptSet_RecrodMethodSelChanged later reads to tell liquid from vapour.
            _liqModelOptSet = new ModelOptionsSet( PropertyModelType.LiquidModel );
            _liqModelOptTable = new DataTable();
            // The two column names match the two values each table row is filled with in
            // LiqModelOptTable.
            _liqModelOptTable.Columns.Add( "propname" );
            _liqModelOptTable.Columns.Add( "methodname" );

            VapModelItems = new ObservableCollection<string>();
            _vapModelOptSet = new ModelOptionsSet( PropertyModelType.VapourModel );
            _vapModelOptTable = new DataTable();
            _vapModelOptTable.Columns.Add( "propname" );
            _vapModelOptTable.Columns.Add( "methodname" );

            // header texts
            _propPkgNoteHeader = ThermoControlHelper.GetControlContent( "Note: " );

            // Without a container app, _selPropPkgHeader stays null.
            if ( ContainerApp != null )
            {
                // Header fields are set directly without change notification, while the two labels
                // below go through their properties and notify.
                _selPropPkgHeader = ( ContainerApp.ATVService as IATVService ).GetLabel( ContainerApp.Name
                    , "SelectedPropertyPackage", ContainerApp.Language );
            }
            _vaporModelTxb = ThermoControlHelper.GetControlContent( "Vapor Model:" );
            _liquidModelTxb = ThermoControlHelper.GetControlContent( "Liquid Model:" );
            PropNameLabel = ThermoControlHelper.GetControlContent( "Property Name" );
            MethodNameLabel = ThermoControlHelper.GetControlContent( "Method Name" );
        }

        private void InitializeModels()
        {
            _liqModelItems.Clear();
            // The "<None>" entry at index 0 creates the offset of one. For example, with package
            // entries P and Q, the items are ["<None>","P","Q"], and index 2 refers to Liquid[1].
            _liqModelItems.Add( "<None>" );
            foreach ( var item in _propPkg.Liquid )
            {
                _liqModelItems.Add( item[ 0 ] );
            }

            VapModelItems.Clear();
            VapModelItems.Add( "<None>" );
            foreach ( var item in _propPkg.Vapour )
            {
                VapModelItems.Add( item[ 0 ] );
            }
        }

        /// <summary>
        /// Set all the UI control status to show the models and set the note.
        /// </summary>
        /// <param name="phase"></param>
        private void ShowModels( string phase )
        {
            if ( phase == VAPOUR )
            {
                if ( ContainerApp != null )
                {
                    PropModelGrpHeader = ( ContainerApp.ATVService as IATVService ).GetLabel( ContainerApp.Name, "VapourPhaseModelSelection", ContainerApp.Language );
                }
                // For a set model, the note is column 1 of package entry index - 1; for example,
                // index 1 shows the note of Vapour[0]. Index 0 means no model and clears the note.
                if ( VapModelSelectedIndex > 0 )
                {
                    PropPkgNoteCont = _propPkg.Vapour[ VapModelSelectedIndex - 1 ][ 1 ];
                    VaporTxtBack = Brushes.Green;
                }
                else
                {
                    PropPkgNoteCont = string.Empty;
                    VaporTxtBack = Brushes.Yellow;
                }
                // Only the panel of the current phase is visible at a time.
                LiquidModelLvVisible = Visibility.Collapsed;
                VapourModelLvVisible = Visibility.Visible;
            }
            else if ( phase == LIQUID )
            {
                if ( ContainerApp != null )
                {
                    PropModelGrpHeader = ( ContainerApp.ATVService as IATVService ).GetLabel( ContainerApp.Name, "LiquidPhaseModelSelection", ContainerApp.Language );
                }
                if ( LiqModelSelectedIndex > 0 )
                {
                    PropPkgNoteCont = _propPkg.Liquid[ LiqModelSelectedIndex - 1 ][ 1 ];
                    LiquidTxtBack = Brushes.Green;
                }
                else
                {
                    PropPkgNoteCont = "";
                    LiquidTxtBack = Brushes.Yellow;
                }
                LiquidModelLvVisible = Visibility.Visible;
                VapourModelLvVisible = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Update the liquid/vapor model lists according to the ITPM settings
        /// </summary>
        public void PropModel_Show()
        {
            if ( _thermoInfo != null )
            {
                // The configured names are read from the container, and an empty name leaves the
                // matching option set as LoadOptions found it.
                string strLiqModel = ( _thermoInfo.myModelName[ LIQUID ] ).ToString();
                string strVapModel = ( _thermoInfo.myModelName[ VAPOUR ] ).ToString();

                // load model and method sets
                LoadOptions( strLiqModel, LiqModelOptSet, false );
                LoadOptions( strVapModel, VapModelOptSet, true );

                // An empty name is mapped to "<None>", so IndexOf below finds position 0 and the
                // list shows the unset entry.
                if ( strLiqModel == string.Empty )
                {
                    strLiqModel = "<None>";
                }
                if ( strVapModel == string.Empty )
                {
                    strVapModel = "<None>";
                }

                // set the textboxes
                LiquidModelTxt = LiquidModelTxt;
                // Assigning each text to itself reruns the setters, which recompute the yellow or
                // green background and announce the current text.
                VaporModelTxt = VaporModelTxt;

                // These assignments always run ModelList_SelectedChanged, even when the index is
                // unchanged.
                LiqModelSelectedIndex = LiqModelItems.IndexOf( strLiqModel );
                VapModelSelectedIndex = VapModelItems.IndexOf( strVapModel );

                string xmlOptions = string.Empty;
                var selIndxLiq = -1;
                var selIndxVap = -1;

                // Unlike in Refresh, no exception handling wraps this call, so a failure here
                // reaches whoever set AdvOptChecked or called this method.
                ThermoControlHelper.ImportXMLFiles( _thermoInfo, ref xmlOptions, LiqModelItems, ref selIndxLiq, VapModelItems, ref selIndxVap,
                    LiqModelOptSet, VapModelOptSet, _propPkg.Liquid, _propPkg.Vapour, _thermoInfo.ThermoOptionsXML, _propPkg.XMLPath, string.Empty );

                if ( selIndxLiq != -1 || selIndxVap != -1 )
                {
                    // because i need know the index was changed to fire the model changed event.
                    if ( selIndxLiq != -1 && _liqModelSelectedIndex != selIndxLiq )
                    {
                        // The index is assigned only when it differs, as in Refresh, so an
                        // unchanged selection does not run the handler a second time.
                        LiqModelSelectedIndex = selIndxLiq;
                    }
                    if ( selIndxVap != -1 && _vapModelSelectedIndex != selIndxVap )
                    {
                        VapModelSelectedIndex = selIndxVap;
                    }
                }
            }
        }

        private void ModelList_SelectedChanged( string compName, int newIndx )
        {
            // This stays true unless ITPM setup or XML export fails; false triggers the reset of
            // this phase at the end.
            var smooth = true;

            // "ModelList0" holds the liquid index and "ModelList1" the vapour index in the
            // container's State.
            var idx = compName == LIQUID ? "ModelList0" : "ModelList1";

            if ( _thermoInfo != null )
            {
                // the packaged model entries have to be deleted to allow re-calculation
                if ( _thermoInfo.State.ContainsKey( "SimpleModel" ) )
                {
                    _thermoInfo.State.Remove( "SimpleModel" );
                }
                if ( _thermoInfo.myModelName.ContainsKey( "PackageName" ) )
                {
                    _thermoInfo.myModelName.Remove( "PackageName" );
                    _thermoInfo.myModelName.Remove( "PackageType" );
                }
            }

            // Index 0 or -1 unsets the phase: the text becomes "<None>", the options are cleared
            // and the view is told to rebuild the table. The early return skips the State update
            // and the export, so State keeps the previous index.
            if ( newIndx <= 0 )
            {
                // Unset model.
                if ( compName == LIQUID )
                {
                    LiquidModelTxt = "<None>";
                    PropPkgNoteCont = string.Empty;
                    LiqModelOptSet.Clear();
                    NotifyPropertyChanged( "LiqModelOptTable" );
                }
                else if ( compName == VAPOUR )
                {
                    VaporModelTxt = "<None>";
                    PropPkgNoteCont = string.Empty;
                    VapModelOptSet.Clear();
                    NotifyPropertyChanged( "VapModelOptTable" );
                }
                return;
            }

            // This runs only when the chosen name differs from the displayed text. Reselecting the
            // same model skips the reload and ITPM setup but still reaches the export and
            // ModelChanged below.
            if ( ( compName == LIQUID && newIndx >= 0 && LiquidModelTxt != LiqModelItems[ newIndx ] ) ||
                ( compName == VAPOUR && newIndx >= 0 && VaporModelTxt != VapModelItems[ newIndx ] ) )
            {
                // set the selected model, update the methods
                if ( compName == LIQUID )
                {
                    LiquidModelTxt = LiqModelItems[ newIndx ];
                    // The package entry is newIndx - 1 because of the "<None>" slot; for example,
                    // index 1 uses Liquid[0].
                    PropPkgNoteCont = _propPkg.Liquid[ newIndx - 1 ][ 1 ];
                }
                else if ( compName == VAPOUR )
                {
                    VaporModelTxt = VapModelItems[ newIndx ];
                    PropPkgNoteCont = _propPkg.Vapour[ newIndx - 1 ][ 1 ];
                }

                if ( compName == LIQUID )
                {
                    LoadOptions( LiqModelItems[ newIndx ], LiqModelOptSet, false );
                    NotifyPropertyChanged( "LiqModelOptTable" );
                    // NeedRefresh is only set to true in this code; nothing here clears it.
                    NeedRefresh = true;
                }
                else if ( compName == VAPOUR )
                {
                    LoadOptions( VapModelItems[ newIndx ], VapModelOptSet, true );
                    NotifyPropertyChanged( "VapModelOptTable" );
                    NeedRefresh = true;
                }

                //repopulate model data structure
                smooth = SetPhaseModelsInCOMThermoITPM( compName, newIndx );
            }

            if ( smooth )
            {
                //Store LIQ/VAP model items
                if ( newIndx > 0 )
                {
                    // The stored index is what the three-argument constructor reads back on the
                    // next load.
                    _thermoInfo.State[ idx ] = newIndx;
                }

                // save the model options to the state
                string xml = string.Empty;
                try
                {
                    // The XML built from both option sets replaces ThermoOptionsXML. If the export
                    // throws, smooth becomes false, and the reset below runs after ModelChanged
                    // has already been raised in this block.
                    ThermoControlHelper.ExportXMLFiles( _thermoInfo, LiqModelOptSet, VapModelOptSet, _propPkg.Liquid
                        , _propPkg.Vapour, _propPkg.ArrPMetLiq, _propPkg.ArrPMetVap, ref xml, string.Empty );
                    _thermoInfo.ThermoOptionsXML = xml;
                }
                catch ( Exception ex )
                {
                    ErrorReporter.ReportError( "EDR", ErrorLevel.Critical, Localization.COMThermonotset + ". " + ex.Message );
                    smooth = false;
                }

                if ( ( compName == LIQUID && newIndx >= 0 ) || ( compName == VAPOUR && newIndx >= 0 ) )
                {
                    if ( ModelChanged != null )
                    {
                        // Both current model texts are passed, even when only one phase changed.
                        ModelChanged( LiquidModelTxt, VaporModelTxt );
                    }
                }
            }

            if ( !smooth )
            {
                //set the indexes to 0, on exception while initializing.
                //after the selected index changing and the code execute to here.

                if ( compName == VAPOUR )
                {
                    // Setting the index to 0 calls this method again with 0, which sets the text
                    // to "<None>" and clears the options; after that, the container's name, index
                    // and file entries for this phase are cleared.
                    VapModelSelectedIndex = 0;
                    _thermoInfo.myModelName[ VAPOUR ] = "";
                    _thermoInfo.myModelName[ "VaporIdx" ] = 0;
                    _thermoInfo.myModelName[ "VaporFile" ] = "";
                }
                else if ( compName == LIQUID )
                {
                    LiqModelSelectedIndex = 0;
                    _thermoInfo.myModelName[ LIQUID ] = "";
                    _thermoInfo.myModelName[ "LiquidIdx" ] = 0;
                    _thermoInfo.myModelName[ "LiquidFile" ] = "";
                }

                // udpate the thermo container the configure the thermo.
                ( _viewModelContainer as PropertyMethodsViewModel ).ThermoPropPackViewModel.UpdateXML();
            }
        }

        private bool SetPhaseModelsInCOMThermoITPM( string compName, int newIndx )
        {
            var result = true;

            // List index maps to package index minus one; 0 ("<None>") gives -1, and nothing is
            // written.
            var selectedIndx = newIndx - 1;
            if ( selectedIndx == -1 )
            {
                return result;
            }

            if ( compName == VAPOUR && _thermoInfo != null )
            {
                // The container gets the model name (column 0) and file (column 2) of the package
                // entry, with the phase index entry set to -1.
                _thermoInfo.myModelName[ VAPOUR ] = _propPkg.Vapour[ selectedIndx ][ 0 ];
                _thermoInfo.myModelName[ "VaporIdx" ] = -1;
                _thermoInfo.myModelName[ "VaporFile" ] = _propPkg.Vapour[ selectedIndx ][ 2 ];
            }
            else if ( compName == LIQUID && _thermoInfo != null )
            {
                _thermoInfo.myModelName[ LIQUID ] = _propPkg.Liquid[ selectedIndx ][ 0 ];
                _thermoInfo.myModelName[ "LiquidIdx" ] = -1;
                _thermoInfo.myModelName[ "LiquidFile" ] = _propPkg.Liquid[ selectedIndx ][ 2 ];
            }

            // Property objects are created only when both phases have a file. Selecting the first
            // phase only records it, and selecting the second loads both files.
            if ( !string.IsNullOrEmpty( _thermoInfo.myModelName[ "VaporFile" ].ToString() ) && !string.IsNullOrEmpty( _thermoInfo.myModelName[ "LiquidFile" ].ToString() ) )
            {
                try
                {
                    // The vapour file is loaded with VIEWING usage, then the liquid file and the
                    // fixed flash file with ALL usage, each as a path built by appending the file
                    // name to XMLPath.
                    _thermoInfo.ITPM.SetPropModelCreatePropObjects( _propPkg.XMLPath + _thermoInfo.myModelName[ "VaporFile" ], (byte)THERMO_USAGE_TYPE.VIEWING );
                    _thermoInfo.ITPM.SetPropModelCreatePropObjects( _propPkg.XMLPath + _thermoInfo.myModelName[ "LiquidFile" ], (byte)THERMO_USAGE_TYPE.ALL );
                    string filen = "hysysflash.xml";
                    _thermoInfo.ITPM.SetPropModelCreatePropObjects( _propPkg.XMLPath + filen, (byte)THERMO_USAGE_TYPE.ALL );
                }
                catch ( Exception ex )
                {
                    // The failure is reported and turned into a false result instead of being
                    // rethrown.
                    ErrorReporter.ReportError( "EDR", ErrorLevel.Critical, Localization.COMThermonotset + " - Exception message is : " + ex.Message );
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// model option selected changed handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="row"></param>
        /// <param name="selIndx"></param>
        /// <param name="methodName"></param>
        private void ModelOptSet_RecrodMethodSelChanged( ModelOptionsSet sender, int row, int selIndx, string methodName )
        {
            // The integer value of the sender's model type is what MethodChanged receives as
            // phaseType.
            var phaseType = Convert.ToInt32( sender.PropModelType );

            int handle;
            string propertyName;
            string selectedMethodName;
            string engineeringMethodName;

            // update the com thermo.
            if ( ( int ) sender.PropModelType == ( int ) PropertyModelType.LiquidModel )
            {
                // row indexes ArrPMetLiq directly because LoadOptions adds one record per method
                // definition in the same order; the selected model index minus one picks the
                // package entry.
                propertyName = _propPkg.ArrPMetLiq[ LiqModelSelectedIndex - 1 ][ row ][ 0 ].ToString();
                // The property is registered by name to get the handle that the property manager
                // call needs.
                handle = ( ( IPropertyEnumerationRegistry ) _thermoInfo.PER ).AddPropertyByName( propertyName );
                // Column 3 holds the method names passed to the property manager, and column 2
                // holds the names shown in the list; the source index mapped from selIndx indexes both.
                var srcIndxLiq = SourceMethodIndex( _propPkg.ArrPMetLiq[ LiqModelSelectedIndex - 1 ][ row ][ 2 ], selIndx );
                selectedMethodName = ( _propPkg.ArrPMetLiq[ LiqModelSelectedIndex - 1 ][ row ][ 3 ] as List<string> )[ srcIndxLiq ];
                engineeringMethodName = ( _propPkg.ArrPMetLiq[ LiqModelSelectedIndex - 1 ][ row ][ 2 ] as List<string> )[ srcIndxLiq ];

                ( _thermoInfo.PM as IThermoPropertyManager1 ).SetDefaultPropertyMethodCreateObject( handle, (int)tagPhaseTypeEnum.LIQUIDPACK, selectedMethodName, _thermoInfo.CCD, _propPkg.HypdbPath, _thermoInfo.IPM );
                // The container records both the manager's method name and the displayed name for
                // this property and phase.
                _thermoInfo.ChangeSelectedPropertyMethod( propertyName, selectedMethodName, engineeringMethodName, tagPhaseTypeEnum.LIQUIDPACK );
            }
            else
            {
                // The vapour branch does the same lookups against ArrPMetVap and
                // VapModelSelectedIndex.
                propertyName = _propPkg.ArrPMetVap[ VapModelSelectedIndex - 1 ][ row ][ 0 ].ToString();
                handle = ( ( IPropertyEnumerationRegistry ) _thermoInfo.PER ).AddPropertyByName( propertyName );
                var srcIndxVap = SourceMethodIndex( _propPkg.ArrPMetVap[ VapModelSelectedIndex - 1 ][ row ][ 2 ], selIndx );
                selectedMethodName = ( _propPkg.ArrPMetVap[ VapModelSelectedIndex - 1 ][ row ][ 3 ] as List<string> )[ srcIndxVap ];
                engineeringMethodName = ( _propPkg.ArrPMetVap[ VapModelSelectedIndex - 1 ][ row ][ 2 ] as List<string> )[ srcIndxVap ];

                ( _thermoInfo.PM as IThermoPropertyManager1 ).SetDefaultPropertyMethodCreateObject( handle, ( int ) tagPhaseTypeEnum.VAPOURPACK, selectedMethodName, _thermoInfo.CCD, _propPkg.HypdbPath, _thermoInfo.IPM );
                _thermoInfo.ChangeSelectedPropertyMethod( propertyName, selectedMethodName, engineeringMethodName, tagPhaseTypeEnum.VAPOURPACK );
            }

            // save the model options to the state
            string xml = string.Empty;
            // The options XML is rebuilt after every method change with no exception handling, so
            // an export failure reaches the code that raised RecrodMethodSelChanged.
            ThermoControlHelper.ExportXMLFiles( _thermoInfo, _liqModelOptSet, _vapModelOptSet, _propPkg.Liquid, _propPkg.Vapour, _propPkg.ArrPMetLiq, _propPkg.ArrPMetVap, ref xml, string.Empty );
            _thermoInfo.ThermoOptionsXML = xml;
            if ( MethodChanged != null )
            {
                // Listeners receive the phase type and the full options XML just stored in the
                // container.
                MethodChanged( phaseType, xml );
            }
        }

        /// <summary>
        /// maps an index in the de-duplicated option list to the index in the source list.
        /// </summary>
        private static int SourceMethodIndex( object methods, int selIndx )
        {
            var names = methods as List<string>;
            // This finds the name at position selIndx in the de-duplicated list, then its first
            // position in the source list. For example, ["A","B","A","C"] with selIndx 2 gives "C"
            // and returns 3; selIndx 0 gives "A" and returns 0.
            return names.IndexOf( names.Distinct().ElementAt( selIndx ) );
        }

        #endregion

        #region Events

        /// <summary>
        ///  the event occurs when the model(Vapor or Liquid) selected changed
        /// </summary>
        /// <param name="liqModelName"></param>
        /// <param name="vapModelName"></param>
        public delegate void ModelListSelectedChanged( string liqModelName, string vapModelName );

        /// <summary>
        /// Raised from ModelList_SelectedChanged with the current liquid and vapour texts after a
        /// selection is handled.
        /// </summary>
        public event ModelListSelectedChanged ModelChanged;

        /// <summary>
        ///  the event occurs when the method selected changed
        /// </summary>
        /// <param name="phaseType"></param>
        /// <param name="xml"></param>
        public delegate void ModelMethodChanged( int phaseType, string xml );

        /// <summary>
        /// Raised after each method change, once the options XML has been stored in the container.
        /// </summary>
        public event ModelMethodChanged MethodChanged;

        #endregion Events
    }
}

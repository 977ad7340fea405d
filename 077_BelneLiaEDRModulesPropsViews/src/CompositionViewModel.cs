/*
 * Drives the Composition tab for one of two variable sets, chosen by the isCS flag. InitViewModel
 * builds a combo box and a horizontal, auto-numbered grid, and subscribes to changes of the two
 * DBToBeUsed scalars. It runs that handler once to set the initial lock and search-frame state,
 * then loads localized button captions. The Delete Row, Insert Row and Search Databank commands
 * are created on first use and forward to the owning CompositionFormViewModel. Delete and insert
 * can run only while their Enabled properties are true; those start false and are not set in this
 * class. Search can always run.
 */
using System.Windows;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Commands;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.EDR.Modules.PropsViews
{
    public class CompositionViewModel : FormTabViewModelBase
    {
        #region Fields

        /// <summary>
        /// The owning form view model that carries out the row and search actions; this tab only
        /// forwards the clicks to it.
        /// </summary>
        private readonly CompositionFormViewModel _formVM;
        private readonly bool _isCS;

        private bool _DeleteRowEnabled;
        private EDRScalarsNotifyViewModel _EDRScalarsNotify = null;
        /// <summary>
        /// English default captions, replaced in InitViewModel when the service is available.
        /// </summary>
        private string _DeleteRowBtnCont = "Delete Row";
        private bool _InsertRowEnabled;
        private string _InsertRowCont = "Insert Row";
        private bool _SearchDBEnabled;
        private string _SearchDBCont = "Search Databank...";
        private Visibility _SearchFrameVisible;
        #endregion


        /// <summary>
        /// formVM is used directly by every command, so it must be non-null before any command
        /// executes.
        /// </summary>
        public CompositionViewModel(bool isCS, CompositionFormViewModel formVM, IUnityContainer unityContainer) : base(unityContainer)
        {
            _isCS = isCS;
            _formVM = formVM;
            TabCaptionDefault = "Composition";
        }

        #region NOTIFY PROPERTIES
        public string SearchDBCont
        {
            get { return _SearchDBCont; }
            set
            {
                _SearchDBCont = value;
                Notify("SearchDBCont");
            }
        }

        public bool SearchDBEnabled
        {
            get { return _SearchDBEnabled; }
            set
            {
                _SearchDBEnabled = value;
                Notify("SearchDBEnabled");
            }
        }
        public Visibility SearchFrameVisible
        {
            get { return _SearchFrameVisible; }
            set
            {
                _SearchFrameVisible = value;
                Notify("SearchFrameVisible");
            }
        }

        

        public string DeleteRowCont
        {
            get { return _DeleteRowBtnCont; }
            set
            {
                _DeleteRowBtnCont = value;
                Notify("DeleteRowCont");
            }
        }

        public bool DeleteRowEnabled
        {
            get { return _DeleteRowEnabled; }
            set
            {
                _DeleteRowEnabled = value;
                Notify("DeleteRowEnabled");
            }
        }

        public string InsertRowCont
        {
            get { return _InsertRowCont; }
            set
            {
                _InsertRowCont = value;
                Notify("InsertRowCont");
            }
        }

        public bool InsertRowEnabled
        {
            get { return _InsertRowEnabled; }
            set
            {
                _InsertRowEnabled = value;
                Notify("InsertRowEnabled");
            }
        }
        #endregion
        public EDRComboBoxViewModel CompSpcCS { get; private set; }
        public EDRGridViewModel grdbCompSymb { get; private set; }

        private RelayCommand _DeleteRowCommand;
        private RelayCommand _InsertRowCommand;
        private RelayCommand _SearchDBCommand;

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // May be null; the captions then keep their English defaults, but the controls are
            // still built.
            var service = App.ATVService as IATVService;

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                // The property is named CompSpcCS but binds CompSpcHS when the flag is false.
                propBag.WriteProperty("Variable", _isCS ? "CompSpcCS" : "CompSpcHS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2915);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                CompSpcCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }

            try
            {
                // Four variables per row. Each name pairs with its counterpart by a CS or HS
                // ending, except the second, whose middle part also differs (CSLiqIn against
                // HSVapIn).
                string Variable = _isCS
                    ? "JaldevikDBSymbCS,JaldevikDBCSLiqIn,CompTypeCS,JaldevikDBSourceCS"
                    : "JaldevikDBSymbHS,JaldevikDBHSVapIn,CompTypeHS,JaldevikDBSourceHS";

                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("GridHeading", "");
                propBag.WriteProperty("DataOrientation", DataOrientation.Horizontal);
                propBag.WriteProperty("AutoNumbering", true);
                propBag.WriteProperty("Variable", Variable);
                propBag.WriteProperty("ColumnFitContent", true);
                grdbCompSymb = new EDRGridViewModel(pApp, propBag);
            }
            catch { }

            try
            {
                // Both scalars are watched whichever flag is set, so a change to the other set's
                // scalar also runs the handler, which then reapplies the same state.
                var scalarsCol = new System.Collections.Generic.List<string>();
                scalarsCol.Add("DBToBeUsedHS");
                scalarsCol.Add("DBToBeUsedCS");

                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("ScalarsCollection", scalarsCol);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(App, propBag);
                _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }

            // Called directly with null arguments to apply the starting state; the handler ignores
            // both. It must come after grdbCompSymb is built, because the handler casts and uses
            // that grid.
            _EDRScalarsNotify_ItemChanged(null, null);

            if (null != service)
            {
                SearchDBCont = service.GetLabel(App.Name, "SearchDatabank", App.Language);
                DeleteRowCont = service.GetLabel(App.Name, "DeleteRow", App.Language);
                InsertRowCont = service.GetLabel(App.Name, "InsertRow", App.Language);
            }
        }

        /// <summary>
        /// Picks the scalar and the symbol column by the same CS or HS ending, so both always
        /// belong to one set. grdbCompSymb is cast to EDRBaseGridViewModel to reach LockVariable.
        /// </summary>
        void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            int value = 0;
            // Only the value 2 acts: the symbol column is locked and the search frame hidden.
            // Other values, or text that does not parse, unlock the column and show the frame.
            if (int.TryParse(App.Scalars["DBToBeUsed" + (_isCS ? "CS" : "HS")].szValue, out value)
                && value == 2)
            {
                ((EDRBaseGridViewModel)grdbCompSymb).LockVariable("JaldevikDBSymb" + (_isCS ? "CS" : "HS"), true);
                SearchFrameVisible = Visibility.Collapsed;
            }
            else
            {
                ((EDRBaseGridViewModel)grdbCompSymb).LockVariable("JaldevikDBSymb" + (_isCS ? "CS" : "HS"), false);
                SearchFrameVisible = Visibility.Visible;
            }
        }
        #region DELETE ROW COMMANDS

        /// <summary>
        /// Created on first read and cached, so the view always binds the same instance;
        /// CanDeleteRow simply returns DeleteRowEnabled.
        /// </summary>
        public ICommand DeleteRowCommand
        {
            get
            {
                if (_DeleteRowCommand == null)
                {
                    _DeleteRowCommand = new RelayCommand(
                        param => DelelteRow_Click(),
                        param => CanDeleteRow());
                }
                return _DeleteRowCommand;
            }
        }

        /// <summary>
        /// Public, so it can also be called without the command, which skips the DeleteRowEnabled
        /// check.
        /// </summary>
        public void DelelteRow_Click()
        {
            _formVM.Delete_Click();
        }

        private bool CanDeleteRow()
        {
            return DeleteRowEnabled;
        }
        #endregion

        #region INSERT ROW COMMANDS

        /// <summary>
        /// Built lazily and cached like the delete command; it can execute only while
        /// InsertRowEnabled is true.
        /// </summary>
        public ICommand InsertRowCommand
        {
            get
            {
                if (_InsertRowCommand == null)
                {
                    _InsertRowCommand = new RelayCommand(
                        param => InsertRow_Click(),
                        param => CanInsertRow());
                }
                return _InsertRowCommand;
            }
        }

        /// <summary>
        /// Forwards straight to the form view model's insert handler, with no check of its own.
        /// </summary>
        public void InsertRow_Click()
        {
            _formVM.Insert_Click();
        }

        private bool CanInsertRow()
        {
            return InsertRowEnabled;
        }
        #endregion

        #region SEARCH DB COMMANDS

        public ICommand SearchDBCommand
        {
            get
            {
                if (_SearchDBCommand == null)
                {
                    _SearchDBCommand = new RelayCommand(
                        param => SearchDB_Click(),
                        param => CanSearchDB());
                }
                return _SearchDBCommand;
            }
        }

        public void SearchDB_Click()
        {
            _formVM.Search_Click();
        }

        /// <summary>
        /// Always true, so the command can run whatever the DBToBeUsed value is, even while the
        /// frame holding the button is collapsed.
        /// </summary>
        private bool CanSearchDB()
        {
            return true;
        }
        #endregion
    }
}

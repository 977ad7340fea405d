/*
 * Builds the view model for the Component Properties tab for one of two variable sets, chosen by
 * the isCS flag given to the constructor. InitViewModel stores the application, loads the
 * localized component caption, and resets the component list and the selection. It then creates
 * four single-value edit controls and one vertical property grid, each in its own try block so one
 * failure does not stop the others. Setting SelectedComponentIndex to a new value raises the
 * internal CompSelectionItemChanged event. Completeness is worked out by PropsCompletenessHelper
 * from the same flag, and CheckExtraCompleteness pushes the current result out through the base
 * event.
 */
using ATVInterfacesVB;
using System;
using System.Collections.ObjectModel;

using Microsoft.Practices.Unity;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Helper;

namespace BelneLia.EDR.Modules.PropsViews
{
    public class ComponentPropertiesViewModel : FormTabViewModelBase
    {
        #region Fields

        /// <summary>
        /// Chooses between the CS and HS names for the property grid and is passed to the
        /// completeness check; it is fixed for the life of the instance.
        /// </summary>
        private readonly bool m_isCS;
        private Visibility _GridPropertyVisibility;
        private string _ComponentCaption = "Component";
        private int _SelectedComponentIndex = -1;
        #endregion

        public ComponentPropertiesViewModel(bool isCS, IUnityContainer unityContainer) : base(unityContainer)
        {
            m_isCS = isCS;
            TabCaptionDefault = "Component Properties";
        }

        #region NOTIFY PROPERTIES

        public string ComponentCaption
        {
            get { return _ComponentCaption; }
            set
            {
                _ComponentCaption = value;
                Notify("ComponentCaption");
            }
        }

        /// <summary>
        /// The event fires only on a real change, so setting the same index twice raises it once;
        /// the new index travels in the event arguments.
        /// </summary>
        public int SelectedComponentIndex
        {
            get { return _SelectedComponentIndex; }
            set
            {
                if (_SelectedComponentIndex != value)
                {
                    _SelectedComponentIndex = value;
                    if (CompSelectionItemChanged != null)
                    {
                        CompSelectionItemChanged(this, new SelectionChangedEventArgs() { SelectionItemIndex = value });
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// Internal, so only code in this assembly can subscribe; the arguments carry the new index
        /// but not the previous one.
        /// </summary>
        internal event EventHandler<SelectionChangedEventArgs> CompSelectionItemChanged;

        internal class SelectionChangedEventArgs : EventArgs
        {
            public int SelectionItemIndex { get; set; }
        }

        /// <summary>
        /// Replaced by a new empty collection each time InitViewModel runs.
        /// </summary>
        public ObservableCollection<string> ComponentCollection { get; set; }

        public EDRPQEditViewModel CompMoVoBufCS { get; private set; }
        public EDREditViewModel CompMoWtBufCS { get; private set; }
        public EDRPQEditViewModel CompCrPrBufCS { get; private set; }
        public EDRPQEditViewModel CompCrTeBufCS { get; private set; }
        public EDRGridViewModel grdbCompProp { get; private set; }

        public Visibility GridPropertyVisibility
        {
            get { return _GridPropertyVisibility; }

            set
            {
                _GridPropertyVisibility = value;
                Notify("GridPropertyVisibility");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            LoadLanguage(App);

            ComponentCollection = new ObservableCollection<string>();
            // The field already starts at -1, so on a first initialization this assignment raises
            // no event; on a re-initialization after a selection, for example from 3 to -1,
            // subscribers are told.
            SelectedComponentIndex = -1;

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel",this);
                propBag.WriteProperty("Variable", "CompMoVoBufCS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 1600);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("Alignment", 0);
                CompMoVoBufCS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);

               
            }
            catch
            {
            }
            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                // This variable uses the plain EDREditViewModel factory, so its bag has no
                // Alignment entry, unlike the three EDRPQEditViewModel controls around it.
                propBag.WriteProperty("Variable", "CompMoWtBufCS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 1600);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                CompMoWtBufCS = EDREditViewModel.GetEDREditViewModel(pApp, propBag);

            }
            catch
            {
            }
            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "CompCrPrBufCS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 1600);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("Alignment", 0);
                CompCrPrBufCS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "CompCrTeBufCS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 1600);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("Alignment", 0);
                CompCrTeBufCS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }
            

            try
            {
                // The twelve comma-separated names become the grid's variables. The two lists
                // match name for name except for the CS or HS ending, so adding a property means
                // adding it to both.
                string Variable = m_isCS
                    ? "CompRefTe3CS,CompDensVap3CS,CompViscVap3CS,CompSpHtVap3CS,CompThCoVap3CS,CompLatHt3CS,CompVapPr3CS,CompDensLiq3CS,CompViscLiq3CS,CompSpHtLiq3CS,CompThCoLiq3CS,CompSuTeLiq3CS"
                    : "CompRefTe3HS,CompDensVap3HS,CompViscVap3HS,CompSpHtVap3HS,CompThCoVap3HS,CompLatHt3HS,CompVapPr3HS,CompDensLiq3HS,CompViscLiq3HS,CompSpHtLiq3HS,CompThCoLiq3HS,CompSuTeLiq3HS";

                // An empty heading and IsResult false are written explicitly, together with
                // vertical orientation, spread-grid mode, no auto numbering and columns fitted to
                // content.
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("GridHeading", "");
                propBag.WriteProperty("DataOrientation", DataOrientation.Vertical);
                propBag.WriteProperty("AutoNumbering", false);
                propBag.WriteProperty("SpreadGrid", true);
                propBag.WriteProperty("Variable", Variable);
                propBag.WriteProperty("IsResult", false);
                propBag.WriteProperty("ColumnFitContent", true);
                grdbCompProp = new EDRGridViewModel(pApp, propBag);
            }
            catch { }

          
        }

        /// <summary>
        /// Does nothing before InitViewModel has set App; after that it re-reads IsComplete and
        /// hands the result to the base class's change event.
        /// </summary>
        public void CheckExtraCompleteness()
        {
            if (App == null)
            {
                return;
            }
            InvokeIsCompleteChangedEvent(IsComplete);
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            if (null == pApp)
                return;
            var service = pApp.ATVService as IATVService;
            if (null == service)
                return;

            ComponentCaption = service.GetLabel(pApp.Name, "Component", pApp.Language);
        }

        /// <summary>
        /// Recomputed on every read from the app's current data, so the result can change without
        /// any notification from this class.
        /// </summary>
        protected override bool IsComplete
        {
            get { return PropsCompletenessHelper.CheckComponentPropertiesView(App, m_isCS); }
        }
    }
}

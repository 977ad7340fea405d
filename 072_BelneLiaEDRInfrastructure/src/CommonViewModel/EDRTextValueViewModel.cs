/*
 * Provides text view models for EDR controls, caching one instance per app and string key so that
 * controls for the same app, tab, key and result flag share one instance. GetEDRTextValueViewModel
 * either builds a fresh instance or returns the cached one. The text itself moves through two
 * delegates assigned by the owner: SetValue runs after each TextValue assignment, and UpdateValue
 * runs from SetData, the bulk refresh and shared-control refreshes. A unit-of-measure view model,
 * when present, triggers a refresh and a scalar unit conversion on each unit change.
 * ClearEDRTextValueViewModels detaches and drops every cached instance for an app.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public class EDRTextValueViewModel : EDRControlViewModel
    {
        /// <summary>
        /// The outer key is the app and the inner key is the tab caption, the bag's "Key" value and
        /// the IsResult flag joined as one string. Only factory calls whose bag has IsResult get
        /// stored here. Entries stay until ClearEDRTextValueViewModels removes that app.
        /// </summary>
        private static readonly Dictionary<IATVApp, Dictionary<string, EDRTextValueViewModel>> _EDRTextValueViewModels = new Dictionary<IATVApp, Dictionary<string, EDRTextValueViewModel>>();
        string m_TextValue = "";
        bool _isFrozen = false;

        EDRReadOnlyUOMViewModel _UOM;

        bool _isEdited = false;

        private void OnUnitChanged(object sender)
        {
            // SetData runs UpdateValue before ConvertUom is called, so that delegate sees the
            // scalar before this conversion.
            this.SetData();
            if (this.UOM != null && this.ScalarData != null)
            {
                this.ScalarData.ConvertUom(this.UOM.UnitString);
            }
        }

        /// <summary>
        /// The constructor is private, so instances come only from GetEDRTextValueViewModel.
        /// Reading properties assigns UOM through its setter, which already subscribes
        /// OnUnitChanged.
        /// </summary>
        private EDRTextValueViewModel(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag bag)
        {
            this.ReadProperties(bag);
        }

        //As we are unloading this control the ContainerApp is already null, we need to use this func instead, which is called before unloading
        public void UpdateDescription()
        {
            // ContainerApp and VariableName are taken from the scalar only when they are missing,
            // so values that are already set are kept before SetDescription runs.
            if (this.ScalarData != null)
            {
                if (this.ContainerApp == null)
                {
                    this.ContainerApp = this.ScalarData.App;
                }
                if (string.IsNullOrEmpty(this.VariableName))
                {
                    this.VariableName = this.ScalarData.VName;
                }
                this.SetDescription();
            }
        }

        /// <summary>
        /// The owner assigns both delegates. SetValue is called from the TextValue setter, and
        /// UpdateValue is called by SetData, UpdateTextValueViewModels and UpdateSharedControls.
        /// Freezing or clearing sets UpdateValue to null.
        /// </summary>
        public Action SetValue { get; set; }
        public Action UpdateValue { get; set; }

        public bool IsFrozen
        {
            get { return _isFrozen; }
            set {
                // Freezing drops UpdateValue and unsubscribes from unit changes, so later
                // refreshes and unit switches leave the text alone. Setting false only clears the
                // flag; the owner must assign UpdateValue again, and assigning UOM again
                // subscribes once more.
                if (value) //freezing
                { 
                    UpdateValue = null;
                    if (this.UOM != null)
                    {
                        this.UOM.UnitChanged -= OnUnitChanged;
                    }
                }
                _isFrozen = value; 
            }
        }

        public string TextValue
        {
            get
            {
                return m_TextValue;
            }
            set
            {
                // There is no equality check, so every assignment, even of the same text, runs
                // SetValue and raises notifications. Text is notified too because it mirrors
                // TextValue.
                m_TextValue = value;

                if (this.SetValue != null)
                {
                    this.SetValue();
                }

                NotifyPropertyChanged("TextValue");
                NotifyPropertyChanged("Text");
            }
        }

        public string Text
        {
            get { return this.TextValue; }
            set
            {
                this.TextValue = value;
            }
        }

        public EDRReadOnlyUOMViewModel UOM
        {
            get
            {
                return _UOM;
            }
            set
            {
                // The handler moves from the old instance to the new one. Assigning the same
                // instance removes and re-adds the handler, which leaves exactly one subscription.
                // Assigning null leaves this object unsubscribed.
                if (_UOM != null) //remove handler from previous vm
                {
                    _UOM.UnitChanged -= OnUnitChanged;
                }
                if (value != null) //adding handler to new vm
                {
                    value.UnitChanged += OnUnitChanged;
                }

                if (this._UOM != value)
                {
                    this._UOM = value;
                }
            }
        }

        public bool IsEdited
        {
            get { return _isEdited; }
            set
            {
                _isEdited = value;
                NotifyPropertyChanged("IsEdited");
            }
        }

        public static void UpdateTextValueViewModels(IATVApp app)
        {
            // An app with no cached entries is ignored. Otherwise every cached instance with an
            // UpdateValue delegate is refreshed.
            if(!_EDRTextValueViewModels.ContainsKey(app))
            {
                return;
            }

            foreach(var vm in _EDRTextValueViewModels[app])
            {
                if (vm.Value.UpdateValue != null)
                {
                    vm.Value.UpdateValue();
                }
            }
        }

        public static EDRTextValueViewModel GetEDRTextValueViewModel(EDRPropertyBag bag)
        {
            //this vm is shared for Results or Specs, need to be mutually exclusive for a same app and variable
            //Control is shared for a same app and variable, except if created by different containers
            bool? IsResults = bag.ReadProperty<Boolean?>("IsResult", null);
            // A bag without IsResult gets a new instance that is never cached, so each such call
            // returns a separate object.
            if (IsResults == null) //no need to singleton, controls like message box need to create new instance. If control is like that, then creating vm directly as in previous behaviour
            {
                return new EDRTextValueViewModel(bag);
            }

            IATVApp app = bag.ReadProperty<IATVApp>("App", null);
            FormTabViewModelBase tabViewModel = bag.ReadProperty<FormTabViewModelBase>("TabViewModel", null);
            // A nullable bool concatenates as "True" or "False". For example, caption "Geometry",
            // Key "Shell" and IsResult true give "GeometryShellTrue".
            string vmKey = tabViewModel?.TabCaptionDefault + bag.ReadProperty<string>("Key", string.Empty) + IsResults;
            
            // Callers must handle null, which is returned here when the app or the tab view model
            // is missing.
            if (app == null || vmKey == string.Empty || tabViewModel == null)
            {
                return null;
            }
            
            Dictionary<string, EDRTextValueViewModel> tabTextModels = null;
            
            if (_EDRTextValueViewModels.ContainsKey(app))
            {
                tabTextModels = _EDRTextValueViewModels[app];
            }
            else
            {
                tabTextModels = new Dictionary<string, EDRTextValueViewModel>();
                _EDRTextValueViewModels.Add(app, tabTextModels);
            }

            if (tabTextModels.ContainsKey(vmKey))
            {
                // The cached instance is returned without reading the new bag, so only its tab
                // view model changes. The property is cleared and then assigned the requesting
                // tab.
                var result = tabTextModels[vmKey];
                result.TabViewModel = null;
                result.TabViewModel = tabViewModel;

                return result;
            }
            else //else creating vm the traditional way
            {
                EDRTextValueViewModel newViewModel = new EDRTextValueViewModel(bag);
                // tabTextModels is the same inner dictionary, which is also held under app here.
                _EDRTextValueViewModels[app].Add(vmKey, newViewModel);

                return newViewModel;
            }
        }

        public static void ClearEDRTextValueViewModels(IATVApp app)
        {
            if (_EDRTextValueViewModels.ContainsKey(app))
            {
                // Each cached instance is cleared and detached from its tab, its UOM (which
                // unsubscribes the unit handler), both delegates and the app, then unregistered
                // from its scalar. Removing the app entry makes the next factory call build fresh
                // instances.
                foreach(var textviewmodel in _EDRTextValueViewModels[app])
                {
                    textviewmodel.Value.ClearControl();
                    textviewmodel.Value.TabViewModel = null;
                    textviewmodel.Value.UOM = null;
                    textviewmodel.Value.SetValue = null;
                    textviewmodel.Value.UpdateValue = null;
                    textviewmodel.Value.TabViewModel = null;
                    textviewmodel.Value.ContainerApp = null;
                    textviewmodel.Value.ScalarData?.RemoveControl(textviewmodel.Value);
                }
                _EDRTextValueViewModels[app].Clear();
                _EDRTextValueViewModels.Remove(app);
            }
        }

        /// <summary>
        /// When multiple instances with same VN but different ED are valid, we need to update the other models manually here
        /// </summary>
        public void UpdateSharedControls()
        {
            // ContainerApp must be set, because a Dictionary lookup with a null key throws
            // ArgumentNullException. The loop also matches this instance itself when it is cached,
            // so its own UpdateValue runs too.
            if (!_EDRTextValueViewModels.ContainsKey(this.ContainerApp))
            {
                return;
            }

            foreach(var textModel in _EDRTextValueViewModels[this.ContainerApp])
            {
                //only Spec or Result can be used
                if(textModel.Value.VariableName == this.VariableName && textModel.Value.IsResult == this.IsResult && textModel.Value.UpdateValue != null)
                {
                    textModel.Value.UpdateValue();
                }
            }
        }

        public override object[] Copy(out string cxsText)
        {
            // The clipboard is cleared first, so cxsText holds only what the WPF Copy command
            // placed there, or an empty string if nothing could be copied.
            Clipboard.Clear();
            if (Keyboard.FocusedElement != null && ApplicationCommands.Copy.CanExecute(null, Keyboard.FocusedElement))
            {
                ApplicationCommands.Copy.Execute(null, Keyboard.FocusedElement);
            }
            cxsText = Clipboard.GetText();
            object[] pobjReferences = null;

            if(this.ContainerApp == null)
            {
                return pobjReferences;
            }

            // A one-character variable name yields no reference. For example, app "Case1",
            // variable "Tube" and element 3 give "!Case1!Result!Tube!3", and an element of 0
            // leaves off the last segment.
            if (!string.IsNullOrEmpty(this.VariableName) && this.VariableName.Length > 1)
            {
                string text = "!" + this.ContainerApp.Name;
                text += "!Result!" + this.VariableName;

                if (this.m_ElementInArray > 0)
                {
                    text += "!" + this.m_ElementInArray;
                }

                pobjReferences = new object[1]{ text };
            }

            return pobjReferences;
        }
        #region Public Functions
        public override void StatusNotify()
        {
        }

        /// <summary>
        /// Everything is delegated to UpdateValue, so a frozen or cleared instance ignores SetData.
        /// </summary>
        public override void SetData()
        {
            if (UpdateValue != null)
            {
                UpdateValue();
            }
        }
        public override void LoadLanguage()
        {
        }

        public override string ToString()
        {
            return this.TextValue;
        }
        #endregion Public Functions

        #region EDRControlViewModel
        protected override void ReadProperties(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag propertyBag)
        {
            string strEl = "";

            //Grids are using these props instead of base
            this.ContainerApp = propertyBag.ReadProperty<IATVApp>("App", null);
            this.ScalarData = propertyBag.ReadProperty<IATVScalar>("ScalarData", null);
            this.UOM = propertyBag.ReadProperty<EDRReadOnlyUOMViewModel>("UOM", null);
            
            strEl = propertyBag.ReadProperty<string>("ElementInArray", "");
            // Only text that parses as an integer changes ElementInArray. For example, "2" gives
            // 2, while "x" or an empty value keeps the current index.
            if(!string.IsNullOrEmpty(strEl))
            {
                Int32 val = 0;
                if(Int32.TryParse(strEl, out val))
                {
                    this.ElementInArray = val;
                }
            }
            base.ReadProperties(propertyBag);
        }
        #endregion EDRControlViewModel
    }
}

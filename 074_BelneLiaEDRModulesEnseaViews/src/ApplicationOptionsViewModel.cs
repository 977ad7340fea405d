/*
 * Builds the Application Options tab, where two combo boxes and an option box are each bound to an
 * application scalar through a property bag. The tube-layout option box reports selection changes
 * back to this view model. On each change the form consistency check runs. When selection key 1 is
 * picked and results exist, the listed geometry inputs are compared with their result values, and
 * a warning box appears if any differ.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System;
using System.Windows;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class ApplicationOptionsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Scalar names that CheckValueChanged compares. Each name indexes both Scalars and
        /// ResultScalars, so it must exist in both collections. The list is filled at the end of
        /// InitViewModel and stays empty until then.
        /// </summary>
        private readonly List<string> _Names = new List<string>();
        public ApplicationOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Application Options";
        }

        public EDRComboBoxViewModel TEMAClass { get; private set; }

        public EDRComboBoxViewModel ApplType { get; private set; }

        public EDROptionBoxViewModel TubeLayoutOption { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            // App is set first because the selection handler and CheckValueChanged both read it.
            this.App = pApp;
            // Each control is built in its own try block, so a failure leaves only that property
            // null and the remaining controls are still created.
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TEMAClass");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);               
                this.TEMAClass = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ApplType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);                
                this.ApplType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("Variable", "TubeLayoutOption");
                propertyBag.WriteProperty("ElementInArray", 0);
                this.TubeLayoutOption = new EDROptionBoxViewModel(pApp, propertyBag);
                // This subscription is the only path from a user selection to the consistency
                // check and the value comparison.
                this.TubeLayoutOption.SelectionItemChanged += new EventHandler<EDROptionBoxViewModel.SelectionChangedEventArgs>(_TubeLayoutOption_SelectionItemChanged);
            }
            catch { }
            _Names.Add("ShlOD");
            _Names.Add("ShlID");
            _Names.Add("TubeNum");
            _Names.Add("TubePassNum");
            _Names.Add("TubeOD");
            _Names.Add("TubePitch");
            _Names.Add("TubePattern");
        }      
        private void _TubeLayoutOption_SelectionItemChanged(object sender, EDROptionBoxViewModel.SelectionChangedEventArgs e)
        {
            // The consistency check runs for every selection, before the key test.
            EnseaAppViews.ApplicationOptionForm_CCheck(this.App, this.EventAggregator);
            if (e.SelectionItemKey == 1)
                CheckValueChanged();
        }

        /// <summary>
        /// Reads the input value with an empty unit argument and the result value converted to the
        /// input's unit, so both are compared in the same units. Returns false when either text is
        /// empty or either fails to parse. Example: 500 against 500.000004 differs by 0.000004,
        /// which is below 0.00001, so the result is false; 500 against 501 gives true.
        /// </summary>
        private bool ValueChanged(string sName)
        {
            var Scalar = this.App.Scalars[sName];
            var ResultScalar = this.App.ResultScalars[sName];
            if (string.IsNullOrEmpty(Scalar.szValue) || string.IsNullOrEmpty(ResultScalar.szValue))
                return false;
            double dVal = 0;
            double dValResult = 0;
            if (!(double.TryParse(Scalar.get_Value("").ToString(), out dVal) && double.TryParse(ResultScalar.get_Value(Scalar.Uom).ToString(), out dValResult)))
                return false;
            return Math.Abs(dVal - dValResult) > 0.00001;
        }
        private void CheckValueChanged()
        {
            // Collects the differing names, but only whether it ends up non-empty matters; the box
            // shows the label text.
            string sMessage = "";
            // Without results there is nothing to compare against.
            if(!this.App.HasResults)
                return;
            foreach(var sName in _Names)
            {
                if (ValueChanged(sName))
                {
                    sMessage = sMessage + System.Environment.NewLine + sName;
                }
            }

            if(!string.IsNullOrEmpty(sMessage))
            {
                // If the service is not an IATVService, no message is shown even when values
                // differ.
                var ATVService = this.App.ATVService as IATVService;
                if (ATVService != null)
                    MessageBox.Show(ATVService.GetLabel("Other", "ExistingLayoutConflict", this.App.Language),"Exchanger Design & Rating",MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
        private void EnableExistingLayout()
        {
            if (!EnseaAppViews.IsLayoutExists(this.App))
                this.App.Scalars["TubeLayoutOption"].szValue = "0";
        }

    }
}

/*
 * Backs the "Injected Steam" tab with six fields: flow, location, combined-properties choice,
 * pressure, temperature and vapour fraction. It also keeps the application's stream count in line
 * with whether injected steam counts as a separate stream. InitViewModel builds the fields through
 * the EDR factories, hooks both combo boxes and runs Check_InjSteam once; after that, a selection
 * change in either combo box reruns the same rule in its handler. When the rule calls for it,
 * NumberOfStreamsChanged moves App.NumberOfStreams up or down by one, has the ATV service reload
 * and resize the app's data, and asks the navigation tree to refresh. UnRegisterEvents detaches
 * both handlers, so it must follow InitViewModel.
 */
using System;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
    public class InjectedSteamViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Recomputed on each check from the two combo values; true means steam counts as one extra
        /// stream beyond CalcType_NumProcStreams.
        /// </summary>
        private bool m_InjSteam;

        public InjectedSteamViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Injected Steam";
        }

        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Flow, pressure and temperature use the PQ edit factory, and vapour fraction uses the
        /// plain edit factory. None of these four fields is hooked, so only the two combo boxes can
        /// change the stream count.
        /// </summary>
        public EDRPQEditViewModel InjSteam_Flow { get; private set; }
        public EDRComboBoxViewModel InjSteam_Location50 { get; private set; }
        public EDRComboBoxViewModel InjSteam_CombinedStreamProps { get; private set; }
        public EDRPQEditViewModel InjSteam_Pressure { get; private set; }
        public EDRPQEditViewModel InjSteam_Temperature { get; private set; }
        public EDREditViewModel InjSteam_VaporFraction { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            IATVService oService = pApp.ATVService as IATVService;
            string CurrentUOMSystem = "Tasc";
            MetaDBPath = oService.GetPath() + "DAT\\MDB\\Navigator_" + CurrentUOMSystem + ".mdb";

            // Stored here because Check_InjSteam, both handlers and NumberOfStreamsChanged read
            // scalars and the stream count through App.
            App = pApp;
            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "InjSteam_Flow");
                previewPropertyBag.WriteProperty("ElementInArray", 0);
                previewPropertyBag.WriteProperty("CaptionWidth", 5000);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);
                previewPropertyBag.WriteProperty("Alignment", 0);

                InjSteam_Flow = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "InjSteam_Location50");
                previewPropertyBag.WriteProperty("ElementInArray", 0);
                previewPropertyBag.WriteProperty("CaptionWidth", 5000);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);
                previewPropertyBag.WriteProperty("ImageHeight", 0);
                previewPropertyBag.WriteProperty("ImageWidth", 0);

                InjSteam_Location50 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, previewPropertyBag);
                // The subscription sits inside the same try, so a failed build leaves the handler
                // unattached as well as the property null.
                InjSteam_Location50.SelectionItemChanged += _InjSteam_Location50_SelectionItemChanged;
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "InjSteam_CombinedStreamProps");
                previewPropertyBag.WriteProperty("ElementInArray", 0);
                previewPropertyBag.WriteProperty("CaptionWidth", 5000);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);
                previewPropertyBag.WriteProperty("ImageHeight", 0);
                previewPropertyBag.WriteProperty("ImageWidth", 0);

                InjSteam_CombinedStreamProps = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, previewPropertyBag);
                InjSteam_CombinedStreamProps.SelectionItemChanged += _InjSteam_CombinedStreamProps_SelectionItemChanged;
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "InjSteam_Pressure");
                previewPropertyBag.WriteProperty("ElementInArray", 0);
                previewPropertyBag.WriteProperty("CaptionWidth", 5000);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);
                previewPropertyBag.WriteProperty("Alignment", 0);

                InjSteam_Pressure = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "InjSteam_Temperature");
                previewPropertyBag.WriteProperty("ElementInArray", 0);
                previewPropertyBag.WriteProperty("CaptionWidth", 5000);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);
                previewPropertyBag.WriteProperty("Alignment", 0);

                InjSteam_Temperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "InjSteam_VaporFraction");
                previewPropertyBag.WriteProperty("ElementInArray", 0);
                previewPropertyBag.WriteProperty("CaptionWidth", 5000);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);

                InjSteam_VaporFraction = EDREditViewModel.GetEDREditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            // Runs after all the fields are built, so the stream count is reconciled with the
            // stored selections without waiting for a selection change.
            Check_InjSteam();
        }

        /// <summary>
        /// Removes the two handlers added in InitViewModel before the base class runs its own
        /// unregistering.
        /// </summary>
        public override void UnRegisterEvents()
        {
            InjSteam_Location50.SelectionItemChanged -= _InjSteam_Location50_SelectionItemChanged;
            InjSteam_CombinedStreamProps.SelectionItemChanged -= _InjSteam_CombinedStreamProps_SelectionItemChanged;
            base.UnRegisterEvents();
        }

        /// <summary>
        /// Steam counts as separate when the location value is above 1 and the combined-props value
        /// is not 1. For example, with CalcType_NumProcStreams 2, NumberOfStreams 2, location 2 and
        /// combined-props empty, the flag is true and, since 2 equals 2, the count goes to 3. If
        /// combined-props later becomes 1, the flag turns false and, since 2 is less than 3, the
        /// count goes back to 2.
        /// </summary>
        void Check_InjSteam()
        {
            if (InjSteam_Location50.ScalarData == null)
            {
                //No Viewmodel for property
                return;
            }

            // Cleared before the empty-location exit, so an empty location leaves the flag false
            // and the stream count untouched.
            m_InjSteam = false;

            if (App.Scalars["InjSteam_Location50"].szValue == "")
            {
                return;
            }

            // As in the handlers, an empty combined-props string counts as 0 here.
            if (Convert.ToInt16(App.Scalars["InjSteam_Location50"].szValue) > 1 && (App.Scalars["InjSteam_CombinedStreamProps"].szValue == "" || Convert.ToInt16(App.Scalars["InjSteam_CombinedStreamProps"].szValue) != 1))
            {
                m_InjSteam = true;
            }
            else
            {
                m_InjSteam = false;
            }

            // Only one-step moves happen: a stream is added when the count still equals
            // CalcType_NumProcStreams and steam is separate, and one is dropped when the count is
            // above it and steam is not separate. Any other pairing, including a count below
            // CalcType_NumProcStreams, changes nothing.
            if ((Convert.ToInt16(App.Scalars["CalcType_NumProcStreams"].szValue) == App.NumberOfStreams) && m_InjSteam)
            {
                NumberOfStreamsChanged((short)(App.NumberOfStreams + 1));
            }
            else if ((Convert.ToInt16(App.Scalars["CalcType_NumProcStreams"].szValue) < App.NumberOfStreams) && !m_InjSteam)
            {
                NumberOfStreamsChanged((short)(App.NumberOfStreams - 1));
            }
        }

        /// <summary>
        /// Same rule as Check_InjSteam: an empty combined-props value counts as 0, which still
        /// allows separate steam.
        /// </summary>
        private void _InjSteam_Location50_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // The decision reads the current values from App.Scalars rather than from the event
            // arguments; a missing backing scalar exits first.
            IATVScalar s = InjSteam_Location50.ScalarData;
            short CombinedStreamProps = 0;
            if (s == null)
                return;

            if (App.Scalars["InjSteam_CombinedStreamProps"].szValue != "")
            {
                CombinedStreamProps = Convert.ToInt16(App.Scalars["InjSteam_CombinedStreamProps"].szValue);
            }

            if (Convert.ToInt16(App.Scalars["InjSteam_Location50"].szValue) > 1 && CombinedStreamProps != 1)
            {
                m_InjSteam = true;
            }
            else
            {
                m_InjSteam = false;
            }

            if (Convert.ToInt16(App.Scalars["CalcType_NumProcStreams"].szValue) == App.NumberOfStreams && m_InjSteam)
            {
                NumberOfStreamsChanged((short)(App.NumberOfStreams + 1));
            }
            else if (Convert.ToInt16(App.Scalars["CalcType_NumProcStreams"].szValue) < App.NumberOfStreams && !m_InjSteam)
            {
                NumberOfStreamsChanged((short)(App.NumberOfStreams - 1));
            }
        }

        private void _InjSteam_CombinedStreamProps_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            IATVScalar s = InjSteam_CombinedStreamProps.ScalarData;
            short CombinedStreamProps = 0;
            // An empty location exits before any conversion, as in Check_InjSteam.
            if (App.Scalars["InjSteam_Location50"].szValue == "")
                return;
            if (s == null)
                return;

            if (App.Scalars["InjSteam_CombinedStreamProps"].szValue != "")
            {
                CombinedStreamProps = Convert.ToInt16(App.Scalars["InjSteam_CombinedStreamProps"].szValue);
            }

            if (Convert.ToInt16(App.Scalars["InjSteam_Location50"].szValue) > 1 && CombinedStreamProps != 1)
            {
                m_InjSteam = true;
            }
            else
            {
                m_InjSteam = false;
            }

            // Same one-step adjustment as in Check_InjSteam, based on the freshly computed flag.
            if (Convert.ToInt16(App.Scalars["CalcType_NumProcStreams"].szValue) == App.NumberOfStreams && m_InjSteam)
            {
                NumberOfStreamsChanged((short)(App.NumberOfStreams + 1));
            }
            else if (Convert.ToInt16(App.Scalars["CalcType_NumProcStreams"].szValue) < App.NumberOfStreams && !m_InjSteam)
            {
                NumberOfStreamsChanged((short)(App.NumberOfStreams - 1));
            }
        }

        /// <summary>
        /// Applies a new stream count and rebuilds the data that depends on it; a value equal to
        /// the current count returns at once and does nothing.
        /// </summary>
        void NumberOfStreamsChanged(short value)
        {
            IATVApp theApp = this.App;
            IATVService svc = theApp.ATVService as IATVService;

            if (theApp.NumberOfStreams == value)
            {
                return;
            }

            // Set before the service calls, so each of those calls receives the app already
            // holding the new count.
            theApp.NumberOfStreams = value;

            //need to reinitialize the thermo info since number of streams changed
            svc.InitializeThermoInfo(ref theApp);

            // The reload takes both arguments by ref, so the array sizes below use whatever value
            // it leaves in iNum, and theApp may refer to a different object afterwards.
            short iNum = (short)value;
            //Reload App to pick up additional Processstream
            svc.ReLoadAppForMultiStreams(ref theApp, ref iNum);

            //Resize Arrays
            bool vbArraySizeChanged = false;
            string pVarName = "CalcType_NumProcStreams";

            // Both arrays are sized to iNum before ResizeArrays runs for the
            // CalcType_NumProcStreams variable.
            theApp.Arrays["DBToBeUsed"].SetSize(iNum, "4", false);
            theApp.Arrays["PropertyMethod"].SetSize(iNum, "1", false);

            // The variable name is passed in a local because a ref argument cannot be a string
            // literal.
            svc.ResizeArrays(ref theApp, ref pVarName, ref vbArraySizeChanged);

            //Reload Navigator tree to reflect minipivots
            EventAggregator.GetEvent<ReloadPropertyNodeEvent>().Publish(new ReloadPropertyNodeEventArgs(theApp.Name));
        }
    }
}

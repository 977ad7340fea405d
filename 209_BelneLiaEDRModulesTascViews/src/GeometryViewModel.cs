/*
 * Builds and holds the geometry tab of a Tasc form: a set of edit and combo-box controls, each
 * bound by name to one variable, plus the localized captions shown beside them. InitViewModel runs
 * once with the application object. It stores the app and service, loads every caption through
 * LoadLanguage, and then creates each control from a property bag inside its own exception guard.
 * Many controls are wired so that a change or an emptied value calls TascHelper.EnableLayout with
 * the stored app. The tube-layout combo instead points the engine's tube layout at an object read
 * from the app and re-checks the data.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonTools;
using ATVInterfacesVB;
using ATVINTERFACESLib;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Tab view model whose control properties stay null until InitViewModel creates them. Because
    /// each control is created in a separate try block, a control whose factory throws remains null
    /// while the ones after it are still built. Every caption property raises a change notice
    /// through the base class's Notify so bound views refresh.
    /// </summary>
    public class GeometryViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The service obtained from pApp.ATVService. LoadLanguage reads section captions through
        /// its GetLabel, so it must be assigned before LoadLanguage runs.
        /// </summary>
        private ATVInterfacesVB.IATVService mServer;
        /// <summary>
        /// The same application object that InitViewModel assigns to base.App. Every change handler
        /// passes it to TascHelper.EnableLayout, and the tube-layout handler reads Engine, Objects
        /// and CheckData from it.
        /// </summary>
        private ATVInterfacesVB.IATVApp mApp;

        /// <summary>
        /// CS_TubeLayout and CS_DBS2Exchanger are used by the tube-layout handler: the first is the
        /// key into mApp.Objects, the second is the property read from the object found there.
        /// </summary>
        private readonly string CS_TubeNum = "TubeNum";
        private readonly string CS_TubeLayout = "TubeLayout";
        private readonly string CS_DBS2Exchanger = "DBS2Exchanger";

        /// <summary>
        /// Label keys read by LoadLanguage. Shell(s), Tubes, TubeLayout and Baffles go through
        /// mServer.GetLabel with the app name and language. The rest go through
        /// EDRControlHelper.GetLabelWithoutColon.
        /// </summary>
        private readonly string CS_Shell = "Shell(s)";
        private readonly string CS_ID = "ID";
        private readonly string CS_OD = "OD";
        private readonly string CS_Series = "Series";
        private readonly string CS_Parallel = "Parallel";
        private readonly string CS_Tubes = "Tubes";
        private readonly string CS_Number = "Number";
        private readonly string CS_Length = "Length";
        private readonly string CS_Thickness = "Thickness";
        /// <summary>
        /// Holds the same text as CS_TubeLayout but serves only as a label key in LoadLanguage,
        /// while CS_TubeLayout serves as the object key. Editing one string does not change the
        /// other lookup.
        /// </summary>
        private readonly string CS_Tubelayout = "TubeLayout";
        /// <summary>
        /// This text is assigned to LabelTubesPasses as it stands, with no lookup, so it does not
        /// change with the app language.
        /// </summary>
        private readonly string CS_TubePasses = "Tube Passes";
        private readonly string CS_Pitch = "Pitch";
        private readonly string CS_Pattern = "Pattern";
        private readonly string CS_Baffles = "Baffles";
        private readonly string CS_SpacingC = "SpacingC-C";
        private readonly string CS_SpacingIn = "SpacingIn";
        private readonly string CS_SpacingOut = "SpacingOut";
        private readonly string CS_Type = "Type";
        private readonly string CS_TubesInWindow = "TubesInWindow";
        private readonly string CS_Orientation = "Orientation";
        /// <summary>
        /// Passed unchanged as a label key to GetLabelWithoutColon; no formatting is applied to it
        /// here.
        /// </summary>
        private readonly string CS_Cut = "Cut(%d)";
        /// <summary>
        /// Set in InitViewModel by appending the relative path DAT\MDB\Navigator_Tasc.mdb to the
        /// service's GetPath result. No separator is inserted, so "&lt;root&gt;\" yields
        /// "&lt;root&gt;\DAT\MDB\Navigator_Tasc.mdb" only if GetPath ends with a backslash.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Control properties for views to bind to. Each one is assigned once in InitViewModel from
        /// its factory and has a private setter, so outside code cannot replace it.
        /// </summary>
        public EDRPQEditListViewModel TubePitch { get; private set; }  
        public EDRComboBoxViewModel TubePattern { get; private set; }
        public EDREditViewModel TubePassNum { get; private set; }
        public EDRComboBoxViewModel TubeLayoutOption { get; private set; }
        public EDREditViewModel TubeNumInLayout { get; private set; }
        public EDREditViewModel ShlSerNum { get; private set; }
        public EDREditViewModel ShlParNum { get; private set; }
        public EDRPQEditViewModel ShlID { get; private set; }
        public EDRPQEditViewModel ShlOD { get; private set; }
        public EDREditViewModel TubeNum { get; private set; }
        public EDRPQEditViewModel TubeLng { get; private set; }
        public EDREditViewModel BafNum { get; private set; }
        public EDREditViewModel BafCutPerc { get; private set; }
        public EDRComboBoxViewModel BafOrie { get; private set; }
        public EDRComboBoxViewModel BafType { get; private set; }
        public EDRComboBoxViewModel TubesInBafWindow { get; private set; }
        public EDRPQEditViewModel BafSpcCC { get; private set; }
        public EDRPQEditViewModel BafSpcIn { get; private set; }
        public EDRPQEditViewModel BafSpcOut { get; private set; }
        public EDRComboBoxViewModel HdReType { get; private set; }

        public EDRComboBoxViewModel ShlType { get; private set; }
        public EDRComboBoxViewModel HdFrType { get; private set; }
        public EDRComboBoxViewModel ExchPosi { get; private set; }

        public EDRPQEditListViewModel TubeOD { get; private set; }
        public EDRPQEditListViewModel TubeWallThk { get; private set; }

        /// <summary>
        /// Only the default caption is set here. The controls depend on the application object, so
        /// they are built later in InitViewModel.
        /// </summary>
        public GeometryViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Geometry";
        }
        /// <summary>
        /// Does nothing when pApp is null, so every property then keeps its default. Otherwise it
        /// stores the app and service, loads the captions, and creates the controls in a fixed
        /// order. Each creation is wrapped in a catch that swallows any exception. A failure
        /// therefore leaves that one property null and attaches none of its handlers, but it does
        /// not stop the rest of the tab from being built.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            if (pApp == null)
                return;

            base.App = pApp;

            // The fixed application name becomes part of the meta database file name built on the
            // next line.
            string appName = "Tasc";

            // The service is cast here separately from the mServer assignment below, so this line
            // needs pApp.ATVService to be an IATVService to succeed.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + appName + ".mdb";

            // Both fields are set before LoadLanguage is called, because LoadLanguage dereferences
            // mServer for the section captions.
            mApp = pApp;
            mServer = pApp.ATVService as ATVInterfacesVB.IATVService;

            // Captions are loaded before any control exists, so they are already in place when the
            // views bind to the controls.
            LoadLanguage(pApp);

            //Instantiate all the edit controls and comboboxes here
            try
            {
                // A fresh bag is used for every control. The "TabViewModel" entry hands this tab
                // to the factory, and "Variable" names the variable the control edits, spelled the
                // same as the property that receives it.
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubePattern");
                // Element 0 is the index into the variable's array that the control works on;
                // every control on this tab uses index 0.
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                // The 50 by 50 image size is written only for combo boxes that show pictures:
                // TubePattern, BafOrie, BafType, HdReType, ShlType and HdFrType.
                pBag.WriteProperty("ImageHeight", 50);
                pBag.WriteProperty("ImageWidth", 50);
              
                TubePattern = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
                // The handler is attached only after the factory returns, so it never fires for a
                // control that failed to build.
                TubePattern.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_TubePattern_SelectionItemChanged);
            }
            catch { }

          
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubePassNum");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
              

                TubePassNum = EDREditViewModel.GetEDREditViewModel(pApp, pBag);
                // Both events are handled, so a pass count that is changed or cleared leads to the
                // same EnableLayout call.
                TubePassNum.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(_TubePassNum_ValueChanged);
                TubePassNum.ValueIsEmpty += new EventHandler<EDREditViewModel.ValueIsEmptyEventArgs>(_TubePassNum_ValueIsEmpty);
            }
            catch { }
          

            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubeLayoutOption");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);

                // This combo has its own handler with separate logic, described on the handler
                // itself, rather than the shared EnableLayout call.
                TubeLayoutOption = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
                TubeLayoutOption.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_TubeLayoutOption_SelectionItemChanged);
            }
            catch { }

           
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubeNumInLayout");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
              
                // The tube count in the layout has no handlers, so editing it does not call
                // EnableLayout from this tab.
                TubeNumInLayout = EDREditViewModel.GetEDREditViewModel(pApp, pBag);
            }
            catch { }
           

            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "ShlSerNum");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
               
                // Series and parallel shell counts are plain edits with no handlers attached.
                ShlSerNum = EDREditViewModel.GetEDREditViewModel(pApp, pBag);
            }
            catch { }
          
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "ShlParNum");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                
                ShlParNum = EDREditViewModel.GetEDREditViewModel(pApp, pBag);
            }
            catch { }
           

            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "ShlID");
                pBag.WriteProperty("ElementInArray", 0);
                // Physical-quantity edits get a 45-wide unit area, and the same width is written
                // for every quantity control on the tab.
                pBag.WriteProperty("UomWidth", 45);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
               
                ShlID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag);
                // Shell inside diameter reacts to both change and emptying. The shell outside
                // diameter below has no handlers.
                ShlID.ValueChanged += new EventHandler<ValueChangedEventArgs>(_ShlID_ValueChanged);
                ShlID.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_ShlID_ValueIsEmpty);
            }
            catch { }

            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "ShlOD");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("UomWidth", 45);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
         
                ShlOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag);
            }
            catch { }
          
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubeNum");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
              
                TubeNum = EDREditViewModel.GetEDREditViewModel(pApp, pBag);
                // Tube count, like TubePassNum and ShlID, reacts to both a new value and an
                // emptied value.
                TubeNum.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(_TubeNum_ValueChanged);
                TubeNum.ValueIsEmpty += new EventHandler<EDREditViewModel.ValueIsEmptyEventArgs>(_TubeNum_ValueIsEmpty);
            }
            catch { }
           
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubeLng");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("UomWidth", 45);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                // Left alignment is written for tube length, the three baffle spacings and the
                // three list controls, but not for ShlID or ShlOD.
                pBag.WriteProperty("Alignment", System.Windows.HorizontalAlignment.Left);
               

                TubeLng = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag);
            }
            catch { }
           
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "BafNum");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
               
                // Baffle count has no handlers.
                BafNum = EDREditViewModel.GetEDREditViewModel(pApp, pBag);
            }
            catch { }
           
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "BafCutPerc");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
          

                BafCutPerc = EDREditViewModel.GetEDREditViewModel(pApp, pBag);
                // Only ValueChanged is handled for the baffle cut, so clearing the field does not
                // raise the EnableLayout call that the cleared pass, tube and shell ID fields
                // raise.
                BafCutPerc.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(_BafCutPerCS_ValueChanged);
            }
            catch { }
          
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "BafOrie");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("ImageHeight", 50);
                pBag.WriteProperty("ImageWidth", 50);

                BafOrie = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
                // Baffle orientation, baffle type, tubes-in-window, rear head type and shell type
                // combos each route a selection change to EnableLayout.
                BafOrie.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_BafOrie_SelectionItemChanged);
            }
            catch { }
          
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "BafType");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("ImageHeight", 50);
                pBag.WriteProperty("ImageWidth", 50);

                BafType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
                BafType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_BafType_SelectionItemChanged);
            }
            catch { }
           
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubesInBafWindow");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                

                TubesInBafWindow = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
                TubesInBafWindow.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_TubesInBafWindow_SelectionItemChanged);
            }
            catch { }
          
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "BafSpcCC");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("UomWidth", 45);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("Alignment", System.Windows.HorizontalAlignment.Left);
                

                // The three baffle spacings (centre-to-centre, inlet and outlet) are built with
                // identical settings and no handlers.
                BafSpcCC = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag);
            }
            catch { }
            
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "BafSpcIn");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("UomWidth", 45);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("Alignment", System.Windows.HorizontalAlignment.Left);
              

                BafSpcIn = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag);

            }
            catch { }
           
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "BafSpcOut");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("UomWidth", 45);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("Alignment", System.Windows.HorizontalAlignment.Left);
             

                BafSpcOut = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag);
            }
            catch { }
           
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "HdReType");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("ImageHeight", 50);
                pBag.WriteProperty("ImageWidth", 50);

                HdReType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
                HdReType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_HdReType_SelectionItemChanged);
            }
            catch { }
           

            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "ShlType");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("ImageHeight", 50);
                pBag.WriteProperty("ImageWidth", 50);

                ShlType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
                ShlType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_ShlType_SelectionItemChanged);
            }
            catch { }
            

            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "HdFrType");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("ImageHeight", 50);
                pBag.WriteProperty("ImageWidth", 50);

                // The front head type combo and the exchanger position combo below are created
                // without handlers.
                HdFrType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
            }
            catch { }

            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "ExchPosi");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
          
                ExchPosi = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
            }
            catch { }
            
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubeOD");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("UomWidth", 45);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("Alignment", System.Windows.HorizontalAlignment.Left);
                // List controls also carry a "List" entry, which here repeats the variable name.
                pBag.WriteProperty("List", "TubeOD");
               

                // The subscription goes through an explicit cast to EDRPQEditViewModel to reach
                // the ValueChanged event used by the plain quantity edits. If the cast throws, the
                // control is already assigned but has no handler.
                TubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, pBag);
                ((EDRPQEditViewModel)TubeOD).ValueChanged += new EventHandler<ValueChangedEventArgs>(_TubeOD_ValueChanged);
            }
            catch { }
           
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubeWallThk");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("UomWidth", 45);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("Alignment", System.Windows.HorizontalAlignment.Left);
                pBag.WriteProperty("List", "TubeWallThk");
               
                // Tube wall thickness is a list control like TubeOD and TubePitch but, unlike
                // them, has no handler.
                TubeWallThk = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, pBag);
            }
            catch { }
          
            try
            {
                EDRPropertyBag pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                pBag.WriteProperty("Variable", "TubePitch");
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("UomWidth", 45);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                pBag.WriteProperty("Alignment", System.Windows.HorizontalAlignment.Left);
                pBag.WriteProperty("List", "TubePitch"); 

                // Tube pitch uses the same cast-and-subscribe pattern as TubeOD.
                TubePitch = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, pBag);
                ((EDRPQEditViewModel)TubePitch).ValueChanged += new EventHandler<ValueChangedEventArgs>(_TubePitch_ValueChanged);
            }
            catch { }
         
        }

        /// <summary>
        /// This handler and every other handler below, except the tube-layout one, ignore the event
        /// arguments and forward the stored app to TascHelper.EnableLayout. A change to what
        /// happens after an edit can therefore be made in that helper, not here.
        /// </summary>
        private void _TubePitch_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        /// <summary>
        /// Emptying the pass count is treated the same as changing it.
        /// </summary>
        private void _TubePassNum_ValueIsEmpty(object sender, EDREditViewModel.ValueIsEmptyEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        private void _TubePassNum_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        private void _TubeOD_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        /// <summary>
        /// Emptying the tube count is treated the same as changing it.
        /// </summary>
        private void _TubeNum_ValueIsEmpty(object sender, EDREditViewModel.ValueIsEmptyEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        private void _TubeNum_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        /// <summary>
        /// Emptying the shell inside diameter is treated the same as changing it.
        /// </summary>
        private void _ShlID_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        private void _ShlID_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        /// <summary>
        /// Only the changed event exists for the baffle cut; there is no matching empty handler.
        /// </summary>
        private void _BafCutPerCS_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        /// <summary>
        /// Any new selection, whatever its key, triggers the same call.
        /// </summary>
        private void _TubesInBafWindow_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        private void _TubePattern_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        /// <summary>
        /// Instead of calling EnableLayout, this handler acts only for the selection whose key is
        /// 1. It then sets the engine's tube-layout root group from the app's TubeLayout object and
        /// re-runs the data check. Any other key does nothing.
        /// </summary>
        private void _TubeLayoutOption_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Guards against a control that failed to build or has no current selection. Note that
            // the key tested below comes from the event arguments, not from Selection.
            if (TubeLayoutOption != null && TubeLayoutOption.Selection != null)
            {
                // The engine check runs after the key test, so a key other than 1 never touches
                // mApp.Engine. For key 1 with a null engine, nothing happens.
                if (e.SelectionItemKey == 1 && mApp.Engine != null)
                {
                    // Looks up the "TubeLayout" entry in mApp.Objects, casts its Value to
                    // IATVObject, and reads its "DBS2Exchanger" property into RootGroup. This line
                    // is outside any try block, so a missing entry or a value of another type
                    // throws out of the event handler.
                    mApp.Engine.TubeLayout.RootGroup = ((ATVINTERFACESLib.IATVObject)mApp.Objects[CS_TubeLayout].Value).GetProperty(CS_DBS2Exchanger);
                    // The data check runs only after RootGroup has been replaced, so it sees the
                    // new layout root.
                    mApp.CheckData(false);
                }
            }
        }

        private void _ShlType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        private void _HdReType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        private void _BafType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }

        private void _BafOrie_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        
        /// <summary>
        /// Fills every caption property from the app's language. It depends on mServer having been
        /// assigned first, which InitViewModel does before calling it. It returns at once for a
        /// null app. Each assignment goes through a property setter, so a call made after the
        /// language changes refreshes every bound caption.
        /// </summary>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            if (pApp == null)
                return;

            // Section headings (shells, tubes, tube layout, baffles) come from mServer.GetLabel
            // with the app name and language. Field captions come from GetLabelWithoutColon.
            LabelShells = mServer.GetLabel(pApp.Name, CS_Shell, pApp.Language);
            LabeID = EDRControlHelper.GetLabelWithoutColon(pApp, CS_ID);
            LabeOD = EDRControlHelper.GetLabelWithoutColon(pApp, CS_OD);
            LabelSeries = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Series);
            // Only the first character is upper-cased, for example "series" becomes "Series". The
            // null-or-empty test keeps the [0] index from throwing on a missing label.
            if (!string.IsNullOrEmpty(LabelSeries))
            {
                LabelSeries = Char.ToUpper(LabelSeries[0]) + LabelSeries.Substring(1);
            }
            
            // Parallel gets the same first-letter capitalization as Series.
            LabelParallel = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Parallel);
            if (!string.IsNullOrEmpty(LabelParallel))
            {
                LabelParallel = Char.ToUpper(LabelParallel[0]) + LabelParallel.Substring(1);
            }
           
            // The "Tubes" key is looked up twice: as a section heading through mServer here, and
            // as a field caption through GetLabelWithoutColon for LabelTubesSub.
            LabelTubes = mServer.GetLabel(pApp.Name, CS_Tubes, pApp.Language);
            LabeNumber = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Number);
            LabelLength = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Length);
            LabelThickness = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Thickness);
            LabelTubelayout = mServer.GetLabel(pApp.Name, CS_Tubelayout, pApp.Language);
            LabelTubesSub = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Tubes);
            // The only caption taken from a constant rather than a lookup.
            LabelTubesPasses = CS_TubePasses;
            LabelPitch = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Pitch);
            LabelPattern = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Pattern);
            LabelBaffles = mServer.GetLabel(pApp.Name, CS_Baffles, pApp.Language);
            LabelSpacingC = EDRControlHelper.GetLabelWithoutColon(pApp, CS_SpacingC);
            LabelSpacingIn = EDRControlHelper.GetLabelWithoutColon(pApp, CS_SpacingIn);
            LabelSpacingOut = EDRControlHelper.GetLabelWithoutColon(pApp, CS_SpacingOut);
            LabelType = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Type);
            LabelTubesInWindow = EDRControlHelper.GetLabelWithoutColon(pApp, CS_TubesInWindow);
            LabelOrientation = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Orientation);
            LabelCut = EDRControlHelper.GetLabelWithoutColon(pApp, CS_Cut);
        }

        /// <summary>
        /// Each caption property has a private backing field. Its setter stores the value and calls
        /// Notify with the property's own name every time, even when the value is unchanged. The
        /// string passed to Notify must stay identical to the property name, or bound views will
        /// not update.
        /// </summary>
        private string _LabelShells;
        public string LabelShells
        {
            set
            {
                _LabelShells = value;
                Notify("LabelShells");
            }
            get
            {
                return _LabelShells;
            }
        }

        /// <summary>
        /// This and LabeOD and LabeNumber are spelled without the "l", and that spelling also
        /// appears in their Notify strings, so bindings must use it.
        /// </summary>
        private string _LabeID;
        public string LabeID
        {
            set
            {
                _LabeID = value;
                Notify("LabeID");
            }
            get
            {
                return _LabeID;
            }
        }

        private string _LabeOD;
        public string LabeOD
        {
            set
            {
                _LabeOD = value;
                Notify("LabeOD");
            }
            get
            {
                return _LabeOD;
            }
        }

        private string _LabelSeries;
        public string LabelSeries
        {
            set
            {
                _LabelSeries = value;
                Notify("LabelSeries");
            }
            get
            {
                return _LabelSeries;
            }
        }


        private string _LabelParallel;
        public string LabelParallel
        {
            set
            {
                _LabelParallel = value; 
                Notify("LabelParallel");
            }
            get
            {
                return _LabelParallel;
            }
        }

        private string _LabelTubes;
        public string LabelTubes
        {
            set
            {
                _LabelTubes = value; 
                Notify("LabelTubes");
            }
            get
            {
                return _LabelTubes;
            }
        }
        private string _LabeNumber;
        public string LabeNumber
        {
            set
            {
                _LabeNumber = value; 
                Notify("LabeNumber");
            }
            get
            {
                return _LabeNumber;
            }
        }


        private string _LabelLength;
        public string LabelLength
        {
            set
            {
                _LabelLength = value;
                Notify("LabelLength");
            }
            get
            {
                return _LabelLength;
            }
        }

        private string _LabelThickness;
        public string LabelThickness
        {
            set
            {
                _LabelThickness = value; 
                Notify("LabelThickness");
            }
            get
            {
                return _LabelThickness;
            }
        }


        private string _LabelTubelayout;
        public string LabelTubelayout
        {
            set
            {
                _LabelTubelayout = value;
                Notify("LabelTubelayout");
            }
            get
            {
                return _LabelTubelayout;
            }
        }

        private string _LabelTubesSub;
        public string LabelTubesSub
        {
            set
            {
                _LabelTubesSub = value; 
                Notify("LabelTubesSub");
            }
            get
            {
                return _LabelTubesSub;
            }
        }

        /// <summary>
        /// Receives the constant CS_TubePasses text rather than a translated label.
        /// </summary>
        private string _LabelTubesPasses;
        public string LabelTubesPasses
        {
            set
            {
                _LabelTubesPasses = value;
                Notify("LabelTubesPasses");
            }
            get
            {
                return _LabelTubesPasses;
            }
        }

        private string _LabelPitch;
        public string LabelPitch
        {
            set
            {
                _LabelPitch = value;
                Notify("LabelPitch");
            }
            get
            {
                return _LabelPitch;
            }
        }

        private string _LabelPattern;
        public string LabelPattern
        {
            set
            {
                _LabelPattern = value;
                Notify("LabelPattern");
            }
            get
            {
                return _LabelPattern;
            }
        }


        private string _LabelBaffles;
        public string LabelBaffles
        {
            set
            {
                _LabelBaffles = value;
                Notify("LabelBaffles");
            }
            get
            {
                return _LabelBaffles;
            }
        }
        private string _LabelSpacingC;
        public string LabelSpacingC
        {
            set
            {
                _LabelSpacingC = value;
                Notify("LabelSpacingC");
            }
            get
            {
                return _LabelSpacingC;
            }
        }

        private string _LabelSpacingIn;
        public string LabelSpacingIn
        {
            set
            {
                _LabelSpacingIn = value;
                Notify("LabelSpacingIn");
            }
            get
            {
                return _LabelSpacingIn;
            }
        }

        private string _LabelSpacingOut;
        public string LabelSpacingOut
        {
            set
            {
                _LabelSpacingOut = value;
                Notify("LabelSpacingOut");
            }
            get
            {
                return _LabelSpacingOut;
            }
        }

        private string _LabelType;
        public string LabelType
        {
            set
            {
                _LabelType = value;
                Notify("LabelType");
            }
            get
            {
                return _LabelType;
            }
        }

        private string _LabelTubesInWindow;
        public string LabelTubesInWindow
        {
            set
            {
                _LabelTubesInWindow = value;
                Notify("LabelTubesInWindow");
            }
            get
            {
                return _LabelTubesInWindow;
            }
        }

        private string _LabelOrientation;
        public string LabelOrientation
        {
            set
            {
                _LabelOrientation = value;
                Notify("LabelOrientation");
            }
            get
            {
                return _LabelOrientation;
            }
        }

        /// <summary>
        /// Holds the result of looking up CS_Cut, whose key text is passed without substitution.
        /// </summary>
        private string _LabelCut;
        public string LabelCut
        {
            set
            {
                _LabelCut = value;
                Notify("LabelCut");
            }
            get
            {
                return _LabelCut;
            }
        }
    }
}

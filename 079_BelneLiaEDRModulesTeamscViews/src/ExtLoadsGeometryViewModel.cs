/*
 * Builds the view model for a geometry tab. It fetches four section captions, creates one edit or
 * combo-box view model per application scalar, and wires change handlers that switch the Required
 * and Enabled flags of other scalars. InitViewModel stores the app in App, loads the captions, and
 * then builds each control in its own try block, so one failure does not stop the rest. The
 * attachment-type combo box decides which attachment dimensions are in play. The ValueIsEmpty
 * handlers pair VessOD with VessID and AttachRndOD with AttachRndID, so filling one member of a
 * pair disables the other. Both mechanisms write flags on the same App.Scalars entries, so the
 * most recent event wins.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

using ValueIsEmptyEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueIsEmptyEventArgs;
namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Geometry tab view model. Its control properties are null until InitViewModel has run, and
    /// any control whose creation threw is left unassigned after it.
    /// </summary>
    public class ExtLoadsGeometryViewModel : FormTabViewModelBase
    {
        public ExtLoadsGeometryViewModel(IUnityContainer container)
            : base(container)
        {
            // Default caption for the tab, set through an inherited member.
            TabCaptionDefault = "Geometry";
        }

        string _DesOptions;

        /// <summary>
        /// Caption for the design options section, filled by LoadLanguage; the setter notifies on
        /// every assignment, even when the text is unchanged.
        /// </summary>
        public string DesOptions
        {
            get => _DesOptions;
            set
            {
                _DesOptions = value;
                Notify("DesOptions");
            }
        }

        string _Vessel;

        /// <summary>
        /// Caption for the vessel section, filled by LoadLanguage.
        /// </summary>
        public string Vessel
        {
            get => _Vessel;
            set
            {
                _Vessel = value;
                Notify("Vessel");
            }
        }

        string _AttachmentType;

        /// <summary>
        /// Caption for the attachment type section, filled by LoadLanguage.
        /// </summary>
        public string AttachmentType
        {
            get => _AttachmentType;
            set
            {
                _AttachmentType = value;
                Notify("AttachmentType");
            }
        }

        string _ReinforcingPad;

        /// <summary>
        /// Caption for the reinforcing pad section, filled by LoadLanguage.
        /// </summary>
        public string ReinforcingPad
        {
            get => _ReinforcingPad;
            set
            {
                _ReinforcingPad = value;
                Notify("ReinforcingPad");
            }
        }

        /// <summary>
        /// Edit view models, one per scalar of the same name, assigned only inside InitViewModel.
        /// </summary>
        public EDRPQEditViewModel NozRePadThk { get; private set; }
        public EDRPQEditViewModel AttachRndID { get; private set; }
        public EDRPQEditViewModel AttachThk { get; private set; }
        public EDRPQEditViewModel AttachRndOD { get; private set; }
        public EDRPQEditViewModel AttachRectC2 { get; private set; }
        public EDRPQEditViewModel AttachRectC1 { get; private set; }
        public EDRPQEditViewModel VessOD { get; private set; }
        public EDRPQEditViewModel VessID { get; private set; }
        public EDRPQEditViewModel VessThk { get; private set; }
        /// <summary>
        /// Combo-box view models for scalars of the same names; ExtLoadAttachType is the one whose
        /// selection changes drive other fields.
        /// </summary>
        public EDRComboBoxViewModel AttachDesMode { get; private set; }
        public EDRComboBoxViewModel ExtLoadVessType { get; private set; }
        public EDRComboBoxViewModel ExtLoadAttachType { get; private set; }

        /// <summary>
        /// Reads each section caption from the app's label service by key, using the app name and
        /// current language. A null app leaves the captions as they were. ATVService is cast with
        /// as, so if it does not implement IATVService the cast yields null and the call throws a
        /// NullReferenceException.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }
            DesOptions = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "DesOptions", pApp.Language);
            Vessel = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Vessel", pApp.Language);
            AttachmentType = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "AttachmentType", pApp.Language);
            ReinforcingPad = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ReinforcingPad", pApp.Language);
        }

        /// <summary>
        /// Must run before the tab is used, since the control properties are null until it does.
        /// App is stored first because every change handler returns early while App is null.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // LoadLanguage runs outside any try block, so an exception from the label service
            // leaves InitViewModel before any control is built.
            LoadLanguage(pApp);

            // Each try below has an empty catch, so a failed control leaves its property
            // unassigned and the next block still runs.
            try
            {
                // Each control is described by a property bag: the tab itself, the scalar name in
                // Variable, element 0 of that scalar, a caption on the left and left alignment.
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "NozRePadThk");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                NozRePadThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachRndID");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                AttachRndID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);

                // Subscribed only after creation succeeds; if the factory throws, no handler is
                // attached and AttachRndOD's flags are never switched by this field.
                AttachRndID.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_AttachRndID_ValueIsEmpty);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachThk");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                AttachThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachRndOD");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                AttachRndOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);

                // Pairs with the AttachRndID subscription above, so each of the two fields' empty
                // state controls the other.
                AttachRndOD.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_AttachRndOD_ValueIsEmpty);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachRectC2");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                AttachRectC2 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachRectC1");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                AttachRectC1 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "VessOD");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                VessOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);

                // VessOD and VessID watch each other the same way as the round attachment pair.
                VessOD.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_VessOD_ValueIsEmpty);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "VessID");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                VessID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);

                VessID.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_VessID_ValueIsEmpty);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "VessThk");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                VessThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }

            // Combo boxes get image sizes of 0 instead of an alignment entry; otherwise their bags
            // match those of the edit controls.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachDesMode");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                AttachDesMode = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "ExtLoadVessType");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                ExtLoadVessType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "ExtLoadAttachType");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                ExtLoadAttachType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);

                // Nothing in InitViewModel calls this handler, so the attachment flags are only
                // set once a selection change event fires.
                ExtLoadAttachType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_ExtLoadAttachType_SelectionItemChanged);
            }
            catch { }
        }

        /// <summary>
        /// Sets Required and Enabled on the attachment dimension scalars from the stored
        /// ExtLoadAttachType value, read from App.Scalars rather than from the event arguments. Any
        /// value other than "1" to "4" leaves every flag as it was. AttachThk only ever has Enabled
        /// switched, never Required. For example, "4" requires and enables AttachRectC1 and
        /// AttachRectC2, disables AttachRndOD and AttachRndID, and enables AttachThk.
        /// </summary>
        private void _ExtLoadAttachType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            if (App == null)
            {
                return;
            }

            if (App.Scalars["ExtLoadAttachType"].szValue == "1")   //Rounded Solid Attachment
            {
                App.Scalars["AttachRndOD"].Required = true;         App.Scalars["AttachRndOD"].Enabled = true;

                App.Scalars["AttachRndID"].Required = false;        App.Scalars["AttachRndID"].Enabled = false;
                App.Scalars["AttachRectC1"].Required = false;       App.Scalars["AttachRectC1"].Enabled = false;
                App.Scalars["AttachRectC2"].Required = false;       App.Scalars["AttachRectC2"].Enabled = false;
                App.Scalars["AttachThk"].Enabled = false;
            }
            else if (App.Scalars["ExtLoadAttachType"].szValue == "2")    //Rounded Hollow Attachment
            {
                App.Scalars["AttachRndOD"].Required = true;         App.Scalars["AttachRndOD"].Enabled = true;
                App.Scalars["AttachRndID"].Required = true;         App.Scalars["AttachRndID"].Enabled = true;

                App.Scalars["AttachRectC1"].Required = false;       App.Scalars["AttachRectC1"].Enabled = false;
                App.Scalars["AttachRectC2"].Required = false;       App.Scalars["AttachRectC2"].Enabled = false;
                App.Scalars["AttachThk"].Enabled = true;
            }
            else if (App.Scalars["ExtLoadAttachType"].szValue == "3" || App.Scalars["ExtLoadAttachType"].szValue == "4")   //Rectangular Attachment
            {
                // The shared rectangular branch sets the side dimensions; only AttachThk depends
                // on which of the two values was chosen.
                App.Scalars["AttachRndOD"].Required = false;        App.Scalars["AttachRndOD"].Enabled = false;
                App.Scalars["AttachRndID"].Required = false;        App.Scalars["AttachRndID"].Enabled = false;
                App.Scalars["AttachRectC1"].Required = true;        App.Scalars["AttachRectC1"].Enabled = true;
                App.Scalars["AttachRectC2"].Required = true;        App.Scalars["AttachRectC2"].Enabled = true;

                if (App.Scalars["ExtLoadAttachType"].szValue == "3") // Rectangular Solid Attachment
                {
                    App.Scalars["AttachThk"].Enabled = false;
                }
                else if (App.Scalars["ExtLoadAttachType"].szValue == "4") //Rectangular Hollow Attachment
                {
                    App.Scalars["AttachThk"].Enabled = true;
                }
            }
        }

        /// <summary>
        /// When VessOD becomes empty, VessID is made required and editable; when VessOD holds a
        /// value, VessID is disabled and no longer required. For example, typing a vessel OD raises
        /// IsEmpty false and greys out VessID, and clearing it again re-enables VessID.
        /// </summary>
        private void _VessOD_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            if (App == null)
            {
                return;
            }

            if (e.IsEmpty == true)
            {
                App.Scalars["VessID"].Required = true;
                App.Scalars["VessID"].Enabled = true;
            }
            else
            {
                App.Scalars["VessID"].Required = false;
                App.Scalars["VessID"].Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the VessOD handler: an empty VessID requires and enables VessOD, and a filled
        /// one disables it.
        /// </summary>
        private void _VessID_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            if (App == null)
            {
                return;
            }

            if (e.IsEmpty == true)
            {
                App.Scalars["VessOD"].Required = true;
                App.Scalars["VessOD"].Enabled = true;
            }
            else
            {
                App.Scalars["VessOD"].Required = false;
                App.Scalars["VessOD"].Enabled = false;
            }
        }

        /// <summary>
        /// Writes the same AttachRndID flags as the attachment-type handler, so after a selection
        /// of "2" enables AttachRndID, a later non-empty report from AttachRndOD disables it again.
        /// </summary>
        private void _AttachRndOD_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            if (App == null)
            {
                return;
            }

            if (e.IsEmpty == true)
            {
                App.Scalars["AttachRndID"].Required = true;
                App.Scalars["AttachRndID"].Enabled = true;
            }
            else
            {
                App.Scalars["AttachRndID"].Required = false;
                App.Scalars["AttachRndID"].Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the AttachRndOD handler, setting AttachRndOD's flags from AttachRndID's empty
        /// state.
        /// </summary>
        private void _AttachRndID_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            if (App == null)
            {
                return;
            }

            if (e.IsEmpty == true)
            {
                App.Scalars["AttachRndOD"].Required = true;
                App.Scalars["AttachRndOD"].Enabled = true;
            }
            else
            {
                App.Scalars["AttachRndOD"].Required = false;
                App.Scalars["AttachRndOD"].Enabled = false;
            }
        }
    }
}

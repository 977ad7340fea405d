/*
 * Builds the "Main Tube Rows" tab view model, which holds thirteen controls of three kinds: five
 * edit fields (EDREditViewModel), four drop-down lists (EDRComboBoxViewModel) and four quantity
 * fields (EDRPQEditViewModel). InitViewModel first sets MetaDBPath from the host service path. It
 * then fills an EDRPropertyBag for each control and passes it, with pApp, to the static factory
 * for that control's kind. The keys written depend on the kind: combo boxes add ImageHeight and
 * ImageWidth, quantity fields add Alignment, and edit fields add neither. Every control is created
 * in its own try block with an empty catch, so one failing control leaves only its own property
 * unassigned.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Modules.PropertiesViews;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{ 
    /// <summary>
    /// Tab view model for the main tube rows. The Unity container goes to the base class, and all
    /// thirteen control properties are filled afterwards by InitViewModel.
    /// </summary>
    public class MainTubeRowsViewModel : FormTabViewModelBase
    {
        public MainTubeRowsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Set at construction, so the tab has its caption even before InitViewModel runs or if
            // it fails.
            TabCaptionDefault = "Main Tube Rows";
        }

        #region -- Class Properties ---

        #region -- EDR View Model MetaStore --

        /// <summary>
        /// Metadata file path built in InitViewModel from the host service path. Only this class
        /// can set it.
        /// </summary>
        public string MetaDBPath
        {
            get;
            private set;
        }

        #endregion

        /// <summary>
        /// The edit-field properties (FBrow_Stream, FBrow_NumLines, FBrow_NumPasses,
        /// FBrow_TubeLayout, FBrow_NumTubeGroups) are assigned only from GetEDREditViewModel inside
        /// InitViewModel.
        /// </summary>
        public EDREditViewModel FBrow_Stream
        {
            get;
            private set;
        }
        /// <summary>
        /// The combo-box properties are assigned only from GetEDRComboBoxViewModel. They stay null
        /// if their block throws on the first call.
        /// </summary>
        public EDRComboBoxViewModel FBrow_FlowDirection
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel FBrow_TubeOrientation
        {
            get;
            private set;
        }
        public EDREditViewModel FBrow_NumLines
        {
            get;
            private set;
        }
        public EDREditViewModel FBrow_NumPasses
        {
            get;
            private set;
        }
        /// <summary>
        /// The quantity-field properties are assigned only from GetEDRPQEditViewModel, using bags
        /// that carry an Alignment key.
        /// </summary>
        public EDRPQEditViewModel FBrow_TubeLength
        {
            get;
            private set;
        }
        public EDRPQEditViewModel FBrow_TubeClearance
        {
            get;
            private set;
        }
        public EDRPQEditViewModel FBrow_Tube1ToEdgeDistance
        {
            get;
            private set;
        }
        public EDREditViewModel FBrow_TubeLayout
        {
            get;
            private set;
        }

        /// <summary>
        /// This property and its Variable string use the Fbox_ prefix while the other controls use
        /// FBrow_. The factory receives the text Fbox_CoilDiameter exactly as written.
        /// </summary>
        public EDRPQEditViewModel Fbox_CoilDiameter
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel FBrow_TubeUbend
        {
            get;
            private set;
        }
        public EDREditViewModel FBrow_NumTubeGroups
        {
            get;
            private set;
        }
        /// <summary>
        /// Declared last, but InitViewModel creates it right after FBrow_NumPasses. The order of
        /// these declarations does not set the order of construction.
        /// </summary>
        public EDRComboBoxViewModel FBrow_PassLayout
        {
            get;
            private set;
        }

        #endregion

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            
            // Text spliced into the metadata file name between Navigator_ and .mdb.
            string sRelease = "Tasc";

            // GetPath() must end in a separator, since none is added: base\ becomes
            // base\DAT\MDB\Navigator_Tasc.mdb. A service that is not IATVService makes the as cast
            // null, and the call throws before any control is built.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + sRelease + ".mdb";

            // EDR Edit Controls
            try
            {
                // Edit fields get only the five shared keys: owner tab, variable name, element 0,
                // caption width 5000 and left-aligned caption style. No Alignment or image size is
                // written.
                EDRPropertyBag edbFBrow_Stream = new EDRPropertyBag();
                edbFBrow_Stream.WriteProperty("TabViewModel", this);
                edbFBrow_Stream.WriteProperty("Variable", "FBrow_Stream");
                edbFBrow_Stream.WriteProperty("ElementInArray", 0);
                edbFBrow_Stream.WriteProperty("CaptionWidth", 5000);
                edbFBrow_Stream.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);


                // If this factory call or a WriteProperty call throws, the empty catch discards
                // the exception. FBrow_Stream stays unassigned and the combo-box blocks still run.
                FBrow_Stream = EDREditViewModel.GetEDREditViewModel(pApp, edbFBrow_Stream);

            }
            catch
            {
            }
            


            // EDR Combobox
            try
            {
                // Combo boxes write ImageHeight and ImageWidth of 0 on top of the five shared
                // keys, and no Alignment key.
                EDRPropertyBag edbFBrow_FlowDirection = new EDRPropertyBag();
                edbFBrow_FlowDirection.WriteProperty("TabViewModel", this);
                edbFBrow_FlowDirection.WriteProperty("Variable", "FBrow_FlowDirection");
                edbFBrow_FlowDirection.WriteProperty("ElementInArray", 0);
                edbFBrow_FlowDirection.WriteProperty("CaptionWidth", 5000);
                edbFBrow_FlowDirection.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBrow_FlowDirection.WriteProperty("ImageHeight", 0);
                edbFBrow_FlowDirection.WriteProperty("ImageWidth", 0);
                // The combo factory receives the same pApp as every other control. Only the bag
                // contents distinguish one combo box from another.
                FBrow_FlowDirection = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edbFBrow_FlowDirection);

            }
            catch
            {
            }
            


            // EDR Combobox
            try
            {
                EDRPropertyBag edbFBrow_TubeOrientation = new EDRPropertyBag();
                edbFBrow_TubeOrientation.WriteProperty("TabViewModel", this);
                edbFBrow_TubeOrientation.WriteProperty("Variable", "FBrow_TubeOrientation");
                edbFBrow_TubeOrientation.WriteProperty("ElementInArray", 0);
                edbFBrow_TubeOrientation.WriteProperty("CaptionWidth", 5000);
                edbFBrow_TubeOrientation.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBrow_TubeOrientation.WriteProperty("ImageHeight", 0);
                edbFBrow_TubeOrientation.WriteProperty("ImageWidth", 0);
                FBrow_TubeOrientation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edbFBrow_TubeOrientation);

            }
            catch
            {
            }
            

            // EDR Edit Controls
            try
            {
                EDRPropertyBag edbFBrow_NumLines = new EDRPropertyBag();
                edbFBrow_NumLines.WriteProperty("TabViewModel", this);
                edbFBrow_NumLines.WriteProperty("Variable", "FBrow_NumLines");
                edbFBrow_NumLines.WriteProperty("ElementInArray", 0);
                edbFBrow_NumLines.WriteProperty("CaptionWidth", 5000);
                edbFBrow_NumLines.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);


                FBrow_NumLines = EDREditViewModel.GetEDREditViewModel(pApp, edbFBrow_NumLines);

            }
            catch
            {
            }
            

            // EDR Edit Controls
            try
            {
                EDRPropertyBag edbFBrow_NumPasses = new EDRPropertyBag();
                edbFBrow_NumPasses.WriteProperty("TabViewModel", this);
                edbFBrow_NumPasses.WriteProperty("Variable", "FBrow_NumPasses");
                edbFBrow_NumPasses.WriteProperty("ElementInArray", 0);
                edbFBrow_NumPasses.WriteProperty("CaptionWidth", 5000);
                edbFBrow_NumPasses.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);


                FBrow_NumPasses = EDREditViewModel.GetEDREditViewModel(pApp, edbFBrow_NumPasses);

            }
            catch
            {
            }
            

            // EDR Combobox
            try
            {
                // Built here, between the pass count and the tube length, rather than in
                // declaration order.
                EDRPropertyBag edbFBrow_PassLayout = new EDRPropertyBag();
                edbFBrow_PassLayout.WriteProperty("TabViewModel", this);
                edbFBrow_PassLayout.WriteProperty("Variable", "FBrow_PassLayout");
                edbFBrow_PassLayout.WriteProperty("ElementInArray", 0);
                edbFBrow_PassLayout.WriteProperty("CaptionWidth", 5000);
                edbFBrow_PassLayout.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBrow_PassLayout.WriteProperty("ImageHeight", 0);
                edbFBrow_PassLayout.WriteProperty("ImageWidth", 0);
                FBrow_PassLayout = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edbFBrow_PassLayout);

            }
            catch
            {
            }
            
            // EDR Quantity Controls
            try
            {
                // Quantity fields add Alignment 0 to the shared keys and are created by
                // GetEDRPQEditViewModel.
                EDRPropertyBag edbFBrow_TubeLength = new EDRPropertyBag();
                edbFBrow_TubeLength.WriteProperty("TabViewModel", this);
                edbFBrow_TubeLength.WriteProperty("Variable", "FBrow_TubeLength");
                edbFBrow_TubeLength.WriteProperty("ElementInArray", 0);
                edbFBrow_TubeLength.WriteProperty("CaptionWidth", 5000);
                edbFBrow_TubeLength.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBrow_TubeLength.WriteProperty("Alignment", 0);

                FBrow_TubeLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbFBrow_TubeLength);

            }
            catch
            {
            }
            

            // EDR Quantity Controls
            try
            {
                EDRPropertyBag edbFBrow_TubeClearance = new EDRPropertyBag();
                edbFBrow_TubeClearance.WriteProperty("TabViewModel", this);
                edbFBrow_TubeClearance.WriteProperty("Variable", "FBrow_TubeClearance");
                edbFBrow_TubeClearance.WriteProperty("ElementInArray", 0);
                edbFBrow_TubeClearance.WriteProperty("CaptionWidth", 5000);
                edbFBrow_TubeClearance.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBrow_TubeClearance.WriteProperty("Alignment", 0);

                FBrow_TubeClearance = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbFBrow_TubeClearance);

            }
            catch
            {
            }
            

            // EDR Quantity Controls
            try
            {
                EDRPropertyBag edbFBrow_Tube1ToEdgeDistance = new EDRPropertyBag();
                edbFBrow_Tube1ToEdgeDistance.WriteProperty("TabViewModel", this);
                edbFBrow_Tube1ToEdgeDistance.WriteProperty("Variable", "FBrow_Tube1ToEdgeDistance");
                edbFBrow_Tube1ToEdgeDistance.WriteProperty("ElementInArray", 0);
                edbFBrow_Tube1ToEdgeDistance.WriteProperty("CaptionWidth", 5000);
                edbFBrow_Tube1ToEdgeDistance.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBrow_Tube1ToEdgeDistance.WriteProperty("Alignment", 0);

                FBrow_Tube1ToEdgeDistance = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbFBrow_Tube1ToEdgeDistance);

            }
            catch
            {
            }
            

            // EDR Edit Controls
            try
            {
                EDRPropertyBag edbFBrow_TubeLayout = new EDRPropertyBag();
                edbFBrow_TubeLayout.WriteProperty("TabViewModel", this);
                edbFBrow_TubeLayout.WriteProperty("Variable", "FBrow_TubeLayout");
                edbFBrow_TubeLayout.WriteProperty("ElementInArray", 0);
                edbFBrow_TubeLayout.WriteProperty("CaptionWidth", 5000);
                edbFBrow_TubeLayout.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);


                FBrow_TubeLayout = EDREditViewModel.GetEDREditViewModel(pApp, edbFBrow_TubeLayout);

            }
            catch
            {
            }
            
            // EDR Quantity Controls
            try
            {
                // The Variable here is Fbox_CoilDiameter, matching the property name's unusual
                // prefix rather than the FBrow_ names around it.
                EDRPropertyBag edbFbox_CoilDiameter = new EDRPropertyBag();
                edbFbox_CoilDiameter.WriteProperty("TabViewModel", this);
                edbFbox_CoilDiameter.WriteProperty("Variable", "Fbox_CoilDiameter");
                edbFbox_CoilDiameter.WriteProperty("ElementInArray", 0);
                edbFbox_CoilDiameter.WriteProperty("CaptionWidth", 5000);
                edbFbox_CoilDiameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFbox_CoilDiameter.WriteProperty("Alignment", 0);

                Fbox_CoilDiameter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbFbox_CoilDiameter);

            }
            catch
            {
            }
            

            // EDR Combobox
            try
            {
                // Last combo box. It uses the same zero image sizes as the other three.
                EDRPropertyBag edbFBrow_TubeUbend = new EDRPropertyBag();
                edbFBrow_TubeUbend.WriteProperty("TabViewModel", this);
                edbFBrow_TubeUbend.WriteProperty("Variable", "FBrow_TubeUbend");
                edbFBrow_TubeUbend.WriteProperty("ElementInArray", 0);
                edbFBrow_TubeUbend.WriteProperty("CaptionWidth", 5000);
                edbFBrow_TubeUbend.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBrow_TubeUbend.WriteProperty("ImageHeight", 0);
                edbFBrow_TubeUbend.WriteProperty("ImageWidth", 0);
                FBrow_TubeUbend = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edbFBrow_TubeUbend);

            }
            catch
            {
            }
            

            // EDR Edit Controls
            try
            {
                EDRPropertyBag edbFBrow_NumTubeGroups = new EDRPropertyBag();
                edbFBrow_NumTubeGroups.WriteProperty("TabViewModel", this);
                edbFBrow_NumTubeGroups.WriteProperty("Variable", "FBrow_NumTubeGroups");
                edbFBrow_NumTubeGroups.WriteProperty("ElementInArray", 0);
                edbFBrow_NumTubeGroups.WriteProperty("CaptionWidth", 5000);
                edbFBrow_NumTubeGroups.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);


                // Final control. After this block, InitViewModel returns without signalling which,
                // if any, controls failed.
                FBrow_NumTubeGroups = EDREditViewModel.GetEDREditViewModel(pApp, edbFBrow_NumTubeGroups);

            }
            catch
            {
            }

        }

    }
}

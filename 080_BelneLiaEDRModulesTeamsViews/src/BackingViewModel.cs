/*
 * A view model for the "Backing" tab. InitViewModel stores the app, then builds six edit view
 * models and one combo box view model, each bound by variable name. It then builds a three-column
 * input row grid and reads the SBackRing label from the app's service. Until InitViewModel runs,
 * every control property is null, since their setters are private and nothing else assigns them.
 * UnRegisterEvents disposes the grid and then hands off to the base class.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Backing view model instance class.
    /// </summary>
    public class BackingViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for SBackRing; InitViewModel writes it through the property so that the
        /// change notification is raised.
        /// </summary>
        private string _SBackRing;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="unityContainer">Passed in member unity container.</param>
        public BackingViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Set in the constructor, so the tab has a caption before InitViewModel is called.
            TabCaptionDefault = "Backing";
        }

        /// <summary>
        /// String backing rings.
        /// </summary>
        public string SBackRing
        {
            get
            {
                return _SBackRing;
            }
            set
            {
                _SBackRing = value;
                // The string passed to Notify must match the property name exactly, or bound views
                // will not refresh.
                this.Notify("SBackRing");
            }
        }

        /// <summary>
        /// EDRPQEditViewModel BRFlgOD instance.
        /// </summary>
        public EDRPQEditViewModel BRFlgOD { get; private set; }

        /// <summary>
        /// EDRPQEditViewModel BRFlgID instance.
        /// </summary>
        public EDRPQEditViewModel BRFlgID { get; private set; }

        /// <summary>
        /// EDRPQEditViewModel BRFlgRec instance.
        /// </summary>
        public EDRPQEditViewModel BRFlgRec { get; private set; }

        /// <summary>
        /// EDRPQEditViewModel BRFlgThk instance.
        /// </summary>
        public EDRPQEditViewModel BRFlgThk { get; private set; }

        /// <summary>
        /// EDRPQEditViewModel BRFlgAllStrDes instance.
        /// </summary>
        public EDRPQEditViewModel BRFlgAllStrDes { get; private set; }

        /// <summary>
        /// EDRPQEditViewModel BRFlgAllStrAmb instance.
        /// </summary>
        public EDRPQEditViewModel BRFlgAllStrAmb { get; private set; }

        /// <summary>
        /// EDRComboBoxViewModel FloHdFlngCorrAllOD instance.
        /// </summary>
        public EDRComboBoxViewModel FloHdFlngCorrAllOD { get; private set; }

        /// <summary>
        /// EDRInputRowDataGridViewModel ATVGridFH instance.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVGridFH { get; private set; }

        /// <summary>
        /// Init view model.
        /// </summary>
        /// <param name="pApp">Current interface app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be assigned first, because the grid section below reads App for captions,
            // labels and array sizes.
            App = pApp;

            #region Create the combo boxes
            // A fresh bag is made for each control so one control's settings never carry into the
            // next. For example, the combo box sets ImageHeight and ImageWidth where the edits set
            // Alignment.
            EDRPropertyBag Args;
            // Each control is built in its own try with an empty catch. A failure leaves that
            // property at its earlier value (null on the first call), and the remaining controls
            // are still created.
            try
            {
                Args = new EDRPropertyBag();
                Args.WriteProperty("TabViewModel", this);
                Args.WriteProperty("Variable", "BRFlgID");
                Args.WriteProperty("ElementInArray", 0);
                Args.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Args.WriteProperty("Alignment", 0);
                BRFlgID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Args);
            }
            catch { }

            try
            {
                Args = new EDRPropertyBag();
                Args.WriteProperty("TabViewModel", this);
                Args.WriteProperty("Variable", "BRFlgOD");
                Args.WriteProperty("ElementInArray", 0);
                Args.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Args.WriteProperty("Alignment", 0);
                BRFlgOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Args);
            }
            catch { }

            try
            {
                Args = new EDRPropertyBag();
                Args.WriteProperty("TabViewModel", this);
                Args.WriteProperty("Variable", "BRFlgThk");
                Args.WriteProperty("ElementInArray", 0);
                Args.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Args.WriteProperty("Alignment", 0);
                BRFlgThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Args);
            }
            catch { }

            try
            {
                Args = new EDRPropertyBag();
                Args.WriteProperty("TabViewModel", this);
                Args.WriteProperty("Variable", "BRFlgRec");
                Args.WriteProperty("ElementInArray", 0);
                Args.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Args.WriteProperty("Alignment", 0);
                BRFlgRec = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Args);
            }
            catch { }

            try
            {
                Args = new EDRPropertyBag();
                Args.WriteProperty("TabViewModel", this);
                // Unlike the edits, the combo box gets ImageHeight and ImageWidth set to 0 instead
                // of Alignment.
                Args.WriteProperty("Variable", "FloHdFlngCorrAllOD");
                Args.WriteProperty("ElementInArray", 0);
                Args.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Args.WriteProperty("ImageHeight", 0);
                Args.WriteProperty("ImageWidth", 0);
                FloHdFlngCorrAllOD = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, Args);
            }
            catch { }

            try
            {
                Args = new EDRPropertyBag();
                Args.WriteProperty("TabViewModel", this);
                Args.WriteProperty("Variable", "BRFlgAllStrDes");
                Args.WriteProperty("ElementInArray", 0);
                Args.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Args.WriteProperty("Alignment", 0);
                BRFlgAllStrDes = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Args);
            }
            catch { }

            try
            {
                Args = new EDRPropertyBag();
                Args.WriteProperty("TabViewModel", this);
                Args.WriteProperty("Variable", "BRFlgAllStrAmb");
                Args.WriteProperty("ElementInArray", 0);
                Args.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Args.WriteProperty("Alignment", 0);
                BRFlgAllStrAmb = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Args);
            }
            catch { }
            #endregion

            #region Create the grid view model
            //Create the row grid argument
            EDRRowDataGridViewModelArgs rowGridArg = new EDRRowDataGridViewModelArgs();

            //Create data info items
            RowDataInfo Info1 = new RowDataInfo();
            // Each RowDataInfo names an app array by Key, and its Header is the app caption for
            // that key, fetched with false as the second argument.
            RowDataInfo Info2 = new RowDataInfo();
            RowDataInfo Info3 = new RowDataInfo();
            Info1.Key = "ArFHca";
            Info2.Key = "ArFHFlngca";
            Info3.Key = "ArFHBRca";
            Info1.Header = App.GetCaptionByValue(Info1.Key, false);
            Info2.Header = App.GetCaptionByValue(Info2.Key, false);
            Info3.Header = App.GetCaptionByValue(Info3.Key, false);
            // All three entries use the String data type and have CreateUOM set to true.
            Info1.DataType = ArrayDataType.String;
            Info2.DataType = ArrayDataType.String;
            Info3.DataType = ArrayDataType.String;
            Info1.CreateUOM = true;
            Info2.CreateUOM = true;
            Info3.CreateUOM = true;

            //Adding to collection
            rowGridArg.Info.Add(Info1);
            // The grid ends up with three Info entries, matched by the three column headers added
            // below.
            rowGridArg.Info.Add(Info2);
            rowGridArg.Info.Add(Info3);

            //Make sure we can reference the app and tab view model instances.
            rowGridArg.App = App;
            // Passing the app and this tab gives the grid view model access to both instances.
            rowGridArg.TabViewModel = this;

            //Setup the remaining data grid view model properties
            rowGridArg.TotalRecords = App.Arrays[Info3.Key].GetSize();
            // Fixed layout values: header height 25 and caption width 300.
            rowGridArg.ColumnHeaderHeight = 25;
            rowGridArg.HeaderCaptionWidth = 300;
            // The column headers are the app labels for "OD", "ID" and "Thk", in that order.
            rowGridArg.ColumnHeaders.AddRange(new string[] { App.GetLabelByValue("OD"), App.GetLabelByValue("ID"), App.GetLabelByValue("Thk") });

            //Create grid view model
            ATVGridFH = new EDRInputRowDataGridViewModel(rowGridArg);
            #endregion

            //Back ring
            SBackRing = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "SBackRing", pApp.Language);
        }

        /// <summary>
        /// Unregister events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            //Dispose the grid..
            if (ATVGridFH != null)
            {
                // The null check covers a tab whose InitViewModel never ran or threw before the
                // grid was created.
                ATVGridFH.Dispose();
            }

            // The grid is disposed before the base unregisters its own events.
            base.UnRegisterEvents();
        }
    }
}

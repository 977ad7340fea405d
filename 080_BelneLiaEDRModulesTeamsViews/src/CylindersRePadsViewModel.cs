/*
 * Builds the view model for a tab holding one input data grid of nozzle cylinder and reinforcing
 * pad values. InitViewModel stores the application and loads two group header captions. It then
 * describes twelve jagged-array columns by variable key, group header, unit flag and localised
 * header, and passes them to the grid view model. UnRegisterEvents disposes that grid before the
 * base class unregisters its own events.
 */
using System;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Components.Configuration;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    #region CylindersRePadsViewModel
    public class CylindersRePadsViewModel : FormTabViewModelBase
    {
        public CylindersRePadsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Cylinders/Re-Pads";
        }

        /// <summary>
        /// Created once at the end of InitViewModel; it is null before then, or if any earlier step
        /// threw, since nothing in this class catches exceptions.
        /// </summary>
        public EDRInputColumnDataGridViewModel grdbTeaNozCylRePad { get; private set; }

        /// <summary>
        /// Plain properties without change notification. They are read once, while the columns are
        /// described, so later changes do not reach the grid's group headers.
        /// </summary>
        public string NozzleCylinderHeaderCaption { get; set; }
        public string NozzleReinforcingSectionHeaderCaption { get; set; }

        public override void InitViewModel(IATVApp pApp)
        {
            // App must be set before LoadLanguage, which reads it without a null check, and
            // LoadLanguage must run before the SuperHeader assignments that copy these captions.
            App = pApp;
            LoadLanguage();
            // EDR Data Grid
            var args = new EDRDataGridViewModelArgs();

            // One column description per variable; each Key is the application variable name and
            // is also used to look up the column header.
            var NozNameAJ = new DataInfo();
            var NozCylThkAO = new DataInfo();
            var NozCylJEAO = new DataInfo();
            var NozCyl2Thk = new DataInfo();
            var NozCylCorrAllow = new DataInfo();
            var NozCylExpPresLen = new DataInfo();
            var NozRePadODAO = new DataInfo();
            var NozRePadThkAO = new DataInfo();
            var NozRePadParLimAO = new DataInfo();
            var NozRePadPerLimAO = new DataInfo();
            var NozReinfJEAO = new DataInfo();
            var NozReinfJEA5 = new DataInfo();


            NozNameAJ.Key = "NozNameA-J";
            NozCylThkAO.Key = "NozCylThkA-O";
            NozCylJEAO.Key = "NozcylJEA-O";
            NozCyl2Thk.Key = "NozCyl2Thk";
            NozCylCorrAllow.Key = "NozCylCorrAllow";
            NozCylExpPresLen.Key = "NozCylExpPresLen";
            NozRePadODAO.Key = "NozRePadODA-O";
            NozRePadThkAO.Key = "NozRePadThkA-O";
            NozRePadParLimAO.Key = "NozRePadParLimA-O";
            NozRePadPerLimAO.Key = "NozRePadPerLimA-O";
            NozReinfJEAO.Key = "NozReinfJEA-O";
            NozReinfJEA5.Key = "NozReinfJEA5";

            NozNameAJ.DataType = ArrayDataType.JaggedArray;
            NozCylThkAO.DataType = ArrayDataType.JaggedArray;
            NozCylJEAO.DataType = ArrayDataType.JaggedArray;
            NozCyl2Thk.DataType = ArrayDataType.JaggedArray;
            NozCylCorrAllow.DataType = ArrayDataType.JaggedArray;
            NozCylExpPresLen.DataType = ArrayDataType.JaggedArray;
            NozRePadODAO.DataType = ArrayDataType.JaggedArray;
            NozRePadThkAO.DataType = ArrayDataType.JaggedArray;
            NozRePadParLimAO.DataType = ArrayDataType.JaggedArray;
            NozRePadPerLimAO.DataType = ArrayDataType.JaggedArray;
            NozReinfJEAO.DataType = ArrayDataType.JaggedArray;
            NozReinfJEA5.DataType = ArrayDataType.JaggedArray;

            // Only the name column gets an explicit cell value type; the others keep whatever
            // DataInfo sets by default.
            NozNameAJ.ValueType = CellValueType.Double;

            // The chained assignment gives the first six columns the nozzle cylinder group header
            // and the last six the reinforcing section header, so the grid shows two super
            // headers.
            NozNameAJ.SuperHeader =
            NozCylThkAO.SuperHeader =
            NozCylJEAO.SuperHeader =
            NozCyl2Thk.SuperHeader =
            NozCylCorrAllow.SuperHeader =
            NozCylExpPresLen.SuperHeader = NozzleCylinderHeaderCaption;

            NozRePadODAO.SuperHeader =
            NozRePadThkAO.SuperHeader =
            NozRePadParLimAO.SuperHeader =
            NozRePadPerLimAO.SuperHeader =
            NozReinfJEAO.SuperHeader =
            NozReinfJEA5.SuperHeader = NozzleReinforcingSectionHeaderCaption;

            // CreateUOM is set on eight columns; the name column and the three columns whose keys
            // contain JE are left without it.
            NozCylThkAO.CreateUOM = true;
            NozCyl2Thk.CreateUOM = true;
            NozCylCorrAllow.CreateUOM = true;
            NozCylExpPresLen.CreateUOM = true;
            NozRePadODAO.CreateUOM = true;
            NozRePadThkAO.CreateUOM = true;
            NozRePadParLimAO.CreateUOM = true;
            NozRePadPerLimAO.CreateUOM = true;

            // Headers come from the application's caption lookup for each key; the string cast
            // throws if the lookup returns a value of another type.
            NozNameAJ.Header = (string)App.GetCaptionByValue(NozNameAJ.Key, false);
            NozCylThkAO.Header = (string)App.GetCaptionByValue(NozCylThkAO.Key, false);
            NozCylJEAO.Header = (string)App.GetCaptionByValue(NozCylJEAO.Key, false);
            NozCyl2Thk.Header = (string)App.GetCaptionByValue(NozCyl2Thk.Key, false);
            NozCylCorrAllow.Header = (string)App.GetCaptionByValue(NozCylCorrAllow.Key, false);
            NozCylExpPresLen.Header = (string)App.GetCaptionByValue(NozCylExpPresLen.Key, false);
            NozRePadODAO.Header = (string)App.GetCaptionByValue(NozRePadODAO.Key, false);
            NozRePadThkAO.Header = (string)App.GetCaptionByValue(NozRePadThkAO.Key, false);
            NozRePadParLimAO.Header = (string)App.GetCaptionByValue(NozRePadParLimAO.Key, false);
            NozRePadPerLimAO.Header = (string)App.GetCaptionByValue(NozRePadPerLimAO.Key, false);
            NozReinfJEAO.Header = (string)App.GetCaptionByValue(NozReinfJEAO.Key, false);
            NozReinfJEA5.Header = (string)App.GetCaptionByValue(NozReinfJEA5.Key, false);

            // Each column is registered under its Key, the same string used for its header lookup.
            args.Info.Add(NozNameAJ.Key, NozNameAJ);
            args.Info.Add(NozCylThkAO.Key, NozCylThkAO);
            args.Info.Add(NozCylJEAO.Key, NozCylJEAO);
            args.Info.Add(NozCyl2Thk.Key, NozCyl2Thk);
            args.Info.Add(NozCylCorrAllow.Key, NozCylCorrAllow);
            args.Info.Add(NozCylExpPresLen.Key, NozCylExpPresLen);
            args.Info.Add(NozRePadODAO.Key, NozRePadODAO);
            args.Info.Add(NozRePadThkAO.Key, NozRePadThkAO);
            args.Info.Add(NozRePadParLimAO.Key, NozRePadParLimAO);
            args.Info.Add(NozRePadPerLimAO.Key, NozRePadPerLimAO);
            args.Info.Add(NozReinfJEAO.Key, NozReinfJEAO);
            args.Info.Add(NozReinfJEA5.Key, NozReinfJEA5);

            // The name column's key is given as the size key, and GridName identifies this grid to
            // the grid view model.
            args.SizeKey = NozNameAJ.Key;
            args.TabViewModel = this;
            args.GridName = "grdbTeaNozCylRePad";

            grdbTeaNozCylRePad = new EDRInputColumnDataGridViewModel(args, App);
        }

        private void LoadLanguage()
        {
            // Group header labels come from the label service by application name, fixed key and
            // language; the direct cast throws if ATVService is not an IATVService.
            NozzleCylinderHeaderCaption = ((IATVService)App.ATVService).GetLabel(App.Name, "NozCyl", App.Language);
            NozzleReinforcingSectionHeaderCaption = ((IATVService)App.ATVService).GetLabel(App.Name, "RePad", App.Language);            
        }


        public override void UnRegisterEvents()
        {
            // The null check covers a tab whose InitViewModel never ran or threw before the grid
            // was created; the grid is disposed before the base class unregisters.
            if (grdbTeaNozCylRePad != null)
            {
                grdbTeaNozCylRePad.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
    #endregion CylindersRePadsViewModel
}

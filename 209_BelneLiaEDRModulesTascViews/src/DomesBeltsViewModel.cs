/*
 * Builds a three-column grid for entering nozzle dome and vapor-belt dimensions, then relabels its
 * columns whenever a fluid-location scalar changes. InitViewModel must run first: it creates the
 * grid, picks which scalar to watch from the current "LocFluidHS" value, and subscribes to that
 * scalar's changes. The change handler then rewrites the captions of the grid built there.
 * UnRegisterEvents disposes the grid before the base cleanup runs.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Resources;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    public class DomesBeltsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Watches the one chosen scalar and raises ItemChanged. It stays null if its construction
        /// throws in InitViewModel.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarNotify = null;
        /// <summary>
        /// Names of the two scalars that can be watched. One is chosen in InitViewModel.
        /// </summary>
        private readonly string SepNozzLiqVapCS = "NozSepLVOutCS";
        private readonly string SepNozzLiqVapHS = "NozSepLVOutHS";
        /// <summary>
        /// Five rows, one per dimension key, across three columns. It is null until InitViewModel
        /// runs.
        /// </summary>
        public EDRInputRowDataGridViewModel grdbSSNozzleDomes { get; private set; }
        public DomesBeltsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Domes/Belts";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            List<string> liqVapLabels;
            // TotalRecords of 3 matches the three column captions added below.
            EDRRowDataGridViewModelArgs DomesBeltsAreaGridViewModelArgs = new EDRRowDataGridViewModelArgs
            {
                TotalRecords = 3,
                App = pApp,
                TabViewModel = this,
                ColumnHeaderHeight = 25,
                HeaderCaptionWidth = 175
            };
            // These are only the starting captions; the change handler overwrites them.
            DomesBeltsAreaGridViewModelArgs.ColumnHeaders.AddRange("Inlet,Outlet,Intermediate".Split(','));
            // Each row's Key is the scalar it edits, and its header is looked up from the app's
            // captions for that key.
            DomesBeltsAreaGridViewModelArgs.Info.Add(new RowDataInfo { Key = "NozDomDiamSS", Header = pApp.GetCaptionByValue("NozDomDiamSS", false), DataType = ArrayDataType.Float, CreateUOM = true });
            DomesBeltsAreaGridViewModelArgs.Info.Add(new RowDataInfo { Key = "NozDomIDSS", Header = pApp.GetCaptionByValue("NozDomIDSS", false), DataType = ArrayDataType.Float, CreateUOM = true });
            DomesBeltsAreaGridViewModelArgs.Info.Add(new RowDataInfo { Key = "NozVapBltDiamClrSS", Header = pApp.GetCaptionByValue("NozVapBltDiamClrSS", false), DataType = ArrayDataType.Float, CreateUOM = true });
            DomesBeltsAreaGridViewModelArgs.Info.Add(new RowDataInfo { Key = "NozVapBltSlotAreaSS", Header = pApp.GetCaptionByValue("NozVapBltSlotAreaSS", false), DataType = ArrayDataType.Float, CreateUOM = true });
            DomesBeltsAreaGridViewModelArgs.Info.Add(new RowDataInfo { Key = "NozVapBltAxialLengSS", Header = pApp.GetCaptionByValue("NozVapBltAxialLengSS", false), DataType = ArrayDataType.Float, CreateUOM = true });
            grdbSSNozzleDomes = new EDRInputRowDataGridViewModel(DomesBeltsAreaGridViewModelArgs);

            var liqVapScalar = base.App.Scalars["LocFluidHS"];
            liqVapLabels = new List<string>();
            // Only the exact string "1" selects the HS scalar. Any other value, including an empty
            // one, selects the CS scalar.
            if (liqVapScalar.szValue == "1")
            {
                liqVapLabels.Add(SepNozzLiqVapHS);
            }
            else
            {
                liqVapLabels.Add(SepNozzLiqVapCS);
            }
            // Any exception while building the notifier is swallowed. No handler is subscribed in
            // that case, and the captions keep their starting text.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                // The notifier reads the list of scalars to watch from the bag under the
                // "ScalarsCollection" key.
                bag.WriteProperty("ScalarsCollection", liqVapLabels);
                _EDRScalarNotify = new EDRScalarsNotifyViewModel(pApp, bag);
                _EDRScalarNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarNotify_ItemChanged);
            }
            catch
            {
            }

        }
        public override void UnRegisterEvents()
        {
            // The grid is null when InitViewModel never ran.
            if (grdbSSNozzleDomes != null)
            {
                grdbSSNozzleDomes.Dispose();
            }
            base.UnRegisterEvents();
        }
        private void _EDRScalarNotify_ItemChanged(Object sender, EventArgs e)
        {
            EDRScalarsNotifyViewModel notifyViewModel = sender as EDRScalarsNotifyViewModel;
            if(notifyViewModel != null)
            {
                // Only the first watched scalar is read. InitViewModel puts exactly one scalar in
                // the list.
                string szScalar = notifyViewModel.ScalarsStr[0];
                string szValue;
                int LocFluid;
                szValue = notifyViewModel.ContainerApp.Scalars[szScalar].szValue;
                // If parsing fails, LocFluid is left at 0.
                int.TryParse(szValue, out LocFluid);
                // The HS case splits the last two columns into liquid and vapor outlets; every
                // other value restores the starting captions. Both branches index columns 0 to 2,
                // so they rely on the three columns the grid was built with.
                if (LocFluid == (int)Enumerations.LocFluid.FLUID_HS)
                {
                    ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzleDomes.Columns[0].Header).HeaderCaption = "Inlet";
                    ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzleDomes.Columns[1].Header).HeaderCaption = "Liquid Outlet";
                    ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzleDomes.Columns[2].Header).HeaderCaption = "Vapor Outlet";
                }
                else
                {
                    ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzleDomes.Columns[0].Header).HeaderCaption = "Inlet";
                    ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzleDomes.Columns[1].Header).HeaderCaption = "Outlet";
                    ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzleDomes.Columns[2].Header).HeaderCaption = "Intermediate";
                }
                
            }
        }
    }
}

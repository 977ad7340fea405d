/*
 * Builds a tab whose grid shows eight per-component property columns for one stream. The
 * constructor records the app and stream number. InitViewModel then builds one column descriptor
 * per property, bound to that stream with a caption fetched from the app, and hands the set to an
 * EDRInputColumnDataGridViewModel exposed through CompPropGrd. UnRegisterEvents disposes that grid
 * before the base cleanup runs. Until InitViewModel runs, CompPropGrd is null.
 */
using System;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVPropertiesHelper;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    public class ComponentPropertiesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Stream number narrowed to short in the constructor; it becomes the DataSet of every
        /// column built in InitViewModel.
        /// </summary>
        private readonly short _Stream;
        /// <summary>
        /// Not assigned in this class, so it keeps the enum's default value, Visible, until
        /// something sets CompPropGrdVisible.
        /// </summary>
        private System.Windows.Visibility _compPropGrdVisible;

        public ComponentPropertiesViewModel(ATVInterfacesVB.IATVApp pApp, int nStreamNum, IUnityContainer unityContainer) : base(unityContainer)
        {
            #region Tab Caption            
            this.TabCaptionDefault = "Component Properties";
            #endregion
            // With a null app the constructor stops here. The caption is already set, but App
            // stays unassigned and _Stream keeps its default of 0.
            if (pApp == null)
            {
                return;
            }
            this.App = pApp;
            _Stream = (short)nStreamNum;
        }
        #region Public Members
        private EDRInputColumnDataGridViewModel _CompPropGrd;
        public EDRInputColumnDataGridViewModel CompPropGrd
        {
            get { return _CompPropGrd; }
            set { _CompPropGrd = value; Notify("CompPropGrd"); }
        }

        public System.Windows.Visibility CompPropGrdVisible
        {
            get
            {
                return _compPropGrdVisible;
            }
            set
            {
                _compPropGrdVisible = value;
                Notify("CompPropGrdVisible");
            }
        }
        #endregion

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            EDRDataGridViewModelArgs e = new EDRDataGridViewModelArgs();
            e.TabViewModel = this;
            // SizeKey names the DBSymb column, which is one of the Info entries added below.
            e.SizeKey = "DBSymb";
            e.GridName = "CompPropGrd";
            DataInfo dbSymb = new DataInfo();
            DataInfo compMolWt = new DataInfo();
            DataInfo compPressure = new DataInfo();
            DataInfo compTemp = new DataInfo();
            DataInfo compVolume = new DataInfo();
            DataInfo compBP = new DataInfo();
            DataInfo compAcent = new DataInfo();
            DataInfo compDipole = new DataInfo();

            dbSymb.Key = "DBSymb";
            compMolWt.Key = "CompMolecularWeight";
            compPressure.Key = "CompCriticalPressure";
            compTemp.Key = "CompCriticalTemperature";
            compVolume.Key = "CompMolarVolume";
            compBP.Key = "CompNormalBoilingPoint";
            compAcent.Key = "CompAcentricFactor";
            compDipole.Key = "CompDipoleMoment";

            // Captions come from the app, looked up by each column's key. The cast throws if the
            // app returns a non-string object.
            dbSymb.Header = (string)pApp.GetCaptionByValue(dbSymb.Key, false);
            compMolWt.Header = (string)pApp.GetCaptionByValue(compMolWt.Key, false);
            compPressure.Header = (string)pApp.GetCaptionByValue(compPressure.Key, false);
            compTemp.Header = (string)pApp.GetCaptionByValue(compTemp.Key, false);
            compVolume.Header = (string)pApp.GetCaptionByValue(compVolume.Key, false);
            compBP.Header = (string)pApp.GetCaptionByValue(compBP.Key, false);
            compAcent.Header = (string)pApp.GetCaptionByValue(compAcent.Key, false);
            compDipole.Header = (string)pApp.GetCaptionByValue(compDipole.Key, false);


            dbSymb.DataSet = _Stream;
            compMolWt.DataSet = _Stream;
            compPressure.DataSet = _Stream;
            compTemp.DataSet = _Stream;
            compVolume.DataSet = _Stream;
            compBP.DataSet = _Stream;
            compAcent.DataSet = _Stream;
            compDipole.DataSet = _Stream;

            //Set Result DataType
            dbSymb.DataType = ArrayDataType.ARRAYSTRING;
            // Every column, numeric properties included, uses the string array data type.
            compMolWt.DataType = ArrayDataType.ARRAYSTRING;
            compPressure.DataType = ArrayDataType.ARRAYSTRING;
            compTemp.DataType = ArrayDataType.ARRAYSTRING;
            compVolume.DataType = ArrayDataType.ARRAYSTRING;
            compBP.DataType = ArrayDataType.ARRAYSTRING;
            compAcent.DataType = ArrayDataType.ARRAYSTRING;
            compDipole.DataType = ArrayDataType.ARRAYSTRING;

            //Set Result Editor Type
            compPressure.CreateUOM = true;
            compTemp.CreateUOM = true;
            compVolume.CreateUOM = true;
            compBP.CreateUOM = true;

            // Each entry is keyed by the same string as its DataInfo.Key, in the column order
            // listed above.
            e.Info.Add(dbSymb.Key, dbSymb);
            e.Info.Add(compMolWt.Key, compMolWt);
            e.Info.Add(compPressure.Key, compPressure);
            e.Info.Add(compTemp.Key, compTemp);
            e.Info.Add(compVolume.Key, compVolume);
            e.Info.Add(compBP.Key, compBP);
            e.Info.Add(compAcent.Key, compAcent);
            e.Info.Add(compDipole.Key, compDipole);
            // Assigning through the property raises the CompPropGrd notification, so a bound view
            // picks up the new grid.
            CompPropGrd = new EDRInputColumnDataGridViewModel(e, pApp);
        }

        /// <summary>
        /// Used to clean up EDRDataGridViewModel
        /// </summary>
        public override void UnRegisterEvents()
        {
            // The null check covers a tab whose InitViewModel never ran. The grid is disposed
            // before base.UnRegisterEvents does its own cleanup.
            if (this.CompPropGrd != null)
            {
                this.CompPropGrd.Dispose();
            }
            base.UnRegisterEvents();
        }
    }

}

/*
 * Prepares a resistance diagram for one worksheet, choosing its keys and labels by the running
 * application. InitKeys sets the htrFluid, htrFoulFluid and htrWall keys, two side captions and a
 * title from the application name. InitControl writes those values into a property bag and gives
 * the diagram a view model built from the application, so InitKeys has to run first or every value
 * written is null. InitDiagram runs InitControl and then refreshes the caption and the image.
 * Property-change notifications lead to the same two refresh methods.
 */
#region Using directives

using BelneLia.EDR.Components.ExcelSheet.Properties;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Office.Interop.Excel;
using System;
using System.ComponentModel;
#endregion


namespace BelneLia.EDR.Components.ExcelSheet
{
    /// <summary>
    /// Resistence worksheet.
    /// </summary>
    public class ResistenceExcelSheet : ExcelSheet
    {
        /// <summary>
        /// These names are joined at compile time, so Diag_Title is "ATVResistanceDiagram.Title".
        /// </summary>
        private const string Diag_Prefix = "ATVResistanceDiagram";
        private const string Diag_Title = Diag_Prefix + ".Title";
        private const string Diag_Caption1 = Diag_Prefix + ".Caption1";
        private const string Diag_Caption2 = Diag_Prefix + ".Caption2";
        private const string Diag_Image = Diag_Prefix + ".Image";

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ResistenceExcelSheet"/> class.
        /// </summary>
        /// <param name="app">The application.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="sheetName">Name of the sheet.</param>
        /// <param name="tabCaption">The tab caption.</param>
        /// <param name="index">The index.</param>
        public ResistenceExcelSheet(ATVInterfacesVB.IATVApp app, string fileName,
            string sheetName, string tabCaption, int index = 0) :
            base(app, fileName, sheetName, tabCaption, index)
        {
            // Do nothing. 
            // This class is added to let base class know this is the resistence sheet.
        }

        #endregion

        private EDRResistanceDiagram _ResistenceDiag;
        private object _Caption1Cell;
        private object _Caption2Cell;
        private object _ImageCell;
        private object _TitleCell;
        /// <summary>
        /// Side labels and title, set together with the keys in InitKeys.
        /// </summary>
        private string _Caption1;
        private string _Caption2;
        /// <summary>
        /// Result keys chosen by InitKeys and written into the property bag by InitControl under
        /// the htr property names.
        /// </summary>
        private string _HtrFluid1;
        private string _HtrFluid2;
        private string _HtrFoulFluid1;
        private string _HtrFoulFluid2;
        private string _HtrWall;
        private string _Title;

        private void InitDiagram()
        {
            this.InitControl();

            this.RefreshCaption();
            this.RefreshImage();
        }
        /// <summary>
        /// Exactly three application names are handled. For any other name, every key, caption and
        /// title keeps its previous value, which is null on a new instance. The wall key is
        /// "TubeWallRes" for two applications and "ResWall" for the third, while both side keys
        /// change with each one.
        /// </summary>
        private void InitKeys()
        {
            switch (_App.Name)
            {
                case ApplicationNames.Tasc:
                    _HtrFluid1 = "FilmResSS";
                    _HtrFluid2 = "FilmResTS";
                    _HtrFoulFluid1 = "FoulResSS";
                    _HtrFoulFluid2 = "FoulResTS";
                    _HtrWall = "TubeWallRes";
                    _Caption1 = "ShellSide";
                    _Caption2 = "TubeSide";
                    _Title = "Shell side/Fouling/Wall/Fouling/Tube side";
                    break;

                case ApplicationNames.Acol:
                    _HtrFluid1 = "FilmResOT";
                    _HtrFluid2 = "FilmResTS";
                    _HtrFoulFluid1 = "FoulResOT";
                    _HtrFoulFluid2 = "FoulResTS";
                    _HtrWall = "TubeWallRes";
                    _Caption1 = "Outside";
                    _Caption2 = "Tube side";
                    _Title = "Outside / Fouling / Wall / Fouling / Tube";
                    break;

                case ApplicationNames.Aple:
                    _HtrFluid1 = "ResHot";
                    _HtrFluid2 = "ResCold";
                    _HtrFoulFluid1 = "ResFoulHot";
                    _HtrFoulFluid2 = "ResFoulCold";
                    _HtrWall = "ResWall";
                    _Caption1 = "Hot side";
                    _Caption2 = "Cold side";
                    _Title = "Hot side / Fouling / Wall / Fouling / Cold side";
                    break;
            }
        }
        private void InitCells()
        {
        }
        /// <summary>
        /// The empty catch swallows any exception from writing the properties or from creating the
        /// view model. A failure therefore leaves the diagram without a new DataContext and reports
        /// nothing to the caller.
        /// </summary>
        private void InitControl()
        {
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("htrFluid1", _HtrFluid1);
                PropertyBag.WriteProperty("htrFluid2", _HtrFluid2);
                PropertyBag.WriteProperty("htrFoulFluid1", _HtrFoulFluid1);
                PropertyBag.WriteProperty("htrFoulFluid2", _HtrFoulFluid2);
                PropertyBag.WriteProperty("htrWall", _HtrWall);
                PropertyBag.WriteProperty("Caption1", _Caption1);
                PropertyBag.WriteProperty("Caption2", _Caption2);
                PropertyBag.WriteProperty("Title", _Title);

                _ResistenceDiag.DataContext = new EDRResistanceDiagramViewModel(_App);
            }
            catch { }
        }
        /// <summary>
        /// A null or empty property name, which INotifyPropertyChanged uses to mean that every
        /// property changed, returns early instead of refreshing both parts. Names other than
        /// Title, Caption1, Caption2 and Image are ignored.
        /// </summary>
        private void Resistence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (String.IsNullOrEmpty(e.PropertyName))
            {
                return;
            }

            if (e.PropertyName == "Title" || e.PropertyName == "Caption1" || e.PropertyName == "Caption2")
            {
                this.RefreshCaption();
            }
            else if (e.PropertyName == "Image")
            {
                this.RefreshImage();
            }
        }
        private void RefreshCaption()
        {
        }
        private void RefreshImage()
        {
        }
    }
}

/*
 * Sets up the interaction parameters tab. The tab holds a database path built from the host
 * service's base path and a single grid bound to the EqInter01 variable.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class InteractionParametersViewModel : FormTabViewModelBase
    {
        #region Constructors

        public InteractionParametersViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Interaction Parameters";
        }
        #endregion

        #region Public Properties

        public string MetaDBPath { get; private set; }        
        public EDRGridViewModel grdbInteraction { get; private set; }
        
        #endregion

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        /// <param name="pApp">The papp.</param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string ProjectName = "Tasc";
            // The path is plain string concatenation with no separator added, so GetPath must end
            // in one: a base of root\ gives root\DAT\MDB\Navigator_Tasc.mdb. It is computed
            // outside the try, so a failure here ends InitViewModel before the grid exists.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + ProjectName + ".mdb";            
            try
            {
                
                {
                    // The bag sets layout only: empty heading, orientation 0, no auto numbering,
                    // input rather than result data and no column hiding. Unlike the edit controls
                    // on the other tabs, the grid gets no TabViewModel entry and is created by its
                    // constructor instead of a factory.
                    EDRPropertyBag TOGrid = new EDRPropertyBag();
                    TOGrid.WriteProperty("GridHeading", "");
                    TOGrid.WriteProperty("DataOrientation", 0);
                    TOGrid.WriteProperty("AutoNumbering", false);
                    TOGrid.WriteProperty("Variable", "EqInter01");
                    TOGrid.WriteProperty("ColumnFitContent", "true");
                    TOGrid.WriteProperty("IsResult", false);
                    TOGrid.WriteProperty("DecimalPoint", "");
                    TOGrid.WriteProperty("AllowColumnHidden", false);
                    
                    grdbInteraction = new EDRGridViewModel(pApp, TOGrid);
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}

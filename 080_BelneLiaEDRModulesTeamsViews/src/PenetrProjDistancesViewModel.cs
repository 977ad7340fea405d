/*
 * Builds an input grid of nozzle distances. LoadLanguage first fills the group header captions
 * from the service's labels. InitViewModel then describes twelve columns, each keyed by a variable
 * name, with a header, a group and options, and hands them to EDRInputColumnDataGridViewModel. The
 * grid exists only after InitViewModel and is disposed in UnRegisterEvents.
 */
using System;
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using EDR = BelneLia.EDR;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{ 
    public class PenetrProjDistancesViewModel : FormTabViewModelBase
    {
        public PenetrProjDistancesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Penetr/Proj/Distances";
        }

        /// <summary>
        /// Null until InitViewModel runs, which is why UnRegisterEvents checks it before disposing.
        /// </summary>
        public EDRInputColumnDataGridViewModel grdbTeaNozDist { get; private set; }
        
        /// <summary>
        /// These captions are copied into the columns' SuperHeader once, in InitViewModel; setting
        /// them later does not change columns already built.
        /// </summary>
        public string NozzleHeaderCaption { get; set; }
        public string TypeHeaderCaption { get; set; }
        public string WeldLegHeightHeaderCaption { get; set; }
        public string PenProjHeaderCaption { get; set; }
        public string DistNozHeaderCaption { get; set; }
        public string HillsideNozHeaderCaption { get; set; }
        public string AxialNozHeaderCaption { get; set; }
        
        
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;    
            // Must run before the column setup below, since the SuperHeader assignments read these
            // captions; otherwise every group header would be null.
            LoadLanguage();

            // se gathers the whole grid description: one DataInfo per column in se.Info, plus the
            // size key, owning tab and grid name.
            EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridViewModelArgs se = new EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridViewModelArgs();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diName = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozTypeATT = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozWeldLegHtAO = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozWeldLegIntProj = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozWeldLegHtRePadAO = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozProjInVessAO = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozElevAO = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozElevUGAO = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozDistFrTshAO = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozDistHdNozAO = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo();
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozVerDistHdNozAO = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo(); 
            EDR.Infrastructure.CommonControls.DataGrids.DataInfo diNozHorDistHdNozAO = new EDR.Infrastructure.CommonControls.DataGrids.DataInfo(); 

            // Each Key names the variable the column shows; it is also used to look up the column
            // header and as the column's entry in se.Info.
            diName.Key = "NozNameA-J"; 
            diNozTypeATT.Key = "NozTypeAttVessA-O";
            diNozWeldLegHtAO.Key = "NozWeldLegHtA-O";
            diNozWeldLegIntProj.Key = "NozWeldLegIntProj";
            diNozWeldLegHtRePadAO.Key = "NozWeldLegHtRePadA-O";
            diNozProjInVessAO.Key = "NozProjInVessA-O";
            diNozElevAO.Key = "NozelevA-O";
            diNozElevUGAO.Key = "NozElevUG-40(e)A-O";
            diNozDistFrTshAO.Key = "NozDistFrTshA-O";
            diNozDistHdNozAO.Key = "NozDistHdNozA-O";
            diNozVerDistHdNozAO.Key = "VerDistHdNozA-O";
            diNozHorDistHdNozAO.Key = "HorDistHdNozA-O";

            diName.DataType = ArrayDataType.Row;
            diNozTypeATT.DataType = ArrayDataType.Row;
            diNozWeldLegHtAO.DataType = ArrayDataType.Row;
            diNozWeldLegIntProj.DataType = ArrayDataType.Row;
            diNozWeldLegHtRePadAO.DataType = ArrayDataType.Row;
            diNozProjInVessAO.DataType = ArrayDataType.Row;
            diNozElevAO.DataType = ArrayDataType.Row;
            diNozElevUGAO.DataType = ArrayDataType.Row;
            diNozDistFrTshAO.DataType = ArrayDataType.Row;        
            diNozDistHdNozAO.DataType = ArrayDataType.Row;
            diNozVerDistHdNozAO.DataType = ArrayDataType.Row;
            diNozHorDistHdNozAO.DataType = ArrayDataType.Row;
       
            // Only the name and type columns get a ValueType, the name as a caption and the type
            // as a combo box; the other ten keep the DataInfo default.
            diName.ValueType = CellValueType.Caption;
            diNozTypeATT.ValueType = CellValueType.ComboBox;
          
            // Only these three columns get fixed widths, 125 for the tubesheet distance and 120
            // for elevation and projection; the rest keep the default width.
            diNozDistFrTshAO.Width = new DataGridLength(125);
            diNozElevAO.Width = new DataGridLength(120);
            diNozProjInVessAO.Width = new DataGridLength(120);
            
            // Columns that share a caption are grouped under one super header: the three weld leg
            // columns share WeldLegHeightHeaderCaption, the projection and two elevation columns
            // share PenProjHeaderCaption, and the vertical and horizontal distances share
            // AxialNozHeaderCaption.
            diName.SuperHeader = NozzleHeaderCaption;
            diNozTypeATT.SuperHeader = TypeHeaderCaption;
            diNozWeldLegHtAO.SuperHeader = diNozWeldLegIntProj.SuperHeader = diNozWeldLegHtRePadAO.SuperHeader = WeldLegHeightHeaderCaption;
            diNozProjInVessAO.SuperHeader = diNozElevAO.SuperHeader = diNozElevUGAO.SuperHeader = PenProjHeaderCaption;
            diNozDistFrTshAO.SuperHeader = DistNozHeaderCaption;
            diNozDistHdNozAO.SuperHeader = HillsideNozHeaderCaption;
            diNozVerDistHdNozAO.SuperHeader = diNozHorDistHdNozAO.SuperHeader = AxialNozHeaderCaption;

            // The ten columns other than name and type set CreateUOM.
            diNozWeldLegHtAO.CreateUOM = true;
            diNozWeldLegIntProj.CreateUOM = true;
            diNozWeldLegHtRePadAO.CreateUOM = true;
            diNozProjInVessAO.CreateUOM = true;
            diNozElevAO.CreateUOM = true;
            diNozElevUGAO.CreateUOM = true;
            diNozDistFrTshAO.CreateUOM = true;
            diNozDistHdNozAO.CreateUOM = true;
            diNozVerDistHdNozAO.CreateUOM = true;
            diNozHorDistHdNozAO.CreateUOM = true;

            // Headers come from App.GetCaptionByValue on each column's Key, so a renamed key
            // changes both the data shown and the header text.
            diName.Header = App.GetCaptionByValue(diName.Key, false);
            diNozTypeATT.Header = App.GetCaptionByValue(diNozTypeATT.Key, false);
            diNozWeldLegHtAO.Header = App.GetCaptionByValue(diNozWeldLegHtAO.Key, false);
            diNozWeldLegIntProj.Header = App.GetCaptionByValue(diNozWeldLegIntProj.Key, false);
            diNozWeldLegHtRePadAO.Header = App.GetCaptionByValue(diNozWeldLegHtRePadAO.Key, false);
            diNozProjInVessAO.Header = App.GetCaptionByValue(diNozProjInVessAO.Key, false);          
            diNozElevAO.Header = App.GetCaptionByValue(diNozElevAO.Key, false);
            diNozElevUGAO.Header = App.GetCaptionByValue(diNozElevUGAO.Key, false);
            diNozDistFrTshAO.Header = App.GetCaptionByValue(diNozDistFrTshAO.Key, false);
            diNozDistHdNozAO.Header = App.GetCaptionByValue(diNozDistHdNozAO.Key, false);
            diNozVerDistHdNozAO.Header = App.GetCaptionByValue(diNozVerDistHdNozAO.Key, false);
            diNozHorDistHdNozAO.Header = App.GetCaptionByValue(diNozHorDistHdNozAO.Key, false);

            // The string passed to Add repeats each column's Key; keep the two the same when
            // renaming or adding a column.
            se.Info.Add("NozNameA-J", diName);
            se.Info.Add("NozTypeAttVessA-O", diNozTypeATT);
            se.Info.Add("NozWeldLegHtA-O", diNozWeldLegHtAO);
            se.Info.Add("NozWeldLegIntProj", diNozWeldLegIntProj);
            se.Info.Add("NozWeldLegHtRePadA-O", diNozWeldLegHtRePadAO);
            se.Info.Add("NozProjInVessA-O", diNozProjInVessAO);
            se.Info.Add("NozelevA-O", diNozElevAO);
            se.Info.Add("NozElevUG-40(e)A-O", diNozElevUGAO);
            se.Info.Add("NozDistFrTshA-O", diNozDistFrTshAO);
            se.Info.Add("NozDistHdNozA-O", diNozDistHdNozAO);
            se.Info.Add("VerDistHdNozA-O", diNozVerDistHdNozAO);
            se.Info.Add("HorDistHdNozA-O", diNozHorDistHdNozAO);
                        
            // SizeKey uses the name column's key, and GridName matches the grdbTeaNozDist property
            // name.
            se.SizeKey = "NozNameA-J";
            se.TabViewModel = this;
            se.GridName = "grdbTeaNozDist";
            // Built only once se is complete; every column description above must be in place
            // before this call.
            grdbTeaNozDist = new EDRInputColumnDataGridViewModel(se, App);
        }

        /// <summary>
        /// Reads seven labels, each for App.Name and App.Language, so App must already be set, as
        /// InitViewModel does just before calling this.
        /// </summary>
        private void LoadLanguage()
        {
            NozzleHeaderCaption = (App.ATVService as IATVService).GetLabel(App.Name, "Nozzle", App.Language);
            TypeHeaderCaption = (App.ATVService as IATVService).GetLabel(App.Name, "Type", App.Language);
            WeldLegHeightHeaderCaption = (App.ATVService as IATVService).GetLabel(App.Name, "NozWeldLeg", App.Language);
            PenProjHeaderCaption = (App.ATVService as IATVService).GetLabel(App.Name, "NozProj-Elev", App.Language);
            DistNozHeaderCaption = (App.ATVService as IATVService).GetLabel(App.Name, "NozDist", App.Language);
            HillsideNozHeaderCaption = (App.ATVService as IATVService).GetLabel(App.Name, "OffsetDistance", App.Language);
            AxialNozHeaderCaption = (App.ATVService as IATVService).GetLabel(App.Name, "CenterOffsetDist", App.Language);
            
        }              

        public override void UnRegisterEvents()
        {           
            // The check lets UnRegisterEvents run on a tab whose InitViewModel never ran.
            if (grdbTeaNozDist != null)
            {
                grdbTeaNozDist.Dispose();                
            }

            base.UnRegisterEvents();
        }
    }
}

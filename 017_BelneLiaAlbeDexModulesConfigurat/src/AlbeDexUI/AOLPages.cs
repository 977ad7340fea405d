// AlbeDex configuration pages that the configuration screen hosts; each keeps what it was opened with.
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.AlbeDex.AOLControls.Pages
{
    public class pagConfig_Specifications : AOLTabPage
    {
        public Grid contentGrid = new Grid();
        public object[] OpenedWith { get; private set; }
        public pagConfig_Specifications(IEventAggregator eventAggregator)
        {
            OpenedWith = new object[] { eventAggregator };
        }
    }
    public class pagConfig_UnitsConversion : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagConfig_UnitsConversion(IEventAggregator eventAggregator, int tabIndex)
        {
            OpenedWith = new object[] { eventAggregator, tabIndex };
        }
    }
    public class pagProjectConfig_Information : AOLTabPage
    {
        public Grid contentGrid = new Grid();
        public object[] OpenedWith { get; private set; }
        public pagProjectConfig_Information(IEventAggregator eventAggregator)
        {
            OpenedWith = new object[] { eventAggregator };
        }
    }
    public class pagSetup_Option : UserControl
    {
        public Grid contentGrid1 = new Grid();
        public Grid contentGrid2 = new Grid();
        public Grid contentGrid3 = new Grid();
        public Grid contentGrid4 = new Grid();
        public Grid contentGrid5 = new Grid();
        public Grid contentGrid6 = new Grid();
        public Grid contentGrid7 = new Grid();
        public object[] OpenedWith { get; private set; }
        public pagSetup_Option(IEventAggregator eventAggregator, int tabIndex, string modelName)
        {
            OpenedWith = new object[] { eventAggregator, tabIndex, modelName };
        }
    }
    public class pagConfig_Tags : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagConfig_Tags(IEventAggregator eventAggregator, int tabIndex, int viewIndex)
        {
            OpenedWith = new object[] { eventAggregator, tabIndex, viewIndex };
        }
    }
    public class pagModels_Models : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagModels_Models(IEventAggregator eventAggregator, IUnityContainer container)
        {
            OpenedWith = new object[] { eventAggregator, container };
        }
    }
    public class pagModels_Overview : AOLTabPage
    {
        public Grid contentGrid = new Grid();
        public object[] OpenedWith { get; private set; }
        public pagModels_Overview(string modelName, IEventAggregator eventAggregator)
        {
            OpenedWith = new object[] { modelName, eventAggregator };
        }
    }
    public class pagModels_Setup : UserControl
    {
        public Grid contentGrid1 = new Grid();
        public Grid contentGrid2 = new Grid();
        public Grid contentGrid3 = new Grid();
        public object[] OpenedWith { get; private set; }
        public pagModels_Setup(string modelName, int screenIndex, IEventAggregator eventAggregator, IUnityContainer container)
        {
            OpenedWith = new object[] { modelName, screenIndex, eventAggregator, container };
        }
    }
    public class pagVariables_MapMain : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagVariables_MapMain(IEventAggregator eventAggregator, int tabIndex, int viewIndex)
        {
            OpenedWith = new object[] { eventAggregator, tabIndex, viewIndex };
        }
    }
    public class pagConfig_Schedule : UserControl
    {
    }
    public class pagConfig_ResultsPlots : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagConfig_ResultsPlots(string id)
        {
            OpenedWith = new object[] { id };
        }
    }
    public class pagManage_ResultsPlots : UserControl
    {
    }
    public class pagUGUI_Specif : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagUGUI_Specif(IEventAggregator eventAggregator, IUnityContainer container)
        {
            OpenedWith = new object[] { eventAggregator, container };
        }
    }
    public class pagChild : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagChild(string formName, IUnityContainer container, IEventAggregator eventAggregator)
        {
            OpenedWith = new object[] { formName, container, eventAggregator };
        }
    }
    public class pagRTChild : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagRTChild(string formName, IUnityContainer container, IEventAggregator eventAggregator)
        {
            OpenedWith = new object[] { formName, container, eventAggregator };
        }
    }
    public class pagAOL_ControlPanel : UserControl
    {
        public Grid contentGrid1 = new Grid();
        public Grid contentGrid2 = new Grid();
        public Grid contentGrid3 = new Grid();
        public Grid contentGrid4 = new Grid();
        public Grid contentGrid5 = new Grid();
        public Grid contentGrid6 = new Grid();
        public Grid contentGrid7 = new Grid();
        public object[] OpenedWith { get; private set; }
        public pagAOL_ControlPanel(IEventAggregator eventAggregator, IUnityContainer container, int tabIndex)
        {
            OpenedWith = new object[] { eventAggregator, container, tabIndex };
        }
    }
    public class pagConfig_TagRawData : UserControl
    {
        public bool IsAI { get; set; }
    }
    public class pagTool_CreateMeasurements : UserControl
    {
    }
    public class pagDataConditionRuns : UserControl
    {
    }
    public class pagDataConditionInputs : UserControl
    {
    }
    public class pagViewDataConditioningRun : UserControl
    {
        public string DCRunName { get; set; }
        public object[] OpenedWith { get; private set; }
        public pagViewDataConditioningRun(string runID)
        {
            OpenedWith = new object[] { runID };
        }
    }
    public class pagModelRunSequences : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagModelRunSequences(IEventAggregator eventAggregator, IUnityContainer container)
        {
            OpenedWith = new object[] { eventAggregator, container };
        }
    }
    public class pagModelVariableSnapshots : UserControl
    {
    }
    public class pagShowSequence : UserControl
    {
        public int SeqID { get; set; }
        public object[] OpenedWith { get; private set; }
        public pagShowSequence(IEventAggregator eventAggregator, IUnityContainer container)
        {
            OpenedWith = new object[] { eventAggregator, container };
        }
    }
    public class pagVariable_TagComparsion : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagVariable_TagComparsion(IEventAggregator eventAggregator, IUnityContainer container, int id)
        {
            OpenedWith = new object[] { eventAggregator, container, id };
        }
    }
    public class pagRestoreVariableValues : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagRestoreVariableValues(string snapshotID, bool fromTree)
        {
            OpenedWith = new object[] { snapshotID, fromTree };
        }
    }
    public class pagCompareResultSets : UserControl
    {
        public object[] OpenedWith { get; private set; }
        public pagCompareResultSets(string id)
        {
            OpenedWith = new object[] { id };
        }
    }
    public class pagTool_MapTagstoMeasurements : UserControl
    {
    }
    public class pagConfig_CIMIO : UserControl
    {
    }
}

namespace BelneLia.AlbeDex.AOLControls.Activation
{
    /// <summary>The contextual ribbon AI screens add while they are shown.</summary>
    public class AITrainingScreenContextualRibbon : Infragistics.Windows.Ribbon.XamRibbon
    {
        public AITrainingScreenContextualRibbon(object owner)
        {
        }
    }
}

namespace BelneLia.AlbeDex.AOLControls.Screens
{
    public class UnderConstructionPage : UserControl
    {
    }
}

namespace BelneLia.AlbeDex.Modules.Configuration.Pages
{
    // The style guide samples the configuration screen shows under "Button", "DropdownList" and so on.
    public class ButtonPage : UserControl { }
    public class ComboBoxPage : UserControl { }
    public class LabelAndTextBoxPage : UserControl { }
    public class TreeViewPage : UserControl { }
    public class ListsPage : UserControl { }
    public class OthersPage : UserControl { }
    public class ItemsControlPage : UserControl { }
}

using System.ComponentModel;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// One row of the PRD summary grid: a scenario of the PRD and the PRD system it belongs to. The row follows
    /// the scenario's changes until CleanEvent is called.
    /// </summary>
    public class ScenarioSummaryData : INotifyPropertyChanged
    {
        private PSVScenarioModel _scenarioModel;
        private PRDSystemModel _prdSystemModel;

        public event PropertyChangedEventHandler PropertyChanged;

        public ScenarioSummaryData(ref PSVScenarioModel scenarioModel, ref PRDSystemModel prdSystemModel)
        {
            _scenarioModel = scenarioModel;
            _prdSystemModel = prdSystemModel;
            if (_scenarioModel != null)
                _scenarioModel.PropertyChanged += ScenarioModel_PropertyChanged;
        }

        public PSVScenarioModel ScenarioModel
        {
            get { return _scenarioModel; }
        }

        public PRDSystemModel PRDSystemModel
        {
            get { return _prdSystemModel; }
        }

        public string ScenarioName
        {
            get { return _scenarioModel.ScenarioName; }
        }

        public PSVMessage.MessageLevelEnum MessageLevel
        {
            get { return _scenarioModel.ScenarioMessageLevel; }
        }

        public void UpdateMessageLevel()
        {
            NotifyPropertyChanged("MessageLevel");
        }

        /// <summary>The sizing case of the PRD changed: the row's sizing-case mark is shown anew.</summary>
        public void UpdateSizing()
        {
            NotifyPropertyChanged("IsSizingCase");
        }

        public void CleanEvent()
        {
            if (_scenarioModel != null)
                _scenarioModel.PropertyChanged -= ScenarioModel_PropertyChanged;
        }

        private void ScenarioModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The row shows the scenario's own values, so each change is passed on under the same name.
            NotifyPropertyChanged(e.PropertyName);
        }

        private void NotifyPropertyChanged(string propertyname)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyname));
        }
    }
}

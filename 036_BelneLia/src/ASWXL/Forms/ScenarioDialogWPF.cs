using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.ASWXL.Forms;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// The scenario run window: lists the cases of a scenario study table and runs the active ones
    /// through the simulation (ScenarioRunner). The run settings (macros, save copy, restart) are
    /// read from and written back to the table by the caller; with UpdateOutputs the results are
    /// written into the table.
    /// </summary>
    public class ScenarioDialogWPF : Window
    {
        private readonly ScenarioRunner _runner = new ScenarioRunner();
        private readonly ListBox _cases = new ListBox();
        private readonly CheckBox _updateOutputs = new CheckBox { Content = "Update outputs in the table", IsChecked = true, Margin = new Thickness(4) };
        private List<int> _badScenarios = new List<int>();

        public ScenarioDialogWPF()
        {
            Title = Global.AppDisplayName;
            Width = 420;
            Height = 360;
            DockPanel panel = new DockPanel();
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            Button run = new Button { Content = "Run", Width = 75, Margin = new Thickness(4) };
            Button close = new Button { Content = "Close", Width = 75, Margin = new Thickness(4), IsCancel = true };
            run.Click += delegate { RunAll(); };
            close.Click += delegate { DialogResult = _runner.ScenarioCount > 0 && Enumerable(_runner).Exists(i => _runner.ScenarioHasRun(i)); };
            buttons.Children.Add(run);
            buttons.Children.Add(close);
            DockPanel.SetDock(buttons, Dock.Bottom);
            DockPanel.SetDock(_updateOutputs, Dock.Bottom);
            panel.Children.Add(buttons);
            panel.Children.Add(_updateOutputs);
            panel.Children.Add(_cases);
            Content = panel;
        }

        /// <summary>The variables (inputs first), the input values per case, and the cases found out of range.</summary>
        public void SetScenarioData(IVariable[] vars, int nInputs, object[,] scenarios, List<int> badScenarios)
        {
            _runner.SetScenarioData(vars, nInputs, scenarios);
            _badScenarios = badScenarios ?? new List<int>();
            ShowCases();
        }

        /// <summary>Runs every active case; the list then shows each case's run status.</summary>
        public void RunAll()
        {
            _runner.RunAllActiveSenarios();
            ShowCases();
        }

        private void ShowCases()
        {
            _cases.Items.Clear();
            for (int i = 0; i < _runner.ScenarioCount; i++)
            {
                string status = _runner.ScenarioHasRun(i) ? _runner.GetScenarioRunStatus(i) : (_badScenarios.Contains(i) ? "Out of range" : string.Empty);
                _cases.Items.Add(string.Format("{0}{1}  {2}", _runner.GetScenarioLabel(i), _runner.GetScenarioEnabled(i) ? "" : " (inactive)", status));
            }
        }

        private static List<int> Enumerable(ScenarioRunner runner)
        {
            List<int> indexes = new List<int>();
            for (int i = 0; i < runner.ScenarioCount; i++)
                indexes.Add(i);
            return indexes;
        }

        public bool UpdateOutputs { get { return _updateOutputs.IsChecked == true; } }

        /// <summary>The output values of the cases run (cases by output variable).</summary>
        public object[,] GetScenarioOutputData() { return _runner.GetScenarioOutputData(); }

        public bool BeforeSetInputsActive { get { return _runner.BeforeSetInputsMacroActive; } set { _runner.BeforeSetInputsMacroActive = value; } }
        public bool BeforeRunActive { get { return _runner.BeforeRunMacroActive; } set { _runner.BeforeRunMacroActive = value; } }
        public bool AfterRunActive { get { return _runner.AfterRunMacroActive; } set { _runner.AfterRunMacroActive = value; } }
        public string BeforeSetInputsMacro { get { return _runner.BeforeSetInputsMacroName; } set { _runner.BeforeSetInputsMacroName = value; } }
        public string BeforeRunMacro { get { return _runner.BeforeRunMacroName; } set { _runner.BeforeRunMacroName = value; } }
        public string AfterRunMacro { get { return _runner.AfterRunMacroName; } set { _runner.AfterRunMacroName = value; } }
        public bool SaveCopy { get { return _runner.SaveCopy; } set { _runner.SaveCopy = value; } }
        public string SaveLocation { get { return _runner.SaveLocation; } set { _runner.SaveLocation = value; } }
        public int NCases { get { return _runner.NCases; } set { _runner.NCases = value; } }
        public bool Restart { get { return _runner.Restart; } set { _runner.Restart = value; } }
        public bool ReInitialize { get { return _runner.ReInitialize; } set { _runner.ReInitialize = value; } }
    }
}

/*
 * WPF view for the general scenario. Each time it loads, it calls SetValueValidationRule on its
 * psvbox1 element. Its Dispose pair releases nothing: it only records disposal in disposedValue
 * and suppresses finalization.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    [DesignerGenerated()]
    public partial class GeneralScenarioView : BaseUserControl, IDisposable
    {
        private bool disposedValue;

        public GeneralScenarioView()
        {
            // Loaded can fire again after an unload, so subscribing here reapplies the rule on
            // every load, not only the first.
            Loaded += Scenario_General_Loaded;
            Unloaded += Scenario_General_Unloaded;

            InitializeComponent();
        }

        private void Scenario_General_Loaded(object sender, RoutedEventArgs e)
        {
            psvbox1.SetValueValidationRule();
        }

        private void Scenario_General_Unloaded(object sender, EventArgs e)
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
            }
            this.disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

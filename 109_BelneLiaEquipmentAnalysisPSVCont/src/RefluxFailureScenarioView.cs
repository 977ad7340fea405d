/*
 * WPF view for the reflux failure scenario. On each load it calls SetValueValidationRule on
 * psvbox1 and psvmultiper. UpdateForm and UpdateUnit forward refresh requests to the data context
 * by method name at run time. Its Dispose pair only sets disposedValue and suppresses
 * finalization.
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
    public partial class RefluxFailureScenarioView : BaseUserControl, IDisposable
    {
        private bool disposedValue;

        public RefluxFailureScenarioView()
        {
            Loaded += Scenario_RefluxFailure_Loaded;
            Unloaded += Scenario_RefluxFailure_Unloaded;

            InitializeComponent();
        }

        private void Scenario_RefluxFailure_Loaded(object sender, RoutedEventArgs e)
        {
            psvbox1.SetValueValidationRule();
            psvmultiper.SetValueValidationRule();
        }

        private void Scenario_RefluxFailure_Unloaded(object sender, EventArgs e)
        {
        }

        public void UpdateForm()
        {
            // LateCall looks up UpdateEditBoxes_RefluxFailure by name on whatever DataContext
            // holds at call time and ignores any return value. Renaming that method is not caught
            // at compile time, and a missing member fails only when this runs.
            NewLateBinding.LateCall(this.DataContext, null, "UpdateEditBoxes_RefluxFailure", new object[] { }, null, null, null, true);
        }

        public override void UpdateUnit()
        {
            NewLateBinding.LateCall(this.DataContext, null, "UnitSetUpdated_RefluxFailure", new object[] { }, null, null, null, true);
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

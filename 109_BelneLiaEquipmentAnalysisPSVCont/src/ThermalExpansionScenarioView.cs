/*
 * WPF view for the thermal expansion scenario. It caches its data context as a MainViewModel on
 * load, and UpdateForm and UpdateUnit forward refresh requests to the data context by method name
 * at run time. Dispose only marks the control disposed and suppresses finalization.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using RadioButton = System.Windows.Controls.RadioButton;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    [DesignerGenerated()]
    public partial class ThermalExpansionScenarioView : BaseUserControl, IDisposable
    {
        private MainViewModel vm;
        private bool disposedValue;

        public ThermalExpansionScenarioView()
        {
            Loaded += Scenario_ThermalExpansion_Loaded;
            Unloaded += Scenario_ThermalExpansion_Unloaded;

            InitializeComponent();
        }

        private void Scenario_ThermalExpansion_Loaded(object sender, RoutedEventArgs e)
        {
            // This is a direct cast: a DataContext of another type throws InvalidCastException
            // here, and a null context leaves vm null.
            vm = (MainViewModel)DataContext;
        }

        private void Scenario_ThermalExpansion_Unloaded(object sender, EventArgs e)
        {
        }

        public void UpdateForm()
        {
            // RefreshAllFields is resolved by name on the current DataContext when this runs, with
            // its return value ignored.
            NewLateBinding.LateCall(this.DataContext, null, "RefreshAllFields", new object[] { }, null, null, null, true);
        }

        public override void UpdateUnit()
        {
            // UnitSetChanged_ThermalExpansion is found by name only at call time, so the data
            // context must expose a method of that name when units change.
            NewLateBinding.LateCall(this.DataContext, null, "UnitSetChanged_ThermalExpansion", new object[] { }, null, null, null, true);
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

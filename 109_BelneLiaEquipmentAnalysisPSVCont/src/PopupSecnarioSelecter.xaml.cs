/*
 * Popup that lets the user pick a scenario by clicking a label, and passes that label's text to
 * subscribers of ScenarioChanged. Two boolean dependency properties, IsLiquidPhase and
 * IsVaporPhase, default to false and are exposed through CLR wrappers; no code here reads them.
 * The click handler closes the popup first and only then raises the event.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary 
{
   public partial class PopupSecnarioSelecter : Popup
    {
        public delegate void ScenarioChangedEventHandler(string selectedSce);
        /// <summary>
        /// Backing delegate for ScenarioChanged; it is null while nobody is subscribed.
        /// </summary>
        private ScenarioChangedEventHandler ScenarioChangedEvent;
        public event ScenarioChangedEventHandler ScenarioChanged
        {
            add
            {
                ScenarioChangedEvent = (ScenarioChangedEventHandler)System.Delegate.Combine(ScenarioChangedEvent, value);
            }
            remove
            {
                ScenarioChangedEvent = (ScenarioChangedEventHandler)System.Delegate.Remove(ScenarioChangedEvent, value);
            }
        }

        public static readonly DependencyProperty IsLiquidPhaseProperty = DependencyProperty.Register("IsLiquidPhase", typeof(bool), typeof(PopupSecnarioSelecter), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty IsVaporPhaseProperty = DependencyProperty.Register("IsVaporPhase", typeof(bool), typeof(PopupSecnarioSelecter), new FrameworkPropertyMetadata(false));

        public PopupSecnarioSelecter()
        {
           InitializeComponent();
        }

        public bool IsLiquidPhase
        {
            get
            {
                // Conversions.ToBoolean turns the boxed dependency-property value back into a
                // bool.
                return Conversions.ToBoolean(this.GetValue(PopupSecnarioSelecter.IsLiquidPhaseProperty));
            }
            set
            {
                this.SetValue(PopupSecnarioSelecter.IsLiquidPhaseProperty, value);
            }
        }

        public bool IsVaporPhase
        {
            get
            {
                return Conversions.ToBoolean(this.GetValue(PopupSecnarioSelecter.IsVaporPhaseProperty));
            }
            set
            {
                this.SetValue(PopupSecnarioSelecter.IsVaporPhaseProperty, value);
            }
        }

        private void Label_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The sender is cast directly, so it must be a Label; its content text becomes the
            // scenario name.
            var val = ((Label)sender).Content.ToString();

            // Empty text is ignored: the popup stays open and no event is raised.
            if (!string.IsNullOrEmpty(val))
            {
                IsOpen = false;

                // A local copy keeps the null check and the call on the same delegate.
                ScenarioChangedEventHandler handler = ScenarioChangedEvent;
                if (handler != null)
                {
                    handler(val);
                }
            }

        }
    }
}

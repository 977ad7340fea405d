/*
 * Shows the current emergency scenario as text and lets the user choose another from labels in a
 * popup. When a label is clicked, its text is mapped to an EmergScenarioType and kept in SceTag.
 * The text is then shown in text1, the popup is closed, and ScenarioChanged is raised. Setting
 * SelectedSce from code updates the same text but raises PropertyChanged instead of
 * ScenarioChanged. IsLiquidPhase and IsVaporPhase are bindable flags that default to false.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Input;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary

{
    /// <summary>
    /// ScenarioSelecter.xaml 的交互逻辑
    /// </summary>
    public partial class ScenarioSelecter : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Bindable flag that defaults to false; the code-behind here never reads it, so it only
        /// holds a value for bindings.
        /// </summary>
        public static readonly DependencyProperty IsLiquidPhaseProperty = DependencyProperty.Register(
            "IsLiquidPhase", typeof(Boolean), typeof(ScenarioSelecter), new FrameworkPropertyMetadata(false));

        public bool IsLiquidPhase { get { return (bool)GetValue(IsLiquidPhaseProperty); } set { SetValue(IsLiquidPhaseProperty, value); } }

        public static readonly DependencyProperty IsVaporPhaseProperty = DependencyProperty.Register(
            "IsVaporPhase", typeof(Boolean), typeof(ScenarioSelecter), new FrameworkPropertyMetadata(false));

        public bool IsVaporPhase { get { return (bool)GetValue(IsVaporPhaseProperty); } set { SetValue(IsVaporPhaseProperty, value); } }
        
        public ScenarioSelecter()
        {
            InitializeComponent();
        }
        private BelneLia.EquipmentAnalysis.Infrastructure.EmergScenarioType _sceTag;
        private string _selectedSce;
        /// <summary>
        /// Plain field-backed property, so assigning it raises no event and leaves text1 unchanged.
        /// </summary>
        public EmergScenarioType SceTag { get => _sceTag; set => _sceTag = value; }
        public string SelectedSce
        {
            get { return _selectedSce; }
            // Keeps the field, the shown text and its tooltip in step, then notifies binders under
            // the name SelectedSce; SceTag is not changed and ScenarioChanged is not raised.
            set
            {
                _selectedSce = value;
                text1.Text = value;
                text1.ToolTip = value;
                if (PropertyChangedEvent != null)
                    PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs("SelectedSce"));
                
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        /// <summary>
        /// Handlers are kept in PropertyChangedEvent, which only the SelectedSce setter invokes; a
        /// null field means there are no subscribers.
        /// </summary>
        public new event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedEvent, value);
            }
            remove
            {
                PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedEvent, value);
            }
        }
        public delegate void ScenarioChangedEventHandler();
        private ScenarioChangedEventHandler ScenarioChangedEvent;
        /// <summary>
        /// Raised with no arguments after a label pick, so handlers must read SceTag to learn the
        /// new choice.
        /// </summary>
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

        /// <summary>
        /// Handles a click on a popup label; a label with empty content is ignored and the popup
        /// stays open.
        /// </summary>
        private void Label_MouseDown(object sender, MouseButtonEventArgs e)
        {
            var content = ((Label)sender).Content.ToString();
            if (!string.IsNullOrEmpty(content))
            {
                // Maps the label text to the enum; if the mapping yields null, GetValueOrDefault
                // stores the enum's default value.
                _sceTag = TranslateUiStrings.EmergScenarioType.Enum(content).GetValueOrDefault() ;
                // Writes text1 directly instead of going through SelectedSce, so _selectedSce
                // keeps its old value and PropertyChanged is not raised.
                text1.Text = content;
                text1.ToolTip = content;
                myPop.IsOpen = false;
                if (ScenarioChangedEvent != null) ScenarioChangedEvent();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Internal;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    /// <summary>
    /// What the configuration dialog edits: the behaviour mode and which tiers the axis shows, with
    /// their steps. Load reads them from the axis; Unload writes them back when the dialog was accepted.
    /// </summary>
    public class DateTimeAxisConfigurationData
    {
        private readonly DateTimeAxis _axis;

        public DateTimeAxisConfigurationData(DateTimeAxis axis)
        {
            _axis = axis;
            Tiers = new ObservableCollection<TierItem>();
        }

        public string Title { get; set; }

        public DateTimeAxisBehaviorMode BehaviorMode { get; set; }

        public ObservableCollection<TierItem> Tiers { get; private set; }

        public bool IsAccepted { get; set; }

        public void Load()
        {
            BehaviorMode = _axis.BehaviorMode;
            Tiers.Clear();
            foreach (var setting in DateTimeAxisTierLayout.CreateAllowedSettings(_axis.ConfigurationDialogSetting))
            {
                var shown = _axis.TierSettings.FirstOrDefault(x => x.GetType() == setting.GetType());
                Tiers.Add(new TierItem { Setting = shown ?? setting, IsShown = shown != null, Step = (shown ?? setting).Step });
            }
        }

        public void Unload()
        {
            if (!IsAccepted) return;
            _axis.BehaviorMode = BehaviorMode;
            _axis.PressUpdatingTiersLayout();
            while (_axis.TierSettings.Count > 0) _axis.TierSettings.RemoveAt(0);
            foreach (var item in Tiers.Where(x => x.IsShown))
            {
                item.Setting.Step = Math.Max(1, item.Step);
                _axis.TierSettings.Add(item.Setting);
            }
            _axis.FreeUpdatingTiersLayout();
            DateTimeAxisHelper.UpdateDateTimeAxisTiers(_axis);
        }

        public class TierItem
        {
            public DateTimeAxisTierSettingBase Setting { get; set; }
            public string Name { get { return Setting.GetType().Name.Replace("DateTimeAxisTierSetting", string.Empty); } }
            public bool IsShown { get; set; }
            public int Step { get; set; }
        }
    }

    /// <summary>
    /// The axis configuration window, over a <see cref="DateTimeAxisConfigurationData"/> as DataContext.
    /// </summary>
    public class DateTimeAxisConfigurationDialog : Window
    {
        public DateTimeAxisConfigurationDialog()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ResizeMode = ResizeMode.NoResize;
            SetBinding(TitleProperty, new Binding("Title"));

            var root = new StackPanel { Margin = new Thickness(8) };
            root.Children.Add(new Label { Content = Properties.Resources.ConfigurationWindow_BehaviorMode });
            var mode = new ComboBox { ItemsSource = Enum.GetValues(typeof(DateTimeAxisBehaviorMode)) };
            mode.SetBinding(ComboBox.SelectedItemProperty, new Binding("BehaviorMode"));
            root.Children.Add(mode);

            var tierTemplate = new DataTemplate();
            var row = new FrameworkElementFactory(typeof(StackPanel));
            row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            var shown = new FrameworkElementFactory(typeof(CheckBox));
            shown.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsShown"));
            shown.SetBinding(ContentControl.ContentProperty, new Binding("Name"));
            shown.SetValue(FrameworkElement.WidthProperty, 120d);
            row.AppendChild(shown);
            var stepLabel = new FrameworkElementFactory(typeof(TextBlock));
            stepLabel.SetValue(TextBlock.TextProperty, Properties.Resources.ConfigurationWindow_Step);
            row.AppendChild(stepLabel);
            var step = new FrameworkElementFactory(typeof(TextBox));
            step.SetBinding(TextBox.TextProperty, new Binding("Step"));
            step.SetValue(FrameworkElement.WidthProperty, 40d);
            row.AppendChild(step);
            tierTemplate.VisualTree = row;
            var tiers = new ItemsControl { ItemTemplate = tierTemplate, Margin = new Thickness(0, 8, 0, 8) };
            tiers.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Tiers"));
            root.Children.Add(tiers);

            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            var ok = new Button { Content = "OK", IsDefault = true, Width = 75, Margin = new Thickness(4) };
            ok.Click += (s, e) =>
            {
                var data = DataContext as DateTimeAxisConfigurationData;
                if (data != null) data.IsAccepted = true;
                DialogResult = true;
            };
            buttons.Children.Add(ok);
            buttons.Children.Add(new Button { Content = "Cancel", IsCancel = true, Width = 75, Margin = new Thickness(4) });
            root.Children.Add(buttons);
            Content = root;
        }
    }
}

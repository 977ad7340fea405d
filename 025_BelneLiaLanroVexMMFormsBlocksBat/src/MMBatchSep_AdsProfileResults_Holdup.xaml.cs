/*
 * A WPF tab page that shows or hides columns of the stage holdup grid using a comma-separated key
 * list in StageFieldSets. OnInitialized binds that property one-way to the same-named property of
 * the data context. Each value change calls UpdateStageAdsDataGridFields, and so does the first
 * Loaded event. The update applies only while ProfilesResultHoldup_opt1 is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.Visualisation.Controls.Support.Wpf;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId("MMBatchSep_AdsProfileResults_Holdup")]
    public partial class MMBatchSep_AdsProfileResults_Holdup : MMTabPage
    {
        /// <summary>
        /// Set on the first Loaded event so later Loaded events, which WPF can raise again when the
        /// page re-enters the visual tree, skip the update.
        /// </summary>
        private bool _loaded;

        public MMBatchSep_AdsProfileResults_Holdup()
        {
            InitializeComponent();
            this.ViewModelType = typeof(MMBatchSep_AdsProfileResults_Holdup_ViewModel);

            Loaded += MMBatchSep_ProfileResults_Holdup_Loaded;
        }

        #region properties

        public string StageFieldSets
        {
            get => (string)GetValue(StageFieldSetsProperty);
            set => SetValue(StageFieldSetsProperty, value);
        }

        #endregion

        #region methods

        protected override void OnInitialized(EventArgs e)
        {
            // The binding names a path but no source, so it resolves against the DataContext;
            // OneWay means the grid never writes the value back.
            this.SetBinding(StageFieldSetsProperty,
                new System.Windows.Data.Binding(nameof(StageFieldSets)) { Mode = System.Windows.Data.BindingMode.OneWay });
            base.OnInitialized(e);
        }

        private void MMBatchSep_ProfileResults_Holdup_Loaded(object sender, RoutedEventArgs e)
        {
            if (_loaded)
            {
                return;
            }

            _loaded = true;
            UpdateStageAdsDataGridFields();
        }

        public void UpdateStageAdsDataGridFields()
        {
            // A null or empty list leaves every field's visibility as it is rather than collapsing
            // all of them.
            if (string.IsNullOrEmpty(StageFieldSets))
            {
                return;
            }

            // Entries are not trimmed: "A, B" yields "A" and " B", so a field keyed "B" would be
            // collapsed.
            var keyList = new List<string>(StageFieldSets.Split(new[] { ',' }));

            if (ProfilesResultHoldup_opt1.IsChecked == true)
            {
                foreach (AdsField field in grdStageHoldup.Fields)
                {
                    // Fields without a key keep whatever visibility they already have.
                    if (string.IsNullOrEmpty(field.Key))
                    {
                        continue;
                    }

                    if (!keyList.Contains(field.Key))
                    {
                        field.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        field.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        #endregion

        #region event handlers

        private static void OnStageFieldSetsPropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            (d as MMBatchSep_AdsProfileResults_Holdup)?.UpdateStageAdsDataGridFields();
        }

        #endregion


        #region Dependency Property Definitions

        public static readonly DependencyProperty StageFieldSetsProperty
            = DependencyProperty.Register(nameof(StageFieldSets),
                typeof(string),
                typeof(MMBatchSep_AdsProfileResults_Holdup),
                new FrameworkPropertyMetadata(OnStageFieldSetsPropertyChanged));

        #endregion
    }
}

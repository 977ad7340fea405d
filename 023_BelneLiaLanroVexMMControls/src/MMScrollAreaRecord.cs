/*
 * Describes one record of a scroll area: its field definitions, plus an optional name, row height
 * and visibility binding path. Changing IsVisible finds this record's position in the parent's
 * MMRecords list and shows or collapses the grid record at that same index. ParentScrollArea must
 * be set, and both lists kept aligned, before IsVisible changes.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Child elements declared in XAML are added to Fields.
    /// </summary>
    [ContentProperty("Fields")]
    public class MMScrollAreaRecord : DependencyObject, IDisposable
    {
        private MMScrollAreaFieldCollection _Fields = new MMScrollAreaFieldCollection();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MMScrollAreaFieldCollection Fields
        {
            get { return _Fields; }
        }

        internal MMScrollAreaBase ParentScrollArea { get; set; }

        [DefaultValue(null)]
        public string IsVisibleBindingPath { get; set; }

        /// <summary>
        /// Defaults to true, so a record starts visible and the grid is touched only when it
        /// changes.
        /// </summary>
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(MMScrollAreaRecord), new UIPropertyMetadata(true));
        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property == IsVisibleProperty)
            {
                // The third MMRecord (index 2) toggles DataGrid.Records[2].
                var index = (ParentScrollArea as IManualLayout).MMRecords.IndexOf(this);
                ParentScrollArea.DataGrid.Records[index].Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        [DefaultValue(null)]
        public string Name { get; set; }
        [DefaultValue(null)]
        public double? RowHeight { get; set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~MMScrollAreaRecord()
        {
            Dispose(false);
        }

        /// <summary>
        /// Does nothing here; disposing is false when reached from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

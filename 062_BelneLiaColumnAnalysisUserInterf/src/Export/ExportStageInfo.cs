/*
 * Holds one row of the export stage grid: a stage number, the display texts for whether it is a
 * feed or draw stage and for its internal type, and an export checkbox. Only IsExport raises
 * PropertyChanged, so only the checkbox state updates bound views after the row is built.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Export;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using BelneLia.ColumnAnalysis.UserInterfaces.Report;
using Microsoft.Practices.Unity;
using System.Windows;
using System.ComponentModel;
using System.Windows.Markup;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using Microsoft.Win32;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    public class ExportStageInfo : INotifyPropertyChanged
    {
        private bool _isExport;

        public int StageNumber { get; set; }

        public string IsFeedOrDraw { get; set; } //Yes/No

        /// <summary>
        /// Filled from a localized tray or packing resource string, chosen from the stage type of
        /// the section range that contains the stage.
        /// </summary>
        public string InternalType { get; set; } //Tray/Packing

        public bool IsExport
        {
            get { return _isExport; }
            set
            {
                // The backing field is stored before raising the notification, so a listener that
                // reads IsExport sees the new value.
                _isExport = value;
                NotifyPropertyChanged("IsExport");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

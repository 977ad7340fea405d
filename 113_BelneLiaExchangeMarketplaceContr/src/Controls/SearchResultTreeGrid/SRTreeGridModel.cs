/*
 * Holds the documents shown by the search-result tree grid. It copies the given list into an
 * observable collection so a bound view sees later additions and removals. It also exposes a
 * download-enabled flag that raises a change notification when set.
 */
using BelneLia.Exchange.Downloader;
using System.Windows;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultTreeGrid
{
    public class SRTreeGridModel :ViewModelBase
    {
        private ObservableCollection<DocumentSetInfoUIx> _Files;
        /// <summary>
        /// Read-only, so callers change the contents and never replace the collection instance.
        /// </summary>
        public ObservableCollection<DocumentSetInfoUIx> Files
        {
            get { return _Files; }
        }

        private bool _EnalbeDownload = true;
        public bool EnableDownload
        {
            get { return _EnalbeDownload; }
            set
            {
                _EnalbeDownload = value;
                this.RaisePropertyChanged("EnableDownload");
            }
        }
        public SRTreeGridModel(List<DocumentSetInfoUIx> inputtedFiles)
        {
            _Files = new ObservableCollection<DocumentSetInfoUIx>();
            foreach (DocumentSetInfoUIx item in inputtedFiles)
            {
                _Files.Add(item);
            }
        }
    }


}

using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultListBox
{
    /// <summary>
    /// This is  main view model for main box control
    /// </summary>
    public class SRListBoxModel : ViewModelBase
    {
        private ObservableCollection<DocumentSetInfoUIx> _Files;
        public ObservableCollection<DocumentSetInfoUIx> Files
        {
            get { return _Files; }
        }

        private bool _EnalbeDownload;

        public bool EnableDownload
        {
            get { return _EnalbeDownload; }
            set
            {
                _EnalbeDownload = value;
                RaisePropertyChanged("EnableDownload");
            }
        }

        public SRListBoxModel(List<DocumentSetInfoUIx> inputtedFiles)
            : this(inputtedFiles, null) { }

        public SRListBoxModel(List<DocumentSetInfoUIx> inputtedFiles, Dictionary<string, Dictionary<string, int>> fieldFacets)
        {
            Dictionary<string, int> contentTypeFacets = new Dictionary<string, int>();
            this._Files = new ObservableCollection<DocumentSetInfoUIx>();
            // Counts come only from the facet group named by the technology field; with no facets,
            // or no such group, every file keeps its own CurrentTypeCount.
            if (fieldFacets != null && fieldFacets.ContainsKey(SearchEngineFields.GetField(SolrFields.TechnologyField)))
            {
                contentTypeFacets = fieldFacets[SearchEngineFields.GetField(SolrFields.TechnologyField)];
            }

            foreach (DocumentSetInfoUIx file in inputtedFiles)
            {
                //You get the main content type, as search result based on the service response, it decides the TechnologyField faucets count. if this file's technology doesn't exist in facets list, don't update it
                if (contentTypeFacets != null && contentTypeFacets.ContainsKey(file.SourceContentType))
                {
                    // The count is the number of results of this file's content type, e.g. a facet
                    // entry "X" -> 12 sets 12 on every file whose SourceContentType is "X".
                    file.CurrentTypeCount = contentTypeFacets[file.SourceContentType];
                }
                // Files are added in input order, so the list shows them as the search service
                // returned them.
                this._Files.Add(file);
            }
        }

    }
}

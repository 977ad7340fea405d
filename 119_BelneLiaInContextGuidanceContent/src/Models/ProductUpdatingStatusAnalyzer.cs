namespace BelneLia.InContextGuidance.ContentFetchingService.Models
{
    /// <summary>
    /// Progress of one product's update: the contexts step and the items step count half each.
    /// </summary>
    public class ProductUpdatingStatusAnalyzer
    {
        private int _contextsTotalPages, _contextsDonePages, _itemsTotalPages, _itemsDonePages;
        private bool _contextsEnded, _itemsEnded;

        public double DonePercents => (StepDone(_contextsEnded, _contextsDonePages, _contextsTotalPages) + StepDone(_itemsEnded, _itemsDonePages, _itemsTotalPages)) * 50.0;

        public void ReportContextsUpdateBegin(int totalPages) => _contextsTotalPages = totalPages;
        public void ReportContextsUpdateProgress(int donePages) => _contextsDonePages = donePages;
        public void ReportContextsUpdateEnd() => _contextsEnded = true;
        public void ReportItemsUpdateBegin(int totalPages) => _itemsTotalPages = totalPages;
        public void ReportItemsUpdateProgress(int donePages) => _itemsDonePages = donePages;
        public void ReportItemsUpdateEnd() => _itemsEnded = true;

        private static double StepDone(bool ended, int donePages, int totalPages)
        {
            if (ended) return 1.0;
            return totalPages > 0 ? (double)donePages / totalPages : 0.0;
        }
    }
}

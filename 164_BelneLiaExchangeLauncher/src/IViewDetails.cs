/*
 * Declares how a details view pages through search records and checks downloads. Callers first
 * test HasNextRecord or HasPreviousRecord, then call a Request method. The Request methods return
 * nothing: OnRecordComingEvent delivers RecordComingExtArgs to subscribers, and GetCurrentRecord
 * returns the record being shown. CheckCurrentDownloadValid and NotifyInvalidDownload both take
 * that same record type.
 */
using System.Windows;
using System.Windows.Controls;


namespace BelneLia.Exchange.Launcher {
    public delegate void RecordComingHandler(object sender, RecordComingExtArgs e);

    /// <summary>
    /// This interface represents a searchresult item in the view details window
    /// </summary>
    public interface IViewDetails {
        DetailSource WhereDetailSourceFrom { get; }
        bool IsUpdatePreview { get; }
        bool IsNeedSearching { get; }

        bool HasNextRecord();
        bool HasPreviousRecord();

        BelneLia.Exchange.DynamicCore.DocumentSetInfo GetCurrentRecord();

        event RecordComingHandler OnRecordComingEvent;
        void RequestNextRecord();
        void RequestPreviousRecord();

        void NotifyInvalidDownload(BelneLia.Exchange.DynamicCore.DocumentSetInfo currentInfo);

        bool CheckCurrentDownloadValid(BelneLia.Exchange.DynamicCore.DocumentSetInfo currentInfo);

        void OnDetailsViewClosed();
    }
}

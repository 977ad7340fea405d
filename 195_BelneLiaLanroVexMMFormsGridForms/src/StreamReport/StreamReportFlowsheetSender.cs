/*
 * Prepares a stream report control to be placed on the flowsheet and tells the rest of the
 * application through the event aggregator resolved from the control's Unity container.
 * Construction publishes a modify-variables event right away, carrying the control's main node
 * path, template item and the two sync flags. SendToFlowsheet later publishes a separate
 * place-on-flowsheet event for the same control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.Visualisation.CommonImages;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// Used to place stream report on the flowsheet.
    /// </summary>
    public class StreamReportFlowsheetSender
    {
        private readonly StreamReportControl _src;
        public StreamReportFlowsheetSender(StreamReportControl src, bool syncTemplate, bool syncStreamGroup)
        {
            if (src == null)
            {
                throw new ArgumentNullException("src");
            }
            _src = src;
            // The flags are set on the control before the event is published, so the control and
            // the event carry the same values.
            _src.NeedSyncTheUserTemplate = syncTemplate;
            _src.NeedSyncStreamGroup = syncStreamGroup;
            _src.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<StreamReportControlModifyVariablesEvent>()
           .Publish(new StreamReportControlModifyVariablesEventArgs(_src.MainNodePath, _src.TemplateItem, syncTemplate, syncStreamGroup));
        }

        public void SendToFlowsheet()
        {
            // Without a container there is no event aggregator to resolve, so the call does
            // nothing.
            if (_src == null || _src.UnityContainer == null)
            {
                return;
            }
            var commonImages = new CommonImages();
            var image = new Image();
            image.Source = commonImages.StreamSummary_16;
            _src.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<StreamSummaryFormPlaceOnFlowsheetEvent>()
                .Publish(new StreamSummaryFormPlaceOnFlowsheetEventArgs(_src, image , _src.MainNodePath, false));

        }
    }
}

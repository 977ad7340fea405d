/*
 * Turns document actions into browse-history records. StartListen lazily creates one shared
 * listener, and its private constructor subscribes receiver_OnAfterAction to the
 * DocItemEventReceiver's OnAfterAction event. For each event about a full, non-partial document,
 * the handler maps the action type and source through Commons and serializes the extra information
 * into a small XML string. It then stamps the current UTC time and hands the History entry to
 * BrowseHistoryUpdateWatcher. Events flagged IsDownload=true produce no record, and neither do
 * events that throw anywhere in that path.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.BrowseHistory;
namespace BelneLia.Exchange.MarketplaceControlWpf
{
    //Marketplace  internal aciton
    internal class InternalEventListener
    {
        /// <summary>
        /// Runs once per document action raised by the receiver; a null DocItem ends the handling
        /// with nothing recorded.
        /// </summary>
        private void receiver_OnAfterAction(DocItemEventArg e)
        {
            if (e.DocItem == null)
            {
                return;
            }
            //only keep the history of full document 
            if (e.DocItem.IsPartial)
            {
                return;
            }

            string data = string.Empty;
            int index = 0;
            // This loop is skipped when OtherInformations is null.
            // Keys after the first get a leading indent.
            if (e.OtherInformations != null)
            {
                foreach (var key in e.OtherInformations.Keys)
                {
                    index++;
                    if (index > 1)
                    {
                        data += "      " + key + ":" + e.OtherInformations[key] + Environment.NewLine;
                        continue;
                    }
                    data += key + ":" + e.OtherInformations[key] + Environment.NewLine;
                }
            }

            // Any exception from here on is swallowed and the event leaves no history. Examples
            // are bool.Parse on an IsDownload value other than true or false, or a key that is not
            // a valid XML attribute name.
            try
            {

                var t = Commons.ConvertToOperationType(e.ActionType);
                var s = Commons.ConvertToOperationSource(e.WhereDetailSourceFrom);
                var opData = string.Empty;
                // With no extra information, opData stays an empty string rather than an empty
                // data element.
                if (e.OtherInformations != null && e.OtherInformations.Count > 0)
                {
                    var isDownload = false;
                    const string atstKey = "IsDownload";
                    if (e.OtherInformations.ContainsKey(atstKey))
                    {
                        isDownload = bool.Parse(e.OtherInformations[atstKey]);
                    }

                    if (isDownload)
                    {
                        //DLS4打开了文档，而文档的xml中attribute IsDownload=true，则不会个防问做记录。
                        return;
                    }

                    // Each key becomes an attribute of one data element, e.g. {Page=3, Mode=Read}
                    // yields <data Page="3" Mode="Read" />.
                    using (var sw = new DynamicCore.Utf8StringWriter())
                    {
                        using (var xw = new XmlTextWriter(sw))
                        {
                            xw.Formatting = Formatting.Indented;
                            xw.WriteStartElement("data");
                            foreach (var kv in e.OtherInformations)
                            {
                                xw.WriteAttributeString(kv.Key, kv.Value);
                            }
                            xw.WriteEndElement();
                        }
                        // Read only after the XmlTextWriter is disposed, so the closing tag has
                        // been flushed into the string writer.
                        opData = sw.ToString();
                    }
                }

                var h = new BelneLia.Exchange.Downloader.History();
                h.Info = e.DocItem;
                h.OperationType = t;
                h.OperationSource = s;
                h.OperationData = opData;
                h.TimeStamp = DateTime.Now.ToUniversalTime();

                BrowseHistoryUpdateWatcher.Instance.Add(h);

            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// _Lock guards creation, so concurrent first calls to StartListen still build a single
        /// listener and the event handler is not subscribed twice.
        /// </summary>
        private static object _Lock = new object();
        private static InternalEventListener _Instance;

        public static InternalEventListener StartListen()
        {
            if (_Instance == null)
            {
                lock (_Lock)
                {
                    if (_Instance == null)
                    {
                        _Instance = new InternalEventListener();
                    }
                }
            }

            return _Instance;
        }

        private InternalEventListener()
        {
            //watch docItem action
            var receiver = DocItemEventReceiver.GetInstance();
            receiver.OnAfterAction += new DocItemAction(receiver_OnAfterAction);
        }
    }

}

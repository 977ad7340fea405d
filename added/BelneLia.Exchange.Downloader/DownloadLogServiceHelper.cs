using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Linq;
using BelneLia.Exchange.SecureServices;
using DownloadLogService;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// The payment page a purchase posts to: its URL and the form (HTML, or Base64 for a data stream).
    /// </summary>
    public class CBSInfo
    {
        public string OrderPageURL { get; set; }
        public string HTMLContent { get; set; }
    }

    /// <summary>
    /// Calls of the marketplace on the download log service (through the secure services): the download and purchase
    /// record of a set, purchases and the user's search logs.
    /// </summary>
    public static class DownloadLogServiceHelper
    {
        /// <summary>The user's record of the set, with its purchase state (the service answers compressed).</summary>
        public static DownloadLogItem GetDownloadLogAndPurchaseCompress(string docGuid, string userID, string machineName, string productName,
            int productInternalVersion, string uiCulture, bool needToPurchase)
        {
            using (var proxy = MarketplaceServices<IDownloadLog>.Connect())
            {
                byte[] data = proxy.TheService.GetDownloadLogAndPurchaseCompress(docGuid, userID, machineName, productName, productInternalVersion, uiCulture, needToPurchase);
                return DownloadLogItem.DeSerializeCompressSearchResult(data);
            }
        }

        /// <summary>Sends the record back (compressed) and returns it as the service stored it.</summary>
        public static DownloadLogItem UpdateDownloadRecord(DownloadLogItem item)
        {
            using (var proxy = MarketplaceServices<IDownloadLog>.Connect())
            {
                byte[] data = proxy.TheService.AddOrUpdateDownloadLogCompress(Compress(item));
                return DownloadLogItem.DeSerializeCompressSearchResult(data);
            }
        }

        /// <summary>Adds or updates the user's browse record of a set.</summary>
        public static DownloadLogItem UpdateBrowseRecord(DownloadLogItem item)
        {
            using (var proxy = MarketplaceServices<IDownloadLog>.Connect())
            {
                byte[] data = proxy.TheService.AddOrUpdateBrowseLogCompress(Compress(item));
                return DownloadLogItem.DeSerializeCompressSearchResult(data);
            }
        }

        public static PurchaseNeedInfo RecordPurchase(PurchaseInformation purchase)
        {
            using (var proxy = MarketplaceServices<IDownloadLog>.Connect())
                return proxy.TheService.RecordPurchase(purchase);
        }

        /// <summary>Clears the user's browse (search) history of the product version.</summary>
        public static void ClearSearchLogs(string userID, string productName, string productInternalVersion)
        {
            using (var proxy = MarketplaceServices<IDownloadLog>.Connect())
                proxy.TheService.ClearUserBrowseHistory(userID, productName, Convert.ToInt32(productInternalVersion));
        }

        /// <summary>Reads the payment page of the service's CyberSource XML (OrderPageURL and HTMLContent elements).</summary>
        public static CBSInfo ParseCBSInfo(string cyberSourceXml)
        {
            XElement root = XElement.Parse(cyberSourceXml);
            return new CBSInfo
            {
                OrderPageURL = (string)root.Element("OrderPageURL"),
                HTMLContent = (string)root.Element("HTMLContent")
            };
        }

        private static byte[] Compress(DownloadLogItem item)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(DownloadLogItem)).WriteObject(stream, item);
                ArraySegment<byte> compressed = DownloadLogItem.CompressBuffer(new ArraySegment<byte>(stream.ToArray()), 0);
                var data = new byte[compressed.Count];
                Array.Copy(compressed.Array, compressed.Offset, data, 0, compressed.Count);
                return data;
            }
        }
    }
}

// Stand-in for the Exchange knowledge base server: products, items, attachments and web logins are kept
// in memory (filled by whoever hosts it); files are served in chunks, attachments zipped per solution.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Text;
using BelneLia.Exchange.KnowledgeBase.Entities;

namespace BelneLia.Exchange.KnowledgeBase
{
    public class KnowledgeBaseService : IKnowledgeBaseWCF
    {
        public const int ChunkSize = 65536;

        public static readonly List<Product> Products = new List<Product>();
        public static readonly List<KBItem> Items = new List<KBItem>();
        public static readonly List<AttachmentItem> Attachments = new List<AttachmentItem>();
        public static readonly Dictionary<string, string> Users = new Dictionary<string, string>();
        public static readonly Dictionary<string, DateTime> Deleted = new Dictionary<string, DateTime>();
        static readonly Dictionary<string, byte[]> tempFiles = new Dictionary<string, byte[]>();

        public User Login(string webLogin, string password)
        {
            if (webLogin == null || !Users.TryGetValue(webLogin, out string stored))
            {
                throw Fault("1001", "User does not exist");
            }
            if (stored != password)
            {
                throw Fault("1003", "Wrong password");
            }
            return new User { WebLogin = webLogin, IsLoggedIn = true };
        }

        public User LoginEx(string webLogin, string password)
        {
            try
            {
                return Login(webLogin, password);
            }
            catch (FaultException<KBServiceException> ex)
            {
                return new User { WebLogin = webLogin, IsLoggedIn = false, ReasonCode4FailedLogin = ex.Code.Name };
            }
        }

        public List<Product> GetAllKBProducts()
        {
            return Products.ToList();
        }

        public List<KBItem> GetAllKBItemsByProduct(string productId, int pageIndex, int pageSize)
        {
            return Items.Where(i => i.ProductId == productId).Skip(pageIndex * pageSize).Take(pageSize).ToList();
        }

        public List<KBItem> GetAddedKBItemsByProductWithinGivenDays(string productId, int days)
        {
            return Items.Where(i => i.ProductId == productId && i.Created >= DateTime.Now.AddDays(-days)).ToList();
        }

        public List<KBItem> GetUpdatedKBItemsByProductWithinGivenDays(string productId, int days)
        {
            return Items.Where(i => i.ProductId == productId && i.Updated > i.Created && i.Updated >= DateTime.Now.AddDays(-days)).ToList();
        }

        public List<string> GetDeletedItemKBIDsByWithinGivenDays(int days)
        {
            return Deleted.Where(d => d.Value >= DateTime.Now.AddDays(-days)).Select(d => d.Key).ToList();
        }

        public List<AttachmentItem> GetAttachmentsByKBID(string kbId)
        {
            return Attachments.Where(a => a.SolutionID == kbId).ToList();
        }

        public List<ProductVersion> GetKBSupportedProductVersion(string kbId)
        {
            return Item(kbId).SupportedVersions.ToList();
        }

        public string GetKBItemLongDescriptionText(string solutionID, LongDescriptionFormat format)
        {
            return Item(solutionID).LongDescription ?? string.Empty;
        }

        public byte[] GetKBItemLongDescriptionData(string solutionID, LongDescriptionFormat format)
        {
            using (var result = new MemoryStream())
            {
                using (var zip = new GZipStream(result, CompressionMode.Compress))
                {
                    byte[] text = Encoding.UTF8.GetBytes(GetKBItemLongDescriptionText(solutionID, format));
                    zip.Write(text, 0, text.Length);
                }
                return result.ToArray();
            }
        }

        public RemoteFileResponse DownloadKBItemLongDescription(RemoteFileRequest request, LongDescriptionFormat format)
        {
            byte[] text = Encoding.UTF8.GetBytes(GetKBItemLongDescriptionText(request.SolutionID, format));
            return Chunk(text, request, request.SolutionID + ".rtf", request.FileServerPath);
        }

        public RemoteFileInfo GetSolutionAttachmentsURL(string solutionID, string webLogin)
        {
            return GetSolutionAttachmentsURL2(solutionID, webLogin, null);
        }

        public RemoteFileInfo GetSolutionAttachmentsURL2(string solutionID, string webLogin, List<string> attachIDs)
        {
            if (webLogin == null || !Users.ContainsKey(webLogin))
            {
                throw Fault("1001", "User does not exist");
            }
            string path = Zip(solutionID, attachIDs);
            return new RemoteFileInfo
            {
                SolutionID = solutionID,
                FileName = Path.GetFileName(path),
                FileServerPath = path,
                InternetURL = "http://localhost/kb/" + path,
                TotalFileSize = tempFiles[path].Length
            };
        }

        public RemoteFileResponse DownloadSolutionAttachment(RemoteFileRequest request)
        {
            string path = string.IsNullOrEmpty(request.FileServerPath) ? Zip(request.SolutionID, null) : request.FileServerPath;
            if (!tempFiles.TryGetValue(path, out byte[] data))
            {
                data = new byte[0];
            }
            return Chunk(data, request, Path.GetFileName(path), path);
        }

        public void CleanupTempFile(RemoteFileInfo remoteFile)
        {
            lock (tempFiles)
            {
                tempFiles.Remove(remoteFile.FileServerPath);
            }
        }

        static KBItem Item(string solutionID)
        {
            KBItem item = Items.FirstOrDefault(i => i.SolutionID == solutionID);
            if (item == null)
            {
                throw new FaultException<KBServiceException>(new KBServiceException { Message = "No item " + solutionID }, "No item " + solutionID);
            }
            return item;
        }

        static string Zip(string solutionID, List<string> attachIDs)
        {
            var files = Attachments.Where(a => a.SolutionID == solutionID && (attachIDs == null || attachIDs.Contains(a.AttachID))).ToList();
            using (var result = new MemoryStream())
            {
                using (var zip = new ZipArchive(result, ZipArchiveMode.Create))
                {
                    foreach (AttachmentItem file in files)
                    {
                        using (Stream entry = zip.CreateEntry(file.FileName).Open())
                        {
                            entry.Write(file.Content, 0, file.Content.Length);
                        }
                    }
                }
                string path = "temp/" + Guid.NewGuid().ToString("N") + "/" + solutionID + ".zip";
                lock (tempFiles)
                {
                    tempFiles[path] = files.Count > 0 ? result.ToArray() : new byte[0];
                }
                return path;
            }
        }

        static RemoteFileResponse Chunk(byte[] data, RemoteFileRequest request, string fileName, string path)
        {
            int length = (int)Math.Max(0, Math.Min(ChunkSize, data.Length - request.OffSet));
            var content = new byte[length];
            Array.Copy(data, request.OffSet, content, 0, length);
            return new RemoteFileResponse { FileName = fileName, FileServerPath = path, OffSet = request.OffSet + length, Content = content };
        }

        static FaultException<KBServiceException> Fault(string code, string message)
        {
            return new FaultException<KBServiceException>(new KBServiceException { Message = message }, new FaultReason(message), new FaultCode(code));
        }
    }
}

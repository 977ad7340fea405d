namespace DownloadLogService {
    /// <summary>
    /// Class DownloadLogItem.
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DownloadLogItem {
        
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the doc set GUID.
        /// </summary>
        /// <value>The doc set GUID.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocSetGuid {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the doc set version.
        /// </summary>
        /// <value>The doc set version.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocSetVersion {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the user ID.
        /// </summary>
        /// <value>The user ID.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name of the client.
        /// </summary>
        /// <value>The name of the client.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientName {
            get;
            set;
        }

        /// <summary>
        /// DataContractSerializer does not run constructors or field initializers when it
        /// deserializes. This default of true applies only to objects created in code; an incoming
        /// message without the member leaves it false.
        /// </summary>
        private bool _IsCurrent = true;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is current.
        /// </summary>
        /// <value><c>true</c> if this instance is current; otherwise, <c>false</c>.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCurrent {
            get {
                return this._IsCurrent;
            }
            set {                
                this._IsCurrent = value;
            }
        }

        /// <summary>
        /// Same rule as _IsCurrent: this true default is not applied when the item is deserialized.
        /// </summary>
        private bool _IsCheckForUpdate = true;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is check for update.
        /// </summary>
        /// <value><c>true</c> if this instance is check for update; otherwise, <c>false</c>.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCheckForUpdate {
            get {
                return this._IsCheckForUpdate;
            }
            set {
                this._IsCheckForUpdate = value;
            }
        }

        private bool _IsUpdateAvailable = false;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is update available.
        /// </summary>
        /// <value><c>true</c> if this instance is update available; otherwise, <c>false</c>.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUpdateAvailable {
            get {
                return this._IsUpdateAvailable;
            }
            set {
                this._IsUpdateAvailable = value;
            }
        }

        private bool _IsIndexDeleted = false;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is index deleted.
        /// </summary>
        /// <value><c>true</c> if this instance is index deleted; otherwise, <c>false</c>.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIndexDeleted {
            get {
                return this._IsIndexDeleted;
            }
            set {
                this._IsIndexDeleted = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the doc set title.
        /// </summary>
        /// <value>The doc set title.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocSetTitle {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the download finished time.
        /// </summary>
        /// <value>The download finished time.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DownloadFinishedTime {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the last update time.
        /// </summary>
        /// <value>The last update time.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdateTime {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the applicable XML.
        /// </summary>
        /// <value>The applicable XML.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicableXML {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the share point site URL.
        /// </summary>
        /// <value>The share point site URL.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SharePointSiteURL {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the document library GUID.
        /// </summary>
        /// <value>The document library GUID.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DocumentLibraryGUID {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the document library.
        /// </summary>
        /// <value>The name of the document library.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentLibraryName {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name of the executed download product.
        /// </summary>
        /// <value>The name of the executed download product.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExecutedDownloadProductName {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the executed download product internal version.
        /// </summary>
        /// <value>The executed download product internal version.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExecutedDownloadProductInternalVersion {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the download context XML.
        /// </summary>
        /// <value>The download context XML.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DownloadContextXML {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the type of the content.
        /// </summary>
        /// <value>The type of the content.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContentType {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the type of the source content.
        /// </summary>
        /// <value>The type of the source content.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceContentType {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the display name of the source content type.
        /// </summary>
        /// <value>The display name of the source content type.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceContentTypeDisplayName {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the source content type description.
        /// </summary>
        /// <value>The source content type description.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceContentTypeDescription {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the upload time.
        /// </summary>
        /// <value>The upload time.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UploadTime {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the purchase expiration date time.
        /// </summary>
        /// <value>The purchase expiration date time.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PurchaseExpirationDateTime {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the server UTC date time.
        /// </summary>
        /// <value>The server UTC date time.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ServerUTCDateTime {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the first download finished time.
        /// </summary>
        /// <value>The first download finished time.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FirstDownloadFinishedTime {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the culture code.
        /// </summary>
        /// <value>The culture code.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CultureCode {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is empty.
        /// </summary>
        /// <value><c>true</c> if this instance is empty; otherwise, <c>false</c>.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEmpty {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the agreement file.
        /// </summary>
        /// <value>The agreement file.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgreementFile {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the un paid purchase requests.
        /// </summary>
        /// <value>The un paid purchase requests.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<DownloadLogService.PurchaseInformation> UnPaidPurchaseRequests {
            // This list is not initialized here, so it is null unless the sender or the caller
            // sets it.
            get;
            set;
        }

        private int _BrowseCount = 0;
        /// <summary>
        /// Gets or sets the browse count.
        /// </summary>
        /// <value>The browse count.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BrowseCount {
            get {
                return this._BrowseCount;
            }
            set {
                this._BrowseCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the elapsed time.
        /// </summary>
        /// <value>The elapsed time.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DownloadElapsedTime {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the operation.
        /// </summary>
        /// <value>The type of the operation.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DownloadLogService.OperationType? OperationType {
            // Nullable, so an item can carry no operation type at all. This is distinct from
            // ViewDetails, which is 0.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the operation source.
        /// </summary>
        /// <value>The operation source.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DownloadLogService.OperationSource? OperationSource {
            // Nullable, so an item can carry no operation source at all. This is distinct from
            // FeaturesPage, which is 0.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the operation data.
        /// </summary>
        /// <value>The operation data.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationData {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>The category.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the display name of the category.
        /// </summary>
        /// <value>The display name of the category.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryDisplayName {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the category description.
        /// </summary>
        /// <value>The category description.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryDescription {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the category88.
        /// </summary>
        /// <value>The category88.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category88 {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the display name of the category88.
        /// </summary>
        /// <value>The display name of the category88.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category88DisplayName {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the category88 description.
        /// </summary>
        /// <value>The category88 description.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category88Description {
            get;
            set;
        }

        /// <summary>
        /// Compresses the buffer.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="messageOffset">The message offset.</param>
        /// <returns>System.ArraySegment{System.Byte}.</returns>
        /// <history>
        /// Change Record
        /// </history>
        public static System.ArraySegment<byte> CompressBuffer(System.ArraySegment<byte> buffer, int messageOffset) {
            // The memory stream stays open after the gzip stream is disposed (leaveOpen is true),
            // so ToArray can still read it afterwards.
            System.IO.MemoryStream memoryStreamOfBuffer = new System.IO.MemoryStream();
            // Disposing the gzip stream at the end of this block writes the gzip footer, so
            // ToArray must come after the block or the output is cut short.
            using (System.IO.Compression.GZipStream gZipStreamOfMemoryStream = new System.IO.Compression.GZipStream(memoryStreamOfBuffer, System.IO.Compression.CompressionMode.Compress, true)) {
                gZipStreamOfMemoryStream.Write(buffer.Array, buffer.Offset, buffer.Count);
            }

            byte[] compressedBytes = memoryStreamOfBuffer.ToArray();
            // The first messageOffset bytes are reserved in front of the compressed data. For
            // example, offset 4 with 100 compressed bytes gives a 104-byte array.
            int totalLength = messageOffset + compressedBytes.Length;
            byte[] bufferedBytes = new byte[totalLength];

            // The reserved prefix is left as zeros. Only the compressed bytes are copied in,
            // starting at messageOffset.
            System.Array.Copy(compressedBytes, 0, bufferedBytes, messageOffset, compressedBytes.Length);

            // The segment skips the prefix and covers only the compressed bytes. In the example
            // above that is offset 4, count 100.
            System.ArraySegment<byte> byteArray = new System.ArraySegment<byte>(bufferedBytes, messageOffset, bufferedBytes.Length - messageOffset);

            memoryStreamOfBuffer.Close();

            return byteArray;
        }

        /// <summary>
        /// Decompresses the buffer.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <returns>System.ArraySegment{System.Byte}.</returns>
        /// <history>
        /// Change Record
        /// </history>
        public static System.ArraySegment<byte> DecompressBuffer(System.ArraySegment<byte> buffer) {
            // The stream reads only the segment's bytes, not the whole backing array.
            System.IO.MemoryStream memoryStreamOfBuffer = new System.IO.MemoryStream(buffer.Array, buffer.Offset, buffer.Count);
            System.IO.MemoryStream decompressedMemoryStream = new System.IO.MemoryStream();
            int nTotalCount = 0;
            // Output is read in 1024-byte chunks because the decompressed size is not known in
            // advance.
            int bufferSize = 1024;
            byte[] tempBuffer = new byte[bufferSize];

            using (System.IO.Compression.GZipStream gZipStreamOfMemoryStream = new System.IO.Compression.GZipStream(memoryStreamOfBuffer, System.IO.Compression.CompressionMode.Decompress)) {
                while (true) {
                    // Read can return fewer bytes than asked for, so only readLength bytes are
                    // kept each time.
                    int readLength = gZipStreamOfMemoryStream.Read(tempBuffer, 0, bufferSize);
                    // A zero-length read means the gzip data is used up.
                    if (readLength == 0) {
                        break;
                    }

                    decompressedMemoryStream.Write(tempBuffer, 0, readLength);
                    // When the loop ends this total equals tempBufferRead.Length.
                    nTotalCount += readLength;
                }
            }
            memoryStreamOfBuffer.Close();

            byte[] tempBufferRead = decompressedMemoryStream.ToArray();
            // The new array holds the original prefix followed by the decompressed bytes. For
            // example, offset 4 with 500 decompressed bytes gives a 504-byte array.
            byte[] decompressedBytes = new byte[tempBufferRead.Length + buffer.Offset];

            // Copies the bytes in front of the offset unchanged, so a header the caller placed
            // there survives.
            System.Array.Copy(buffer.Array, 0, decompressedBytes, 0, buffer.Offset);
            System.Array.Copy(tempBufferRead, 0, decompressedBytes, buffer.Offset, tempBufferRead.Length);
            // The segment covers only the decompressed bytes, starting at the same offset as the
            // input.
            System.ArraySegment<byte> byteArray2 = new System.ArraySegment<byte>(decompressedBytes, buffer.Offset, tempBufferRead.Length);

            decompressedMemoryStream.Close();

            return byteArray2;
        }

        /// <summary>
        /// De serialize compress search result.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>DownloadLogItem.</returns>
        /// <history>
        /// Change Record
        /// </history>
        public static DownloadLogService.DownloadLogItem DeSerializeCompressSearchResult(byte[] result) {
            // Wrapping the whole array gives offset zero, so the decompressed segment's Array
            // holds exactly the decompressed bytes with no prefix.
            System.ArraySegment<byte> byteArray = new System.ArraySegment<byte>(result);
            System.ArraySegment<byte> byteArrayResult = DownloadLogService.DownloadLogItem.DecompressBuffer(byteArray);
            System.Runtime.Serialization.DataContractSerializer itemDataContractSerializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DownloadLogService.DownloadLogItem));
            // Reading Array directly depends on that zero offset. A nonzero offset would put
            // prefix bytes in front of the XML.
            System.IO.MemoryStream stream = new System.IO.MemoryStream(byteArrayResult.Array);
            DownloadLogService.DownloadLogItem xmlObjectReturn = (DownloadLogService.DownloadLogItem)(itemDataContractSerializer.ReadObject(stream));
            stream.Close();

            return xmlObjectReturn;
        }
    }

    /// <summary>
    /// Class PurchaseInformation.
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PurchaseInformation {

        /// <summary>
        /// Gets or sets the doc GUID.
        /// </summary>
        /// <value>The doc GUID.</value>
        /// <history>
        /// Change Record
        /// 20130802 use Guid as key instead of URL
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DocGuid {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the doc title.
        /// </summary>
        /// <value>The doc title.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocTitle {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user account.
        /// </summary>
        /// <value>The user account.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAccount {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user password.
        /// </summary>
        /// <value>The user password.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserPassword {
            get;
            set;
        }

        /// <summary>
        /// Special function for robot cyber to generate the transaction ID
        /// of 19 digits in length
        /// </summary>
        /// <returns>System.String.</returns>
        /// <history>
        /// Change Record
        /// </history>
        public static string GenerateTransactionID() {
            byte[] b = System.Guid.NewGuid().ToByteArray();
            long myVal = System.BitConverter.ToInt64(b, 0);

            byte[] bid = System.Guid.NewGuid().ToByteArray();
            // Each factor is byte+1, so it is between 1 and 256 and never zero; a zero byte cannot
            // collapse the product to zero. In the default unchecked context the multiplication
            // wraps instead of throwing.
            foreach (byte bi in bid)
                myVal *= bi + 1;

            string strID = string.Empty;
            // The absolute value of a long has at most 19 decimal digits, so the string is never
            // longer than 19.
            strID = string.Format("{0:d}", (System.Math.Abs(myVal - System.DateTime.Now.Ticks)).ToString("d"));
            // Shorter results are padded with trailing zeros to 19 characters. For example,
            // "12345" gets 14 zeros appended.
            if (strID.Length < 19) {
                int nLeft = 19 - strID.Length;
                for (var nx = 0; nx < nLeft; nx++)
                    strID += "0";
            }

            return strID;
        }

        /// <summary>
        /// Gets or sets the transaction ID.
        /// </summary>
        /// <value>The transaction ID.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionID {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the purchase date.
        /// </summary>
        /// <value>The purchase date.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PurchaseDate {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the request date.
        /// </summary>
        /// <value>The request date.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RequestDate {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the purchase status.
        /// mstPurchaseStatusInterested 1 
        /// mstPurchaseStatusObsolete   2
        /// mstPurchaseStatusPaid       3
        /// mstPurchaseStatusHeld       4
        /// </summary>
        /// <value>The purchase status.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DownloadLogService.PurchaseStatus PurchaseStatus {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        /// <value>The price.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the length of the subscription.
        /// </summary>
        /// <value>The length of the subscription.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SubscriptionLength {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the trial period.
        /// </summary>
        /// <value>The trial period.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TrialPeriod {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the alert period.
        /// </summary>
        /// <value>The alert period.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AlertPeriod {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the other info.
        /// </summary>
        /// <value>The other info.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInfo {
            get;
            set;
        }

        /// <summary>
        /// De serialize compress search result.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>DownloadLogService.PurchaseInformation.</returns>
        /// <history>
        /// Change Record
        /// </history>
        public static DownloadLogService.PurchaseInformation DeSerializeCompressSearchResult(byte[] result) {
            System.ArraySegment<byte> byteArray = new System.ArraySegment<byte>(result);
            System.ArraySegment<byte> byteArrayResult = DownloadLogService.DownloadLogItem.DecompressBuffer(byteArray);
            System.Runtime.Serialization.DataContractSerializer itemDataContractSerializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DownloadLogService.PurchaseInformation));
            // As in DownloadLogItem, the zero offset means Array holds only the decompressed XML.
            System.IO.MemoryStream stream = new System.IO.MemoryStream(byteArrayResult.Array);
            DownloadLogService.PurchaseInformation xmlObjectReturn = (DownloadLogService.PurchaseInformation)(itemDataContractSerializer.ReadObject(stream));
            stream.Close();

            return xmlObjectReturn;
        }
    }

    /// <summary>
    /// Class PurchaseNeedInfo.
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PurchaseNeedInfo {
        
        /// <summary>
        /// Gets or sets the remain days.
        /// </summary>
        /// <value>The remain days.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RemainDays {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the order post URL.
        /// </summary>
        /// <value>The order post URL.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderPostURL {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the type of the post data.
        /// </summary>
        /// <value>The type of the post data.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DownloadLogService.PostContentType PostDataType {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the cyber source XML.
        /// </summary>
        /// <value>The cyber source XML.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CyberSourceXML {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is server post to cyber source.
        /// </summary>
        /// <value><c>true</c> if this instance is server post to cyber source; otherwise, <c>false</c>.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsServerPostToCyberSource {
            get;
            set;
        }
    }

    /// <summary>
    /// Class LogServiceException.
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LogServiceException {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogServiceException"/> class.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <history>
        /// Change Record
        /// </history>
        public LogServiceException(string operation, string errorMessage) {
            this.Operation = operation;
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Gets the operation.
        /// </summary>
        /// <value>The operation.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Operation {
            // The private setter still lets DataContractSerializer fill this in when a fault
            // arrives.
            get;
            private set;
        }
        
        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>The error message.</value>
        /// <history>
        /// Change Record
        /// </history>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get;
            private set;
        }
    }

    /// <summary>
    /// Interface IDownloadLog
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.ServiceModel.ServiceContractAttribute(Name = "DownloadLogServiceContract", Namespace = "http://marketplace.belnelia.com/ServiceModel/Relay/", SessionMode = System.ServiceModel.SessionMode.NotAllowed, ConfigurationName="DownloadLogService.IDownloadLog")]
    public interface IDownloadLog {
        
        /// <summary>
        /// Adds the download log.
        /// </summary>
        /// <param name="itemNew">The item new.</param>
        /// <returns>DownloadLogItem.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddDownloadLog", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddDownloadLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem AddDownloadLog(DownloadLogService.DownloadLogItem itemNew);

        /// <summary>
        /// Adds the download logs.
        /// </summary>
        /// <param name="itemsAdding">The items adding.</param>
        /// <returns>DownloadLogItem[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddDownloadLogs", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddDownloadLogsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem[] AddDownloadLogs(DownloadLogService.DownloadLogItem[] itemsAdding);
        
        /// <summary>
        /// Updates the download log.
        /// </summary>
        /// <param name="itemUpdating">The item updating.</param>
        /// <returns>DownloadLogItem.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateDownloadLog", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateDownloadLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem UpdateDownloadLog(DownloadLogService.DownloadLogItem itemUpdating);

        /// <summary>
        /// Updates the download log compress.
        /// </summary>
        /// <param name="itemUpdating">The item updating.</param>
        /// <returns>System.Byte[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateDownloadLogCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateDownloadLogCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        byte[] UpdateDownloadLogCompress(byte[] itemUpdating);

        /// <summary>
        /// Updates the download logs.
        /// </summary>
        /// <param name="itemsUpdating">The items updating.</param>
        /// <returns>DownloadLogItem[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateDownloadLogs", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateDownloadLogsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem[] UpdateDownloadLogs(DownloadLogService.DownloadLogItem[] itemsUpdating);

        /// <summary>
        /// Deletes the download log.
        /// </summary>
        /// <param name="itemDeleting">The item deleting.</param>
        /// <returns>System.Int32.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/DeleteDownloadLog", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/DeleteDownloadLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        int DeleteDownloadLog(DownloadLogService.DownloadLogItem itemDeleting);

        /// <summary>
        /// Deletes the download logs.
        /// </summary>
        /// <param name="itemsDeleting">The items deleting.</param>
        /// <returns>System.Int32.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/DeleteDownloadLogs", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/DeleteDownloadLogsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        int DeleteDownloadLogs(DownloadLogService.DownloadLogItem[] itemsDeleting);

        /// <summary>
        /// Deletes the download log by ID.
        /// </summary>
        /// <param name="logItemID">The log item ID.</param>
        /// <returns>System.Int32.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/DeleteDownloadLogByID", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/DeleteDownloadLogByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        int DeleteDownloadLogByID(long logItemID);
        
        /// <summary>
        /// Deletes the download log by i ds.
        /// </summary>
        /// <param name="logItemIDs">The log item IDs.</param>
        /// <returns>System.Int32.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/DeleteDownloadLogByIDs", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/DeleteDownloadLogByIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        int DeleteDownloadLogByIDs(long[] logItemIDs);
        
        /// <summary>
        /// Reads the download log by ID.
        /// </summary>
        /// <param name="logItemID">The log item ID.</param>
        /// <returns>DownloadLogItem.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLogByID", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLogByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem ReadDownloadLogByID(long logItemID);
        
        /// <summary>
        /// Reads the download log.
        /// </summary>
        /// <param name="docguid">The docguid.</param>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientName">Name of the client.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <param name="cultureCode">The culture code.</param>
        /// <returns>DownloadLogItem.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLog", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem ReadDownloadLog(string docguid, string userID, string clientName, string clientProductName, int clientProdInternalVer, string cultureCode);

        /// <summary>
        /// Reads the download logs by user ID and IP.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientName">Name of the client.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="cultureCode">The culture code.</param>
        /// <returns>DownloadLogItem[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLogsByUserIDAndIP", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLogsByUserIDAndIPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem[] ReadDownloadLogsByUserIDAndIP(string userID, string clientName, string clientProductName, int clientProdInternalVer, string orderBy, string cultureCode);
        
        /// <summary>
        /// Reads the download logs by user ID and IPPagination.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientName">Name of the client.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageOffset">The page offset.</param>
        /// <param name="totalRecordCount">The total record count.</param>
        /// <param name="cultureCode">The culture code.</param>
        /// <returns>DownloadLogItem[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLogsByUserIDAndIPPagination", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLogsByUserIDAndIPPaginationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem[] ReadDownloadLogsByUserIDAndIPPagination(string userID, string clientName, string clientProductName, int clientProdInternalVer, string orderBy, int pageIndex, int pageOffset, out int totalRecordCount, string cultureCode);

        /// <summary>
        /// Reads the download logs by user ID and IPPagination compress.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientName">Name of the client.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageOffset">The page offset.</param>
        /// <param name="totalRecordCount">The total record count.</param>
        /// <param name="cultureCode">The culture code.</param>
        /// <returns>System.Byte[][].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLogsByUserIDAndIPPaginationCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadDownloadLogsByUserIDAndIPPaginationCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        byte[][] ReadDownloadLogsByUserIDAndIPPaginationCompress(string userID, string clientName, string clientProductName, int clientProdInternalVer, string orderBy, int pageIndex, int pageOffset, out int totalRecordCount, string cultureCode);
        
        /// <summary>
        /// Adds the or update download log.
        /// </summary>
        /// <param name="itemNew">The item new.</param>
        /// <returns>DownloadLogItem.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddOrUpdateDownloadLog", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddOrUpdateDownloadLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem AddOrUpdateDownloadLog(DownloadLogService.DownloadLogItem itemNew);
        
        /// <summary>
        /// Adds the or update download log compress.
        /// </summary>
        /// <param name="itemNew">The item new.</param>
        /// <returns>System.Byte[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddOrUpdateDownloadLogCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddOrUpdateDownloadLogCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        byte[] AddOrUpdateDownloadLogCompress(byte[] itemNew);
        
        /// <summary>
        /// Gets the update available count.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientName">Name of the client.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <returns>System.Int32.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/GetUpdateAvailableCount", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/GetUpdateAvailableCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        int GetUpdateAvailableCount(string userID, string clientName, string clientProductName, int clientProdInternalVer);
        
        /// <summary>
        /// Ignores the all available updateds.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientName">Name of the client.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <returns>System.Int32.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/IgnoreAllAvailableUpdateds", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/IgnoreAllAvailableUpdatedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        int IgnoreAllAvailableUpdateds(string userID, string clientName, string clientProductName, int clientProdInternalVer);

        /// <summary>
        /// Pings this instance.
        /// </summary>
        /// <returns>System.String.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/Ping", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/PingResponse")]
        string Ping();

        /// <summary>
        /// Reads the browse logs by user ID.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="cultureCode">The culture code.</param>
        /// <returns>DownloadLogItem[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadBrowseLogsByUserID", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadBrowseLogsByUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem[] ReadBrowseLogsByUserID(string userID, string clientProductName, int clientProdInternalVer, string orderBy, string cultureCode);

        /// <summary>
        /// Reads the browse logs by user ID and IPPagination.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageOffset">The page offset.</param>
        /// <param name="totalRecordCount">The total record count.</param>
        /// <param name="cultureCode">The culture code.</param>
        /// <returns>DownloadLogItem[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadBrowseLogsByUserIDAndIPPagination", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadBrowseLogsByUserIDAndIPPaginationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem[] ReadBrowseLogsByUserIDAndIPPagination(string userID, string clientProductName, int clientProdInternalVer, string orderBy, int pageIndex, int pageOffset, out int totalRecordCount, string cultureCode);

        /// <summary>
        /// Reads the browse logs by user ID and IPPagination compress.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageOffset">The page offset.</param>
        /// <param name="totalRecordCount">The total record count.</param>
        /// <param name="cultureCode">The culture code.</param>
        /// <returns>System.Byte[][].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadBrowseLogsByUserIDAndIPPaginationCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ReadBrowseLogsByUserIDAndIPPaginationCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        byte[][] ReadBrowseLogsByUserIDAndIPPaginationCompress(string userID, string clientProductName, int clientProdInternalVer, string orderBy, int pageIndex, int pageOffset, out int totalRecordCount, string cultureCode);

        /// <summary>
        /// Updates the browse log.
        /// </summary>
        /// <param name="itemUpdating">The item updating.</param>
        /// <returns>DownloadLogItem.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateBrowseLog", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateBrowseLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem UpdateBrowseLog(DownloadLogService.DownloadLogItem itemUpdating);

        /// <summary>
        /// Updates the browse log compress.
        /// </summary>
        /// <param name="itemUpdating">The item updating.</param>
        /// <returns>System.Byte[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateBrowseLogCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateBrowseLogCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        byte[] UpdateBrowseLogCompress(byte[] itemUpdating);

        /// <summary>
        /// Updates the browse logs.
        /// </summary>
        /// <param name="itemsUpdating">The items updating.</param>
        /// <returns>DownloadLogItem[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateBrowseLogs", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/UpdateBrowseLogsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem[] UpdateBrowseLogs(DownloadLogService.DownloadLogItem[] itemsUpdating);

        /// <summary>
        /// Adds the or update browse log.
        /// </summary>
        /// <param name="itemNew">The item new.</param>
        /// <returns>DownloadLogItem.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddOrUpdateBrowseLog", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddOrUpdateBrowseLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.DownloadLogItem AddOrUpdateBrowseLog(DownloadLogService.DownloadLogItem itemNew);

        /// <summary>
        /// Adds the or update browse log compress.
        /// </summary>
        /// <param name="itemNew">The item new.</param>
        /// <returns>System.Byte[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddOrUpdateBrowseLogCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/AddOrUpdateBrowseLogCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        byte[] AddOrUpdateBrowseLogCompress(byte[] itemNew);

        /// <summary>
        /// Clears the user browse history.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <returns>System.Int32.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ClearUserBrowseHistory", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/ClearUserBrowseHistoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        int ClearUserBrowseHistory(string userID, string clientProductName, int clientProdInternalVer);

        /// <summary>
        /// Removes the user invalid download logs compress.
        /// </summary>
        /// <param name="validLogItemsList">The valid log items list.</param>
        /// <returns>System.Byte[][].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/RemoveUserInvalidDownloadLogsCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/RemoveUserInvalidDownloadLogsCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        byte[][] RemoveUserInvalidDownloadLogsCompress(string userID, string clientName, string clientProductName, int clientProdInternalVer, System.Guid[] validLogItemsList, string orderBy, int pageIndex, int pageOffset, out int totalRecordCount, string cultureCode, out int updateAvailableCount);

        /// <summary>
        /// Gets the download log and purchase compress.
        /// </summary>
        /// <param name="docGuid">The doc GUID.</param>
        /// <param name="userID">The user ID.</param>
        /// <param name="clientMachineName">Name of the client machine.</param>
        /// <param name="clientProductName">Name of the client product.</param>
        /// <param name="clientProdInternalVer">The client product internal ver.</param>
        /// <param name="uiCulture">The UI culture.</param>
        /// <param name="needToPurchase">if set to <c>true</c> [need to purchase].</param>
        /// <returns>System.Byte[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/GetDownloadLogAndPurchaseCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/GetDownloadLogAndPurchaseCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        byte[] GetDownloadLogAndPurchaseCompress(string docGuid, string userID, string clientMachineName, string clientProductName, int clientProdInternalVer, string uiCulture, bool needToPurchase);

        /// <summary>
        /// Records the purchase.
        /// </summary>
        /// <param name="itemRecord">The item record.</param>
        /// <returns>PurchaseNeedInfo.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/RecordPurchase", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/RecordPurchaseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.PurchaseNeedInfo RecordPurchase(DownloadLogService.PurchaseInformation itemRecord);

        /// <summary>
        /// Records the purchase compress.
        /// </summary>
        /// <param name="itemRecord">The item record.</param>
        /// <returns>DownloadLogService.PurchaseNeedInfo.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/RecordPurchaseCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/RecordPurchaseCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        DownloadLogService.PurchaseNeedInfo RecordPurchaseCompress(byte[] itemRecord);
        
        /// <summary>
        /// Tests the database.
        /// </summary>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/TestDatabase", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/DownloadLogServiceContract" +
            "/TestDatabaseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        void TestDatabase();
    }
    
    /// <summary>
    /// Interface IOtherLog
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.ServiceModel.ServiceContractAttribute(Name = "OtherLogServiceContract", Namespace = "http://marketplace.belnelia.com/ServiceModel/Relay/", SessionMode = System.ServiceModel.SessionMode.NotAllowed, ConfigurationName="DownloadLogService.IOtherLog")]
    public interface IOtherLog {
        
        /// <summary>
        /// Pings this instance.
        /// </summary>
        /// <returns>System.String.</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/OtherLogServiceContract/Ping" +
            "", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/OtherLogServiceContract/PingRespon" +
            "se")]
        string Ping();

        /// <summary>
        /// Loggings the help view compress.
        /// </summary>
        /// <param name="itemParameter">The item parameter.</param>
        /// <returns>System.Byte[].</returns>
        /// <history>
        /// Change Record
        /// </history>
        [System.ServiceModel.OperationContractAttribute(Action="http://marketplace.belnelia.com/ServiceModel/Relay/OtherLogServiceContract" +
            "/LoggingHelpViewCompress", ReplyAction="http://marketplace.belnelia.com/ServiceModel/Relay/OtherLogServiceContract" +
            "/LoggingHelpViewCompressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DownloadLogService.LogServiceException))]
        byte[] LoggingHelpViewCompress(DownloadLogService.DownloadLogItem itemParameter);
    }

    /// <summary>
    /// Enum OperationSource
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum OperationSource {
        
        /// <summary>
        /// The features page
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FeaturesPage = 0,
        
        /// <summary>
        /// The search results
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SearchResults = 1,
        
        /// <summary>
        /// The download history
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadHistory = 2,
        
        /// <summary>
        /// The browse history
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrowseHistory = 3,
        
        /// <summary>
        /// The details view
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DetailsView = 4,
        
        /// <summary>
        /// The PDF view
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PdfView = 5,
        
        /// <summary>
        /// The browser view
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrowserView = 6,

        /// <summary>
        /// The add in view
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddInView = 7,

        /// <summary>
        /// The RTF view
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RtfView = 8,

        /// <summary>
        /// The spdf view
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpdfView = 9,

        /// <summary>
        /// The help view
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HelpView = 10,

        /// <summary>
        /// The learn about
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LearnAbout = 11,

        /// <summary>
        /// The related features
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RelatedFeatures = 12,
        
        // Names used by the marketplace control's viewers.
        Documentset = BrowserView,
        RichTextViewer = RtfView,
    }
    
    /// <summary>
    /// Enum OperationType
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum OperationType {
        
        /// <summary>
        /// The view details
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewDetails = 0,
        
        /// <summary>
        /// The launch
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Launch = 1,
        
        /// <summary>
        /// The product action
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductAction = 2,
        
        /// <summary>
        /// The view documentation
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewDocumentation = 3,
        
        /// <summary>
        /// The view KB article
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewKBArticle = 4,
        
        /// <summary>
        /// The download KB attachment
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadKBAttachment = 5,
        
        /// <summary>
        /// The download KB zip
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadKBZip = 6,
        
        // Names used by the marketplace control's viewers.
        View = ViewDocumentation,
        OpenFromSearch = ViewKBArticle,
    }
    
    /// <summary>
    /// Enum PostContentType
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum PostContentType {
        
        /// <summary>
        /// The HTMLTEXT
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HTMLTEXT = 0,
        
        /// <summary>
        /// The base64 string
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Base64String = 1,
        
        /// <summary>
        /// The plaint string
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlaintString = 2,
        
        /// <summary>A Base64 form body posted as a data stream.</summary>
        DataStream = Base64String,
    }
    
    /// <summary>
    /// Enum PurchaseStatus
    /// </summary>
    /// <history>
    /// Change Record
    /// </history>
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum PurchaseStatus {
        
        /// <summary>
        /// The interested
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value = "1")]
        Interested = 0,
        
        /// <summary>
        /// The obsolete
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value = "2")]
        Obsolete = 1,
        
        /// <summary>
        /// The paid
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value = "3")]
        Paid = 2,
        
        /// <summary>
        /// The held
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value = "4")]
        Held = 3,
    }
}

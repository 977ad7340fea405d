/*
 * Wraps a QueueSession used for IP21 replication. The constructor sets empty defaults and
 * configures log4net. Initialize builds the queue configuration under the QueueDirectory value and
 * opens the session, and the other public methods pass reads, state and usage queries, and deletes
 * to that session, logging and rethrowing any failure. SendXMLPayload copies an XML stream into a
 * fixed-size native payload element and writes it to the same session, while private helpers trim
 * and XML-escape NUL-terminated byte strings. The element classes each own one natively allocated
 * record, copy its raw bytes for the queue, and free it on Dispose.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime;
using Belnelia.InfoPlus21.Communication;
using Belnelia.InfoPlus21.Communication.Common;
using Directory = System.IO.Directory;
// using Belnelia.InfoPlus21.Core; (no type of that namespace is used)
using log4net.Config;
using log4net;


namespace BelneLia.InfoPlus21
{
    public sealed unsafe partial class ReplicationQueueWrapper : IDisposable
    {
        /// <summary>
        /// Returned by IsPrefixUsed; the constructor sets it to false.
        /// </summary>
        private bool m_usePrefix;
        /// <summary>
        /// Cleared by BeginToQueue and set by AbortSendQueue, so it records whether the current
        /// send batch was abandoned.
        /// </summary>
        private bool m_bAbortSendQueue;
        /// <summary>
        /// Returned unchanged by GetPrefix; starts as string.Empty, never null, after construction.
        /// </summary>
        private string m_prefix;
        /// <summary>
        /// In-memory buffer of pending IQueueData items, separate from the persistent queue;
        /// BeginToQueue empties it without touching m_queueSession.
        /// </summary>
        private Queue<IQueueData> m_dataQueue;
        /// <summary>
        /// Shared log4net logger assigned by InitLogger; every public method dereferences it first,
        /// so InitLogger must have run before any of them.
        /// </summary>
        private ILog m_logger;
        /// <summary>
        /// Created only by Initialize and null before that, so queue calls made earlier throw
        /// NullReferenceException, which each method's catch logs and rethrows.
        /// </summary>
        private QueueSession m_queueSession;
        private string m_setcimDirectory;
        private string m_IP21GroupDirectory;
        private string m_group200;
        /// <summary>
        /// Cache behind PulisherConfigFile; empty here so the first read of that property builds
        /// the path.
        /// </summary>
        private string m_publisherConfigFile;
        private string m_queueDirectory;

        /// <summary>
        /// Sets every string field to string.Empty rather than null and creates the empty buffer,
        /// then configures logging last so the logger exists before any other method is called.
        /// </summary>
        public ReplicationQueueWrapper()
        {
            try
            {
                this.m_bAbortSendQueue = false;
                this.m_usePrefix = false;
                this.m_prefix = string.Empty;
                this.m_dataQueue= new Queue<IQueueData>();
                this.m_setcimDirectory = string.Empty;
                this.m_IP21GroupDirectory = string.Empty;
                this.m_group200 = string.Empty;
                this.m_publisherConfigFile = string.Empty;

                // Initialize the interface with the logging system
                InitLogger();
            }
            catch (Exception ex)
            {
                // Any failure during construction, including log4net configuration errors,
                // propagates to the caller and no instance is returned.
                throw ex;
            }
        }

        private void Cleanup()
        {
        }

        /// <summary>
        /// Must be called once after construction and before any queue operation, since it is the
        /// only place m_queueSession is assigned.
        /// </summary>
        public void Initialize()
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Enter...");
            }
            try
            {
                QueueConfig queueConfig=null;
                // The session lives in a Replication subfolder; for example, a QueueDirectory of
                // D:\Q gives D:\Q\Replication.
                string queueParentPath = QueueDirectory + "\\Replication";
                // 25 × 1024 × 1024 = 26214400 bytes.
                int queueSizeBytes = 26214400; //25 megs
                // Builds the configuration for the queue named IP21Replication, passing the
                // remaining numeric and boolean settings through unchanged.
                queueConfig = new QueueConfig("IP21Replication", queueParentPath, queueSizeBytes, 5392, false);
                // Each call creates a new session and replaces the earlier reference, so repeated
                // calls do not reuse the previous session object.
                m_queueSession = new QueueSession();
                // The configuration is applied right after creation, before any caller can reach
                // the session through the other methods.
                m_queueSession.SetConfig(queueConfig);
            }
            catch (Exception ex)
            {
                // Logged at error level and rethrown, so a failed setup leaves m_queueSession
                // either null or not yet configured.
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Leaving...");
            }
        }

        /// <summary>
        /// Returns whatever byte array QueueSession.Read produces, without copying or inspecting
        /// it.
        /// </summary>
        public unsafe byte[] ReadFromQueue()
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Entering...");
            }
            byte[] message;
            try
            {
                // Failures, including a null session before Initialize, go to the catch below,
                // which logs them at error level and rethrows.
                message = m_queueSession.Read();
            }
            catch (Exception ex)
            {
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }

            return message;
        }

        /// <summary>
        /// Returns the session's raw integer state code as-is; its meaning is defined by
        /// QueueSession.
        /// </summary>
        public Int32 QueueState()
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Enter...");
            }
            int iRet;
            try
            {
                iRet = m_queueSession.QueueState;
            }
            catch (Exception ex)
            {
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }
            return iRet;
        }

        /// <summary>
        /// Reports the session's primary queue usage value directly, with the same log-and-rethrow
        /// handling as the other accessors.
        /// </summary>
        public double PrimaryQueueUsage()
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Entering...");
            }
            double ret;
            try
            {
                ret = m_queueSession.PrimaryQueueUsage;
            }
            catch (Exception ex)
            {
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// Same pattern as PrimaryQueueUsage, reading the secondary queue's usage from the session.
        /// </summary>
        public double SecondaryQueueUsage()
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Entering...");
            }
            double ret;
            try
            {
                ret = m_queueSession.SecondaryQueueUsage;
            }
            catch (Exception ex)
            {
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// Same pattern again, reading the overflow queue's usage.
        /// </summary>
        public double OverflowQueueUsage()
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Entering...");
            }
            double ret;
            try
            {
                ret = m_queueSession.OverflowQueueUsage;
            }
            catch (Exception ex)
            {
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }
            return ret;
        }

        public double OverflowQueueSize()
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Enter...");
            }
            double dRet;
            try
            {
                dRet = Convert.ToDouble(m_queueSession.OverflowQueueSize);
            }
            catch (Exception ex)
            {
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }
            return dRet;
        }

        /// <summary>
        /// Starts a new send batch: clears the abort flag and drops anything left in the local
        /// buffer, while entries already written to the session stay in place.
        /// </summary>
        public void BeginToQueue()
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Enter...");
            }
            try
            {
                // The flag is reset before clearing, so a batch abandoned by AbortSendQueue does
                // not block the next one.
                this.m_bAbortSendQueue = false;
                this.m_dataQueue.Clear();
            }
            catch (Exception ex)
            {
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Leaving...");
            }
        }

        /// <summary>
        /// Returns m_prefix directly; it is string.Empty unless something assigns it after
        /// construction.
        /// </summary>
        public string GetPrefix()
        {
            return m_prefix;
        }

        /// <summary>
        /// Unlike BeginToQueue, this empties the persistent queue itself through
        /// QueueSession.DeleteAll.
        /// </summary>
        public void RemoveAllQueueElements()
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Entering...");
            }
            try
            {
                m_queueSession.DeleteAll();
            }
            catch (Exception ex)
            {
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug("Leaving...");
            }
        }

 

        /// <summary>
        /// Trims trailing characters, those for which Module1.isspace returns nonzero, in place by
        /// writing a NUL after the last kept character, and returns the same pointer. For example,
        /// "ab  " has length 4, pLast moves from index 3 back to index 1, and the NUL is written at
        /// index 2, giving "ab".
        /// </summary>
        sbyte* RightTrim(sbyte* p)
        {
            sbyte* pLast;
            // A null pointer returns null (default for a pointer type) without touching memory.
            if (p == null)
            {
                return default;
            }

            sbyte* str = p;
            // Counts characters up to the terminating NUL to find the last character.
            for (; (*str != 0); ++str)
            {
            }

            int StrCount = (int)(str - p);
            pLast = p + StrCount - 1;

            // Checking pLast >= p before testing the character stops the walk at the start. For an
            // all-space string, pLast ends at p - 1, the increment below brings it back to p, and
            // the result is the empty string.
            while (pLast >= p && Module1.isspace(*pLast) != 0)
            {
                --pLast;
            }
            // Moves one past the last kept character, which is where the new terminator goes.
            ++pLast;
            *pLast = 0x00;

            return p;
        }

        /// <summary>
        /// Removes leading whitespace by shifting the rest of the string to the start of the same
        /// buffer, so the caller's pointer stays valid and is returned. For example, "  ab" skips
        /// two characters, copies the 2 bytes "ab" to index 0, and writes the NUL at index 2.
        /// </summary>
        sbyte* LeftTrim(sbyte* p)
        {
            sbyte* pFirst;
            sbyte* pOrig;

            // Keeps the buffer start, since p itself is advanced past the leading whitespace.
            pOrig = p;

            if (p != null)
            {
                for (; Module1.isspace(*p) != 0; ++p)
                {
                    if (p == null) break;
                }

                // When no leading whitespace was found, the string is left untouched and no copy
                // is made.
                if (pOrig != p)
                {
                    pFirst = p;
                    for (; (*pFirst != 0); ++pFirst)
                    {
                    }

                    // Length of the remaining text, not counting its terminator, measured from the
                    // first non-space character.
                    int lenCopy = (int)(pFirst - p);
                    Module1.strncpy(pOrig, p, (uint)lenCopy);
                    sbyte* pEnd = lenCopy + pOrig;
                    // Module1.strncpy is given only lenCopy bytes, so the terminator is written
                    // here explicitly.
                    pEnd[0] = 0x00;

                }
            }
            return pOrig;
        }
        /// <summary>
        /// Trims the end first, then the start, in place. A null input gives null because RightTrim
        /// returns null and LeftTrim passes null through.
        /// </summary>
        sbyte* Trim(sbyte* p)
        {
            return LeftTrim(RightTrim(p));
        }

        /// <summary>
        /// Writes the XML-escaped form of inStr into outStr, replacing &lt;, &gt;, " and &amp; with
        /// &amp;lt;, &amp;gt;, &amp;quot; and &amp;amp;; the single quote and all other bytes are
        /// copied unchanged. The caller must size outStr for up to six bytes per input byte plus a
        /// terminator. For example, "a&lt;b" becomes "a&amp;lt;b", which is 6 bytes plus NUL.
        /// </summary>
        private void ConvertSpecialXMLCharacters(sbyte* inStr, sbyte* outStr)
        {
            int iRetCur = 0;
            sbyte c;

            int l;
            int i;
            sbyte* s;

            if ((inStr != null))
            {
                for (s = inStr; (*s != 0); ++s)
                {

                }
                // For a null or empty input, or a null outStr, nothing is written, not even a
                // terminator, so outStr keeps whatever it held before.
                if ((s - inStr) > 0)
                {
                    if ((outStr != null))
                    {
                        for (s = inStr; (*s != 0); ++s)
                        {
                        }

                        l = (int)(s - inStr);
                        // iRetCur tracks the output position separately from i, because each
                        // escaped byte expands to four to six output bytes.
                        for (i = 0; (i < l); ++i)
                        {
                            c = *(inStr + i);
                            if (((int)c == ((int)'<')))
                            {
                                *(outStr + iRetCur) = ((sbyte)('&'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('l'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('t'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)(';'));
                                ++iRetCur;
                            }
                            else if (((int)c == ((int)'>')))
                            {
                                *(outStr + iRetCur) = ((sbyte)('&'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('g'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('t'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)(';'));
                                ++iRetCur;
                            }
                            else if (((int)c == ((int)'"')))
                            {
                                *(outStr + iRetCur) = ((sbyte)('&'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('q'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('u'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('o'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('t'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)(';'));
                                ++iRetCur;
                            }
                            else if (((int)c == ((int)'&')))
                            {
                                *(outStr + iRetCur) = ((sbyte)('&'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('a'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('m'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)('p'));
                                ++iRetCur;
                                *(outStr + iRetCur) = ((sbyte)(';'));
                                ++iRetCur;
                            }

                            else
                            {
                                *(outStr + iRetCur) = c;
                                ++iRetCur;
                            }
                        }

                        *(outStr + iRetCur) = ((sbyte)('\0'));

                    }
                }
            }

            return;
        }


        /// <summary>
        /// String-returning form of the same escaping, building a managed string instead of filling
        /// a buffer. It returns string.Empty for null or empty input; for example, "x&amp;y" gives
        /// "x&amp;amp;y".
        /// </summary>
        private string ConvertSpecialXMLCharacters(sbyte* p)
        {
            sbyte c;
            sbyte* s;
            int l;
            int i;

            if ((p != null))
            {
                for (s = p; (*s != 0); ++s)
                {
                }

                if ((s - p) > 0)
                {
                    for (s = p; (*s != 0); ++s)
                    {
                    }
                    l = (int)(s - p);
                    string strRet = string.Empty;
                    for (i = 0; i < l; ++i)
                    {
                        c = *(p + i);
                        if ((int)c == ((int)'<'))
                        {
                            strRet = strRet + "&lt;";
                        }
                        else if ((int)c == ((int)'>'))
                        {
                            strRet = strRet + "&gt;";
                        }
                        else if ((int)c == ((int)'"'))
                        {
                            strRet = strRet + "&quot;";
                        }
                        else if ((int)c == ((int)'&'))
                        {
                            strRet = strRet + "&amp;";
                        }
                        else
                        {
                            // Casting through byte maps each input byte to the char with the same
                            // value, so bytes 0x80 to 0xFF become U+0080 to U+00FF rather than
                            // negative values.
                            strRet = strRet + (char)(byte)c;
                        }

                    } 
                    return strRet;
                }

            }
            return string.Empty;
        }

        /// <summary>
        /// Only sets the flag; it does not clear m_dataQueue or touch the session.
        /// </summary>
        private void AbortSendQueue()
        {
            m_bAbortSendQueue = true;
        }

        /// <summary>
        /// Uses the running executable's own .config file for log4net when it exists; otherwise it
        /// falls back to a basic setup that suppresses everything below Fatal.
        /// </summary>
        private void InitLogger()
        {
            m_logger = LogManager.GetLogger(typeof(ReplicationQueueWrapper));
            Process currentProcess = Process.GetCurrentProcess();
            // For an executable at C:\bin\App.exe, this looks for C:\bin\App.exe.config.
            string processConfigFile = currentProcess.MainModule.FileName + ".config";

            if (File.Exists(processConfigFile))
            {
                int processId = currentProcess.Id;
                // Format places the module name first and the process id second, for example
                // App.exe-1234, so log output from several processes can be told apart.
                string logId = String.Format("{1}-{0}", processId.ToString(),currentProcess.MainModule.ModuleName);
                // ConfigureAndWatch also reloads the logging configuration whenever the file
                // changes while the process runs.
                XmlConfigurator.ConfigureAndWatch(new FileInfo(processConfigFile));
                // Set as a global context property so layouts in the config file can include it as
                // %property{logId}.
                log4net.GlobalContext.Properties["logId"] = logId;

            }
            else
            {
                // Sets up a console appender so log4net is initialised, and the threshold below
                // then keeps almost all of its output quiet.
                BasicConfigurator.Configure();
                // only allow fatal level messages if the configuration is not found
                LogManager.GetRepository().Threshold = log4net.Core.Level.Fatal;
            }
        }

        // Packages up all of the information and sends the data to the queue.
        private void SendXMLPayload(MemoryStream xmlStream)
        {
            try
            {
                int i;

                // The native payload struct is reached through the element's pointer and filled in
                // place; the same object is then written to the queue as an IQueueElement.
                TagXmlPayloadElement xmlPayload = new TagXmlPayloadElement();
                tagTagXmlPayload* pXmlUpdate = xmlPayload.GetNativePointer();

                // GetBuffer returns the stream's whole internal array, which can be longer than
                // its content, so only the first Length bytes are copied below.
                byte[] bytes = xmlStream.GetBuffer();
                // Convert.ToInt32 throws OverflowException for streams longer than int.MaxValue,
                // and the catch below logs and rethrows that like any other failure.
                int lenStr = Convert.ToInt32(xmlStream.Length);
                // Reserves one byte for the terminator: a 5118-byte stream gives 5119 < 5120 and
                // is accepted, while 5119 bytes gives 5120 and is rejected.
                if ((uint)(lenStr + 1) < 5120u)
                {
                    for (i = 0; i < lenStr; ++i)
                    {
                        // Each byte is reinterpreted as sbyte, so values above 127 keep their bit
                        // pattern as negative numbers.
                        pXmlUpdate->szXmlText[i] = (SByte)bytes[i];
                    }

                    // The terminator is required because the debug message below builds its string
                    // with new string(sbyte*), which reads up to the first NUL.
                    pXmlUpdate->szXmlText[lenStr] = 0x00;

                    pXmlUpdate->XMLType = 4; //eMulitpleUpdates
                    *((sbyte*)pXmlUpdate + 9) = -3; //UPDT_TYPE_RECORD

                    IQueueElement XmlDataToSend = xmlPayload;
                    if (m_logger.IsDebugEnabled) { m_logger.DebugFormat("Sending XML payload messsage for mulitple messages in queue, value: {0}", new string(pXmlUpdate->szXmlText)); }
                    // Only payloads that passed the size check reach the session; larger ones end
                    // up in the else branch.
                    m_queueSession.Write(XmlDataToSend);

                }
                else
                {
                    string strError = string.Format(
                        "Bundled messages size {0} exceed internal XML limit {1}", lenStr, 5120
                );
                    // This exception is caught by the method's own catch, logged, and rethrown, so
                    // oversized input is logged at error level before it reaches the caller.
                    throw new ApplicationException(strError);

                }

            }
            catch (Exception ex)
            {
                m_logger.Error("Failure exception received: ", ex);
                throw ex;
            }

        }

        /// <summary>
        /// The MarshalAs attribute marshals the return value as a single byte when the getter is
        /// called across an interop boundary.
        /// </summary>
        private bool IsPrefixUsed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_usePrefix;
            }
        }

        private string PulisherConfigFile
        {
            get
            {
                // Because the built path is never empty, the check succeeds only on the first
                // read, and the cached path is reused after that even if SetcimDirectory later
                // changes.
                if (string.IsNullOrEmpty(m_publisherConfigFile))
                {
                    // For a SetcimDirectory of D:\Setcim, the result is
                    // D:\Setcim\code\ReplicationPublisher.exe.config.
                    m_publisherConfigFile = SetcimDirectory + "\\code\\"
                                            + "ReplicationPublisher.exe.config";
                }
                return m_publisherConfigFile;
            }
        }

        /// <summary>
        /// Runs Cleanup only when disposing is true; Cleanup has an empty body, so nothing is
        /// released here.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Cleanup();
            }
        }

        /// <summary>
        /// The standard public dispose entry point, which also tells the garbage collector to skip
        /// finalization for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

/// <summary>
/// Holds one process-wide reference to a ReplicationQueueWrapper in a static field, so any code in
/// the process can reach the same instance; it starts null.
/// </summary>
public static unsafe class Globals
{
    public static BelneLia.InfoPlus21.ReplicationQueueWrapper g_Replication;
}

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Owns one native tagTagCreated record and presents it to the queue. The object frees the
    /// record on Dispose, so callers must not free the pointer themselves or use it afterwards.
    /// </summary>
    public unsafe class CreatedElement : IQueueElement, IQueueData, IDisposable
    {
        private tagTagCreated* m_nativePtr;

        /// <summary>
        /// Takes the pointer as-is, without copying or validating it, and takes ownership of its
        /// memory.
        /// </summary>
        public CreatedElement(tagTagCreated* ptr)
        {
            m_nativePtr = ptr;
        }

        private void Cleanup()
        {
            FreeNativeMemory();
        }

        /// <summary>
        /// Frees the record with Module1.GlobalFree and nulls the field, so a second call finds
        /// null and does nothing.
        /// </summary>
        private unsafe void  FreeNativeMemory()
        {
            tagTagCreated* pPtr = m_nativePtr;
            if (0 != (nint)pPtr)
            {
                Module1.GlobalFree(pPtr);
                m_nativePtr = null;
            }

        }

        /// <summary>
        /// Returns the owned pointer, or null after disposal; the caller must not free it.
        /// </summary>
        public tagTagCreated* GetNativePointer()
        {
            return m_nativePtr;
        }

        public virtual unsafe Int32 ElementSize
        {
            get
            {
                // The three bundled element types take their size from the record's own
                // ElementSize field; every other type uses a fixed 532-byte length.
                if (QueueElementTypes.ightqedt_bndlredEvents == QueueElementType)
                {
                    return ((tagTagCreated*)(m_nativePtr))->ElementSize;
                }
                else if (QueueElementTypes.ightqedt_bndlredExceptionEvents == QueueElementType ||
                        QueueElementTypes.ightqedt_bndlredNotifyEvents == QueueElementType)
                {
                    return ((tagTagCreated*)(m_nativePtr))->ElementSize;
                }
                else
                { 
                    return 532;
                }
            }
        }

        public virtual unsafe byte[] GetElement()
        {
            // ElementSize is read twice, once here and once for the loop bound, and both reads
            // re-check QueueElementType.
            byte[] rTemp = new byte[ElementSize];
            sbyte* p = (sbyte*)m_nativePtr;
            {
                int iSize = ElementSize;
                for (int i = 0; i < iSize; ++i)
                {
                    // Copies the record byte for byte from its start; for a non-bundled element
                    // that is 532 bytes.
                    rTemp[i] = (Byte)(*(p + i));
                }
            }
           
            return rTemp;
        }

        public virtual unsafe Int32 QueueElementType
        {
            get
            {
                // Properties like this one dereference m_nativePtr without a null check, so they
                // must not be read after Dispose.
                return ((tagTagCreated*)m_nativePtr)->QueueElementType;
            }
        }

        public virtual unsafe string Prefix
        {
            get
            {
                // Builds a string from the native Prefix field up to its terminator and then
                // strips any trailing NUL characters.
                return (new string(((tagTagCreated*)m_nativePtr)->Prefix)).TrimEnd('\0');
            }
        }

        public virtual unsafe string RecordName
        {
            get
            {
                return (new string(((tagTagCreated*)m_nativePtr)->RecordName)).TrimEnd('\0');
            }
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.FreeNativeMemory();
            }
            else
            {
                this.FreeNativeMemory();
            }

        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Same ownership pattern as CreatedElement, but for a tagTagMissing record whose non-bundled
    /// size is fixed at 272 bytes.
    /// </summary>
    public unsafe class MissingElement : IQueueElement, IQueueData, IDisposable
    {
        private tagTagMissing* m_nativePtr;

        /// <summary>
        /// Stores the pointer unchanged; from here on this object is responsible for freeing it.
        /// </summary>
        public MissingElement(tagTagMissing* ptr)
        {
            m_nativePtr = ptr;
        }

        private void Cleanup()
        {
            FreeNativeMemory();
        }

        /// <summary>
        /// Nulling the field after Module1.GlobalFree makes repeated Dispose calls harmless.
        /// </summary>
        private unsafe void  FreeNativeMemory()
        {
            tagTagMissing* pPtr = m_nativePtr;
            if (0 != (nint)pPtr)
            {
                Module1.GlobalFree(pPtr);
                m_nativePtr = null;
            }

        }

        public tagTagMissing* GetNativePointer()
        {
            return m_nativePtr;
        }

        public virtual unsafe Int32 ElementSize
        {
            get
            {
                // Bundled event types read their length from the record header; all others use
                // 272.
                if (QueueElementTypes.ightqedt_bndlredEvents == QueueElementType)
                {
                    return ((tagTagMissing*)(m_nativePtr))->ElementSize;
                }
                else if (QueueElementTypes.ightqedt_bndlredExceptionEvents == QueueElementType ||
                        QueueElementTypes.ightqedt_bndlredNotifyEvents == QueueElementType)
                {
                    return ((tagTagMissing*)(m_nativePtr))->ElementSize;
                }
                else
                { 
                    return 272;
                }
            }
        }

        public virtual unsafe byte[] GetElement()
        {
            // The array length and the loop bound both come from ElementSize, so both re-read
            // QueueElementType from the record.
            byte[] rTemp = new byte[ElementSize];
            sbyte* p = (sbyte*)m_nativePtr;
            {
                int iSize = ElementSize;
                for (int i = 0; i < iSize; ++i)
                {
                    rTemp[i] = (Byte)(*(p + i));
                }
            }
           
            return rTemp;
        }

        public virtual unsafe Int32 QueueElementType
        {
            get
            {
                return ((tagTagMissing*)m_nativePtr)->QueueElementType;
            }
        }

        public virtual unsafe string Prefix
        {
            get
            {
                return (new string(((tagTagMissing*)m_nativePtr)->Prefix)).TrimEnd('\0');
            }
        }

        public virtual unsafe string RecordName
        {
            get
            {
                // Builds a string from the native RecordName field, dropping trailing NUL
                // characters.
                return (new string(((tagTagMissing*)m_nativePtr)->RecordName)).TrimEnd('\0');
            }
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.FreeNativeMemory();
            }
            else
            {
                this.FreeNativeMemory();
            }

        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Wraps a native tagTagCommand record with the same lifetime rules; non-bundled commands have
    /// a fixed length of 276 bytes.
    /// </summary>
    public unsafe class CommandElement : IQueueElement, IQueueData, IDisposable
    {
        private tagTagCommand* m_nativePtr;

        public CommandElement(tagTagCommand* ptr)
        {
            m_nativePtr = ptr;
        }

        private void Cleanup()
        {
            FreeNativeMemory();
        }

        /// <summary>
        /// Releases the command record once; the null check prevents a double free after an earlier
        /// Dispose.
        /// </summary>
        private unsafe void  FreeNativeMemory()
        {
            tagTagCommand* pPtr = m_nativePtr;
            if (0 != (nint)pPtr)
            {
                Module1.GlobalFree(pPtr);
                m_nativePtr = null;
            }

        }

        public tagTagCommand* GetNativePointer()
        {
            return m_nativePtr;
        }

        public virtual unsafe Int32 ElementSize
        {
            get
            {
                // Bundled types use the length stored in the record; otherwise 276 bytes are
                // copied.
                if (QueueElementTypes.ightqedt_bndlredEvents == QueueElementType)
                {
                    return ((tagTagCommand*)(m_nativePtr))->ElementSize;
                }
                else if (QueueElementTypes.ightqedt_bndlredExceptionEvents == QueueElementType ||
                        QueueElementTypes.ightqedt_bndlredNotifyEvents == QueueElementType)
                {
                    return ((tagTagCommand*)(m_nativePtr))->ElementSize;
                }
                else
                { 
                    return 276;
                }
            }
        }

        public virtual unsafe byte[] GetElement()
        {
            // Produces a raw copy of the record, so later changes to the native memory do not
            // affect the returned array.
            byte[] rTemp = new byte[ElementSize];
            sbyte* p = (sbyte*)m_nativePtr;
            {
                int iSize = ElementSize;
                for (int i = 0; i < iSize; ++i)
                {
                    rTemp[i] = (Byte)(*(p + i));
                }
            }
           
            return rTemp;
        }

        public virtual unsafe Int32 QueueElementType
        {
            get
            {
                return ((tagTagCommand*)m_nativePtr)->QueueElementType;
            }
        }

        public virtual unsafe string Prefix
        {
            get
            {
                // Reads the prefix text stored in the command record, without trailing NUL
                // characters.
                return (new string(((tagTagCommand*)m_nativePtr)->Prefix)).TrimEnd('\0');
            }
        }

        public virtual unsafe string RecordName
        {
            get
            {
                return (new string(((tagTagCommand*)m_nativePtr)->RecordName)).TrimEnd('\0');
            }
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.FreeNativeMemory();
            }
            else
            {
                this.FreeNativeMemory();
            }

        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Owns a native tagTagShortUpdated record; for non-bundled elements the queue sees a fixed
    /// 292-byte length.
    /// </summary>
    public unsafe class ShortUpdatedElement : IQueueElement, IQueueData, IDisposable
    {
        private tagTagShortUpdated* m_nativePtr;

        public ShortUpdatedElement(tagTagShortUpdated* ptr)
        {
            m_nativePtr = ptr;
        }

        private void Cleanup()
        {
            FreeNativeMemory();
        }

        /// <summary>
        /// Frees the record and clears the field, so disposal happens at most once.
        /// </summary>
        private unsafe void  FreeNativeMemory()
        {
            tagTagShortUpdated* pPtr = m_nativePtr;
            if (0 != (nint)pPtr)
            {
                Module1.GlobalFree(pPtr);
                m_nativePtr = null;
            }

        }

        public tagTagShortUpdated* GetNativePointer()
        {
            return m_nativePtr;
        }

        public virtual unsafe Int32 ElementSize
        {
            get
            {
                // Bundled types read the length from the record; otherwise 292 bytes are used.
                if (QueueElementTypes.ightqedt_bndlredEvents == QueueElementType)
                {
                    return ((tagTagShortUpdated*)(m_nativePtr))->ElementSize;
                }
                else if (QueueElementTypes.ightqedt_bndlredExceptionEvents == QueueElementType ||
                        QueueElementTypes.ightqedt_bndlredNotifyEvents == QueueElementType)
                {
                    return ((tagTagShortUpdated*)(m_nativePtr))->ElementSize;
                }
                else
                { 
                    return 292;
                }
            }
        }

        public virtual unsafe byte[] GetElement()
        {
            // Copies ElementSize bytes starting at the record address into a new managed array.
            byte[] rTemp = new byte[ElementSize];
            sbyte* p = (sbyte*)m_nativePtr;
            {
                int iSize = ElementSize;
                for (int i = 0; i < iSize; ++i)
                {
                    rTemp[i] = (Byte)(*(p + i));
                }
            }
           
            return rTemp;
        }

        public virtual unsafe Int32 QueueElementType
        {
            get
            {
                // Returns the type code stored in the record, which also decides how ElementSize
                // is computed.
                return ((tagTagShortUpdated*)m_nativePtr)->QueueElementType;
            }
        }

        public virtual unsafe string Prefix
        {
            get
            {
                return (new string(((tagTagShortUpdated*)m_nativePtr)->Prefix)).TrimEnd('\0');
            }
        }

        public virtual unsafe string RecordName
        {
            get
            {
                return (new string(((tagTagShortUpdated*)m_nativePtr)->RecordName)).TrimEnd('\0');
            }
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.FreeNativeMemory();
            }
            else
            {
                this.FreeNativeMemory();
            }

        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Owns a native tagTagLongUpdated record; it uses the same fixed non-bundled length of 292
    /// bytes as ShortUpdatedElement.
    /// </summary>
    public unsafe class LongUpdatedElement : IQueueElement, IQueueData, IDisposable
    {
        private tagTagLongUpdated* m_nativePtr;

        public LongUpdatedElement(tagTagLongUpdated* ptr)
        {
            m_nativePtr = ptr;
        }

        private void Cleanup()
        {
            FreeNativeMemory();
        }

        /// <summary>
        /// Module1.GlobalFree is called only while the pointer is non-null, and the field is
        /// cleared right after.
        /// </summary>
        private unsafe void  FreeNativeMemory()
        {
            tagTagLongUpdated* pPtr = m_nativePtr;
            if (0 != (nint)pPtr)
            {
                Module1.GlobalFree(pPtr);
                m_nativePtr = null;
            }

        }

        public tagTagLongUpdated* GetNativePointer()
        {
            return m_nativePtr;
        }

        public virtual unsafe Int32 ElementSize
        {
            get
            {
                // Bundled types read the length from the record header; other types fall back to
                // 292.
                if (QueueElementTypes.ightqedt_bndlredEvents == QueueElementType)
                {
                    return ((tagTagLongUpdated*)(m_nativePtr))->ElementSize;
                }
                else if (QueueElementTypes.ightqedt_bndlredExceptionEvents == QueueElementType ||
                        QueueElementTypes.ightqedt_bndlredNotifyEvents == QueueElementType)
                {
                    return ((tagTagLongUpdated*)(m_nativePtr))->ElementSize;
                }
                else
                { 
                    return 292;
                }
            }
        }

        public virtual unsafe byte[] GetElement()
        {
            // Copies the record as raw bytes, using the size chosen by ElementSize.
            byte[] rTemp = new byte[ElementSize];
            sbyte* p = (sbyte*)m_nativePtr;
            {
                int iSize = ElementSize;
                for (int i = 0; i < iSize; ++i)
                {
                    rTemp[i] = (Byte)(*(p + i));
                }
            }
           
            return rTemp;
        }

        public virtual unsafe Int32 QueueElementType
        {
            get
            {
                return ((tagTagLongUpdated*)m_nativePtr)->QueueElementType;
            }
        }

        public virtual unsafe string Prefix
        {
            get
            {
                return (new string(((tagTagLongUpdated*)m_nativePtr)->Prefix)).TrimEnd('\0');
            }
        }

        public virtual unsafe string RecordName
        {
            get
            {
                // Builds the record name from the native field, dropping trailing NUL characters.
                return (new string(((tagTagLongUpdated*)m_nativePtr)->RecordName)).TrimEnd('\0');
            }
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.FreeNativeMemory();
            }
            else
            {
                this.FreeNativeMemory();
            }

        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Owns a native tagTagRealUpdated record, again with a fixed non-bundled length of 292 bytes.
    /// </summary>
    public unsafe class RealUpdatedElement : IQueueElement, IQueueData, IDisposable
    {
        private tagTagRealUpdated* m_nativePtr;

        public RealUpdatedElement(tagTagRealUpdated* ptr)
        {
            m_nativePtr = ptr;
        }

        private void Cleanup()
        {
            FreeNativeMemory();
        }

        /// <summary>
        /// Releases the real-value record once and leaves m_nativePtr null.
        /// </summary>
        private unsafe void  FreeNativeMemory()
        {
            tagTagRealUpdated* pPtr = m_nativePtr;
            if (0 != (nint)pPtr)
            {
                Module1.GlobalFree(pPtr);
                m_nativePtr = null;
            }

        }

        public tagTagRealUpdated* GetNativePointer()
        {
            return m_nativePtr;
        }

        public virtual unsafe Int32 ElementSize
        {
            get
            {
                // Bundled types use the record's own length field; others use 292.
                if (QueueElementTypes.ightqedt_bndlredEvents == QueueElementType)
                {
                    return ((tagTagRealUpdated*)(m_nativePtr))->ElementSize;
                }
                else if (QueueElementTypes.ightqedt_bndlredExceptionEvents == QueueElementType ||
                        QueueElementTypes.ightqedt_bndlredNotifyEvents == QueueElementType)
                {
                    return ((tagTagRealUpdated*)(m_nativePtr))->ElementSize;
                }
                else
                { 
                    return 292;
                }
            }
        }

        public virtual unsafe byte[] GetElement()
        {
            // Copies ElementSize bytes from the record into a new array.
            byte[] rTemp = new byte[ElementSize];
            sbyte* p = (sbyte*)m_nativePtr;
            {
                int iSize = ElementSize;
                for (int i = 0; i < iSize; ++i)
                {
                    rTemp[i] = (Byte)(*(p + i));
                }
            }
           
            return rTemp;
        }

        public virtual unsafe Int32 QueueElementType
        {
            get
            {
                return ((tagTagRealUpdated*)m_nativePtr)->QueueElementType;
            }
        }

        public virtual unsafe string Prefix
        {
            get
            {
                // Builds the prefix from the native field, without trailing NUL characters.
                return (new string(((tagTagRealUpdated*)m_nativePtr)->Prefix)).TrimEnd('\0');
            }
        }

        public virtual unsafe string RecordName
        {
            get
            {
                return (new string(((tagTagRealUpdated*)m_nativePtr)->RecordName)).TrimEnd('\0');
            }
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.FreeNativeMemory();
            }
            else
            {
                this.FreeNativeMemory();
            }

        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Owns a native tagTagDoubleUpdated record; its fixed non-bundled length is 300 bytes.
    /// </summary>
    public unsafe class DoubleUpdatedElement : IQueueElement, IQueueData, IDisposable
    {
        private tagTagDoubleUpdated* m_nativePtr;

        public DoubleUpdatedElement(tagTagDoubleUpdated* ptr)
        {
            m_nativePtr = ptr;
        }

        private void Cleanup()
        {
            FreeNativeMemory();
        }

        /// <summary>
        /// Frees the double-value record and nulls the field so a later Dispose is a no-op.
        /// </summary>
        private unsafe void  FreeNativeMemory()
        {
            tagTagDoubleUpdated* pPtr = m_nativePtr;
            if (0 != (nint)pPtr)
            {
                Module1.GlobalFree(pPtr);
                m_nativePtr = null;
            }

        }

        public tagTagDoubleUpdated* GetNativePointer()
        {
            return m_nativePtr;
        }

        public virtual unsafe Int32 ElementSize
        {
            get
            {
                // Bundled types read their size from the record; otherwise 300 bytes are reported.
                if (QueueElementTypes.ightqedt_bndlredEvents == QueueElementType)
                {
                    return ((tagTagDoubleUpdated*)(m_nativePtr))->ElementSize;
                }
                else if (QueueElementTypes.ightqedt_bndlredExceptionEvents == QueueElementType ||
                        QueueElementTypes.ightqedt_bndlredNotifyEvents == QueueElementType)
                {
                    return ((tagTagDoubleUpdated*)(m_nativePtr))->ElementSize;
                }
                else
                { 
                    return 300;
                }
            }
        }

        public virtual unsafe byte[] GetElement()
        {
            // For a non-bundled element this copies 300 bytes from the record start.
            byte[] rTemp = new byte[ElementSize];
            sbyte* p = (sbyte*)m_nativePtr;
            {
                int iSize = ElementSize;
                for (int i = 0; i < iSize; ++i)
                {
                    rTemp[i] = (Byte)(*(p + i));
                }
            }
           
            return rTemp;
        }

        public virtual unsafe Int32 QueueElementType
        {
            get
            {
                return ((tagTagDoubleUpdated*)m_nativePtr)->QueueElementType;
            }
        }

        public virtual unsafe string Prefix
        {
            get
            {
                return (new string(((tagTagDoubleUpdated*)m_nativePtr)->Prefix)).TrimEnd('\0');
            }
        }

        public virtual unsafe string RecordName
        {
            get
            {
                // Builds the record name from the native field, without trailing NUL characters.
                return (new string(((tagTagDoubleUpdated*)m_nativePtr)->RecordName)).TrimEnd('\0');
            }
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.FreeNativeMemory();
            }
            else
            {
                this.FreeNativeMemory();
            }

        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Owns a native tagTagTimeUpdated record; its fixed non-bundled length is 284 bytes.
    /// </summary>
    public unsafe class TimeUpdatedElement : IQueueElement, IQueueData, IDisposable
    {
        private tagTagTimeUpdated* m_nativePtr;

        public TimeUpdatedElement(tagTagTimeUpdated* ptr)
        {
            m_nativePtr = ptr;
        }

        private void Cleanup()
        {
            FreeNativeMemory();
        }

        /// <summary>
        /// Releases the time-value record once and clears the pointer.
        /// </summary>
        private unsafe void  FreeNativeMemory()
        {
            tagTagTimeUpdated* pPtr = m_nativePtr;
            if (0 != (nint)pPtr)
            {
                Module1.GlobalFree(pPtr);
                m_nativePtr = null;
            }

        }

        public tagTagTimeUpdated* GetNativePointer()
        {
            return m_nativePtr;
        }

        public virtual unsafe Int32 ElementSize
        {
            get
            {
                // Bundled types take their size from the record header; other types use 284.
                if (QueueElementTypes.ightqedt_bndlredEvents == QueueElementType)
                {
                    return ((tagTagTimeUpdated*)(m_nativePtr))->ElementSize;
                }
                else if (QueueElementTypes.ightqedt_bndlredExceptionEvents == QueueElementType ||
                        QueueElementTypes.ightqedt_bndlredNotifyEvents == QueueElementType)
                {
                    return ((tagTagTimeUpdated*)(m_nativePtr))->ElementSize;
                }
                else
                { 
                    return 284;
                }
            }
        }

        public virtual unsafe byte[] GetElement()
        {
            // For a non-bundled element this copies 284 bytes from the start of the record.
            byte[] rTemp = new byte[ElementSize];
            sbyte* p = (sbyte*)m_nativePtr;
            {
                int iSize = ElementSize;
                for (int i = 0; i < iSize; ++i)
                {
                    rTemp[i] = (Byte)(*(p + i));
                }
            }
           
            return rTemp;
        }

        public virtual unsafe Int32 QueueElementType
        {
            get
            {
                // Reads the stored type code, which ElementSize uses to pick the record length.
                return ((tagTagTimeUpdated*)m_nativePtr)->QueueElementType;
            }
        }

        public virtual unsafe string Prefix
        {
            get
            {
                return (new string(((tagTagTimeUpdated*)m_nativePtr)->Prefix)).TrimEnd('\0');
            }
        }

        public virtual unsafe string RecordName
        {
            get
            {
                return (new string(((tagTagTimeUpdated*)m_nativePtr)->RecordName)).TrimEnd('\0');
            }
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.FreeNativeMemory();
            }
            else
            {
                this.FreeNativeMemory();
            }

        }
        /// <summary>
        /// Frees the native record immediately and suppresses finalization; this object must not be
        /// used afterwards.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

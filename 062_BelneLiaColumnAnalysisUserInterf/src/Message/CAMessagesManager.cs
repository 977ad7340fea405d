/*
 * Keeps diagnostic CAMessage objects in memory, grouped in lists under a key that
 * CADataHelper.KeyGeneration builds from a configuration option and a section key. Callers add,
 * query, clear, serialize and restore these groups, and send them to subscribers as CAMessageEvent
 * through the IEventAggregator that is resolved from the Unity container. Only one group store is
 * active at a time. UpdateMessagesWhenActiveDocumentChanged files the active store under the
 * previous case file path and swaps in the store for the new one. Published events carry only
 * messages whose StageNumber is 99999999 and whose catalog is not CAComponent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Message
{
    public class CAMessagesManager
    {
        /// <summary>
        /// Used only to resolve the IEventAggregator each time something is published.
        /// </summary>
        private IUnityContainer _Container;

        /// <summary>
        /// The active store. RestoreMessage and document switches replace it with another object,
        /// so callers should not hold on to the reference.
        /// </summary>
        private XmlSerializableDictionary<string, List<CAMessage>> _MsgColl = new XmlSerializableDictionary<string, List<CAMessage>>();
        /// <summary>
        /// Stores for inactive case files, keyed by case file path. After a switch, the active
        /// store and the entry for the current path are the same object.
        /// </summary>
        private Dictionary<string, XmlSerializableDictionary<string, List<CAMessage>>> _MsgDictionary
            = new Dictionary<string, XmlSerializableDictionary<string, List<CAMessage>>>();

        /// <summary>
        /// path and logFileCreated make up WriteMessageToLog's state: the first write sets both,
        /// and later writes append to that same path.
        /// </summary>
        private string path = string.Empty;
        private bool logFileCreated = false;

        public bool ShowErroMessage { get; set; }

        internal CAMessagesManager(IUnityContainer container)
        {
            this._Container = container;
        }

        /// <summary>
        /// Add message by giving all message parameters.
        /// </summary>
        /// <param name="sConfigOption">Configuration key of the activity, e.g."ColNumbOccurance"</param>
        /// <param name="sectionKey">Section key or event register key.</param>
        /// <param name="messageType">Message Type.</param>
        /// <param name="catalog">catalog of the message.</param>
        /// <param name="description">Message text that need to be displayed on message browser.</param>
        internal void AddMessage(string sConfigOption, string sectionKey, MessageType messageType, MessageCatalog catalog, string description)
        {
            // Passes 99999999 as the tray number, the same value that
            // GetSectionMessagesWithoutTraysAndAppoach checks StageNumber against.
            AddMessage(sConfigOption,sectionKey,messageType, catalog,description,99999999);
        }
        
        internal void AddMessage(string sConfigOption, string sectionKey,MessageType messageType, MessageCatalog catalog, string description, int trayNumber)
        {
            CAMessage newMsg = new CAMessage(sConfigOption,sectionKey,messageType,catalog,description,trayNumber);
            AddMessage(newMsg);
        }

        /// <summary>
        /// Add message base on the message object.
        /// </summary>
        /// <param name="msg"></param>
        internal void AddMessage(CAMessage msg)
        {
            string sectionKey = msg.SectionKey;
            string configOption = msg.ConfigOptionKey;
            MessageType messageType = msg.MessageType;
            // Builds the key with the same helper that CleanSectionMessage and PublishMessage use,
            // so those methods find messages added here from the same option and section pair.
            string key = CADataHelper.KeyGeneration(configOption, sectionKey);
           
            // Creates the list when a key gets its first message. Duplicates are not checked, so
            // adding one message twice stores it twice.
            if (_MsgColl.ContainsKey(key))
            {
                _MsgColl[key].Add(msg);
              
            }
            else
            {
                _MsgColl[key]=new List<CAMessage>();
                _MsgColl[key].Add(msg);
            
            }
        }

        /// <summary>
        /// Get all section's message. Section represent the UI view that open.
        /// </summary>
        /// <param name="secKey"></param>
        /// <returns></returns>
        internal List<CAMessage> GetSectionMessages(string secKey)
        {
            // secKey must be the combined key, not the raw section key. The method returns the
            // stored list itself, so a caller that changes it changes the store. It returns null
            // for an empty or unknown key.
            if (string.IsNullOrEmpty(secKey))
                return null;

            if (_MsgColl.ContainsKey(secKey))
                return _MsgColl[secKey];

            return null;
        }

        internal List<CAMessage> GetSectionMessagesWithoutTraysAndAppoach(string secKey)
        {
            // Builds a new list, so it never returns the stored list. It returns null for an empty
            // or unknown key, and an empty list when the key exists but nothing matches.
            List<CAMessage> returnMessages = new List<CAMessage>();
            if (string.IsNullOrEmpty(secKey))
                return null;

            if (_MsgColl.ContainsKey(secKey))
            {
                foreach (CAMessage item in _MsgColl[secKey])
                {
                    // Both conditions must hold. For example, a CAComponent message with
                    // StageNumber 99999999 is left out.
                    if (item.StageNumber == 99999999 && item.MessageCatalog != MessageCatalog.CAComponent)
                        returnMessages.Add(item);
                }
                return returnMessages;
            }

            return null;
        }

        /// <summary>
        /// Get section's message by given message type, catalog
        /// </summary>
        /// <param name="secKey"></param>
        /// <param name="messageType"></param>
        /// <param name="catalog"></param>
        /// <returns></returns>
        internal List<CAMessage> GetSectionMessages(string secKey, MessageType messageType, MessageCatalog catalog)
        {
            // Always filters by message type, and by catalog only when catalog is not All. With
            // All, every message of the given type is returned whatever its catalog. The result is
            // null when the key has no list.
            List<CAMessage> sectionMsgs = GetSectionMessages(secKey);
            List<CAMessage> disMsgs = null;

            if (sectionMsgs != null)
            {
                if (catalog != MessageCatalog.All)
                    disMsgs = sectionMsgs.Where(o => o.MessageType == messageType && o.MessageCatalog == catalog).ToList<CAMessage>();
                else
                    disMsgs = sectionMsgs.Where(o => o.MessageType == messageType).ToList<CAMessage>();
            }

            return disMsgs;
        }

        /// <summary>
        /// Clean all messages for all columns in the given section.For example, when user open the profile page, all the messages on calculation 
        /// tabpage will be cleaned and recalculated.
        /// </summary>
        /// <param name="sConfigOption">Configuration Option, for example "procedure".</param>
        /// <param name="sectionKey">View key, which is represent for the view that messages will be cleaned</param>
        internal void CleanSectionMessage(string sConfigOption, string sectionKey)
        {
            // Drops the whole list for this option and section pair and leaves other keys alone.
            // An unknown key does nothing.
            string key = CADataHelper.KeyGeneration(sConfigOption, sectionKey);
            if (_MsgColl.ContainsKey(key))
            {
                _MsgColl.Remove(key);
            }
        }

        internal void UpdateCAMessageWhenColumnNumberingChanged(bool isTopDownNumbering)
        {
            // Sets IsTopDownNumbering on every message in every list. PublishEvent runs after each
            // non-null list is updated, and each run republishes every key.
            if (_MsgColl == null || _MsgColl.Count == 0)
            {
                return;
            }
            
            foreach (KeyValuePair<string, List<CAMessage>> subItem in _MsgColl)
            {
                if (subItem.Value != null && _MsgColl.Count > 0)
                {
                    foreach (CAMessage message in subItem.Value)
                    {
                        message.IsTopDownNumbering = isTopDownNumbering;
                    }
                    this.PublishEvent();
                }
            }
            
        }

        /// <summary>
        /// Republishes every key without changing any message.
        /// </summary>
        internal void TriggerUpdateMessageEvent()
        {
            this.PublishEvent();
        }

        private void PublishEvent()
        {
            // Resolves the aggregator on every call, so the container must be able to supply one
            // whenever this runs.
            IEventAggregator eventAggregator = _Container.Resolve<IEventAggregator>();
            foreach (KeyValuePair<string, List<CAMessage>> messPair in _MsgColl)
            {
                // Keys whose filtered result is empty publish nothing. The option and section keys
                // come from the first message because the combined key is never split back apart.
                var sectionMessages = this.GetSectionMessagesWithoutTraysAndAppoach(messPair.Key);
                if (sectionMessages != null && sectionMessages.Count > 0)
                {
                    CAMessageEventArgs evtArgs = new CAMessageEventArgs();
                    evtArgs.OptionKey = sectionMessages[0].ConfigOptionKey;
                    evtArgs.SectionKey = sectionMessages[0].SectionKey;
                    evtArgs.AllSectionMessages = sectionMessages;
                    eventAggregator.GetEvent<CAMessageEvent>().Publish(evtArgs);
                }
            }
        }

        public void PublishMessage(string sConfigOption, string sectionKey)
        {
            // Unlike PublishEvent, this publishes even when the filtered result is null or empty,
            // and it takes the option and section keys from the arguments.
            IEventAggregator eventAggregator = _Container.Resolve<IEventAggregator>();
            string key = CADataHelper.KeyGeneration(sConfigOption, sectionKey);
            List<CAMessage> sectionMessages = this.GetSectionMessagesWithoutTraysAndAppoach(key);
            CAMessageEventArgs evtArgs = new CAMessageEventArgs();
            evtArgs.OptionKey = sConfigOption;
            evtArgs.SectionKey = sectionKey;
            evtArgs.AllSectionMessages = sectionMessages;
            eventAggregator.GetEvent<CAMessageEvent>().Publish(evtArgs);
        }

        public void LogMessage(string message)
        {
        }

        private void WriteMessageToLog(string message)
        {
            System.IO.FileStream fileStream;
            if (logFileCreated)
            {
                fileStream = new System.IO.FileStream(path, System.IO.FileMode.Append);
            }
            else
            {
                // The file goes next to the process's main module. Its name joins the month, day,
                // minute and second without padding, so month 3, day 14, minute 5 and second 9
                // give CallSteps31459.txt.
                path = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
                path = path + @"\CallSteps" + System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString() + ".txt";

                // FileMode.CreateNew throws if the file already exists, so a file left with the
                // same name is deleted first.
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                fileStream = new System.IO.FileStream(path, System.IO.FileMode.CreateNew);
                logFileCreated = true;
            }

            // Closing the writer flushes the line. Each call opens and closes the file, so nothing
            // stays open between writes.
            System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream);

            streamWriter.WriteLine(message);
            streamWriter.Close();
            fileStream.Close();
        }

        /// <summary>
        /// Get messages xml string.
        /// </summary>
        /// <returns></returns>
        public string GetMessageXmlStr()
        {
            // Serializes the whole active store. When the helper returns no document, the result
            // is an empty string.
            System.Xml.XmlDocument xmlDoc = CADataHelper.SerializeToXml<XmlSerializableDictionary<string, List<CAMessage>>>(_MsgColl);

            if (xmlDoc != null)
                return xmlDoc.InnerXml;
            else
                return string.Empty;
        }

        /// <summary>
        /// Restore messages from xml string. This will be used when open the profile.
        /// </summary>
        /// <param name="xmlMessages"></param>
        public void RestoreMessage(string xmlMessages, ISimulatorCADataProvider simulatorDataProvider, ApplicationType applicationType)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // LoadXml runs outside the try block, so malformed XML throws to the caller. Only
            // deserialization failures are caught, and they leave the active store unchanged.
            xmlDoc.LoadXml(xmlMessages);

            XmlSerializableDictionary<string, List<CAMessage>> tempcol = null;
            try
            {
                using (System.IO.TextReader txtReader = new System.IO.StringReader(xmlDoc.InnerXml))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(XmlSerializableDictionary<string, List<CAMessage>>));
                    tempcol = xs.Deserialize(txtReader) as XmlSerializableDictionary<string, List<CAMessage>>; ;
                }
            }
            catch 
            {
                tempcol = null; 
            }
            
            if (tempcol != null)
            {
                // The restored dictionary replaces the active store completely. Messages added
                // before the restore are discarded, not merged.
                _MsgColl = tempcol;

                foreach (KeyValuePair<string, List<CAMessage>> item in _MsgColl)
                {
                    foreach (var message in item.Value)
                    {
                        // Every restored message gets the simulator data provider and application
                        // type passed in here.
                        message.SimulatorDataProvider = simulatorDataProvider;
                        message.ApplicationType = applicationType;
                    }
                }
            }
        }

        internal void UpdateMessagesWhenActiveDocumentChanged(string currentCaseFilePath, string lastCaseFilePath)
        {
            // Files the active store under the previous path before switching. When
            // lastCaseFilePath is empty, the active store is not filed, so its messages are lost
            // unless an entry already holds the same object.
            if(!string.IsNullOrEmpty(lastCaseFilePath))
            _MsgDictionary[lastCaseFilePath] = this._MsgColl;

            // A null currentCaseFilePath makes ContainsKey throw ArgumentNullException. A path
            // seen for the first time gets a new empty store.
            if (_MsgDictionary.ContainsKey(currentCaseFilePath))
            {
                this._MsgColl = _MsgDictionary[currentCaseFilePath];
            }
            else
            {
                this._MsgColl = new XmlSerializableDictionary<string, List<CAMessage>>();
            }
        }

        internal void CleanMessageDicionaryWhenDocumentClosed(string CaseFilePath)
        {
            // Removes the filed store for the closed path. An empty path clears every filed store,
            // but only when no entry is keyed by the empty string.
            if (_MsgDictionary.ContainsKey(CaseFilePath))
            {
                _MsgDictionary.Remove(CaseFilePath);
            }
            else if(CaseFilePath=="")
            {
                _MsgDictionary.Clear();
            }
            // Clears the active store in place. If it is the same object as a filed entry, that
            // entry is emptied too.
            _MsgColl.Clear();
        }
    }


}

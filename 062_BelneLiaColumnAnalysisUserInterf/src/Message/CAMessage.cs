/*
 * Holds one analysis message for display: its type, timestamp, section and option keys, catalog,
 * and a raw text that may contain composite format placeholders. MessageDetail rebuilds the
 * display text on every read. It fills the placeholders first with a tray or stage label, when
 * ShowTrayNumber is set, and then with formatted values from SourceRealData, resolved through
 * SimulatorDataProvider. Stage numbers are shown either as stored or mirrored within
 * ColumnStartStage..ColumnEndStage. The property setters here raise no change events, so
 * UpdateMessage must be called for bound views to re-read MessageDetail.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Message
{
    public class CAMessage:INotifyPropertyChanged
    {
        private MessageType _MessageType;
        public MessageType MessageType
        {
            get { return _MessageType; }
            set
            {
                // Assigns only on a real change, but raises no PropertyChanged either way.
                if (value != _MessageType)
                {
                    _MessageType = value;
                }
            }
        }

        public string MessageResourceKey { get; set; }

        public List<CARealVariable> SourceRealData { get; set; }

        private string _Time;
        public string Time
        {
            get { return _Time; }
            set
            {
                _Time = value;
            }
        }

        internal ISimulatorCADataProvider SimulatorDataProvider { get; set; }

        internal ApplicationType ApplicationType { get; set; }

        public string Format { get; set; }

        public bool ShowTrayNumber { get; set; }
        /// <summary>
        /// Reads and writes the same raw, unformatted text that MessageDetail formats.
        /// XmlSerializer carries the text through this property, because MessageDetail is excluded.
        /// </summary>
        public string OriginalMessage
        {
            get
            {
                return _MessageDetail;
            }
            set
            {
                _MessageDetail = value;
            }
        }


        private string _MessageDetail;
        [System.Xml.Serialization.XmlIgnore]
        public string MessageDetail
        {
            get
            {
                string message = string.Empty;

                if (string.IsNullOrEmpty(_MessageDetail))
                {
                    message = "";
                }
                else
                {
                    string tray_message = string.Empty;
                    List<string> parma = new List<string>();
                    if (ShowTrayNumber)
                    {
                        // 99999999 is the constructor's default stageNumber. A real single stage
                        // is shown directly. With the default, a label built from StageNumbers is
                        // used, but only if the text has a {0} slot. StageNumber 0 gives no label.
                        if (StageNumber > 0 && StageNumber != 99999999)
                        {
                            tray_message = GetDisplayStageNumber(StageNumber).ToString();
                        }
                        else if (_MessageDetail.Contains("{0}") && StageNumber == 99999999)
                        {
                            tray_message = GetTrayNumberString();
                        }
                    }

                    // When a label exists it fills {0}, so real values start at {1}; without one
                    // they start at {0}.
                    if (!string.IsNullOrEmpty(tray_message))
                        parma.Add(tray_message);
           
                    if (SimulatorDataProvider != null && SourceRealData != null && SourceRealData.Count > 0)
                    {
                        for (int i = 0; i < SourceRealData.Count; i++)
                        {
                            string format = string.Empty;
                            // Each value uses Format, or "g4" (four significant digits) when
                            // Format is empty.
                            if (string.IsNullOrEmpty(Format))
                                format = "g4";
                            else
                                format = Format;
                            parma.Add(SourceRealData[i].GetDisplayValueWithUnit(SimulatorDataProvider, format, ApplicationType));

                        }
                    }

                    if (parma.Count > 0)
                    {
                        // A format failure is swallowed and the result stays an empty string. For
                        // example, "{0} and {1}" with only one parameter throws FormatException,
                        // so MessageDetail returns "".
                        try
                        {
                            message = string.Format(_MessageDetail, parma.ToArray());
                        }
                        catch
                        { }
                    }
                    else
                        message = _MessageDetail;
                }
                return message;
            }

        }
        private string _SectionKey;
        public string SectionKey
        {
            get { return _SectionKey; }
            set
            {
                _SectionKey = value;
            }
        }

        /// <summary>
        /// True shows stage numbers as stored; false mirrors them through GetDisplayStageNumber.
        /// </summary>
        private bool _IsTopDownNumbering=true;
        public bool IsTopDownNumbering
        {
            get
            {
                return _IsTopDownNumbering;
            }
            set
            {
                _IsTopDownNumbering = value;
            }
        }
        private string _ConfigOptionKey;
        public string ConfigOptionKey
        {
            get { return _ConfigOptionKey; }
            set
            {
                _ConfigOptionKey = value;

            }
        }
        private MessageCatalog _MessageCatalog;
        public MessageCatalog MessageCatalog
        {
            get { return _MessageCatalog; }
            set
            {
                _MessageCatalog = value;



            }
        }

        public int StageNumber { get; set; }

        public List<int> StageNumbers { get; set; }

        public int ColumnStartStage { get; set; }
        public int ColumnEndStage { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public CAMessage()
        {
        }
        /// <summary>
        /// Stamps Time with the current local clock at construction. Leaving stageNumber at its
        /// default makes MessageDetail label with StageNumbers instead of a single stage.
        /// </summary>
        public CAMessage(string sConfigOption, string sectionKey, MessageType messageType, MessageCatalog catalog, string description,int stageNumber= 99999999)
        {
            _MessageType = messageType;
            _Time = GetTime();
            _MessageDetail = description;

            _SectionKey = sectionKey;
            ConfigOptionKey = sConfigOption;
            _MessageCatalog = catalog;

            StageNumber = stageNumber;
        }



        /// <summary>
        /// Replaces the raw text without notification; call UpdateMessage afterwards to refresh
        /// bound views.
        /// </summary>
        public void SetMessage (string message)
        {
            _MessageDetail = message;
        }

        /// <summary>
        /// Maps each stage to its display number, sorts the numbers and groups consecutive runs. A
        /// run of one is shown alone, a run of two as "a, b", and a longer run as "first - last".
        /// For example, 7,3,4,5,9,10 becomes "3 - 5, 7, 9, 10". Display numbers must be distinct,
        /// since SortedList.Add throws ArgumentException on a repeated key.
        /// </summary>
        private string GetTrayNumberString()
        {
            if (StageNumbers == null || StageNumbers.Count == 0)
                return string.Empty;

            if (StageNumbers.Count == 1)
                return GetDisplayStageNumber(StageNumbers[0]).ToString();

            string trayNumber = string.Empty;

            SortedList<int, int> trayNumbers = new SortedList<int, int>();
            foreach (var number in StageNumbers)
            {
                int displayNumber = GetDisplayStageNumber(number);
                trayNumbers.Add(displayNumber, displayNumber);
            }
            List<int> numbers = trayNumbers.Keys.ToList();
            List<List<int>> segments = new List<List<int>>();
            int start = 0, countNumber = 0;
            // Each pass opens a segment at start and appends numbers while each is exactly one
            // above the previous. At a gap it records the gap's index as the next start and
            // breaks. The loop ends once countNumber has placed every number.
            do
            {
                List<int> segment = new List<int>();
                segments.Add(segment);
                for (int j = start; j < numbers.Count; j++)
                {

                    if (start == j)
                    {
                        segment.Add(numbers[j]);   
                        countNumber++;
                    }
                    else
                        if ((numbers[j] - numbers[j - 1]) == 1)
                    {
                        segment.Add(numbers[j]);
                        countNumber++;
                    }
                    else
                    {
                        start = j;
                        break;
                    }

                }
            } while (countNumber != numbers.Count);


            for (int i = 0; i < segments.Count; i++)
            {
                List<int> seg = segments[i];
                // Separates segments with ", "; the first segment gets no leading separator.
                if (i > 0 && seg.Count > 0)
                    trayNumber = trayNumber + ", ";

                if (seg.Count == 1)
                    trayNumber = trayNumber + seg[0].ToString();
                else if (seg.Count == 2)
                    trayNumber = trayNumber + seg[0].ToString() + ", " + seg[1].ToString();
                else
                    trayNumber = trayNumber + seg[0].ToString() + " - " + seg[seg.Count - 1].ToString();


            }
            return trayNumber;
        }

        /// <summary>
        /// Mirrors within the column range when numbering is not top-down. With ColumnStartStage 1
        /// and ColumnEndStage 20, stage 3 displays as 18.
        /// </summary>
        public int GetDisplayStageNumber(int stageNumber)
        {
            if (_IsTopDownNumbering)
                return stageNumber;

            return ColumnStartStage + ColumnEndStage - stageNumber;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Uses a 12-hour clock with an AM/PM designator from the current culture, for example
        /// "03:07:09.250 PM".
        /// </summary>
        public static string GetTime()
        {
            return DateTime.Now.ToString("hh:mm:ss.fff tt");
        }
        /// <summary>
        /// Tells listeners that MessageDetail changed, so they re-read it and get the text rebuilt
        /// from current data.
        /// </summary>
        public void UpdateMessage()
        {
            OnPropertyChanged("MessageDetail");
        }
    }
}

using System;
using System.ComponentModel;
using BelneLia.PME.ExcelAddin.Model;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
    /// <summary>
    /// One end (start or end) of a time range: how it is given, its absolute date and the text
    /// that describes it.
    /// </summary>
    public class TimeRangeExtremeViewModel : INotifyPropertyChanged
    {
        private TimeRangeType m_ExtremeType = TimeRangeType.NotDefined;
        private DateTime m_AbsoluteDate = DateTime.Now;
        private string m_Description = string.Empty;

        public event PropertyChangedEventHandler PropertyChanged;

        public TimeRangeType ExtremeType
        {
            get { return m_ExtremeType; }
            set
            {
                if (value != m_ExtremeType)
                {
                    m_ExtremeType = value;
                    PropertyChangedExtensions.Raise(PropertyChanged, () => ExtremeType);
                }
            }
        }

        public DateTime AbsoluteDate
        {
            get { return m_AbsoluteDate; }
            set
            {
                if (value != m_AbsoluteDate)
                {
                    m_AbsoluteDate = value;
                    PropertyChangedExtensions.Raise(PropertyChanged, () => AbsoluteDate);
                }
            }
        }

        public string Description
        {
            get { return m_Description; }
            set
            {
                if (value != m_Description)
                {
                    m_Description = value;
                    PropertyChangedExtensions.Raise(PropertyChanged, () => Description);
                }
            }
        }
    }
}

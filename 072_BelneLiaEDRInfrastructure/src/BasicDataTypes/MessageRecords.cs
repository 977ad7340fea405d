/*
 * Holds message entries with a description and a header code, icon and title; each setter stores
 * the value and then calls Notify with the property's name. MessageRecords is an observable list
 * of these entries and adds no members of its own.
 */
using System.Collections.ObjectModel;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class MessageRecord : NotifiableBase
    {
        #region Fields

        string _Desc;
        string _HeaderCode;
        string _HeaderIcon;
        string _HeaderTitle;

        #endregion

        #region Properties

        public string Desc
        {
            get
            {
                return _Desc;
            }
            set
            {
                // Notify runs on every assignment here and in the other setters, even when the new
                // value equals the old one.
                _Desc = value;
                Notify("Desc");
            }
        }

        public string HeaderTitle
        {
            get
            {
                return _HeaderTitle;
            }
            set
            {
                _HeaderTitle = value;
                Notify("HeaderTitle");
            }
        }

        public string HeaderCode
        {
            get
            {
                return _HeaderCode;
            }
            set
            {
                _HeaderCode = value;
                Notify("HeaderCode");
            }
        }

        public string HeaderIcon
        {
            get
            {
                return _HeaderIcon;
            }
            set
            {
                _HeaderIcon = value;
                Notify("HeaderIcon");
            }
        }

        #endregion
    }

    public class MessageRecords : ObservableCollection<MessageRecord>
    {
    }
}

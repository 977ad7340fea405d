/*
 * Holds the caption, enabled flag and visibility that a bound label shows, and raises
 * PropertyChanged with the property's name whenever one of them is set, so a WPF binding re-reads
 * it.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public class EDRLabelViewModel : INotifyPropertyChanged
    {
        private String _caption;

        private Boolean _enabled;

        private Visibility _visibility;

        /// <summary>
        /// Defaults to an empty caption, enabled and visible; the one-argument constructor differs
        /// only in the caption.
        /// </summary>
        public EDRLabelViewModel()
        {
            _caption = "";
            _enabled = true;
            _visibility = Visibility.Visible;
        }

        public EDRLabelViewModel(String caption)
        {
            _caption = caption;
            _enabled = true;
            _visibility = Visibility.Visible;
        }

        /// <summary>
        /// Fields are set directly, so no PropertyChanged is raised for the initial values.
        /// </summary>
        public EDRLabelViewModel(String caption, Boolean enabled, Visibility visibility)
        {
            _caption = caption;
            _enabled = enabled;
            _visibility = visibility;
        }

        #region IEDRViewModel

        public Visibility Visibility
        {
            get { return _visibility; }
            set
            {
                // The notification is raised on every set, even when the new value equals the old
                // one.
                _visibility = value;
                NotifyPropertyChanged("Visibility");
            }
        }

        public Boolean Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                NotifyPropertyChanged("Enabled");
            }
        }

        public String Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                NotifyPropertyChanged("Caption");
            }
        }

        #endregion IEDRViewModel

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String info)
        {
            // With no subscribers the event is null and the notification is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion INotifyPropertyChanged
    }
}

/*
 * Represents one value of a viewable object, addressed by a handle and a moniker, and reads its
 * enabled state and its enumeration choices by resolving IHysysViewableCreator from the container
 * on every read. Options and OptionValues both fetch the moniker's Enum string and parse each
 * Option element in it as XML: Options keeps the element text, OptionValues keeps the value
 * attribute. Refresh re-reads the options only after Options has been read once, then raises
 * change notifications for Value and, when an enabling moniker is set, for Enabled. Dispose clears
 * the container reference, which every read that queries the viewable relies on.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml;

namespace BelneLia.RensaVex.Infrastructure
{
    using System.Globalization;
    using Microsoft.Practices.Unity;

    public class HysysVariable : INotifyPropertyChanged, IDisposable
    {
        public HysysVariable(IUnityContainer container, long handle, string moniker)
        {
            Container = container;
            Handle = handle;
            Moniker = moniker;
            EnableOnFalse = false;
        }

        public long Handle { set; get; }

        public string Moniker { get; set; }

        public string EnabledMoniker { get; set; }

        public bool EnableOnFalse { set; get; }

        public IUnityContainer Container { set; get; }

        public bool Enabled
        {
            get
            {
                if (string.IsNullOrEmpty(EnabledMoniker))
                    return true;

                // The leading colon is stripped once and written back, so later reads use the bare
                // moniker.
                if (EnabledMoniker.StartsWith(":"))
                    EnabledMoniker = EnabledMoniker.Substring(1);

                var boolAsDouble = Container.Resolve<IHysysViewableCreator>().GetViewableFromHandle(Handle).GetRealValue(EnabledMoniker);

                // EnableOnFalse inverts the test: a stored 0 means enabled when it is true, while
                // 2.5 means enabled only when it is false.
                return EnableOnFalse ? boolAsDouble == 0 : boolAsDouble != 0;
            }
        }

        public virtual object Value
        {
            // The base getter returns null and the setter ignores its input, so a real value comes
            // only from an override.
            get { return null; }
            set { }
        }

        private ObservableCollection<string> _options;        
        /// <summary>
        /// Holds the last raw Enum string, so an unchanged string skips reparsing and keeps the
        /// same collection and items for anything bound to it.
        /// </summary>
        private string _lastOptions;

        protected virtual void RefreshOptions()
        {
            if (string.IsNullOrEmpty(Moniker))
                return;

            if (Moniker.StartsWith(":"))
                Moniker = Moniker.Substring(1);

            var valueString = Container
                .Resolve<IHysysViewableCreator>()
                .GetViewableFromHandle(Handle)
                .GetValue(Moniker, ViewableReqType.Enum);

            // An empty string leaves the previously parsed options as they were.
            if (!string.IsNullOrEmpty(valueString))
            {
                if (valueString == _lastOptions)
                    return;

                // Recorded before parsing, so a string that fails to parse is not parsed again
                // until it changes.
                _lastOptions = valueString;

                if (_options == null)
                    _options = new ObservableCollection<string>();
                else
                    _options.Clear();

                // Any parse error is swallowed, leaving whatever options were added before it.
                try
                {
                    using (var reader = new XmlTextReader(valueString, XmlNodeType.Element, null))
                    {
                        // ReadToDescendant finds the first Option and ReadToFollowing the rest;
                        // for two Option elements with texts A and B the list becomes A, B.
                        if (reader.ReadToDescendant("Option"))
                            _options.Add(reader.ReadString());

                        while (reader.ReadToFollowing("Option"))
                            _options.Add(reader.ReadString());
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public ObservableCollection<string> Options
        {
            get
            {
                // Returns null with no moniker; otherwise the options are re-checked on every
                // read.
                if (string.IsNullOrEmpty(Moniker)) return null;

                RefreshOptions();

                return _options;
            }
        }

        public ObservableCollection<int> OptionValues
        {
            get
            {
                if (string.IsNullOrEmpty(Moniker)) return null;

                if (Moniker.StartsWith(":"))
                    Moniker = Moniker.Substring(1);

                var valueString = Container
                    .Resolve<IHysysViewableCreator>()
                    .GetViewableFromHandle(Handle)
                    .GetValue(Moniker, ViewableReqType.Enum);

                if (!string.IsNullOrEmpty(valueString))
                {
                    // A new collection is built on every read, with no caching.
                    var options = new ObservableCollection<int>();

                    try
                    {
                        using (var reader = new XmlTextReader(valueString, XmlNodeType.Element, null))
                        {
                            if (reader.ReadToDescendant("Option"))
                                options.Add(Convert.ToInt32(reader.GetAttribute("value"), CultureInfo.InvariantCulture));

                            while (reader.ReadToFollowing("Option"))
                                options.Add(Convert.ToInt32(reader.GetAttribute("value"), CultureInfo.InvariantCulture));
                        }
                    }
                    catch (Exception)
                    {
                    }

                    return options;
                }
                
                // Null when the viewable returns an empty Enum string.
                return null;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying to a local keeps the check and the call on the same delegate if a handler
            // unsubscribes in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Refresh()
        {
            // Skipped until Options has first been read, since no collection exists to update.
            if (_options != null)
                RefreshOptions();

            OnPropertyChanged("Value");

            if (!string.IsNullOrEmpty(EnabledMoniker))
                OnPropertyChanged("Enabled");
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected void Dispose(bool disposing)
        {
            // With disposing false nothing is released.
            if (disposing)
            {
                Container = null;
            }
        }
    }
}

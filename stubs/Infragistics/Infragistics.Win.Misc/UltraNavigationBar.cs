// Stand-in for Infragistics.Win.Misc.UltraNavigationBar: a breadcrumb bar over a tree of locations that
// the program fills on demand (InitializeLocations); NavigateTo walks a separated path from the root.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Infragistics.Win.Misc.UltraWinNavigationBar;

namespace Infragistics.Win.Misc
{
    public enum FullPathFormat { Default, ParentPath, EditMode }

    public class UltraNavigationBarLocation
    {
        private readonly UltraNavigationBar _owner;

        internal UltraNavigationBarLocation(UltraNavigationBar owner, UltraNavigationBarLocation parent, string key)
        {
            _owner = owner;
            Parent = parent;
            Key = key;
            Locations = new LocationsCollection(owner, this);
        }

        public string Key { get; private set; }

        public string Text { get; set; }

        public UltraNavigationBarLocation Parent { get; private set; }

        public LocationsCollection Locations { get; private set; }

        internal bool Initialized { get; set; }

        /// <summary>Forgets the child locations, so they are asked for again when needed.</summary>
        public void ResetLocations(bool recursive)
        {
            Locations.Clear();
            Initialized = false;
        }

        /// <summary>The keys from the root's child down to this location, joined by the path separator.</summary>
        public string GetFullPath(FullPathFormat format)
        {
            var keys = new List<string>();
            for (UltraNavigationBarLocation location = this; location != null && location.Parent != null; location = location.Parent)
            {
                keys.Insert(0, location.Key);
            }
            return string.Join(_owner.PathSeparator, keys);
        }
    }

    public class LocationsCollection : Collection<UltraNavigationBarLocation>
    {
        private readonly UltraNavigationBar _owner;
        private readonly UltraNavigationBarLocation _parent;

        internal LocationsCollection(UltraNavigationBar owner, UltraNavigationBarLocation parent)
        {
            _owner = owner;
            _parent = parent;
        }

        public UltraNavigationBarLocation Add(string key)
        {
            var location = new UltraNavigationBarLocation(_owner, _parent, key) { Text = key };
            Add(location);
            return location;
        }

        public UltraNavigationBarLocation this[string key]
        {
            get
            {
                foreach (UltraNavigationBarLocation location in this)
                {
                    if (location.Key == key)
                    {
                        return location;
                    }
                }
                return null;
            }
        }
    }

    public class UltraNavigationBarActionButton
    {
        public UltraNavigationBarActionButton()
        {
            Settings = new ActionButtonSettings();
            Visible = true;
        }

        public string Key { get; set; }

        public string ToolTipText { get; set; }

        public bool Visible { get; set; }

        public ActionButtonSettings Settings { get; private set; }
    }

    public class ActionButtonSettings
    {
        public ActionButtonSettings()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; set; }
    }

    public class ActionButtonsCollection : Collection<UltraNavigationBarActionButton>
    {
        public void AddRange(UltraNavigationBarActionButton[] buttons)
        {
            foreach (UltraNavigationBarActionButton button in buttons)
            {
                Add(button);
            }
        }

        public UltraNavigationBarActionButton this[string key]
        {
            get
            {
                foreach (UltraNavigationBarActionButton button in this)
                {
                    if (button.Key == key)
                    {
                        return button;
                    }
                }
                return null;
            }
        }
    }

    public class LocationSettings
    {
        public LocationSettings()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; set; }
    }

    public class NavigationBarEventManager
    {
        private readonly HashSet<UltraNavigationBarEventIds> _disabled = new HashSet<UltraNavigationBarEventIds>();

        public void Disable(UltraNavigationBarEventIds eventId)
        {
            _disabled.Add(eventId);
        }

        public void Enable(UltraNavigationBarEventIds eventId)
        {
            _disabled.Remove(eventId);
        }

        public bool IsEnabled(UltraNavigationBarEventIds eventId)
        {
            return !_disabled.Contains(eventId);
        }
    }

    public class UltraNavigationBar : Control, System.ComponentModel.ISupportInitialize
    {
        /// <summary>Designer initialization brackets; nothing is deferred here.</summary>
        public void BeginInit() { }

        public void EndInit() { }

        public UltraNavigationBar()
        {
            PathSeparator = "\\";
            RootLocation = new UltraNavigationBarLocation(this, null, string.Empty);
            ActionButtons = new ActionButtonsCollection();
            LocationSettings = new LocationSettings();
            EventManager = new NavigationBarEventManager();
        }

        public string PathSeparator { get; set; }

        public UltraNavigationBarLocation RootLocation { get; private set; }

        public UltraNavigationBarLocation SelectedLocation { get; private set; }

        public ActionButtonsCollection ActionButtons { get; private set; }

        public LocationSettings LocationSettings { get; private set; }

        public NavigationBarEventManager EventManager { get; private set; }

        public int NonAutoSizeHeight { get; set; }

        public bool IsInEditMode { get; private set; }

        public event InitializeLocationsHandler InitializeLocations;

        public event SelectedLocationChangedHandler SelectedLocationChanged;

        public event NavigationPathParseErrorHandler NavigationPathParseError;

        public event ActionButtonClickedHandler ActionButtonClicked;

        public void EnterEditMode()
        {
            IsInEditMode = true;
        }

        public void ExitEditMode(bool applyChanges)
        {
            IsInEditMode = false;
        }

        /// <summary>
        /// Selects the location at the path (keys joined by PathSeparator, from the root's children),
        /// filling each location's children on the way; an unknown key raises NavigationPathParseError.
        /// </summary>
        public UltraNavigationBarLocation NavigateTo(string path, bool raiseEvents)
        {
            UltraNavigationBarLocation location = RootLocation;
            foreach (string key in (path ?? string.Empty).Split(new[] { PathSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                EnsureLocations(location);
                UltraNavigationBarLocation child = location.Locations[key];
                if (child == null)
                {
                    if (NavigationPathParseError != null)
                    {
                        NavigationPathParseError(this, new NavigationPathParseErrorEventArgs(path));
                    }
                    return null;
                }
                location = child;
            }
            SelectedLocation = location;
            if (raiseEvents && SelectedLocationChanged != null && EventManager.IsEnabled(UltraNavigationBarEventIds.SelectedLocationChanged))
            {
                SelectedLocationChanged(this, new SelectedLocationChangedEventArgs(location));
            }
            return location;
        }

        private void EnsureLocations(UltraNavigationBarLocation location)
        {
            if (!location.Initialized)
            {
                location.Initialized = true;
                if (InitializeLocations != null)
                {
                    InitializeLocations(this, new InitializeLocationsEventArgs(location));
                }
            }
        }

        /// <summary>Raises ActionButtonClicked for the button, as a click on it does.</summary>
        public void PerformActionButtonClick(UltraNavigationBarActionButton button)
        {
            if (ActionButtonClicked != null)
            {
                ActionButtonClicked(this, new ActionButtonEventArgs(button));
            }
        }
    }
}

namespace Infragistics.Win.Misc.UltraWinNavigationBar
{
    public enum UltraNavigationBarEventIds { InitializeLocations, SelectedLocationChanged, NavigationPathParseError, ActionButtonClicked }

    public class InitializeLocationsEventArgs : EventArgs
    {
        public InitializeLocationsEventArgs(UltraNavigationBarLocation parentLocation)
        {
            ParentLocation = parentLocation;
        }

        public UltraNavigationBarLocation ParentLocation { get; private set; }
    }

    public class SelectedLocationChangedEventArgs : EventArgs
    {
        public SelectedLocationChangedEventArgs(UltraNavigationBarLocation selectedLocation)
        {
            SelectedLocation = selectedLocation;
        }

        public UltraNavigationBarLocation SelectedLocation { get; private set; }
    }

    public class NavigationPathParseErrorEventArgs : EventArgs
    {
        public NavigationPathParseErrorEventArgs(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public bool StayInEditMode { get; set; }
    }

    public class ActionButtonEventArgs : EventArgs
    {
        public ActionButtonEventArgs(UltraNavigationBarActionButton button)
        {
            Button = button;
        }

        public UltraNavigationBarActionButton Button { get; private set; }
    }

    public delegate void InitializeLocationsHandler(object sender, InitializeLocationsEventArgs e);

    public delegate void SelectedLocationChangedHandler(object sender, SelectedLocationChangedEventArgs e);

    public delegate void NavigationPathParseErrorHandler(object sender, NavigationPathParseErrorEventArgs e);

    public delegate void ActionButtonClickedHandler(object sender, ActionButtonEventArgs e);
}

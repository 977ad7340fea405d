/*
 * Merges the contextual XamRibbons supplied by the active screen into a host XamRibbon, and shows
 * or hides the host's own contextual tab groups that the screen asks for. Setting ActiveScreen
 * swaps two watched collections. Each swap, and each later change to a watched collection, queues
 * a deferred update on the host ribbon's dispatcher, and a pending flag turns a burst of changes
 * into one update. Both update paths keep a shared cache that maps a context id to the header text
 * of the tab last selected for it, and use a focus strategy to decide which tab to restore.
 * Merging moves ribbon groups whose captions match into host tabs and leaves placeholder objects
 * behind. It moves tabs with unmatched groups into new contextual tab groups, and removal reverses
 * these swaps.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using BelneLia.Visualisation.Controls.Support;
using Infragistics.Windows.Ribbon;

namespace BelneLia.Visualisation.CommonShell.RibbonSupport
{
    ///<summary>
    /// Helper class for managing contextual ribbons and ribbon tabs.
    /// This class can be instanciated once for each watched XamRibbon and it also requires
    ///  an instance of ScreenContentControl whose ContextualRibbonsand and RequiredContextualTabs
    ///  propertyes are to be watched. 
    ///</summary>
    internal class ContextualRibbonManager : IWeakEventListener
    {
        /// <summary>
        /// Only stores its arguments; nothing is watched until ActiveScreen is assigned. A null
        /// color function is allowed, because GetContextualRibbonColor then returns Colors.Blue.
        /// </summary>
        public ContextualRibbonManager(XamRibbon hostRibbon, Func<string, Color> getContentColorFunc)
        {
            _hostRibbon = hostRibbon;
            _getContentColorFunc = getContentColorFunc;
        }

        public ScreenContentControl ActiveScreen
        {
            get { return _activeScreen; }
            set
            {
                // Assigning the same screen instance does nothing, so collections that the screen
                // replaces later are not picked up until a different screen (or null) is assigned.
                if (! ReferenceEquals(_activeScreen, value))
                {
                    _activeScreen = value;

                    IEnumerable<object> contextualRibbons = null;
                    IEnumerable<string> requiredContextualTabs = null;

                    // A null screen leaves both values null, so the next updates unmerge every
                    // merged ribbon and hide every keyed contextual group of the host.
                    if (_activeScreen != null)
                    {
                        requiredContextualTabs = _activeScreen.RequiredContextualTabs;
                        contextualRibbons = _activeScreen.ContextualRibbons;
                        // Convert attached property to ContextualRibbons object
                        if (contextualRibbons == null)
                        {
                            // Used only when the ContextualRibbons property is null, as a fallback
                            // to the collection attached to the screen through ContextualRibbon.
                            contextualRibbons = ContextualRibbon.GetContextualRibbons(_activeScreen);
                        }
                    }

                    // Each assignment queues its own dispatcher callback at Normal priority. When
                    // neither callback is already pending, the ribbon merge runs before the
                    // visibility update, because callbacks of equal priority run in the order they
                    // were queued.
                    ContextualRibbons = contextualRibbons;
                    RequiredContextualTabs = requiredContextualTabs;
                }

            }
        }

        #region Private members
        /// <summary>
        /// Keys are ribbon context ids from the merge path and ContextualTabGroup.Key values from
        /// the visibility path, both held in one dictionary, so a ribbon and a tab group with the
        /// same id share one remembered tab.
        /// </summary>
        private readonly Dictionary<string, string> _cachedTabSelection = new Dictionary<string, string>(); // [ContextualRibbonId, SelectedTabName]
        /// <summary>
        /// Ribbons currently merged into the host. The update compares this list with
        /// _contextualRibbons to decide which ribbons to add and which to remove.
        /// </summary>
        private readonly List<XamRibbon> _mergedContextualRibbons = new List<XamRibbon>();
        private readonly Func<string, Color> _getContentColorFunc;
        private readonly XamRibbon _hostRibbon;
        private ScreenContentControl _activeScreen;

        #region RequiredContextualTabs
        private IEnumerable<string> _requiredContextualTabs;
        /// <summary>
        /// True while an UpdateVisibleContextualTabs call is queued but has not run yet.
        /// </summary>
        private bool _visibleContextualTabsUpdatePending;

        /// <summary>
        /// Moves the weak collection-changed subscription from the old collection to the new one,
        /// so the watched collection does not keep this manager alive. An update is scheduled even
        /// when the new value is null or not observable.
        /// </summary>
        private IEnumerable<string> RequiredContextualTabs
        {
            get { return _requiredContextualTabs; }
            set
            {
                if (!ReferenceEquals(_requiredContextualTabs, value))
                {
                    var oldObservable = _requiredContextualTabs as INotifyCollectionChanged;
                    if (oldObservable != null)
                    {
                        CollectionChangedEventManager.RemoveListener(oldObservable, this);
                    }

                    _requiredContextualTabs = value;

                    var newValueObservable = _requiredContextualTabs as INotifyCollectionChanged;
                    if (newValueObservable != null)
                    {
                        CollectionChangedEventManager.AddListener(newValueObservable, this);
                    }

                    DelayUpdateVisibleContextualTabs();
                }
            }
        }

        private void DelayUpdateVisibleContextualTabs()
        {
            // A second request before the queued update runs is dropped, so several changes in one
            // dispatcher turn cause only one update.
            if ( _visibleContextualTabsUpdatePending) return;

            _visibleContextualTabsUpdatePending = true;
            // The flag is cleared first thing in UpdateVisibleContextualTabs, so a change raised
            // during or after that update queues another one.
            _hostRibbon.Dispatcher.BeginInvoke(new Action(UpdateVisibleContextualTabs), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Walks every keyed contextual tab group of the host and makes it visible only if its Key
        /// is in the required list. It records which tab each group should show and then selects
        /// one of those tabs. Groups that become visible, or that are active for the first time,
        /// are collected, and the first of them whose remembered tab exists gets that tab selected.
        /// </summary>
        private void UpdateVisibleContextualTabs()
        {
            _visibleContextualTabsUpdatePending = false;

            // Captured before any group visibility changes. Hiding a group can change the host's
            // selected tab, and this value is the fallback selection at the end.
            string currentTab = SelectedTabHeader;


            List<ContextualTabGroup> visibleContextualTabGroups = null;
            
            foreach (var contextualTabGroup in _hostRibbon.ContextualTabGroups)
            {
                // Replacement groups built by MergeRibbonTabs belong to merged ribbons. Their
                // lifetime is managed by MergeRibbon and RemoveMergedRibbon, not by the required
                // list.
                if (contextualTabGroup is ContextualTabGroupReplacement) continue;

                // This tab context has no ID assigned via ContextualTabGroup.Key
                // -> ignore this tab, we have no clear identification of this tab, so can't handle it
                string contextualTabGroupId = contextualTabGroup.Key; 
                if (string.IsNullOrEmpty(contextualTabGroupId)) continue;

                bool isRequired = false;

                //Is this contextual tab group required by the active screen?
                if (_requiredContextualTabs != null)
                {
                    // The match ignores case, so a required name "chart" turns on a group whose
                    // Key is "Chart".
                    foreach (string requiredContext in _requiredContextualTabs) // for each required tab name 
                    {
                        // check if it matches this contextual tab group, and continue updating
                        if (string.Equals(requiredContext, contextualTabGroup.Key, StringComparison.OrdinalIgnoreCase))
                        {
                            isRequired = true; // this tab group is required by the screen
                            break; // no need to consider other required names
                        }
                    }
                }

                // This contextual tab group is required by the active screen
                if (isRequired)
                {
                    // Track activation count for this contextual tab group on this view,
                    // to determine when to enable tab group history behaviour
                    bool contextFirstActive = ContextualRibbonInternal.RecordContextualTabActivation(ActiveScreen, contextualTabGroupId);

                    // Unless this tab group was already visible before and the history does not need to be considered,
                    // we are required to change this tab group
                    if (contextFirstActive || !contextualTabGroup.IsVisible)
                    {
                        // Let's collect it for the later deselection...
                        if (visibleContextualTabGroups == null)
                        {
                            // Allocated lazily. If no group is collected it stays null, and the
                            // whole selection step at the end is skipped, including the fallback.
                            visibleContextualTabGroups = new List<ContextualTabGroup>();
                        }
                        visibleContextualTabGroups.Add(contextualTabGroup);

                        // Check which tab is to be selected, based on the existing tab selection of this tab group
                        // and the focus strategy the view requests
                        string currentlyTabHeader = string.Empty;
                        // TryGetValue sets the out value to null when the key is missing, so the
                        // empty check below covers both a missing entry and an empty one.
                        _cachedTabSelection.TryGetValue(contextualTabGroupId, out currentlyTabHeader);

                        if (string.IsNullOrEmpty(currentlyTabHeader))
                        {
                            // First activation or no remembered tab -> select first tab
                            _cachedTabSelection[contextualTabGroupId] = FirstTabOfTabGroup(contextualTabGroup);
                        }
                        else
                        {
                            // The strategy is read as an attached value on the tab group. A
                            // strategy outside these three cases leaves the remembered tab as it
                            // is.
                            switch (ContextualRibbon.GetRibbonFocusStrategy(contextualTabGroup))
                            {
                                case ContextualRibbonFocusStrategy.KeepCurrent:
                                    // Keep selected tab
                                    break;

                                // Replaces the remembered tab only when the context is active for
                                // the first time and that tab is no longer visible in the group.
                                // Example: remembered "Format", first activation, "Format" hidden,
                                // so the first visible tab, say "Layout", is stored instead.
                                case ContextualRibbonFocusStrategy.SelectFirst:
                                    // This is not the first view activation or the remembered tab is available
                                    // -> keep selection
                                    if (!contextFirstActive || IsTabOfTabGroup(currentlyTabHeader, contextualTabGroup))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // first activation but the remembered tab was unavailable
                                        _cachedTabSelection[contextualTabGroupId] = FirstTabOfTabGroup(contextualTabGroup);
                                    }
                                    break;

                                // Unlike SelectFirst, the first-activation flag is ignored here,
                                // and any remembered tab that is not a visible tab of this group
                                // is replaced.
                                case ContextualRibbonFocusStrategy.UseCurrent:
                                    // Use first visible tab, if not matching with the current tab
                                    if (! IsTabOfTabGroup(currentlyTabHeader, contextualTabGroup))
                                    {
                                        _cachedTabSelection[contextualTabGroupId] = FirstTabOfTabGroup(contextualTabGroup);
                                    }
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // This tab group is not required on this view
                    // -> Remember it's existing selection
                    if (contextualTabGroup.IsVisible)
                    {
                        // Stores whatever tab the host currently shows, which may not belong to
                        // this group. The stored value is checked against the group's tabs with
                        // IsContextualTabFromTabGroup before it is used. Every visible group that
                        // gets hidden in this pass receives the same header.
                        _cachedTabSelection[contextualTabGroupId] = this.SelectedTabHeader;
                    }
                }

                // Update the new tab group visibility
                contextualTabGroup.IsVisible = isRequired;
            }


            //Attempt to select one of the tabs in the visible contextual ribbons
            bool foundTab = false;
            // When no group was collected, the current selection is left untouched.
            if (visibleContextualTabGroups != null)
            {
                foreach (var visibleTabGroup in visibleContextualTabGroups)
                {
                    // Key is non-empty here, because groups with an empty Key were skipped above,
                    // so the dictionary lookup gets no null key.
                    var name = visibleTabGroup.Key; // context id if given, or null
                    string selectedTab = string.Empty;
                    _cachedTabSelection.TryGetValue(name, out selectedTab);
                    
                    // Remembered tab is available in this tab group
                    if (IsContextualTabFromTabGroup(visibleTabGroup, selectedTab))
                    {
                        // Groups are tried in host order, and the first one whose remembered tab
                        // can actually be selected wins.
                        foundTab = TryToSelectRibbonTab(selectedTab);
                        if (foundTab) break; //Found the tab, nothing more to do
                    }
                }

                if (!foundTab)
                {
                    // Falls back to the tab selected before this pass. This returns false quietly
                    // if that tab is no longer visible or present.
                    TryToSelectRibbonTab(currentTab);
                }
            }

        }

        /// <summary>
        /// Returns the header text of the first Visible tab of the group that has a non-empty
        /// header. Returns an empty string for a null group, null Tabs, or no such tab. An empty
        /// result stored in the cache counts as no remembered tab next time.
        /// </summary>
        private static string FirstTabOfTabGroup(ContextualTabGroup tabGroup)
        {
            if (tabGroup == null || tabGroup.Tabs == null) return string.Empty;
            
            foreach (RibbonTabItem tab in tabGroup.Tabs)
            {
                // find the first existing tab...
                if (tab.Visibility == Visibility.Visible && tab.Header != null)
                {
                    string tabName = tab.Header.ToString();
                    if (!string.IsNullOrEmpty(tabName))
                    {
                        return tabName;
                    }
                }
            }

            // Not a single visible tab found in tab group
            return string.Empty;
        }

        /// <summary>
        /// Same search as FirstTabOfTabGroup, but over the ribbon's top-level Tabs only. Tabs
        /// inside the ribbon's own contextual groups are not considered.
        /// </summary>
        private static string FirstTabOfRibbon(XamRibbon ribbon)
        {
            if (ribbon == null || ribbon.Tabs == null) return string.Empty;

            foreach (RibbonTabItem tab in ribbon.Tabs)
            {
                // find the first existing tab...
                if (tab.Visibility == Visibility.Visible && tab.Header != null)
                {
                    string tabName = tab.Header.ToString();
                    if (!string.IsNullOrEmpty(tabName))
                    {
                        return tabName;
                    }
                }
            }

            // Not a single visible tab found in ribbon
            return string.Empty;
        }

        /// <summary>
        /// Matches only visible tabs, with an ordinal, case-sensitive comparison.
        /// IsContextualTabFromTabGroup differs: it uses the current culture and ignores visibility.
        /// </summary>
        private static bool IsTabOfTabGroup(string tabName, ContextualTabGroup tabGroup)
        {
            if (tabGroup == null || tabGroup.Tabs == null) return false;
            
            foreach (RibbonTabItem tabItem in tabGroup.Tabs)
            {
                if (tabItem.Visibility == Visibility.Visible && tabItem.Header != null)
                {
                    var name = tabItem.Header.ToString();
                    if (string.Equals(tabName, name, StringComparison.Ordinal))
                    {
                        // found the tabs
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Called before MergeRibbon moves anything, so the ribbon's top-level Tabs still hold its
        /// own tabs rather than placeholders.
        /// </summary>
        private static bool IsTabOfRibbon(string tabName, XamRibbon ribbon)
        {
            if (ribbon == null || ribbon.Tabs == null) return false;

            foreach (RibbonTabItem tabItem in ribbon.Tabs)
            {
                if (tabItem.Visibility == Visibility.Visible && tabItem.Header != null)
                {
                    var name = tabItem.Header.ToString();
                    if (string.Equals(tabName, name, StringComparison.Ordinal))
                    {
                        // found the tabs
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion


        #region ContextualRibbons

        private IEnumerable<object> _contextualRibbons;
        private bool _contextualRibbonUpdatePending;

        /// <summary>
        /// Same subscription swap as RequiredContextualTabs, but it schedules the merge update
        /// instead.
        /// </summary>
        private IEnumerable<object> ContextualRibbons
        {
            get { return _contextualRibbons; }
            set
            {
                if (!ReferenceEquals(_contextualRibbons, value))
                {
                    var oldObservable = _contextualRibbons as INotifyCollectionChanged;
                    if (oldObservable != null)
                    {
                        CollectionChangedEventManager.RemoveListener(oldObservable, this);
                    }

                    _contextualRibbons = value;

                    var newValueObservable = _contextualRibbons as INotifyCollectionChanged;
                    if (newValueObservable != null)
                    {
                        CollectionChangedEventManager.AddListener(newValueObservable, this);
                    }

                    DelayUpdateContextualRibbons();
                }
            }
        }

        /// <summary>
        /// Header text of the host's selected tab, or an empty string when nothing is selected or
        /// the header is null.
        /// </summary>
        private string SelectedTabHeader
        {
            get
            {
                object obj = _hostRibbon.SelectedTab == null ? null : _hostRibbon.SelectedTab.Header;
                return obj == null ? string.Empty : obj.ToString();
            }
        }

        /// <summary>
        /// Matches by header text with the current culture, including collapsed tabs. It returns
        /// false for an empty name, so an empty remembered entry never leads to a selection
        /// attempt.
        /// </summary>
        private static bool IsContextualTabFromTabGroup(ContextualTabGroup tabGroup, string name)
        {
            if (string.IsNullOrEmpty(name) || (tabGroup == null)) return false;
            foreach (RibbonTabItem tab in tabGroup.Tabs)
            {
                //See if any of the tabs in the new selected documents ribbon is selected
                if (tab.Header != null && String.Equals(tab.Header.ToString(), name, StringComparison.CurrentCulture))
                {
                    return true;
                }

            }
            return false;
        }


        /// <summary>
        /// Looks through the top-level tabs of every merged ribbon. Tabs moved into the host are
        /// represented there by RibbonTabReplacement placeholders, so the header of the original
        /// tab behind each placeholder is checked as well. Tabs in a merged ribbon's contextual
        /// groups are not checked.
        /// </summary>
        private bool IsContextualTab(string name)
        {
            if (string.IsNullOrEmpty(name) || _mergedContextualRibbons == null || _mergedContextualRibbons.Count == 0) return false;
            foreach (var mergedRibbon in _mergedContextualRibbons)
            {
                foreach (RibbonTabItem tab in mergedRibbon.Tabs)
                {
                    //See if any of the tabs in the new selected documents ribbon is selected
                    if (tab.Header != null && String.Equals(tab.Header.ToString(), name, StringComparison.CurrentCulture))
                    {
                        return true;
                    }
                    var replacementTab = tab as RibbonTabReplacement;

                    if ((replacementTab != null) && 
                        (replacementTab.Replacement != null) &&
                        (replacementTab.Replacement.Header != null) && 
                        string.Equals(replacementTab.Replacement.Header.ToString(), name, StringComparison.CurrentCulture))
                    {
                        //See if the header of the original tab in the document is selected
                        return true;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// First looks among the host's visible top-level tabs, using the current culture, and
        /// marks the match selected. Otherwise it looks through the tabs of each host contextual
        /// group, ignoring case and visibility, and sets that tab as the ribbon's SelectedTab. It
        /// returns true on the first match.
        /// </summary>
        private bool TryToSelectRibbonTab(string name)
        {
            if (_hostRibbon == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(name))
            {
                return false;
            }

            RibbonTabItem tab = _hostRibbon.Tabs.FirstOrDefault(t => t.Visibility == Visibility.Visible && t.Header != null && 
                string.Equals(t.Header.ToString(), name, StringComparison.CurrentCulture));
            if (tab != null)
            {
                tab.IsSelected = true;
                return true;
            }

            foreach (ContextualTabGroup group in _hostRibbon.ContextualTabGroups)
            {
                // This pass has no visibility check, and replacement groups are searched along
                // with the host's own groups, so tabs moved in by MergeRibbonTabs are found here.
                tab = group.Tabs.FirstOrDefault(t => string.Compare(t.Header.ToString(), name, StringComparison.OrdinalIgnoreCase) == 0);
                if (tab != null)
                {
                    _hostRibbon.SelectedTab = tab;
                    return true;
                }
            }
            return false;
        }

        private void DelayUpdateContextualRibbons()
        {
            // Same batching as DelayUpdateVisibleContextualTabs: one queued merge update per burst
            // of changes.
            if (_contextualRibbonUpdatePending) return;
            _contextualRibbonUpdatePending = true;
            // Batch subsequent ContextualRibbons (activeScreen.ContextualRibbons) StateChange events together
            _hostRibbon.Dispatcher.BeginInvoke(new Action(UpdateContextualRibbons), DispatcherPriority.Normal);
        }

        private void UpdateContextualRibbons()
        {
            // Any exception from the merge is caught and discarded, so the ribbons stay in
            // whatever state the update had reached. The pending flag was already cleared, so the
            // next change queues a new attempt.
            try
            {
                TryUpdateContextualRibbons();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unmerges ribbons that are no longer in _contextualRibbons and merges the ones that are
        /// new. It works out a remembered tab for each added ribbon and then selects the first
        /// remembered tab that can be selected. Otherwise it restores the tab that was selected
        /// after the removals.
        /// </summary>
        private void TryUpdateContextualRibbons()
        {
            _contextualRibbonUpdatePending = false;

            //remove from ribbons that are no longer available
            List<XamRibbon> removedContextualRibbons = new List<XamRibbon>();
            foreach (var mergedRibbon in _mergedContextualRibbons)
            {
                // Contains on IEnumerable<object> uses Equals. A null collection counts as
                // containing nothing, so every merged ribbon is removed.
                if (_contextualRibbons == null || !_contextualRibbons.Contains(mergedRibbon))
                {
                    removedContextualRibbons.Add(mergedRibbon);
                }
            }
            // Ribbons are collected first and removed afterwards, because _mergedContextualRibbons
            // cannot be changed while it is being enumerated.
            foreach (var ribbon in removedContextualRibbons)
            {
                _mergedContextualRibbons.Remove(ribbon);

                // Update the tab selection cache with the current tab selection for this (about to shut down) ribbon
                string ribbonId = ContextualRibbon.GetRibbonContextId(ribbon);
                if (! string.IsNullOrEmpty(ribbonId))
                {
                    // Saves the host's current tab under this ribbon's id before its tabs move
                    // back out. If that tab belonged to this ribbon, it is restored when the
                    // ribbon is merged again.
                    _cachedTabSelection[ribbonId] = SelectedTabHeader;
                }

                RemoveMergedRibbon(ribbon);
            }

            //Merge all required ribbons
            if (_contextualRibbons != null)
            {
                // Taken after the removals, so it reflects the selection once the removed ribbons'
                // tabs are gone, and it is the fallback at the end.
                string selectedTab = SelectedTabHeader;

                List<XamRibbon> addedContextualRibbons = new List<XamRibbon>();
                // The explicit XamRibbon type in foreach casts each element, so an element of
                // another type throws InvalidCastException. UpdateContextualRibbons swallows that
                // exception.
                foreach (XamRibbon ribbon in _contextualRibbons)
                {
                    if (ribbon != null && !_mergedContextualRibbons.Contains(ribbon))
                    {
                        // Unique identification of this contextual ribbon for focus strategy etc
                        string ribbonContextId = ContextualRibbon.GetRibbonContextId(ribbon); 
                        // Without a context id, the caption becomes the id: a ribbon captioned
                        // "Chart" is keyed "Chart". Without either, a new Guid string is used, so
                        // that ribbon never finds a remembered tab on a later merge.
                        if (string.IsNullOrEmpty(ribbonContextId))
                        {
                            // If ribbon has no assigned Id -> use caption instead
                            ribbonContextId = ContextualRibbon.GetRibbonContextCaption(ribbon);
                            if (string.IsNullOrEmpty(ribbonContextId))
                            {
                                Trace.WriteLine(
                                    string.Format(CultureInfo.InvariantCulture, "Contextual Ribbon {0} has no ContextualRibbon.ContextId or ContextualRibbon.ContextCaption assigned", ribbon.Name),
                                    "Warning");

                                // Use arbitrary ID, as we need a unique identification later for focus handling
                                ribbonContextId = Guid.NewGuid().ToString();
                              }
                            // Writing the id back onto the ribbon makes the lookups at selection
                            // time and at removal use the same key.
                            ContextualRibbon.SetRibbonContextId(ribbon, ribbonContextId);
                        }

                        // Track activation count for this contextual ribbon on this view,
                        // to determine when to enable tab history behaviour
                        bool newContextualRibbon = ContextualRibbonInternal.RecordContextualTabActivation(ActiveScreen, ribbonContextId);

                        // Update ribbon selection
                        string currentlyTabHeader = string.Empty;
                        // A missing key leaves the out value null, and the check below treats that
                        // the same as an empty entry.
                        _cachedTabSelection.TryGetValue(ribbonContextId, out currentlyTabHeader);

                        // First activation or no remembered tab -> select first tab
                        if (string.IsNullOrEmpty(currentlyTabHeader))
                        {
                            _cachedTabSelection[ribbonContextId] = FirstTabOfRibbon(ribbon);
                        }
                        else // we have a current tab for this tab group
                        {
                            // The strategy is read from the ribbon itself. A value outside these
                            // three cases keeps the remembered tab.
                            switch (ContextualRibbon.GetRibbonFocusStrategy(ribbon))
                            {
                                case ContextualRibbonFocusStrategy.KeepCurrent:
                                    break;                // use current tab

                                case ContextualRibbonFocusStrategy.SelectFirst:
                                    // Example: remembered "Series", ribbon seen before on this
                                    // screen, so "Series" is kept. On the first activation,
                                    // "Series" is kept only if it is a visible top-level tab of
                                    // this ribbon; otherwise the first visible tab is stored.
                                    if (!newContextualRibbon || IsTabOfRibbon(currentlyTabHeader, ribbon))
                                    {
                                        break; // not first activation or tab available -> use current
                                    }
                                    else
                                    {
                                        _cachedTabSelection[ribbonContextId] = FirstTabOfRibbon(ribbon);
                                    }
                                    break;

                                case ContextualRibbonFocusStrategy.UseCurrent:
                                    // use current tab if available, otherwise look for the first visible tab in ribbon
                                    if (!IsTabOfRibbon(currentlyTabHeader, ribbon))
                                    {
                                        _cachedTabSelection[ribbonContextId] = FirstTabOfRibbon(ribbon);
                                    }
                                    break;
                            }
                        }

                        // The ribbon is recorded in both lists before it is merged. If MergeRibbon
                        // throws, the ribbon stays in _mergedContextualRibbons and is not tried
                        // again until it leaves and rejoins the collection.
                        addedContextualRibbons.Add(ribbon);
                        _mergedContextualRibbons.Add(ribbon);

                        MergeRibbon(ribbon);
                    }
                }

                //Select a tab in the new set of tabs
                bool foundTab = false;
                // Added ribbons are tried in collection order. IsContextualTab accepts a
                // remembered header from any merged ribbon, not only the one being looked at.
                if (addedContextualRibbons.Count > 0)
                {
                    foreach (XamRibbon addedContextualRibbon in addedContextualRibbons)
                    {
                        string ribbonContextId = ContextualRibbon.GetRibbonContextId(addedContextualRibbon);
                        string currentSelectedTab = string.Empty;
                        _cachedTabSelection.TryGetValue(ribbonContextId, out currentSelectedTab);
                        if (IsContextualTab(currentSelectedTab))
                        {
                            foundTab = TryToSelectRibbonTab(currentSelectedTab);
                            if (foundTab) break; //Found the tab, nothing more to do
                        }
                    }
                }

                if (!foundTab)
                {
                    // Used when no added ribbon yields a selectable remembered tab, including when
                    // nothing was added.
                    TryToSelectRibbonTab(selectedTab);
                }
            }
        }

        /// <summary>
        /// Reverses MergeRibbon in three steps. It drops the host's replacement groups made for
        /// this ribbon, puts each original tab back in place of its RibbonTabReplacement
        /// placeholder, and moves each merged ribbon group out of its host tab back into its slot,
        /// showing the host group it hid again.
        /// </summary>
        private void RemoveMergedRibbon(XamRibbon ribbon)
        {
            //remove the matching dynamic groups
            for (int i = _hostRibbon.ContextualTabGroups.Count - 1; i >= 0; --i)
            {
                // The loop runs backwards because RemoveAt shifts the indices of later groups.
                var dynamicGroup = _hostRibbon.ContextualTabGroups[i] as ContextualTabGroupReplacement;
                if (dynamicGroup != null && dynamicGroup.MergedRibbon == ribbon)
                {
                    // Empties the replacement group before taking it out of the host, which
                    // detaches the moved tabs from it before they are put back into the ribbon
                    // below.
                    dynamicGroup.Tabs.Clear();
                    _hostRibbon.ContextualTabGroups.RemoveAt(i);
                }
            }

            //restore groups from this ribbon
            var tabCollections = new List<IList<RibbonTabItem>> { ribbon.Tabs };
            // Covers both the ribbon's top-level tabs and the tabs of each of its contextual
            // groups, because MergeRibbon moves tabs out of both kinds of collection.
            foreach (var ribbonContextGroup in ribbon.ContextualTabGroups)
            {
                tabCollections.Add(ribbonContextGroup.Tabs);
            }
            foreach (var tabs in tabCollections)
            for (int tabIndex = 0; tabIndex < tabs.Count; tabIndex++)
            {
                var mergingTab = tabs[tabIndex];

                var replacementTab = mergingTab as RibbonTabReplacement;
                if (replacementTab != null)
                {
                    // If the original tab is still in some XamRibbon's top-level tabs or in one of
                    // its contextual groups, it is taken out there first, so that it can be placed
                    // back in the placeholder's slot.
                    var originalTab = replacementTab.Replacement;

                    var originalTabParentRibbon = originalTab.Parent as XamRibbon;
                    if (originalTabParentRibbon != null)
                    {
                        if (originalTabParentRibbon.Tabs.Contains(originalTab))
                        {
                            originalTabParentRibbon.Tabs.Remove(originalTab);
                        }
                        else
                        {
                            foreach (var contextTabGroup1 in originalTabParentRibbon.ContextualTabGroups)
                            {
                                if (contextTabGroup1.Tabs.Contains(originalTab))
                                {
                                    contextTabGroup1.Tabs.Remove(originalTab);
                                    break;
                                }
                            }
                        }
                    }
                    // Putting the original at the same index restores its position among the
                    // ribbon's tabs.
                    tabs.RemoveAt(tabIndex);
                    tabs.Insert(tabIndex, originalTab);
                    mergingTab = originalTab;
                }


                // Each RibbonGroupReplacement records the merged group, the host group it hid and
                // the host tab. The merged group leaves the host tab, the hidden host group
                // becomes Visible again, and the merged group takes back its index in this tab.
                var groups = mergingTab.RibbonGroups;
                for (int groupIndex = 0; groupIndex < groups.Count; ++groupIndex)
                {
                    var replacement1 = groups[groupIndex] as RibbonGroupReplacement;
                    if (replacement1 != null)
                    {
                        var originalGroup = replacement1.ReplacementGroupFromMergingTab;
                        replacement1.HostTab.RibbonGroups.Remove(originalGroup);
                        replacement1.HostGroupBeingReplaced.Visibility = Visibility.Visible;
                        groups.RemoveAt(groupIndex);
                        groups.Insert(groupIndex, originalGroup);
                    }
                }
            }

            //remove this ribbon from the HostRibbon's ContextualTabGroups
            for (int groupInddex = 0; groupInddex < _hostRibbon.ContextualTabGroups.Count; ++groupInddex)
            {
                // Removes the first replacement group still tied to this ribbon, if any is left,
                // and then returns.
                var mergedTab = _hostRibbon.ContextualTabGroups[groupInddex] as ContextualTabGroupReplacement;
                if (mergedTab != null && mergedTab.MergedRibbon == ribbon)
                {
                    _hostRibbon.ContextualTabGroups.RemoveAt(groupInddex);
                    return;
                }
            }
        }


        /// <summary>
        /// Merges the ribbon's top-level tabs under the ribbon's context caption and color. It then
        /// merges each of the ribbon's contextual groups under that group's own caption and color.
        /// Each call to MergeRibbonTabs creates its own host replacement group, and only when a tab
        /// has to be moved.
        /// </summary>
        private void MergeRibbon(XamRibbon mergingRibbon)
        {
            //Add the new tabs and groups into hostRibbon

            //Move over the tabs at the base level
            string contextTitle = ContextualRibbon.GetRibbonContextCaption(mergingRibbon);
            Color? colorIn = ContextualRibbon.GetRibbonContextColor(mergingRibbon);
            if (colorIn == null)
            {
                // Without an attached color, the color comes from the color function, keyed by the
                // caption. The function may return Colors.Blue.
                colorIn = GetContextualRibbonColor(contextTitle);
            }
            // colorIn is always non-null at this point, because the branch above fills it in.
            Color contextColour = colorIn.Value;

            MergeRibbonTabs(mergingRibbon, contextTitle, contextColour, mergingRibbon.Tabs);

            foreach (var mergingContextGroup in mergingRibbon.ContextualTabGroups)
            {
                Color mergingContextGroupColour = mergingContextGroup.BaseBackColor ?? GetContextualRibbonColor(mergingContextGroup.Caption);
                MergeRibbonTabs(mergingRibbon, mergingContextGroup.Caption, mergingContextGroupColour, mergingContextGroup.Tabs);
            }
        }

        /// <summary>
        /// For each tab that is not already a placeholder, it tries to merge every real ribbon
        /// group into a matching host tab. moveTabRequired becomes false as soon as one group
        /// cannot be merged, and false is what moves the whole tab into the host's replacement
        /// group. Groups merged before that stay in the host. Example: a tab with "Edit" (the host
        /// has "Edit") and "Chart" (no match): "Edit" goes into the host tab, and the tab moves
        /// over with a placeholder for "Edit" plus "Chart".
        /// </summary>
        private void MergeRibbonTabs(XamRibbon mergingRibbon, string contextTitle, Color contextColour, IList<RibbonTabItem> tabs)
        {
            ContextualTabGroup dynamicGroup = null;
            for (int i = 0; i < tabs.Count; ++i)
            {
                RibbonTabItem mergingTab = tabs[i];
                if (mergingTab is RibbonTabReplacement)
                {
                    continue;
                }

                bool moveTabRequired = true;
                var groups = mergingTab.RibbonGroups;
                for (int j = 0; j < groups.Count; ++j)
                {
                    if (groups[j] is RibbonGroupReplacement)
                    {
                        continue;
                    }

                    if (!MergeGroupToHost(mergingTab, j))
                    {
                        moveTabRequired = false;
                    }
                }

                if (!moveTabRequired)
                {
                    tabs.RemoveAt(i);
                    // A collapsed placeholder keeps the tab's index, so RemoveMergedRibbon can put
                    // the tab back exactly where it was.
                    tabs.Insert(i, new RibbonTabReplacement { Visibility = Visibility.Collapsed, Replacement = mergingTab, OriginalParentCollection = tabs });

                    if (dynamicGroup == null)
                    {
                        // Created at most once per call and tied to mergingRibbon, so
                        // RemoveMergedRibbon can find it again through MergedRibbon.
                        dynamicGroup = new ContextualTabGroupReplacement(mergingRibbon);
                        dynamicGroup.Caption = contextTitle;
                        dynamicGroup.BaseBackColor = contextColour;
                        _hostRibbon.ContextualTabGroups.Add(dynamicGroup);
                    }

                    // Cleared so that the moved tab does not arrive selected. The update chooses
                    // the selection afterwards.
                    mergingTab.IsSelected = false;
                    dynamicGroup.Tabs.Add(mergingTab);
                }
            }
        }

        /// <summary>
        /// Tries the host's top-level tabs first, then the tabs in the host's contextual groups,
        /// including replacement groups from earlier merges. It returns true on the first host tab
        /// that accepts the group, and false when none does or the host has no tabs.
        /// </summary>
        private bool MergeGroupToHost(RibbonTabItem mergingTab, int mergeGroupIndex)
        {
            foreach (RibbonTabItem hostTab in _hostRibbon.Tabs)
            {
                if (MergeGroupToHostTab(hostTab, mergingTab, mergeGroupIndex))
                {
                    return true;
                }
            }

            foreach (var contextGroup in _hostRibbon.ContextualTabGroups)
            {
                foreach (RibbonTabItem tab in contextGroup.Tabs)
                {
                    if (MergeGroupToHostTab(tab, mergingTab, mergeGroupIndex))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A collapsed merging group counts as merged without any change, so it never forces its
        /// tab to move. An empty caption always fails. Otherwise the first host group with exactly
        /// the same caption is collapsed, a placeholder takes the merging group's slot, and the
        /// merging group is inserted into the host tab just before the hidden group.
        /// </summary>
        private static bool MergeGroupToHostTab(RibbonTabItem hostTab, RibbonTabItem mergingTab, int mergeGroupIndex)
        {
            var mergingGroup = mergingTab.RibbonGroups[mergeGroupIndex];
            if (mergingGroup.Visibility == Visibility.Collapsed)
            {
                return true;
            }

            var mergingCaption = mergingGroup.Caption;
            if (string.IsNullOrEmpty(mergingCaption))
            {
                return false;
            }

            var hostRibbonGroups = hostTab.RibbonGroups;
            var mergingRibbonGroups = mergingTab.RibbonGroups;
            for (var k = 0; k < hostRibbonGroups.Count; ++k)
            {
                var hostGroup = hostRibbonGroups[k];
                if (hostGroup.Caption == mergingCaption)
                {
                    hostGroup.Visibility = Visibility.Collapsed;
                    // The group is taken out of the merging tab before it is inserted into the
                    // host tab, so it has only one parent at a time.
                    mergingRibbonGroups.RemoveAt(mergeGroupIndex);
                    mergingRibbonGroups.Insert(mergeGroupIndex, new RibbonGroupReplacement { Visibility = Visibility.Collapsed, ReplacementGroupFromMergingTab = mergingGroup, HostGroupBeingReplaced = hostGroup, HostTab = hostTab });
                    hostRibbonGroups.Insert(k, mergingGroup);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The parameter receives context captions from MergeRibbon. With no color function, every
        /// context gets Colors.Blue.
        /// </summary>
        private Color GetContextualRibbonColor(string ribbonId)
        {
            if (_getContentColorFunc == null) return Colors.Blue;
            
            return _getContentColorFunc(ribbonId);
        }

        #endregion

        #region Implementation of IWeakEventListener

        /// <summary>
        /// Returns true for every CollectionChangedEventManager event, whatever the sender. An
        /// update runs only when the sender is, by reference, one of the currently watched
        /// collections, so a late event from a replaced collection triggers nothing.
        /// </summary>
        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            bool result = false;
            if (managerType == typeof (CollectionChangedEventManager))
            {
                result = true;
                // no need to check whether sender is an instance of ObservableCollection for WPF4 or for others
                if (ReferenceEquals(sender, ContextualRibbons))
                {
                    DelayUpdateContextualRibbons();
                }
                // no need to check whether sender is an instance of ObservableCollection for WPF4 or for others
                else if (ReferenceEquals(sender, RequiredContextualTabs))
                {
                    DelayUpdateVisibleContextualTabs();
                }
            }

            return result;
        }

        #endregion
        #endregion
    }
}

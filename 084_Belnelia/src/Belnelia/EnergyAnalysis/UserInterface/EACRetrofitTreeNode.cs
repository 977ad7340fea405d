/*
 * A retrofit node in the navigation tree that renames itself once from a UITreeNodeEvent and
 * publishes its own selection state. The constructor reads the owned retrofit index from the part
 * after the dot of the mixed string and subscribes on the UI thread. The subscription's filter
 * accepts only events whose retrofit and scenario numbers fit this node. The handler then updates
 * Key, Text and the screen header, reselects the node and unsubscribes.
 * ParentNodeRetrofitsCounter, compared with the owned index, decides both the delete option and
 * the last flag sent on selection.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.LanroVex.MMControls;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// The node of Navigation TreeView Which belongs to Retrofit Tree.
    /// </summary>
    public class EACRetrofitTreeNode : EACTreeNode
    {
        private SubscriptionToken _updateHeaderToken;

        /// <summary>
        /// constructor of EACRetrofitTreeNode
        /// </summary>
        public EACRetrofitTreeNode(IUnityContainer container = null, string scenarioAndretrofitMixString = null)
        {
            if (container == null)
            {
                // Without a container the node gets no subscription and keeps an owned index of
                // -1, because the index parsing below is skipped too.
                return;
            }

            IEventAggregator evtAgg = container.Resolve<IEventAggregator>();

            if (evtAgg == null)
            {
                return;
            }

            _updateHeaderToken = evtAgg.GetEvent<UITreeNodeEvent>().Subscribe
            (
                e =>
                {
                    IList<object> state = e.State as IList<object>;
                    // The filter runs before this handler and has already required at least three
                    // state items. An event for another category is ignored and leaves the
                    // subscription in place.
                    if (this._category != (FormCategory)state[0])
                    {
                        return;
                    }

                    if (string.IsNullOrEmpty(this.Text))
                    {
                        return;
                    }

                    // Example: Key "Scenario(2)" with NodeText "A" becomes "Scenario(2) A".
                    this.Key = this.Key + " " + e.NodeText;

                    this.Text = string.Format(CultureInfo.CurrentCulture, TextFormat, e.NodeText);

                    ((UIScreenSubject)base.ScreenSubject).Header = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", HeaderData, this.Text);
                    this.OnIsSelectedChanged();

                    if (_updateHeaderToken != null)
                    {
                        evtAgg.GetEvent<UITreeNodeEvent>().Unsubscribe(_updateHeaderToken);
                    }

                    // Clearing the token makes the rename happen only once, since later matching
                    // events no longer reach this handler.
                    _updateHeaderToken = null;
                }, ThreadOption.UIThread, true, arg =>
                    {
                        IList<object> state = arg.State as IList<object>;

                        if (string.IsNullOrEmpty(scenarioAndretrofitMixString) || state == null || state.Count < 3)
                        {
                            return false;
                        }

                        string[] sceAndRetroIndexArr = scenarioAndretrofitMixString.Split('.');

                        if (sceAndRetroIndexArr.Length < 2)
                        {
                            return false;
                        }

                        if (string.Compare(sceAndRetroIndexArr[1], (state[2] ?? string.Empty).ToString(), StringComparison.CurrentCultureIgnoreCase) != 0)
                        {
                            return false;
                        }

                        // Example: the mixed string "1.3" needs state[2] to equal "3". A state[1]
                        // of "2 Scenario" gives scenarioIndex "2", so Key must contain
                        // "Scenario(2)", with spaces allowed inside the parentheses. If state[1]
                        // has no digits, the pattern accepts only an empty parenthesis.
                        string scenarioIndex = new Regex(@"(\d+)\s*Scenario").Match((state[1] ?? string.Empty).ToString()).Groups[1].Value;

                        return new Regex(@"Scenario\s*\(" + scenarioIndex + @"\s*\)").IsMatch(this.Key);
                    }
            );

            if (!string.IsNullOrEmpty(scenarioAndretrofitMixString))
            {
                string[] sceAndRetroIndexArr = scenarioAndretrofitMixString.Split('.');

                if (sceAndRetroIndexArr.Length < 2)
                {
                    return;
                }

                // If the part after the dot is not numeric, TryParse stores 0 as the owned index.
                int.TryParse(sceAndRetroIndexArr[1], out _ownedRetrofitIndex);
            }
        }

        /// <summary>
        /// Notifies when the node IsSelected property changes.
        /// </summary>
        protected override void OnIsSelectedChanged()
        {
            if (this.EventAggregator == null)
            {
                return;
            }
            if (this.IsSelected)
            {
                OnSelected();
            }
            base.OnIsSelectedChanged();
        }
        /// <summary>
        /// On Selected, publish the UITreeNodeSelectedEvent information
        /// </summary>
        protected override void OnSelected()
        {
            //For tab control bar
            //State info: GUI Flag, ToolBar State, othter?
            this.EventAggregator.GetEvent<UITreeNodeSelectionEvent>().Publish(new UITreeNodeSelectionArgs() { NodeKey = this.Key ?? string.Empty, State = new object[] { false, _category, true, _parentRetrofitsCounter > _ownedRetrofitIndex } });

            // Clearing this flag makes the base OnSelected skip its own publication. The state
            // published above therefore ends with whether the parent counter exceeds the owned
            // index; with counter 1 and index 0, that flag is true.
            _isNeedToPublished = false;

            base.OnSelected();
        }
        /// <summary>
        /// the index that is able to be owned by current node is less than or equal to 
        /// the retrofit count of its parent node which has the same type.
        /// or else can not be keep.
        /// </summary>

        public int ParentNodeRetrofitsCounter { get { return _parentRetrofitsCounter; } set { _parentRetrofitsCounter = value; this.HasDeleteOption = _ownedRetrofitIndex >= value; } }

        /// <summary>
        /// Starts at 1. Setting ParentNodeRetrofitsCounter also sets HasDeleteOption: for example,
        /// a counter of 2 shows Delete for an owned index of 2 or more and hides it for index 1.
        /// </summary>
        private int _parentRetrofitsCounter = 1;

    }
}

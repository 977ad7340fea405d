/*
 * Moves saved dashboard state forward across two schemes. DashboardScreenDataConverterV34 reads
 * the per-item states under a screen's state element and keeps only the three known item keys. It
 * writes them as one DashboardPanel XML string on an ancestor's ActivationBarState attribute.
 * DashboardItemStateManager upgrades a single item's state string by running that item's own
 * converters in ascending TargetVersion order, beginning after the version the state was saved
 * with.
 */
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.Engineering.CommonShellExtensions.Compability;
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BelneLia.ActivationDashboard.Infrastructure.Compatibility
{
    /// <summary>
    /// Contract for turning a saved state string into its version 34 form.
    /// </summary>
    public interface IStateConverterV34
    {
        String ConvertStateToV34(String state);
    }

    /// <summary>
    /// Converts Dashboard Panel state to Aspen EDR Dashboard Bar state
    /// </summary>
    public class DashboardScreenDataConverterV34 : CommonScreenConverterBase
    {
        public override bool IsScreenObsolete { get { return true; } }

        public DashboardScreenDataConverterV34()
            : base("DashboardScreenFactoryKey", 34, null)
        { }

        protected override void ConvertOverride(XElement subject, XElement state)
        {
            // The result is written four levels above state, so if any of those ancestors is
            // missing the conversion returns and writes nothing.
            if (state == null || state.Parent == null || state.Parent.Parent == null || state.Parent.Parent.Parent == null || state.Parent.Parent.Parent.Parent == null)
            {
                return;
            }
            // Only the first child node is read, and only if it is an element; if the first node
            // is text or a comment the method returns without writing anything.
            XElement items = state.FirstNode as XElement;
            if (items == null)
            {
                return;
            }

            // The panel is stamped expanded with Version 32. An items element with no usable
            // children still yields an empty DashboardPanel, and that is written.
            XElement dashboardStates = new XElement("DashboardPanel");

            dashboardStates.SetAttributeValue("IsExpanded", true);
            dashboardStates.SetAttributeValue("Version", 32);

            foreach (XElement item in items.Elements())
            {
                XAttribute key = item.Attribute("Key");
                if (key == null)
                {
                    continue;
                }

                XAttribute stateAttr = item.Attribute("State");
                if (stateAttr == null)
                {
                    continue;
                }

                // Keys compare case-insensitively: Key "energyanalysisdashboarditem" with State
                // "abc" becomes an Item element with Type
                // "BelneLia.ActivationDashboard.EnergyAnalysis.DashboardItem" and text "abc". Any
                // other key is dropped.
                string itemType = GetItemTypeText(key.Value);
                if (String.IsNullOrEmpty(itemType))
                {
                    continue;
                }

                XElement dashboardItemState = new XElement("Item");

                dashboardItemState.SetAttributeValue("Type", itemType);

                dashboardItemState.SetValue(stateAttr.Value);

                dashboardStates.Add(dashboardItemState);
            }

            // The panel is stored as serialized text, not as a child element, so readers must
            // parse the attribute value back into XML.
            state.Parent.Parent.Parent.Parent.SetAttributeValue("ActivationBarState", dashboardStates.ToString());
        }

        private String GetItemTypeText(String key)
        {
            if (String.Equals(key, "EconomicsAnalysisDashboardItem", StringComparison.InvariantCultureIgnoreCase))
            {
                return "BelneLia.ActivationDashboard.EconomicAnalysis.DashboardItem";
            }
            else if (String.Equals(key, "EnergyAnalysisDashboardItem", StringComparison.InvariantCultureIgnoreCase))
            {
                return "BelneLia.ActivationDashboard.EnergyAnalysis.DashboardItem";
            }
            else if (String.Equals(key, "EdrActivationDashboardItem", StringComparison.InvariantCultureIgnoreCase))
            {
                return "BelneLia.ActivationDashboard.EdrActivation.DashboardItem";
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Manage the dashboard item state versions
    /// </summary>
    static class DashboardItemStateManager
    {
        /// <summary>
        /// Convert state with the item's converters newer than the given version
        /// </summary>
        /// <param name="state">Item state</param>
        /// <param name="version">Version</param>
        /// <returns>Converted state</returns>
        public static string Convert(IDashboardItem item, String state, Int32 version)
        {
            if (String.IsNullOrEmpty(state))
            {
                return null;
            }

            // Only converters newer than the saved version run, lowest first. For saved version 2
            // and targets 1, 3 and 5, the state passes through 3 then 5; if none qualify, the
            // input is returned unchanged.
            var converters = from x in item.Converters
                             where x.TargetVersion > version
                             orderby x.TargetVersion
                             select x;

            var newState = state;
            foreach (var converter in converters)
            {
                newState = converter.Convert(newState);

                // A null or empty result from any step stops the chain and discards the work so
                // far, so a later converter never receives an empty state.
                if (String.IsNullOrEmpty(newState))
                {
                    return null;
                }
            }

            return newState;
        }
    }
}

/*
 * Exposes the column header texts for a heat exchanger cost rule grid as read-only instance
 * properties, so that an object of this class can serve as a binding source for the headers. Each
 * getter returns the matching UIResources entry on every access, and nothing is cached. The class
 * holds no state of its own.
 */
using System.IO.Packaging;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls.Plotting;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel;
using BelneLia.LanroVex.MMControls;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;
using BelneLia.ActivationDashboard.Infrastructure;
using System.Linq.Expressions;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class GridColumnHeaderResources
    {
        /// <summary>
        /// Instance rather than static properties let a binding reach these by path on an object of
        /// this class.
        /// </summary>
        public string HeatExchangerCostRule_RuleNameHeader
        {
            get
            {
                return UIResources.HeaterExchangerCost_CostRuleGrid_RuleNameHeader;
            }
        }

        public string HeatExchangerCostRule_RuleParaAHeader
        {
            get
            {
                return UIResources.HeaterExchangerCost_CostRuleGrid_RuleParaAHeader;
            }
        }

        public string HeatExchangerCostRule_RuleParaBHeader
        {
            get
            {
                return UIResources.HeaterExchangerCost_CostRuleGrid_RuleParaBHeader;
            }
        }

        public string HeatExchangerCostRule_RuleParaCHeader
        {
            get
            {
                return UIResources.HeaterExchangerCost_CostRuleGrid_RuleParaCHeader;
            }
        }
        /// <summary>
        /// Header text for the HTConfig parameter column, following the same pattern as the A, B
        /// and C getters.
        /// </summary>
        public string HeatExchangerCostRule_RuleParaHTConfigHeader
        {
            get
            {
                return UIResources.HeaterExchangerCost_CostRuleGrid_RuleParaHTConfigHeader;
            }
        }
    }
}

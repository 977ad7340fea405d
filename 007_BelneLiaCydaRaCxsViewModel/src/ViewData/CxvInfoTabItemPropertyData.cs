/*
 * Tab item view data whose "entered" state depends on whether extra description text or extra
 * comments exist in the main data.
 */
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    public class CxvInfoTabItemPropertyData : CxvTabItemPropertyData
    {
        public CxvInfoTabItemPropertyData(ICxvViewDataContainer dataContainer, CxvInfoTabItemProperty property) : base(dataContainer, property)
        {
        }

        /// <summary>
        /// The tab counts as entered when the extra description path is non-null and not an empty
        /// string, or when the extra comments path is non-null with a child_count above zero.
        /// </summary>
        protected override object GetIsEntered(CxvPropertyWatch watcher)
        {
                // Each top-level test joins its sub-conditions with And, so both checks on the
                // same path must hold for that group to pass.
                var conditions = new CxvLogicalTestCollection()
                {
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.And,
                        SubConditions =
                        {
                            new CxvLogicalTest() { DataPath = "@main.@extraDescription_path", Operator = CxvLogicalOperator.IsNotNull },
                            new CxvLogicalTest() { DataPath = "@main.@extraDescription_path", Operator = CxvLogicalOperator.NotEqual, Value = "" },
                        }
                    },
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.And,
                        SubConditions =
                        {
                            new CxvLogicalTest() { DataPath = "@main.@extraComments_path", Operator = CxvLogicalOperator.IsNotNull },
                            new CxvLogicalTest() { DataPath = "@main.@extraComments_path", DataAttribute = "child_count", Operator = CxvLogicalOperator.GreaterThan, Value = 0 },
                        }
                    },
                };

                // The two groups are combined with Or against DataContainer, with the watcher
                // passed along. For example, an empty description with two comment children gives
                // false for the first group, true for the second, and entered overall.
                return conditions.EvaluateConditions(CxvLogicalOperator.Or, DataContainer, watcher);
            }
        }
}

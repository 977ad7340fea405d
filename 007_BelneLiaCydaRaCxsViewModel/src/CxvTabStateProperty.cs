/*
 * Turns a list of data paths and a tab-state operator into a logical condition.
 * InternalGetPropertyValue builds one test per path with GetTabStateLogicalTestCollection, picks
 * how those tests combine with GetUnionOperator, and wraps both in a CxvLogicalPropertyData.
 * Complete needs every path to pass (And), while Accessible and Entered pass if any path does
 * (Or). Both helpers are internal and static, so other code in the assembly can build the same
 * tests without an instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvTabStateProperty : CxvPropertyBase
    {
        /// <summary>
        /// New instances start with an empty DataPaths list and the Complete operator.
        /// </summary>
        public CxvTabStateProperty()
        {
            DataPaths = new Collection<string>();
            Operator = CxvTabStateOperator.Complete;
        }

        public CxvTabStateOperator Operator { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> DataPaths { get; private set; }

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer,
            CxvPropertyWatch dependencies)
        {
            // An empty DataPaths list gives an empty test collection; how that evaluates is left
            // to CxvLogicalPropertyData.
            var logicalTestColl = GetTabStateLogicalTestCollection(DataPaths, Operator);
            CxvLogicalOperator unionOperator = GetUnionOperator(Operator);
            return new ViewData.CxvLogicalPropertyData(dataContainer, this, logicalTestColl, unionOperator);
        }

        internal static CxvLogicalTestCollection GetTabStateLogicalTestCollection(
            IEnumerable<string> dataPaths,
            CxvTabStateOperator tabStateOperator)
        {
            // Only a null sequence is rejected here; an empty one simply yields no tests.
            if (dataPaths == null)
            {
                throw new ArgumentNullException(nameof(dataPaths));
            }

            CxvLogicalTestCollection testCollection = new CxvLogicalTestCollection();

            // An operator value outside the three cases matches no branch and returns an empty
            // collection.
            switch (tabStateOperator)
            {
                case CxvTabStateOperator.Complete:
                    foreach (string dataPath in dataPaths)
                    {
                        // Each path gets an Or of two tests, tabstate "complete" is null or equals
                        // 1, so a path lacking the attribute counts as complete. Example: path A
                        // has no attribute and path B has 0; A passes, B fails, and the And union
                        // fails.
                        testCollection.Add(new CxvLogicalTest
                        {
                            Operator = CxvLogicalOperator.Or,
                            SubConditions =
                            {
                                new CxvLogicalTest
                                {
                                    DataPath = dataPath,
                                    DataAttribute = "tabstate",
                                    DataQualifier = "complete",
                                    Operator = CxvLogicalOperator.IsNull
                                },

                                new CxvLogicalTest
                                {
                                    DataPath = dataPath,
                                    DataAttribute = "tabstate",
                                    DataQualifier = "complete",
                                    Operator = CxvLogicalOperator.Equal,
                                    Value = 1
                                }
                            }
                        });
                    }

                    break;
                case CxvTabStateOperator.Accessible:
                    // A path containing ".SharedData." is checked on its "value" attribute against
                    // true rather than on tabstate "accessible"; the match is a case-sensitive
                    // substring test.
                    foreach (string dataPath in dataPaths)
                    {
                        // Handle property based contract-apps
                        if (dataPath.Contains(".SharedData."))
                        {
                            testCollection.Add(new CxvLogicalTest
                            {
                                DataPath = dataPath,
                                DataAttribute = "value",
                                DataQualifier = string.Empty,
                                Operator = CxvLogicalOperator.Equal,
                                Value = true
                            });
                        }
                        // Handle Cxs based contract-apps
                        else
                        {
                            // Unlike Complete, there is no IsNull alternative, so the only test
                            // for this path is "accessible" equal to 1.
                            testCollection.Add(new CxvLogicalTest
                            {
                                DataPath = dataPath,
                                DataAttribute = "tabstate",
                                DataQualifier = "accessible",
                                Operator = CxvLogicalOperator.Equal,
                                Value = 1
                            });
                        }
                    }

                    break;
                case CxvTabStateOperator.Entered:
                    // Entered uses the same plain equality test for every path, with no SharedData
                    // branch.
                    foreach (string dataPath in dataPaths)
                    {
                        testCollection.Add(new CxvLogicalTest
                        {
                            DataPath = dataPath,
                            DataAttribute = "tabstate",
                            DataQualifier = "entered",
                            Operator = CxvLogicalOperator.Equal,
                            Value = 1
                        });
                    }

                    break;
            }

            return testCollection;
        }

        internal static CxvLogicalOperator GetUnionOperator(CxvTabStateOperator tabStateOperator)
        {
            // Complete maps to And; every other value, including one that matches no case, maps to
            // Or.
            return tabStateOperator == CxvTabStateOperator.Complete ? CxvLogicalOperator.And : CxvLogicalOperator.Or;
        }
    }
}

using System.Collections.ObjectModel;

namespace BelneLia.CydaRa.CxsViewModel
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Set of logical tests that are used together.
    /// </summary>
    public class CxvLogicalTestCollection : Collection<CxvLogicalTest>
    {
        #region Internal Methods
        /// <summary>
        /// Evaluates a list of tests and returns a single logical result based on an operator
        /// </summary>
        /// <param name="unionOperator">Determines how to compare multiple tests</param>
        /// <param name="dataContainer">A data container for resolving parameters or path references in the test data</param>
        /// <param name="dependencies">Dependencies to track changes to the view as a result of 
        /// calling this method.</param>
        /// <returns>Result of the test collection</returns>
        /// <remarks>
        /// If and/or comparisons are performed the tests are performed to exit quickly as 
        /// possible - this means after the first true under an OR and the first false under an AND.
        /// </remarks>
        internal bool? EvaluateConditions(CxvLogicalOperator unionOperator, ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            // Null stays the result when no test produces a definite answer, including for an
            // empty collection.
            bool? result = null;
            int trueCount = 0;

            // Pull out any data paths in the logical test so we can get all the bindings straight in one
            // call since binds are the most expensive thing we have to do
            ICxsDataWatch cxsWatch = dataContainer.CreateCxsWatch();
            if (cxsWatch != null)
            {
                int watchCount = 0;
                // Each slot lines up with a test by position, and the slot stays empty when the
                // test has no resolvable path.
                string[] expandedDataPaths = new string[Count];
                int index = -1;
                foreach (CxvLogicalTest lt in this)
                {
                    index++;

                    // If the data path is present, we need to keep track of it. If the ExpandDataPath returns
                    // null then we can't the value yet so don't bother
                    if (!string.IsNullOrEmpty(lt.DataPath))
                    {
                        string expanded = dataContainer.ExpandDataPath(lt.DataPath, dependencies);
                        if (!string.IsNullOrEmpty(expanded))
                        {
                            expandedDataPaths[index] = expanded;
                            // The order of the watches must match the order of the non-empty
                            // slots, because the results are read back in the same order.
                            cxsWatch.AddWatch(expanded, lt.DataAttributeResolved, lt.DataQualifierResolved);
                            watchCount++;
                        }
                    }
                }

                // Go ahead and fetch the values...
                object[] queryResult = null;
                bool continueEvaluate = true;
                if (watchCount > 0)
                {
                    // Track the evaluation dependencies
                    if (dependencies != null)
                    {
                        // The whole batch is tracked so a change to any watched value re-runs the
                        // evaluation.
                        dependencies.AddWatch(cxsWatch);
                    }

                    queryResult = cxsWatch.Values;
                    // A null query result abandons the evaluation and returns null.
                    continueEvaluate = queryResult != null;
                }

                // Seems like a good assumption all is well
                if (continueEvaluate)
                {
                    // Rerun the enumeration to fetch the values from the data paths
                    int valueIndex = -1;
                    index = -1;
                    foreach (CxvLogicalTest lt in this)
                    {
                        index++;

                        // Start of with a value of no value
                        object testValue = null;
                        // The value index advances only for tests that were watched, which keeps
                        // it aligned with the query results.
                        if (!string.IsNullOrEmpty(expandedDataPaths[index]))
                        {
                            // Already fetch the value, no lookups needed
                            valueIndex++;
                            // A data path takes priority over a parameter, and a parameter over a
                            // property path.
                            testValue = queryResult[valueIndex];
                        }
                        else if (!string.IsNullOrEmpty(lt.Parameter))
                        {
                            // Try to resolve the parameter through the data container
                            testValue = dataContainer.ResolveParameter(lt.Parameter, dependencies);
                        }
                        else if (!string.IsNullOrEmpty(lt.PropertyPath))
                        {
                            // Resolve the property path in the view data container to get the parameter we are looking for
                            testValue = dataContainer.ResolveViewPropertyPath(lt.PropertyPath, dependencies);
                        }

                        // Perform the logical test
                        bool? testResult = lt.Evaluate(testValue, dataContainer, dependencies);

                        // Process the result of the test
                        if (testResult != null)
                        {
                            // Unknown results are skipped and do not change the combined result.
                            if (testResult.Value)
                            {
                                result = true;
                                trueCount++;
                                
                                // Don't continue processing after TRUE under an OR operation
                                if (unionOperator == CxvLogicalOperator.Or)
                                {
                                    // Under Or, the first true ends the loop. Under And, the first
                                    // false does, so the last definite result seen is returned.
                                    break;
                                }
                            }
                            else
                            {
                                // Use this value unless we get a TRUE from another statement
                                result = false;

                                // Don't continue processing after FALSE within an AND statement
                                if (unionOperator == CxvLogicalOperator.And)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            if (unionOperator == CxvLogicalOperator.Xor && result.HasValue)
                result = trueCount % 2 == 1;
            return result;
        }

        /// <summary>
        /// Evaluates a list of tests and returns a single logical result based on an operator
        /// </summary>
        /// <param name="dataContainer">A data container for resolving parameters or path references 
        /// in the test data</param>
        /// <param name="unionOperator">Determines how to compare multiple tests</param>
        /// <param name="testsList">The list of tests to run</param>
        /// <returns>Result of the test collection</returns>
        internal static bool? EvaluateConditions(ICxvViewDataContainer dataContainer, CxvLogicalOperator unionOperator, params CxvLogicalTest[] testsList)
        {
            // Null entries are dropped. A new collection is built so the caller's array is not
            // changed.
            CxvLogicalTestCollection origConditions = new CxvLogicalTestCollection();

            // Convert the array into a collection
            if (testsList != null)
            {
                foreach (CxvLogicalTest lt in testsList)
                {
                    if (lt != null)
                    {
                        origConditions.Add(lt);
                    }
                }
            }

            // No dependency tracking is done for this form.
            return origConditions.EvaluateConditions(unionOperator, dataContainer, null);
        }
        #endregion
    }
}

/*
 * Carries an application name and a map from string keys to Visibility values; the constructor
 * stores the given dictionary itself, so later changes to it show through.
 */
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class UpdateFormVisibilityParameter
    {
        public UpdateFormVisibilityParameter(string appName, Dictionary<string, Visibility> updateNodesList)
        {
            AppName = appName;
            UpdateNodesList = updateNodesList;
        }

        #region Public Properties

        public string AppName
        {
            get; set;
        }

        public Dictionary<string, Visibility> UpdateNodesList
        {
            get; set;
        }
        #endregion
    }
}

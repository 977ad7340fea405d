using BelneLia.Engineering.GridControls.Properties;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Panel
{
    /// <summary>
    /// The default sheet name provider.
    /// </summary>
    public class DefaultNameProvider : INameProvider
    {
        /// <summary>
        /// Names are unique across this panel's grids, compared case-insensitively under the
        /// current culture.
        /// </summary>
        private readonly GridControlPanel _panel;

        private string _newGridNamePattern;

        /// <summary>
        /// Gets or sets the pattern of NewGrid name.
        /// </summary>
        public string NewGridNamePattern
        {
            get
            {
                if (string.IsNullOrEmpty(_newGridNamePattern))
                    return Resources.GridControlPanel_NewGrid_DefaultName;
                return _newGridNamePattern;
            }

            set
            {
                _newGridNamePattern = value;
            }
        }

        /// <summary>
        /// Gets or sets description label. If null/empty, don't change.
        /// </summary>
        public string DescriptionLabel { get; set; }

        public DefaultNameProvider(GridControlPanel panel)
        {
            if (panel == null)
            {
                throw new ArgumentNullException("panel");
            }

            this._panel = panel;
        }

        /// <summary>
        /// Generate new grid name for adding.
        /// </summary>
        /// <returns>The new grid name. Return null if user cancel.</returns>
        public string GenerateNewNameForAdding()
        {
            // Ask for new name
            return this.QueryForNewGridName(this.GetNewGridName());
        }

        /// <summary>
        /// Generate new grid name for cloning.
        /// </summary>
        /// <param name="baseName">The grid name used for cloning.</param>
        /// <returns>The new grid name. Return null if user cancel.</returns>
        public string GenereteNewNameForCloning(string baseName)
        {
            // Ask for new name
            return this.QueryForNewGridName(this.GetClonedGridName(baseName + " 1"));
        }

        /// <summary>
        /// Generate new grid name for renaming.
        /// </summary>
        /// <param name="nameToChange">The grid name to rename.</param>
        /// <returns>The new grid name. Return null if user cancel.</returns>
        public string GenerateNewNameForRenaming(string nameToChange)
        {
            // Ask for new name
            return this.QueryForNewGridName(nameToChange, nameToChange);
        }

        /// <summary>
        /// Get new grid name.
        /// </summary>
        /// <returns>New grid name.</returns>
        private string GetNewGridName()
        {
            int count = 1;
            // If the pattern has no {0}, a counter is appended to the formatted name instead.
            while (true)
            {
                string newName = string.Format(NewGridNamePattern, count);
                if (this._panel.GridControls.FirstOrDefault(x => string.Equals(x.Title, newName, StringComparison.CurrentCultureIgnoreCase)) == null)
                    return newName;
                if (string.Equals(newName, string.Format(NewGridNamePattern, count + 1), StringComparison.Ordinal))
                    return this.GetClonedGridName(newName);

                ++count;
            }
        }

        /// <summary>
        /// Get cloned grid name.
        /// </summary>
        /// <param name="testGridName">The test grid name.</param>
        /// <returns>Cloned grid name.</returns>
        private string GetClonedGridName(string testGridName)
        {
            if (this._panel.GridControls.FirstOrDefault(x => string.Equals(x.Title, testGridName, StringComparison.CurrentCultureIgnoreCase)) == null)
                return testGridName;

            var count = 1;
            while (true)
            {
                var newGridName = testGridName + count.ToString(CultureInfo.InvariantCulture);
                if (this._panel.GridControls.FirstOrDefault(x => string.Equals(x.Title, newGridName, StringComparison.CurrentCultureIgnoreCase)) == null)
                    return newGridName;

                ++count;
            }
        }

        /// <summary>
        /// Query for new grid name.
        /// </summary>
        /// <param name="defaultName">The default value of grid name.</param>
        /// <param name="nameToChange">The name to change. Use it for removing item collision check.</param>
        /// <returns>The new grid name. Return null if user cancel.</returns>
        private string QueryForNewGridName(string defaultName, string nameToChange = null)
        {
            // Get dialog to ask for new Sheet name.
            GridNameDialog dialog = new GridNameDialog(newName => this.CheckNewGridName(newName, nameToChange))
            {
                Owner = Window.GetWindow(this._panel),
                NewGridName = defaultName,
                DescriptionLabel = this.DescriptionLabel
            };

            var newGridName = dialog.ShowDialog();
            // A false or null dialog result means the user cancelled, and the caller gets null.
            if (newGridName != null && newGridName.Value)
            {
                return dialog.NewGridName;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Calling back when checking the sheet name editing result.
        /// </summary>
        /// <param name="newGridName">The new grid name.</param>
        /// <param name="nameToChange">The name to change. Use it for renaming check.</param>
        /// <returns>The checking result. Null if success.</returns>
        private string CheckNewGridName(string newGridName, string nameToChange)
        {
            // Length check
            if (newGridName.Length > 21)
            {
                return Resources.GridNameDialog_NameTooLong_Message;
            }

            // Same as original name?
            if (string.Equals(newGridName, nameToChange, StringComparison.CurrentCultureIgnoreCase))
            {
                return null;
            }

            // Name already exists?
            int grids = this._panel.GridControls.Where(grid => string.Equals(grid.Title, newGridName, StringComparison.CurrentCultureIgnoreCase)).Count();
            if (grids > 0)
            {
                return Resources.GridNameDialog_InvalidName_Message;
            }

            return null;
        }
    }
}

/*
 * A bindable row that pairs an IP.21 field name with column reference text, both kept in a private
 * model object. Each setter writes through to the model and raises PropertyChanged through the
 * Raise helper only when the value changes. The constructor calls Clear, so both start as empty
 * strings.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BelneLia.PME.ExcelAddin.IP21Config.Model;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.IP21Config.ViewModel
{
    /// <summary>
    /// Represents a ViewModel for an advanced mapping column.
    /// The class is used by the UI for binding purposes only, controls data viewing and its changes.
    /// </summary>
    public class IP21AdvancedMappingColumnViewModel : CollectionItem, INotifyPropertyChanged
    {
        #region Constructor
        public IP21AdvancedMappingColumnViewModel()
        {
            Clear();
        }
        #endregion
        #region Private Data

        /// <summary>
        /// Created with the view model and never replaced; the view model holds no state of its own
        /// beyond this object.
        /// </summary>
        private readonly IP21AdvancedMappingColumnModel m_ip21AdvancedMappingColumnModel = new IP21AdvancedMappingColumnModel();

        private IP21AdvancedMappingColumnModel Model
        {
            get { return m_ip21AdvancedMappingColumnModel; }
        }

        #endregion

        #region Public Methods and Properties

        public string IP21FieldName
        {
            get { return Model.IP21FieldName; }
            set
            {
                // Ordinal string comparison means assigning identical text neither writes nor
                // notifies.
                if (value != Model.IP21FieldName)
                {
                    Model.IP21FieldName = value;
                    PropertyChanged.Raise(() => IP21FieldName);
                }
            }
        }

        public string ColumnRefEditText
        {
            get { return Model.ColumnRefEditText; }
            set
            {
                if (value != Model.ColumnRefEditText)
                {
                    Model.ColumnRefEditText = value;
                    PropertyChanged.Raise(() => ColumnRefEditText);
                }
            }
        }

        /// <summary>
        /// Clear the field name and the column reference
        /// </summary>
        public void Clear()
        {
            // Goes through the setters, so bound views get notifications for any value that was
            // not already empty.
            IP21FieldName = string.Empty;
            ColumnRefEditText = string.Empty;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

    }
}

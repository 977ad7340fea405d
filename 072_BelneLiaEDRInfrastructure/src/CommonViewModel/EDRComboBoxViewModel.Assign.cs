namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public partial class EDRComboBoxViewModel
    {
        /// <summary>
        /// Shows the options of the list named and chooses the one at index (from 0).
        /// </summary>
        public void Assign(string listName, int index)
        {
            m_ListName = listName;
            Refresh();
            if (index >= 0 && index < m_SourceCollection.Count)
            {
                Selection = m_SourceCollection[index];
            }
        }
    }
}

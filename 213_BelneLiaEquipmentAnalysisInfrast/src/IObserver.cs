namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Observer interface for co-operating with <see cref="IxObservable" />
    /// </summary>
    public interface IObserver
    {
        /// <summary>
        /// Specified how to update the UI or other necessary objects by checking out the property changed.
        /// </summary>
        /// <param name="propertyName"></param>
        void Update(string propertyName);
    }
}

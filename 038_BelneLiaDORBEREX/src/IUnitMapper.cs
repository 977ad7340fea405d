namespace BelneLia.DORBEREX
{
    public interface IUnitMapper
    {
        /// <summary>
        /// Returns error text, with the result handed back through the out parameter.
        /// </summary>
        string GetUnitMap(IProperties properties, out IUnitMap unitMap);

    }
}

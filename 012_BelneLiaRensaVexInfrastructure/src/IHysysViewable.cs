namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// One object of the simulation case, read and driven through monikers.
    /// </summary>
    public interface IHysysViewable
    {
        string GetValue(string moniker, ViewableReqType reqType, string varTypeMon = null, string dataFormat = null, string unitTypeMon = null, string fixedUnit = null, string unitsysMon = null, bool bViewOnly = false);

        double GetRealValue(string moniker);

        string GetTextValue(string moniker);

        string GetACMModelHelpPathSrp();

        bool SendMessage(string moniker, string message);

        IHysysViewable GetAttachedObject(string moniker, bool useVariable);

        long ViewableHandle();
    }

    /// <summary>
    /// Hands out the viewables of the running case.
    /// </summary>
    public interface IHysysViewableCreator
    {
        IHysysViewable GetRootViewable();

        IHysysViewable GetViewableFromHandle(long handle);
    }
}

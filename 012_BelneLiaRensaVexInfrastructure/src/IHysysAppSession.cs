namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// The running engine session: messages and specs are sent to it by moniker, values read back.
    /// </summary>
    public interface IHysysAppSession
    {
        bool SendMsgToSession(string strMsg);

        void SendSpecToSession(string strSpec, double dNewValue);

        void SendSpecTextToSession(string strSpec, string strNewValue);

        double GetSpecValueFromSession(string strSpec);

        string GetSpecTextValueFromSession(string strSpec);
    }
}

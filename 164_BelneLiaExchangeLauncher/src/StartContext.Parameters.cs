namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// The context handed to an integrated tool: its parameters XML, the host cookie and the signed-in user.
    /// </summary>
    public partial class StartContext
    {
        public StartContext(string parameters)
            : this()
        {
            Parameters = parameters;
        }

        public string Parameters { get; set; }

        public string Cookie { get; set; }

        public string Username { get; set; }
    }
}

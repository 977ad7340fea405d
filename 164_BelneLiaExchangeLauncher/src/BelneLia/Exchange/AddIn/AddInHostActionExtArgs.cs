/*
 * Carries an action code and XML parameters to OnAddInAction subscribers.
 */
using System;

namespace BelneLia.Exchange.AddIn
{
    public class AddInHostActionExtArgs : EventArgs
    {
        public string ActionCode { get; set; }
        public string ParameterXML { get; set; }
    }
}

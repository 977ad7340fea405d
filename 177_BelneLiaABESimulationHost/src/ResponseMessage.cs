/*
 * Carries one response's command, type, message and channel ID as strings; Dispose only sets the
 * four properties to null.
 */
using System;

namespace BelneLia.ABE.SimulationHost
{
    public class ResponseMessage : IDisposable
    {
        public string Command { get; set; }
        public string Type { get; set; }
        public string Message { get; set; }
        public string ChannelID { get; set; }

        public void Dispose()
        {
            Command = null;
            Type = null;
            Message = null;
            ChannelID = null;
        }
    }
}

// Stand-in for BelneLia.MES.CommonControls.EmailHelper: sends a mail through the IP.21 server's mail service.
// No mail service runs here: each mail is kept in Outbox.
using System;
using System.Collections.Generic;

namespace BelneLia.MES.CommonControls
{
    public class EmailHelper
    {
        /// <summary>The mails sent: from, to, subject, body, attachment.</summary>
        public static readonly List<string[]> Outbox = new List<string[]>();

        public void SendEmailIP21(string from, string to, string subject, string body, string attachment)
        {
            if (string.IsNullOrEmpty(to))
                throw new ArgumentException("No recipient.", "to");
            lock (Outbox)
                Outbox.Add(new[] { from, to, subject, body, attachment });
        }
    }
}

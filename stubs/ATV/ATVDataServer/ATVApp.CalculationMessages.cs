// Stand-in for the EDR engine's calculation messages: the text of the application's "<Name>Msg" result array (category
// 6, the engine's calculation messages). No solver runs here: a run writes the messages the application's case holds.
using System.Collections.Generic;

namespace ATVDataServer
{
    public partial class ATVApp
    {
        /// <summary>The calculation messages the case file holds for this application (its first line, CR LF, its text).</summary>
        public List<string> CaseMessages { get; } = new List<string>();

        public string GetCalculationMessage(short index)
        {
            return GetResultArray(Name + "Msg").get_Text(index);
        }

        /// <summary>Gives the run's calculation messages: the "Msg" result array holds the case's messages, one each (none: empty).</summary>
        private void WriteCalculationMessages()
        {
            ATVArray messages = new ATVArray(this, Name + "Msg", string.Empty, (short)CaseMessages.Count, string.Empty, 6);
            ResultArrays.Add(messages);
            for (short i = 1; i <= CaseMessages.Count; i++)
            {
                messages.set_Text(i, CaseMessages[i - 1]);
            }
        }
    }
}

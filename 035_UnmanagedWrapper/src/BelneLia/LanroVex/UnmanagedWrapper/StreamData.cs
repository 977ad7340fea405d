/*
 * Holds display data for a stream: a name, description, tooltip and tear-stream flag, all freely
 * settable. Nothing is validated or initialized, so the strings start null and IsTearStream starts
 * false.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class StreamData
    {
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool IsTearStream
        {
            get { return _isTearStream; }
            set { _isTearStream = value; }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value; }
        }

        private string _name;
        private string _description;
        private bool _isTearStream;
        private string _toolTip;
    }
}

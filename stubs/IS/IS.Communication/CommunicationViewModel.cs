// Stand-in for IS.Communication's CommunicationViewModel (outside library IS.Communication): the communication shown by a CommunicationControl.
namespace IS.Communication
{
    public class CommunicationViewModel
    {
        public ICommunication Communication { get; set; }
    }
}

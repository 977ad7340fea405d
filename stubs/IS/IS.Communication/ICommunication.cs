// Stand-in for IS.Communication's ICommunication (outside library IS.Communication): a link to a data source that is started and stopped.
namespace IS.Communication
{
    public interface ICommunication
    {
        void Start();
        void Stop();
    }
}

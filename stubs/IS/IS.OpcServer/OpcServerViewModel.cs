// Stand-in for IS.OpcServer's OpcServerViewModel (outside library IS.OpcServer): a plain OPC server that serves one loaded communication.
namespace IS.OpcServer
{
    using IS.Communication;

    public class OpcServerViewModel
    {
        public ICommunication Communication { get; private set; }

        public bool IsRunning { get; private set; }

        public void LoadCommunication(ICommunication communication, bool startAutomatically)
        {
            this.Stop();
            this.Communication = communication;
            if (startAutomatically)
            {
                this.Start();
            }
        }

        public void Start()
        {
            if (this.IsRunning || this.Communication == null)
            {
                return;
            }

            this.Communication.Start();
            this.IsRunning = true;
        }

        public void Stop()
        {
            if (!this.IsRunning)
            {
                return;
            }

            this.Communication.Stop();
            this.IsRunning = false;
        }
    }
}

// Stand-in for IS.Helper's IApplicationStatus (outside library IS.Helper): what the log reports the application's status to.
namespace IS.Helper
{
    public interface IApplicationStatus
    {
        void Start();
        void Finish();
        void UpdateStatus(string message);
        void StartIntegrator();
        void StopIntegrator();
        void ShowSpeed(double speed);
    }
}

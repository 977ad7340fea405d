namespace BelneLia.GalvaLia.OpcServerConsole
{
    using BelneLia.GalvaLia.Infrastructure;

    using IS.Helper;

    /// <summary>
    /// Gives the shared log an application status object; this console runs no simulation, so every
    /// member is an empty body.
    /// </summary>
    public class ApplicationStatus : IApplicationStatus
    {
        #region Methods
        /// <summary>
        /// Method to initialize or restart the Application status.
        /// </summary>
        public void Start()
        {

        }

        /// <summary>
        /// To release resources loaded by application status.
        /// </summary>
        public void Finish()
        {

        }

        /// <summary>
        /// Method to update the status of the Application.
        /// </summary>
        /// <param name="message">Message content.</param>
        public void UpdateStatus(string message)
        {
        }

        /// <summary>
        /// Method to start the integration simulation.
        /// </summary>
        public void StartIntegrator()
        {
           
        }

        /// <summary>
        /// Method to stop the integration simulation.
        /// </summary>
        public void StopIntegrator()
        {
           
        }

        /// <summary>
        /// Method to update the speed of the simulation.
        /// </summary>
        /// <param name="speed">Speed value.</param>
        public void ShowSpeed(double speed)
        {
            
        }
        #endregion
    }
}

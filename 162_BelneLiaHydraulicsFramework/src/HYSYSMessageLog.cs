namespace BelneLia.Hydraulics.Framework
{
    using System;
    using Components.Utilities;

    /// <summary>
    /// This class object is used to interface with external solvers (Solver types SolverXL and XLDynamics). 
    /// A solver can pass messages to equipment unit ops or to the flow sheet message log via this interface.
    /// An interface object is passed in the Solver initialisation.HysysAPI.IExtSolverXL
    /// </summary>
    public class HYSYSMessageLog : IMessageLog
    {
        /// <summary>
        /// the HYSYS message log object
        /// </summary>
        private MessageLogSimpleCollector myMessageLog;
        /// <summary>
        /// the solver talking to the message log
        /// </summary>
        private ISolver mySolver;

        /// <summary>
        /// HYSYSMessageLog constructorHysysAPI.IExtSolverXL
        /// </summary>
        public HYSYSMessageLog()
        {
            myMessageLog = new MessageLogSimpleCollector();
            mySolver = null;
        }

        /// <summary>
        /// HYSYSMessageLog constructorHysysAPI.IExtSolverXL
        /// </summary>
        public HYSYSMessageLog(ISolver solver)
        {
            myMessageLog = new MessageLogSimpleCollector();
            mySolver = solver;
        }

        /// <summary>
        /// The messag elog objectHysysAPI.IExtSolverXL
        /// </summary>
        public MessageLogSimpleCollector MessageLog
        {
            get { return myMessageLog; }
            set { myMessageLog = value; }
        }

        #region IMessageLog Members

        /// <summary>
        /// Adds a message to the log. The HYSYS actual implementation
        /// does not add the message but calls down to an internal function 
        /// linking back to HYSYS message log.HysysAPI.IExtSolverXL
        /// </summary>
        /// <param name="messageType">Type of message (warning or error)</param>
        /// <param name="message">Message to trace to HYSYS</param>
        public void Add(MessageLogType messageType, string message)
        {
            // The message goes to the host through MessageUpdate when a solver and a handler
            // exist. It is stored in the local collector in every case.
            if ((mySolver != null) && (mySolver.MessageUpdate != null))
            {
                switch (messageType)
                {
                    // Error and Fatal reach the host as errors. The informational kinds go as
                    // notes, and every other type goes as a warning.
                    case MessageLogType.Error:
                    case MessageLogType.Fatal: mySolver.MessageUpdate(SolverMessageTypeEnum.Error, "Error", message);
                        break;
                    case MessageLogType.Information:
                    case MessageLogType.Note:
                    case MessageLogType.Paragraph:
                    case MessageLogType.Config:
                    case MessageLogType.Trace: mySolver.MessageUpdate(SolverMessageTypeEnum.Note, "Note", message);
                        break;
                    default: mySolver.MessageUpdate(SolverMessageTypeEnum.Warning, "Warning", message);
                        break;
                }
            }

            // The local copy is what GetCount and GetMessage read back. IsSolvable depends on it
            // even when no host handler is set.
            myMessageLog.Add(messageType, message);
        }

        /// <summary>
        /// This doesn't do anything (I think). HYSYS may use this to collect 
        /// similar messages together in a block. HysysAPI.IExtSolverXL
        /// </summary>
        /// <param name="title">Title of block</param>
        public void Begin(string title)
        {
            myMessageLog.Begin(title);
        }

        /// <summary>
        /// Clears the current message log. HysysAPI.IExtSolverXL
        /// </summary>
        public void Clear()
        {
            myMessageLog.Clear();
        }

        /// <summary>
        /// This doesn't do anything (I think). HYSYS may use this to collect 
        /// similar messages together in a block. HysysAPI.IExtSolverXL
        /// </summary>
        public void End()
        {
            myMessageLog.End();
        }

        /// <summary>
        /// Gets the number of messages that are contained in the log. This 
        /// is used by the GetMessage member function to determine the extent
        /// of the log. HysysAPI.IExtSolverXL
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            return myMessageLog.GetCount();
        }

        /// <summary>
        /// Gets the number of messages of a certain type that are contained in the log.
        /// This is used by the GetMessage member function to determine the extent
        /// of the log. HysysAPI.IExtSolverXL
        /// </summary>
        /// <param name="type">Type of message (warning or error)</param>
        /// <returns></returns>
        public int GetCount(MessageLogType type)
        {
            return myMessageLog.GetCount(type);
        }

        /// <summary>
        /// Gets a specific message text from the log HysysAPI.IExtSolverXL
        /// </summary>
        /// <param name="messageType">Type of message (warning or error)</param>
        /// <param name="position">Position in the message array</param>
        /// <returns></returns>
        public string GetMessage(MessageLogType messageType, int position)
        {
            return myMessageLog.GetMessage(messageType, position);
        }

        /// <summary>
        /// Gets a specific message text from the log HysysAPI.IExtSolverXL
        /// </summary>
        /// <param name="position">Position in the message array</param>
        /// <param name="message">The message found in the log</param>
        /// <param name="type">Message type</param>
        public void GetMessage(int position, out string message, out MessageLogType type)
        {
            myMessageLog.GetMessage(position, out message, out type);
        }

        #endregion
    }
}

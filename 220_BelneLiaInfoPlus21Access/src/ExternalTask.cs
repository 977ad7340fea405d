using System;
using System.Threading;
using System.Security.Permissions;


namespace BelneLia.InfoPlus21.Access
{
	/// <summary>
	/// Class for performing external task actions.
	/// </summary>
	public class ExternalTask
	{
		private int m_taskRecordId;
		private System.Action m_shutdownAction;
		private System.Action<TaskActivationInfo> m_taskActivatedAction;
		private bool m_IP21Initialized;
		private Thread m_taskThread;

		
		/// <summary>
		/// If the IP.21 DBM is not mapped, this function (re)establishes
		/// the IP.21 DBM connection.
		/// </summary>
		/// <returns>
		/// True of false indicating whether or not the INISETC function 
		/// was successful at establishing the IP.21 DBM if it needed to.
		/// </returns>
		bool CheckIP21Initialized()
		{
			bool returnStatus = true;
			
			// Nothing is done while the database is mapped, so the method returns true without
			// calling INISETC even if this instance never initialized it.
			if((ibatch.DBMAPPED() == 0))
			{
				// A previous session owned by this instance is ended before reinitializing, so
				// ENDSETC runs only when this instance had set the flag and is never called twice
				// in a row.
				if((true == m_IP21Initialized))
				{
					ibatch.ENDSETC();
					m_IP21Initialized = false;
				}
				
				// have to makes sure we were initialized to talk to the DataBase
				if((ibatch.INISETC() != 0))
				{
					m_IP21Initialized = true;
					returnStatus = true;
				}
				else
				{
					m_IP21Initialized = false;
					returnStatus = false;
				}
			}
			
			return returnStatus;
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public ExternalTask()
		{
			// Nothing is initialized against the database here; the first CheckIP21Initialized
			// call does that on demand.
			m_taskRecordId = 0;
			m_shutdownAction = null;
			m_taskActivatedAction = null;
			m_IP21Initialized = false;
			m_taskThread = null;
		}
	}
}

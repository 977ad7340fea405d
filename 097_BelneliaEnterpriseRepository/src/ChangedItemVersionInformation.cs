using System.Collections;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Holds the time slices recorded for one version of a changed item.
	/// </summary>
	public class ChangedItemVersionInformation : IChangedItemVersionInformation
	{
		private int versionID;
		private ArrayList timeSlices = new ArrayList();
		public ChangedItemVersionInformation(int versionID)
		{
			this.versionID = versionID;
		}

		public void AddTimeSliceInformation(IChangedItemTimeSliceInformation timeSliceInformation)
		{   
			this.timeSlices.Add(timeSliceInformation);
		}

		public IChangedItemTimeSliceInformation[] ChangedTimeslices
		{
			get
			{
				return (IChangedItemTimeSliceInformation[])this.timeSlices.ToArray(typeof(IChangedItemTimeSliceInformation));
			}
		}

		public int VersionID
		{
			get
			{
				return this.versionID;
			}
		}

		/// <summary>
		/// Only changes with a single timeslice that legthens to timeBegin could constitute
		/// a delete operation.
		/// </summary>
		public bool WasDeleted
		{
			get
			{
				// With any slice count but one the version is never reported as deleted.
				if (this.timeSlices.Count == 1)
				{
					IChangedItemTimeSliceInformation timeSlice = (IChangedItemTimeSliceInformation) this.timeSlices[0];
					// Does the starting time of this timeslice match up with the ending time.
					return timeSlice.TimeBegin == timeSlice.TimeEnd;
				}
				return false;
			}
		}


	}
}

using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.Data;
using AHResources;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// CPig - Implement IPig interface to archieve standard pig implementation in AspenPIPE
	/// </summary>
	[Guid("5F2D0868-4697-4CD2-808B-2609127E786F")]
	public class CPig:IPig
	{

		#region " Private variables "

		protected IEnumProperty status = null;
		protected IEnumProperty model = null;
		protected IProperties results = null;

		private IStringProperty name = null;
		private IUnitOp entryPipe = null;
		private IRealProperty entryLocation = null;
		private IUnitOp  exitPipe = null;
		private IRealProperty exitLocation = null;
		private IRealProperty leakage = null;
		private IRealProperty velocity = null;
		private IRealProperty transitTime = null;

		#endregion

		#region " Public Methods "

		/// <summary>
		/// Property for setting and getting the Pigs name.
		/// </summary>
		public IStringProperty Name
		{
			get 
			{
				// Most getters run IsPigReady, so reading a property can change Status as a side
				// effect.
				IsPigReady();
				return name;
			}
			set 
			{ 
				name = value; 
			}
		}

		/// <summary>
		/// Property for setting and getting the "Entry pipe" of the Pig.
		/// The Entry pipe must be defined before the pig is ready for simulation.
		/// </summary>
		public IUnitOp EntryPipe
		{
			get 
			{ 
				return entryPipe; 
			}
			set 
			{
				// For the pipes the check runs in the setter, after the value is stored, so it
				// sees the new pipe.
				entryPipe = value; 
				IsPigReady();
			}
		}

		/// <summary>
		/// Property for setting and getting the "Entry Location" of the Pig.
		/// The Entry location must be defined before the pig is ready for simulation.
		/// </summary>
		public IRealProperty EntryLocation
		{
			get 
			{ 
				IsPigReady();
				return entryLocation; 
			}
			set 
			{ 
				entryLocation = value; 
			}
		}

		/// <summary>
		/// Property for setting and getting the "Exit pipe" of the Pig.
		/// The Exit pipe must be defined before the pig is ready for simulation.
		/// </summary>
		public IUnitOp ExitPipe
		{
			get 
			{ 
				return exitPipe; 
			}
			set 
			{ 
				exitPipe = value; 
				IsPigReady();
			}
		}

		/// <summary>
		/// Property for setting and getting the "Exit Location" of the Pig.
		/// The Exit location must be defined before the pig is ready for simulation.
		/// </summary>
		public IRealProperty ExitLocation
		{
			get 
			{ 
				IsPigReady();
				return exitLocation; 
			}
			set 
			{ 
				exitLocation = value; 
			}
		}

		/// <summary>
		/// Property for getting the model of the pig.
		/// </summary>
		public IEnumProperty Model
		{
			get 
			{ 
				IsPigReady();
				return model; 
			}
		}

		/// <summary>
		/// Property for setting and getting the "Pig Leakage" as the flow that leak from the pig.
		/// </summary>
		public IRealProperty Leakage
		{
			get 
			{ 
				IsPigReady();
				return leakage; 
			}
			set 
			{ 
				leakage = value; 
			}
		}
		
		/// <summary>
		/// Property for setting and getting the "Pig Velocity" from the simulation.
		/// Note that this velocity is only an "inititial value" and is only applicable for some fluids.
		/// </summary>
		public IRealProperty Velocity
		{
			get 
			{ 
				IsPigReady();
				return velocity; 
			}
			set 
			{ 
				velocity = value; 
			}
		}

		/// <summary>
		/// Property for getting the current status of the "Pig".
		/// </summary>
		public IEnumProperty Status
		{
			// Status is returned without a readiness check, so it reflects only the last check
			// that some other member triggered.
			get 
			{ 
				return status; 
			}
		}

		/// <summary>
		/// Property for getting the Transittime of the pig through the "Entry pipe"
		/// </summary>
		public IRealProperty TransitTime
		{
			get 
			{ 
				return transitTime; 
			}
		}
			
		/// <summary>
		/// This property is used for gettting non-standard (extra) properties 
		/// from the pig simulation into the client environment.
		/// </summary>
        /// <param name="index">0 based index value, retrieve the total number of results through <see cref="ResultsCount"/></param>
        /// <returns>A property, from which the value and type can be derived</returns>
        public BelneLia.Hydraulics.Data.IProperty Result(int index)
		{
			return this.results.GetItem(index);
		}

		/// <summary>
		/// Number of extra (non-standard) properties in the <see cref="Result"/> from the pig simulation.
		/// </summary>
		public int ResultsCount
		{
			get
			{
				// Assumes the Properties implementation derives from CollectionBase; any other
				// implementation fails this cast.
				return ((System.Collections.CollectionBase) results).Count;
			}
		}

		#endregion

		#region " Public Constructors "
	
		/// <summary>
		/// Default Constructor to use for pig implementation.
		/// </summary>
		public CPig()
		{
			EnumValues thisList = new EnumValues();
			int o;
			int i;
		
			string[] text;
			int[] values;
		
			o = 5;
			i = 0;

			// Text and values must stay the same length and in the same order as o, since both are
			// indexed together.
			text = new String[] {AHResources.Resources.NotSpecified,AHResources.Resources.ReadyToLaunch,AHResources.Resources.ActiveTxt,AHResources.Resources.FinishedTxt,AHResources.Resources.RestartTxt};
			values = new int[] {(int)PigStatus.NotSpecified,(int)PigStatus.ReadyToLunch,(int)PigStatus.Active,(int)PigStatus.Finished,(int)PigStatus.Restart};

			// Fill EnumValues:
			i = o - 1;
			// Entries are added in reverse, from the last value to the first.
			while(i >= 0)
			{
				thisList.Add(values[i],text[i]);
				i -= 1;
			}
            
			status = new EnumProperty(thisList,0);
			status.Description = AHResources.Resources.PigStatus;
			status.Value = (int)PigStatus.NotSpecified;

			model = new EnumProperty();
			model.Description = AHResources.Resources.PigModel;
			
			results = new Properties();

			name = new StringProperty();
			name.Description = AHResources.Resources.PigName;

			entryLocation = new RealProperty();
			entryLocation.Description = AHResources.Resources.PigEntryLocation;
			entryLocation.Value = (float)0;

			exitLocation = new RealProperty();
			exitLocation.Description = AHResources.Resources.PigExitLocation;
			exitLocation.Value = (float)0;

			leakage = new RealProperty();
			leakage.Description = AHResources.Resources.PigLeakage;
			// The default leakage of 0.01 lies inside the open range (0, 1) that IsPigReady
			// requires.
			leakage.Value = 0.01;

			velocity = new RealProperty();
			velocity.Description = AHResources.Resources.PigVelocity;
			velocity.Value = (float)0;

			transitTime = new RealProperty();
			transitTime.Description = AHResources.Resources.PigTransitTime;
			transitTime.Value = 0;			
					
		}

		/// <summary>
		/// Copy constructor used for pig implementation.
		/// </summary>
		public CPig(CPig mPig)
		{
		
			status = new EnumProperty(mPig.status.EnumList,0);
			status.Description = mPig.status.Description;
			status.Value = mPig.status.Value;

			model = new EnumProperty(mPig.model.EnumList,0);
			model.Description = mPig.model.Description;
			model.Value = mPig.model.Value;
			
			results = new Properties();
			for (int i=0; i < mPig.ResultsCount; i++)
			{
				// Each result is rebuilt by type, so the copy never shares property objects with
				// the source.
				CopyResultVariable(mPig.results.GetItem(i),i);
			}

			name = new StringProperty();
			name.Description = mPig.name.Description;
			name.Value = mPig.name.Value;

			entryPipe = mPig.entryPipe;
			exitPipe = mPig.exitPipe;

			entryLocation = new RealProperty();
			entryLocation.Description = mPig.entryLocation.Description;
			entryLocation.Value = mPig.entryLocation.Value;

			exitLocation = new RealProperty();
			exitLocation.Description = mPig.exitLocation.Description;
			exitLocation.Value = mPig.exitLocation.Value;

			leakage = new RealProperty();
			leakage.Description = mPig.leakage.Description;
			leakage.Value = mPig.leakage.Value;

			velocity = new RealProperty();
			velocity.Description = mPig.velocity.Description;
			velocity.Value = mPig.velocity.Value;

			transitTime = new RealProperty();
			transitTime.Description = mPig.transitTime.Description;
			transitTime.Value = mPig.transitTime.Value;			

		}

		#endregion

		#region " Pig interface for client environment "

		/// <summary>
		/// Method to use in constructor for specifying options for the Model property
		/// </summary>
		/// <param name="thisList"></param>
		public void SetModelOptions(EnumValues thisList)
		{
		
			// Replaces the model property entirely, so its description and any existing value are
			// not kept.
			model = new EnumProperty(thisList,0);

		}

		/// <summary>
		/// Method used in Constructor for adding result properties to the pig
		/// </summary>
		/// <param name="thisType"></param>
		/// <param name="thisDescription"></param>
		/// <param name="initValue"></param>
		public void SetResultVariable(PropertyType thisType, string thisDescription,double initValue)
		{
		
			Property p;

			if (thisType == PropertyType.Integer)
			{
				p = new IntegerProperty (((int)(initValue)));
			}
			else if (thisType == PropertyType.Real)
			{
				p = new RealProperty (initValue);
			}
			else
			{
				// Only Integer and Real are accepted with a numeric initial value; Integer
				// truncates it, so 2.9 becomes 2.
				throw(new Exception(AHResources.Resources.PropertyTypeNotSupported));
			}
			p.Description = thisDescription;
			results.Add(p);
		}

		/// <summary>
		/// Method used in Constructor for adding results to the pig. In this case, the result must be of string type.
		/// </summary>
		/// <param name="thisType"></param>
		/// <param name="thisDescription"></param>
		/// <param name="initValue"></param>
		public void SetResultVariable(PropertyType thisType, string thisDescription,string initValue)
		{
		
			Property p;

			if (thisType == PropertyType.String)
			{
				p = new StringProperty(initValue);
			}
			else
			{
				throw(new Exception(AHResources.Resources.PropertyTypeNotSupported));
			}
			p.Description = thisDescription;
			results.Add(p);
			
		}              
 
		private void CopyResultVariable(IProperty thisProperty, int index)
		{
		
			Property p;

			if (thisProperty.Type == PropertyType.Integer)
			{
				p = new IntegerProperty(((IntegerProperty)thisProperty).Value);
			}
			else if (thisProperty.Type == PropertyType.Real)
			{
				p = new RealProperty(((RealProperty)thisProperty).Value);
			}
			else if (thisProperty.Type == PropertyType.String)
			{
				p = new StringProperty(((StringProperty)thisProperty).Value);
			}
			else
			{
				throw(new Exception(AHResources.Resources.PropertyTypeNotSupported));
			}

			p.Description = thisProperty.Description;
			results.Add(p);
			
		}

		private void IsPigReady()
		{
			// This engine is only used internally so it is not included in help file.
            bool pigReady=true;

			// Validation runs only before the pig is active; once Active or later, the status is
			// left untouched.
			if (Status.Value < (int)PigStatus.Active)
			{
				//Test if any values are strange:

				// **** Leakage ****
				if (leakage.Value <= 0 || leakage.Value >= 1)
				{
					pigReady = false;
				}

				// **** Velocity ****
				if (model.Value == 3 && velocity.Value <= 0)
				{
					pigReady = false;
				}

				// **** Entry location ****
				if(entryLocation.Value < 0)
				{
					pigReady = false;
				}
				
				// **** Exit location ****
				if(exitLocation.Value <= 0)
				{
					pigReady = false;
				}

				
				// **** Entry and exit pipes ****
				if(entryPipe == null || exitPipe == null)
				{
					pigReady = false;
				}

				// **** Model ****
				if(model.Value < 0)
				{
					pigReady = false;
				}

				if(pigReady)
				{
					Status.Value = (int) PigStatus.ReadyToLunch;
				}
				else
				{
					Status.Value = (int) PigStatus.NotSpecified;
					return ;
				}

			}

			return;
		}

		private bool IsPigActive()
		{
			// This engine is only used internally so it is not included in help file.
			bool pigActive = true;

			if (Status.Value < (int)PigStatus.Active)
			{
				// Error:

				pigActive = false;
			}

			return pigActive;
		}


		#endregion
	}

	#region "Comparer classes used to sort CPig"

	[ComVisible(false)]
	public class pigNameComparer: System.Collections.IComparer
	{

		public int Compare(object x, object y)
		{
			
			// Throws only when neither argument is a CPig; a single non-CPig argument falls
			// through to the casts below.
			if(!(x is CPig)  && !(y is CPig))
				throw new ArgumentException(string.Format(Resources.CompareObjectsMustBeType,"'CPig'"));
			
			string xp = ((CPig)x).Name.Value;
			string yp = ((CPig)y).Name.Value;
			// Ordinal culture-sensitive string comparison; a null name throws on ToString.
			return(xp.ToString().CompareTo(yp.ToString()));
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class pigModelComparer: System.Collections.IComparer
	{

		public int Compare(object x, object y)
		{
			
			if(!(x is CPig)  && !(y is CPig))
				throw new ArgumentException(string.Format(Resources.CompareObjectsMustBeType,"'CPig'"));
			
			int xp = ((CPig)x).Model.Value;
			int yp = ((CPig)y).Model.Value;
			return(xp.CompareTo(yp));
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class pigStatusComparer: System.Collections.IComparer
	{

		public int Compare(object x, object y)
		{
			
			if(!(x is CPig)  && !(y is CPig))
				throw new ArgumentException(string.Format(Resources.CompareObjectsMustBeType,"'CPig'"));
			
			int xp = ((CPig)x).Status.Value;
			int yp = ((CPig)y).Status.Value;
			return(xp.CompareTo(yp));
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class pigEntryLocationComparer: System.Collections.IComparer
	{

		public int Compare(object x, object y)
		{
			
			if(!(x is CPig)  && !(y is CPig))
				throw new ArgumentException(string.Format(Resources.CompareObjectsMustBeType,"'CPig'"));
			
			double xp = ((CPig)x).EntryLocation.Value;
			double yp = ((CPig)y).EntryLocation.Value;
			return(xp.CompareTo(yp));
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class pigEntryPipeComparer: System.Collections.IComparer
	{

		public int Compare(object x, object y)
		{
			
			if(!(x is CPig)  && !(y is CPig))
				throw new ArgumentException(string.Format(Resources.CompareObjectsMustBeType,"'CPig'"));
			
			// Requires both pigs to have an entry pipe assigned.
			string xp = ((CPig)x).EntryPipe.Name;
			string yp = ((CPig)y).EntryPipe.Name;
			return(xp.ToString().CompareTo(yp.ToString()));
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class pigExitLocationComparer: System.Collections.IComparer
	{

		public int Compare(object x, object y)
		{
			
			if(!(x is CPig)  && !(y is CPig))
				throw new ArgumentException(string.Format(Resources.CompareObjectsMustBeType,"'CPig'"));
			
			double xp = ((CPig)x).ExitLocation.Value;
			double yp = ((CPig)y).ExitLocation.Value;
			return(xp.CompareTo(yp));
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class pigExitPipeComparer: System.Collections.IComparer
	{

		public int Compare(object x, object y)
		{
			
			if(!(x is CPig)  && !(y is CPig))
				throw new ArgumentException(string.Format(Resources.CompareObjectsMustBeType,"'CPig'"));
			
			// Requires both pigs to have an exit pipe assigned.
			string xp = ((CPig)x).ExitPipe.Name;
			string yp = ((CPig)y).ExitPipe.Name;
			return(xp.ToString().CompareTo(yp.ToString()));
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class pigVelocityComparer: System.Collections.IComparer
	{

		public int Compare(object x, object y)
		{
			
			if(!(x is CPig)  && !(y is CPig))
				throw new ArgumentException(string.Format(Resources.CompareObjectsMustBeType,"'CPig'"));
			
			double xp = ((CPig)x).Velocity.Value;
			double yp = ((CPig)y).Velocity.Value;
			return(xp.CompareTo(yp));
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class pigLeakageComparer: System.Collections.IComparer
	{

		public int Compare(object x, object y)
		{
			
			if(!(x is CPig)  && !(y is CPig))
				throw new ArgumentException(string.Format(Resources.CompareObjectsMustBeType,"'CPig'"));
			
			double xp = ((CPig)x).Leakage.Value;
			double yp = ((CPig)y).Leakage.Value;
			return(xp.CompareTo(yp));
		}
	}

	#endregion
}

using System;
using System.Collections;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// One step of a timeline's history: an element of the old timeline (null for none) and the
	/// elements of the new timeline that take its place (none when it was deleted).
	/// </summary>
	[Serializable]
	public class TimespanElementChange : ITimespanElementChange
	{
		private readonly ITimespanElement oldElement;
		private readonly ITimespanElement[] newElements;

		public TimespanElementChange(ITimespanElement oldElement, ITimespanElement[] newElements)
		{
			this.oldElement = oldElement;
			this.newElements = newElements ?? new ITimespanElement[0];
		}

		public TimespanElementChange(ITimespanElement oldElement, ICollection newElements)
			: this(oldElement, ToArray(newElements))
		{
		}

		private static ITimespanElement[] ToArray(ICollection elements)
		{
			ITimespanElement[] result = new ITimespanElement[elements == null ? 0 : elements.Count];
			if (elements != null)
			{
				elements.CopyTo(result, 0);
			}
			return result;
		}

		public ITimespanElement OldElement
		{
			get { return oldElement; }
		}

		public ITimespanElement[] NewElements
		{
			get { return newElements; }
		}
	}
}

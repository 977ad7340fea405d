/*
 * Event data carrying an untyped property object fixed at construction; the field is protected and
 * the getter virtual for subclasses.
 */
using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for EditPropertyEventArgs.
	/// </summary>
	public class EditPropertyEventArgs : EventArgs
	{
		protected object theProperty;

		public EditPropertyEventArgs(object property)
		{
			this.theProperty = property;
		}

		public virtual object Property
		{
			get
			{
				return theProperty;
			}
		}
	}
}

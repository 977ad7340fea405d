using System;
using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using Microsoft.Practices.Unity;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// A view model property that contains no data paths that represents a dynamically resolved sub model.
	/// </summary>
	[ContentProperty("Properties")]
	public class CxvSubModelProperty : CxvPropertyBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the CxvSubModelProperty class.
		/// </summary>
		public CxvSubModelProperty()
		{
		}

		#endregion

		/// <summary>
		/// Gets or sets the model to use as the sub model.  That is, the type (usually a derived type) to represent this model in the view model.  The type must hava a default constructor.
		/// </summary>
		[DefaultValue(null)]
		public Type SubModelType { get; set; }

		/// <summary>
		/// Gets the sub model type, which defaults to CxvModel if SubModelType is NULL.
		/// </summary>
		public Type SubModelTypeResolved
		{
			// With no type given, the plain CxvViewModel is used.
			get { return SubModelType != null ? SubModelType : typeof (CxvViewModel); }
		}

		#region Overrides

		protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			// Returns null instead of throwing here, though the public GetPropertyValue already
			// rejects a null container.
			if (dataContainer == null)
			{
				return null;
			}

			// Resolution goes through Unity, so the type gets dependency injection. An
			// unregistered concrete type needs a constructor Unity can satisfy.
			return dataContainer.UnityContainer.Resolve(SubModelTypeResolved);
		}

		#endregion
	}
}

using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	/// <summary>
	/// Specific event arguments for the ReportTemplateCreatedEvent event.
	/// </summary>
	public class ReportTemplateCreatedEventArgs : EventArgs
	{

	}

	/// <summary>
	/// Defines that the report template(assistant) has been created.
	/// </summary>
	public class ReportTemplateCreatedEvent : RoutedCompositePresentationEvent<ReportTemplateCreatedEventArgs>
	{
	}

	/// <summary>
	/// Specific event arguments for the ReportTemplateSavedEvent event.
	/// </summary>
	public class ReportTemplateSavedEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the name of the template that's being saved.
		/// </summary>
		public string TemplateName { get; private set; }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ReportTemplateSavedEventArgs"/> class.
		/// </summary>
		/// <param name="templateName">Name of the template that was saved.</param>
		public ReportTemplateSavedEventArgs(string templateName)
		{
			// The name is stored as given; null is not rejected.
			this.TemplateName = templateName;
		}
	}

	/// <summary>
	/// Defines that the report template has been saved.
	/// </summary>
	public class ReportTemplateSavedEvent : RoutedCompositePresentationEvent<ReportTemplateSavedEventArgs>
	{
	}

	/// <summary>
	/// Specific event arguments for the ReportTemplatePropertyChangedEvent event.
	/// </summary>
	public class ReportTemplatePropertyChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the name of the template that's being changed.
		/// </summary>
		public string TemplateName { get; private set; }

		/// <summary>
		/// Gets the name of the template property that's being changed.
		/// </summary>
		public string PropertyName { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportTemplatePropertyChangedEventArgs"/> class.
		/// </summary>
		/// <param name="templateName">Name of the template that's being changed.</param>
		/// <param name="propertyName">Name of the template property that's being changed.</param>
		public ReportTemplatePropertyChangedEventArgs(string templateName, string propertyName)
		{
			// Both values are set once here and are read-only from outside the class.
			this.TemplateName = templateName;
			this.PropertyName = propertyName;
		}
	}

	/// <summary>
	/// Defines that a template property has changed.
	/// </summary>
	public class ReportTemplatePropertyChangedEvent : RoutedCompositePresentationEvent<ReportTemplatePropertyChangedEventArgs>
	{
	}
}

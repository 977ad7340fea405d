using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// Provides data for <see cref="ReportTemplateRenamedEvent"/>.
    /// </summary>
    public class ReportTemplateRenamedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the old name.
        /// </summary>
        public string OldName { get; private set; }
        /// <summary>
        /// Gets the new name.
        /// </summary>
        public string NewName { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="ReportTemplateRenamedEventArgs"/>.
        /// </summary>
        /// <param name="oldName">
        /// previous name
        /// </param>
        /// <param name="newName">
        /// new name
        /// </param>
        public ReportTemplateRenamedEventArgs(string oldName, string newName)
        {
            // The property setters are private, so both names are fixed once the args are built.
            // Neither name is checked for null or empty.
            this.OldName = oldName;
            this.NewName = newName;
        }
    }
    /// <summary>
    /// Event on which the ReportTempalte has been renamed
    /// </summary>
    public class ReportTemplateRenamedEvent : RoutedCompositePresentationEvent<ReportTemplateRenamedEventArgs>
    {

    }

    /// <summary>
    /// Provides data for <see cref="ReportTemplateDeletedEvent"/>.
    /// </summary>
    public class ReportTemplateDeletedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the tempalte name
        /// </summary>
        public string TemplateName { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="ReportTemplateDeletedEventArgs"/>.
        /// </summary>
        /// <param name="templateName">
        /// template name
        /// </param>
        public ReportTemplateDeletedEventArgs(string templateName)
        {
            // The name is fixed after construction. Subscribers get the name only, not the deleted
            // template item.
            this.TemplateName = templateName;
        }
    }
    /// <summary>
    /// Event on which the ReportTemplate been deleted
    /// </summary>
    public class ReportTemplateDeletedEvent : RoutedCompositePresentationEvent<ReportTemplateDeletedEventArgs>
    {

    }

    /// <summary>
    /// Provides data for <see cref="StreamGroupSavedEvent"/>.
    /// </summary>
    public class StreamGroupSavedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the saved group name
        /// </summary>
        public string GroupName { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="StreamGroupSavedEventArgs"/>.
        /// </summary>
        /// <param name="groupName">
        /// Group name
        /// </param>
        public StreamGroupSavedEventArgs(string groupName)
        {
            // The group name is fixed after construction and is not checked for null.
            this.GroupName = groupName;
        }
    }
    /// <summary>
    /// Event on which the stream group has been saved
    /// </summary>
    public class StreamGroupSavedEvent : RoutedCompositePresentationEvent<StreamGroupSavedEventArgs>
    {

    }

    /// <summary>
    /// Provides data for <see cref="StreamGroupCreatedEvent"/>.
    /// </summary>
    public class StreamGroupCreatedEventArgs :  EventArgs
    {

        /// <summary>
        /// Initializes a new instance of <see cref="StreamGroupCreatedEventArgs"/>.
        /// </summary>
        public StreamGroupCreatedEventArgs()
        {
        }
    }
    /// <summary>
    /// Event on which the StreamingupdateGroup tab created
    /// </summary>
    public class StreamGroupCreatedEvent : RoutedCompositePresentationEvent<StreamGroupCreatedEventArgs>
    {

    }
    /// <summary>
    /// Provides data for <see cref="StreamReportControlInitializedEvent"/>.
    /// </summary>
    public class StreamReportControlInitializedEventArgs 
    {
        /// <summary>
        /// Gets the sender.
        /// </summary>
        public StreamReportControl Sender { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="StreamReportControlInitializedEventArgs"/>.
        /// </summary>
        public StreamReportControlInitializedEventArgs(StreamReportControl sender)
        {
            // Unlike the template and group args above, this class does not derive from EventArgs.
            // Subscribers reach the control directly through Sender.
            this.Sender = sender;
        }
    }

    /// <summary>
    /// Event on which the StreamReportControl initialization
    /// </summary>
    public class StreamReportControlInitializedEvent : RoutedCompositePresentationEvent<StreamReportControlInitializedEventArgs>
    {

    }
    /// <summary>
    /// Provides data for <see cref="StreamReportControlGroupChangedEvent"/>.
    /// </summary>
    public class StreamReportControlGroupChangedEventArgs
    {
        /// <summary>
        /// Gets the sender.
        /// </summary>
        public StreamReportControl Sender { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="StreamReportControlGroupChangedEventArgs"/>.
        /// </summary>
        public StreamReportControlGroupChangedEventArgs(StreamReportControl sender)
        {
            // Sender is the control whose template group changed. Subscribers read the new group
            // from the control itself, because it is not carried here.
            this.Sender = sender;
        }
    }

    /// <summary>
    /// Event on which the StreamReportControl template group changed
    /// </summary>
    public class StreamReportControlGroupChangedEvent : RoutedCompositePresentationEvent<StreamReportControlGroupChangedEventArgs>
    {

    }
    /// <summary>
    /// Provides data for <see cref="StreamReportControlTemplateChangedEvent"/>.
    /// </summary>
    public class StreamReportControlTemplateChangedEventArgs
    {
        /// <summary>
        /// Gets the sender.
        /// </summary>
        public StreamReportControl Sender { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="StreamReportControlTemplateChangedEventArgs"/>.
        /// </summary>
        public StreamReportControlTemplateChangedEventArgs(StreamReportControl sender)
        {
            // Sender is the control whose template changed. The new template is read from the
            // control, not from these args.
            this.Sender = sender;
        }
    }

    /// <summary>
    /// Event on which the StreamReportControl template changed
    /// </summary>
    public class StreamReportControlTemplateChangedEvent : RoutedCompositePresentationEvent<StreamReportControlTemplateChangedEventArgs>
    {

    }

    /// <summary>
    /// Event on which the StreamReportControl modify variables
    /// </summary>
    public class StreamReportControlModifyVariablesEvent : RoutedCompositePresentationEvent<StreamReportControlModifyVariablesEventArgs>
    {

    }

    /// <summary>
    /// Provides data for <see cref="StreamReportControlModifyVariablesEvent"/>.
    /// </summary>
    public class StreamReportControlModifyVariablesEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of <see cref="StreamReportControlModifyVariablesEventArgs"/>.
        /// </summary>
        public StreamReportControlModifyVariablesEventArgs(string MainNodePath, ReportTemplateItem templateItem,bool isTemplateSync,bool isStreamGroupSync)
        {
            // All four properties have public setters. A subscriber can change them after
            // construction, and later subscribers see the changed values.
            this.SyncTemplateForPFSobject = isTemplateSync;
            this.SyncStreamGroupForPFSobject = isStreamGroupSync;
            // The folder path is stored as given, with no null or format check.
            this.SMainNodePath = MainNodePath;
            this.pfsTemplateItem = templateItem;
        }

        /// <summary>
        /// Provides rule for synchronization of Template settings between Graph view and Result not-updated mode
        /// </summary>
        public bool SyncTemplateForPFSobject { get; set; }

        /// <summary>
        /// Provides rule for synchronization of StreamGroup between Graph view and Result not-updated mode
        /// </summary>
        public bool SyncStreamGroupForPFSobject { get; set; }

        /// <summary>
        /// Provides the value for the current PFSReportTree folder Path.
        /// </summary>
        public string SMainNodePath { get; set; }

        /// <summary>
        /// Provides the value/object the PFSReportTreeItem.
        /// </summary>
        public ReportTemplateItem pfsTemplateItem { get; set; }


    }
}

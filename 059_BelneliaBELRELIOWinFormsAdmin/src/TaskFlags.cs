using System;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    /// <summary>
    /// The changes the wizard has worked out from its pages (EvaluateTasks): each flag names one
    /// task that the summary reports and ExecuteTasks carries out.
    /// </summary>
    public class TaskFlags
    {
        public bool enableIncrementalUpdate;
        public bool disableIncrementalUpdate;
        public bool enableSingleIncrementalPublish;
        public bool disableSingleIncrementalPublish;
        public bool enableAuditAndComplianceProcessing;
        public bool disableAuditAndComplianceProcessing;
        public bool enableAuditAndComplianceLogging;
        public bool disableAuditAndComplianceLogging;
        public bool enableChangeTrackingIncr;
        public bool enableChangeTrackingOnly;
        public bool disableChangeTracking;
        public bool enableMultiTimeslices;
        public bool disableMultiTimeslices;
        public bool enableExplicitBulkloadIdAssignment;
        public bool disableExplicitBulkloadIdAssignment;
        public bool enableSecurity;
        public bool disableSecurity;
        public bool enableInstanceSecurity;
        public bool disableInstanceSecurity;
        public bool needsAdminRole;
        public bool needsUserInAdminRole;
        public bool needsSecurityPolicies;
        public bool enablePubMessagingViaPubSub;
        public bool disablePubMessagingViaPubSub;
        public bool modifyPubSiteInfo;
        public bool enableSubMessagingViaPubSub;
        public bool disableSubMessagingViaPubSub;
        public bool enableSubMessagingViaWebSvc;
        public bool disableSubMessagingViaWebSvc;
        public bool modifySubSiteInfo;
        public bool modifySubWebSvcInfo;
        public bool enableLogging;
        public bool disableLogging;
        public bool modifyLogging;
        public bool enableDetailedDebugging;
        public bool disableDetailedDebugging;
        public bool installService;
        public bool uninstallService;
        public bool modifyServiceLogonInfo;
    }
}

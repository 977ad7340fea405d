namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of the EDR shell application.
    /// </summary>
    public partial class ShellApp
    {
        private static ResourceManager resourceMan;

        internal ShellApp()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.ShellApp", typeof(ShellApp).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string Anno_Text1
        {
            get { return ResourceManager.GetString("Anno_Text1", Culture); }
        }

        public static string Ribbon_UpdateGeometry
        {
            get { return ResourceManager.GetString("Ribbon_UpdateGeometry", Culture); }
        }

        public static string graph_Title
        {
            get { return ResourceManager.GetString("graph_Title", Culture); }
        }

        public static string graph_Title1
        {
            get { return ResourceManager.GetString("graph_Title1", Culture); }
        }

        public static string graph_Title2
        {
            get { return ResourceManager.GetString("graph_Title2", Culture); }
        }

        public static string label_AddApplicationFailed
        {
            get { return ResourceManager.GetString("label_AddApplicationFailed", Culture); }
        }

        public static string label_ApplicationLoaded
        {
            get { return ResourceManager.GetString("label_ApplicationLoaded", Culture); }
        }

        public static string label_ApplicationRemoved
        {
            get { return ResourceManager.GetString("label_ApplicationRemoved", Culture); }
        }

        public static string label_CheckingLicense
        {
            get { return ResourceManager.GetString("label_CheckingLicense", Culture); }
        }

        public static string label_LicenseError
        {
            get { return ResourceManager.GetString("label_LicenseError", Culture); }
        }

        public static string label_LoadNewApplication
        {
            get { return ResourceManager.GetString("label_LoadNewApplication", Culture); }
        }

        public static string label_NoDocument
        {
            get { return ResourceManager.GetString("label_NoDocument", Culture); }
        }

        public static string lbl_April
        {
            get { return ResourceManager.GetString("lbl_April", Culture); }
        }

        public static string lbl_August
        {
            get { return ResourceManager.GetString("lbl_August", Culture); }
        }

        public static string lbl_December
        {
            get { return ResourceManager.GetString("lbl_December", Culture); }
        }

        public static string lbl_Frbruary
        {
            get { return ResourceManager.GetString("lbl_Frbruary", Culture); }
        }

        public static string lbl_January
        {
            get { return ResourceManager.GetString("lbl_January", Culture); }
        }

        public static string lbl_July
        {
            get { return ResourceManager.GetString("lbl_July", Culture); }
        }

        public static string lbl_June
        {
            get { return ResourceManager.GetString("lbl_June", Culture); }
        }

        public static string lbl_March
        {
            get { return ResourceManager.GetString("lbl_March", Culture); }
        }

        public static string lbl_May
        {
            get { return ResourceManager.GetString("lbl_May", Culture); }
        }

        public static string lbl_November
        {
            get { return ResourceManager.GetString("lbl_November", Culture); }
        }

        public static string lbl_October
        {
            get { return ResourceManager.GetString("lbl_October", Culture); }
        }

        public static string lbl_September
        {
            get { return ResourceManager.GetString("lbl_September", Culture); }
        }

        public static string mb_Message1
        {
            get { return ResourceManager.GetString("mb_Message1", Culture); }
        }

        public static string mbr_Message2
        {
            get { return ResourceManager.GetString("mbr_Message2", Culture); }
        }

        public static string mbr_Message3
        {
            get { return ResourceManager.GetString("mbr_Message3", Culture); }
        }

        public static string mbr_Message4
        {
            get { return ResourceManager.GetString("mbr_Message4", Culture); }
        }

        public static string msgVersionCompareMessage
        {
            get { return ResourceManager.GetString("msgVersionCompareMessage", Culture); }
        }

        public static string msgVersionCompareSave
        {
            get { return ResourceManager.GetString("msgVersionCompareSave", Culture); }
        }

        public static string ofg_FilterName
        {
            get { return ResourceManager.GetString("ofg_FilterName", Culture); }
        }

        public static string sfg_FileterName1
        {
            get { return ResourceManager.GetString("sfg_FileterName1", Culture); }
        }

        public static string sfg_FileterName10
        {
            get { return ResourceManager.GetString("sfg_FileterName10", Culture); }
        }

        public static string sfg_FileterName11
        {
            get { return ResourceManager.GetString("sfg_FileterName11", Culture); }
        }

        public static string sfg_FileterName12
        {
            get { return ResourceManager.GetString("sfg_FileterName12", Culture); }
        }

        public static string sfg_FileterName13
        {
            get { return ResourceManager.GetString("sfg_FileterName13", Culture); }
        }

        public static string sfg_FileterName3
        {
            get { return ResourceManager.GetString("sfg_FileterName3", Culture); }
        }

        public static string sfg_FileterName4
        {
            get { return ResourceManager.GetString("sfg_FileterName4", Culture); }
        }

        public static string sfg_FileterName6
        {
            get { return ResourceManager.GetString("sfg_FileterName6", Culture); }
        }

        public static string sfg_FileterName7
        {
            get { return ResourceManager.GetString("sfg_FileterName7", Culture); }
        }

        public static string sfg_FileterName8
        {
            get { return ResourceManager.GetString("sfg_FileterName8", Culture); }
        }

        public static string sfg_FileterName9
        {
            get { return ResourceManager.GetString("sfg_FileterName9", Culture); }
        }

        public static string sfo_ClosingFile
        {
            get { return ResourceManager.GetString("sfo_ClosingFile", Culture); }
        }

        public static string sfo_CreatingNewFile
        {
            get { return ResourceManager.GetString("sfo_CreatingNewFile", Culture); }
        }

        public static string sfo_ExamplesNotFound
        {
            get { return ResourceManager.GetString("sfo_ExamplesNotFound", Culture); }
        }

        public static string sfo_FailedToOpenFile
        {
            get { return ResourceManager.GetString("sfo_FailedToOpenFile", Culture); }
        }

        public static string sfo_FailedToSaveFile
        {
            get { return ResourceManager.GetString("sfo_FailedToSaveFile", Culture); }
        }

        public static string sfo_FileClosed
        {
            get { return ResourceManager.GetString("sfo_FileClosed", Culture); }
        }

        public static string sfo_FileCreated
        {
            get { return ResourceManager.GetString("sfo_FileCreated", Culture); }
        }

        public static string sfo_FileOpened
        {
            get { return ResourceManager.GetString("sfo_FileOpened", Culture); }
        }

        public static string sfo_FileSaved
        {
            get { return ResourceManager.GetString("sfo_FileSaved", Culture); }
        }

        public static string sfo_OpeningFile
        {
            get { return ResourceManager.GetString("sfo_OpeningFile", Culture); }
        }

        public static string sfo_SavingFile
        {
            get { return ResourceManager.GetString("sfo_SavingFile", Culture); }
        }

        public static string title_AspenEDR
        {
            get { return ResourceManager.GetString("title_AspenEDR", Culture); }
        }

        public static string tltp_Create
        {
            get { return ResourceManager.GetString("tltp_Create", Culture); }
        }

        public static string tltp_Create_CoilWound
        {
            get { return ResourceManager.GetString("tltp_Create_CoilWound", Culture); }
        }

        public static string tltp_Create_Fire
        {
            get { return ResourceManager.GetString("tltp_Create_Fire", Culture); }
        }

        public static string tltp_Create_PlateFin
        {
            get { return ResourceManager.GetString("tltp_Create_PlateFin", Culture); }
        }

        public static string tltp_Create_ShellTube
        {
            get { return ResourceManager.GetString("tltp_Create_ShellTube", Culture); }
        }

        public static string tltp_LoadTransferToCreate
        {
            get { return ResourceManager.GetString("tltp_LoadTransferToCreate", Culture); }
        }

        public static string tltp_TransferTo
        {
            get { return ResourceManager.GetString("tltp_TransferTo", Culture); }
        }

        public static string tltp_TransferToCreate
        {
            get { return ResourceManager.GetString("tltp_TransferToCreate", Culture); }
        }

        public static string tltp_TransferToCreate_Acol
        {
            get { return ResourceManager.GetString("tltp_TransferToCreate_Acol", Culture); }
        }

        public static string tltp_TransferToCreate_Plate
        {
            get { return ResourceManager.GetString("tltp_TransferToCreate_Plate", Culture); }
        }

        public static string tltp_TransferTo_Mech
        {
            get { return ResourceManager.GetString("tltp_TransferTo_Mech", Culture); }
        }

        public static string tltp_UpdateGeometry
        {
            get { return ResourceManager.GetString("tltp_UpdateGeometry", Culture); }
        }

        public static string xAxis_Days
        {
            get { return ResourceManager.GetString("xAxis_Days", Culture); }
        }

        public static string xAxis_Month
        {
            get { return ResourceManager.GetString("xAxis_Month", Culture); }
        }

        public static string xAxis_RootI
        {
            get { return ResourceManager.GetString("xAxis_RootI", Culture); }
        }

        public static string xAxis_Sales
        {
            get { return ResourceManager.GetString("xAxis_Sales", Culture); }
        }

        public static string xAxis_SquareI
        {
            get { return ResourceManager.GetString("xAxis_SquareI", Culture); }
        }
    }
}

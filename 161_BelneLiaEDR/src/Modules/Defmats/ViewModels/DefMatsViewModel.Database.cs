namespace BelneLia.EDR.Modules.Defmats.ViewModels
{
    using Microsoft.VisualBasic;

    public partial class DefMatsViewModel
    {
        /// <summary>
        /// Reads a default materials databank (.pda) written by SaveBase: the designators' values in
        /// one random-access record. It becomes the file Save writes to.
        /// </summary>
        private void LoadDatabase(string fileName)
        {
            int fileID = FileSystem.FreeFile();
            try
            {
                FileSystem.FileOpen(fileID, fileName, OpenMode.Random, OpenAccess.Default, OpenShare.Default, 10000);
                FileSystem.FileGet(fileID, ref this._defMats, 1L, false, false);
            }
            finally
            {
                FileSystem.FileClose(fileID);
            }

            this._baseFileName = fileName;
            this.RefreshDefMats();
            this.ShouldSave = false;
        }
    }
}

// Stand-in for the EDR engine service's user-files folder: a folder under the user's application data.
using System;
using System.IO;

namespace ATVDataServer
{
    public partial class ATVService
    {
        public string UserCustomizedFilesPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EDR"); }
        }
    }
}

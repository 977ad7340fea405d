/*
 * Starts, stops and queries the "GalvaLia Service" Windows service on another machine through WMI.
 * Each public operation first tests a connection to the host's root\cimv2 namespace with
 * remoteConnectValidate. It then rebuilds the Win32_Service class with win32ServiceManager, which
 * stores strPath and managementClass for the call that follows. The service is addressed by a key
 * path on its Name. Errors are reported in message boxes rather than thrown.
 */
using System;
using System.Management;
using System.Windows;

namespace BelneLia.GalvaLia.ServiceManager
{
    /// <summary>
    /// Controls the "GalvaLia Service" service on Host through WMI Win32_Service, each call
    /// reconnecting with the stored credentials.
    /// </summary>
    public class RemoteServiceStart
    {
        /// <summary>
        /// Class path set by win32ServiceManager, such as \\host1\root\cimv2:Win32_Service; later
        /// calls append the instance key to it.
        /// </summary>
        private string strPath;
        private ManagementClass managementClass;

        public string Host { get; set; }

        public string UserName { get; set; }

        public string PassWord { get; set; }

        public void StartService()
        {
            if (remoteConnectValidate(Host, UserName, PassWord))
            {
                win32ServiceManager(Host, UserName, PassWord);
                string name = "GalvaLia Service";
                ManagementObject retObject = managementClass.CreateInstance();
                // For host "host1" the path becomes
                // \\host1\root\cimv2:Win32_Service.Name="GalvaLia Service", which names that one
                // service instance.
                retObject.Path = new ManagementPath(strPath + ".Name=\"" + name + "\"");
                try
                {
                    // An exception from the WMI call is shown to the user, and the method returns
                    // normally.
                    retObject.InvokeMethod("StartService", null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        public void StopService()
        {
            if (remoteConnectValidate(Host, UserName, PassWord))
            {
                win32ServiceManager(Host, UserName, PassWord);
                string name = "GalvaLia Service";
                ManagementObject retObject = managementClass.CreateInstance();
                retObject.Path = new ManagementPath(strPath + ".Name=\"" + name + "\"");
                try
                {
                    retObject.InvokeMethod("StopService", null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        public string GetServiceStatus()
        {
            try
            {
                if (remoteConnectValidate(Host, UserName, PassWord))
                {
                    win32ServiceManager(Host, UserName, PassWord);
                    string name = "GalvaLia Service";
                    ManagementObject retObject = managementClass.CreateInstance();
                    retObject.Path = new ManagementPath(strPath + ".Name=\"" + name + "\"");
                    // Reading State fetches the instance. A missing service or an access failure
                    // therefore lands in the catch and yields an empty string.
                    return retObject["State"] as string;
                }
                // An empty string here means no connection could be made, the same result as a
                // failure.
                return string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return string.Empty;
            }
        }

        public static bool remoteConnectValidate(string host, string userName, string password)
        {
            ConnectionOptions connOption = new ConnectionOptions();
            // Without both a user name and a password, the connection uses the current user's
            // identity with privileges enabled.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                connOption.EnablePrivileges = true;
            }
            else
            {
                connOption.Username = userName;
                connOption.Password = password;
            }
            ManagementScope mClassScope = new ManagementScope(
                @"\\" + host + @"\root\cimv2", connOption);
            try
            {
                mClassScope.Connect();
            }
            catch (Exception ex)
            {
                // A connect failure is shown and then reported through IsConnected, so the method
                // returns false instead of throwing.
                MessageBox.Show(ex.Message);
            }
            return mClassScope.IsConnected;
        }

        public string[,] getServiceList()
        {
            // Requires win32ServiceManager to have run first, since managementClass is only set
            // there. Each row holds Name, DisplayName, State and StartMode in columns 0 to 3.
            string[,] strServiceList = new string[managementClass.GetInstances().Count, 4];
            int i = 0;
            foreach (ManagementObject retObject in managementClass.GetInstances())
            {
                strServiceList[i, 0] = (string)retObject["Name"];
                strServiceList[i, 1] = (string)retObject["DisplayName"];
                strServiceList[i, 2] = (string)retObject["State"];
                strServiceList[i, 3] = (string)retObject["StartMode"];
                i++;
            }
            return strServiceList;
        }

        /// <summary>
        /// A scope with credentials is attached only when a user name and password are given;
        /// otherwise the class connects as the current user.
        /// </summary>
        public void win32ServiceManager(string host, string userName, string password)
        {
            strPath = @"\\" + host + @"\root\cimv2:Win32_Service";
            managementClass = new ManagementClass(strPath);
            if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
            {
                ConnectionOptions connOption = new ConnectionOptions();
                connOption.Username = userName;
                connOption.Password = password;
                ManagementScope mClassScope = new ManagementScope(
                    @"\\" + host + @"\root\cimv2", connOption);
                managementClass.Scope = mClassScope;
            }
        }
    }
}

/*
 * Locates the local server's installation and settings. It reads an install flag from the 64-bit
 * machine registry view, finds the program's root folder from the entry assembly's location, and
 * reads ports and the executable path from an XML config file under that root. Missing config
 * elements fall back to built-in defaults. Enterprise server values are fixed constants.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.Win32;

namespace BelneLia.ABE.SafetyPlugin
{
    // Wrapper to give access to the external dependencies related to the Aspen Basic Engineering system
    public static class SystemEnvironment
    {
        private const string PRODUCT_KEY = @"SOFTWARE\BelneLia\Aspen Basic Engineering";
        private const string PRODUCT_VERSION = "38.0";
        private const string ISINSTALLED_VALUE_NAME = @"SoloInstall";
        private const string APLUS_XEQ = "Xeq";

        // NOTE: The production paths include a version specific directory - 'V12.0'.  This will need to be updated for future installations

        private const string LOCALSERVER_CONFIG_PATH = @"Basic Engineering V12.0\SoloClient\wwwroot\bin\ABESoloConfig.xml";
        private const string ENTERPRISE_CONFIG_PATH = @"Basic Engineering V12.0\SoloClient\wwwroot\ABEConfig.xml";

        private const string DEFAULT_LOCALSERVER_PORT = "10025";
        private const string DEFAULT_LOCALSERVER_WEBSOCKETPORT = "2014";
        /// <summary>
        /// Integer form of the string default above, returned when the port text does not parse.
        /// </summary>
        private const int DEFAULT_LOCALSERVER_WEBSOCKETPORT_PARSED = 2014;
        private const string DEFAULT_ENTERPRISE_WEBSOCKETPORT = "4504";
        private const int DEFAULT_ENTERPRISE_WEBSOCKETPORT_PARSED = 4504;

        private const string DEFAULT_ENTERPRISE_SERVICE_NAME = @"ABEServiceV12";
        private const string DEFAULT_URL_SCHEME = @"http://";

        public static bool IsLocalServerInstalled()
        {
            // The version is appended as a subkey of the product key.
            string productKeyName = PRODUCT_KEY + @"\" + PRODUCT_VERSION;

            try
            {
                // The 64-bit view is opened explicitly, so a 32-bit process reads the same key as
                // a 64-bit one.
                using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                using (var key = baseKey.OpenSubKey(productKeyName, false))
                {
                    if (key == null)
                    {
                        return false;
                    }

                    var isInstalled = key.GetValue(ISINSTALLED_VALUE_NAME);

                    if (isInstalled == null)
                    {
                        return false;
                    }

                    // Only a DWORD value, which comes back as a boxed int, counts. A string "1" or
                    // any other type reads as not installed, and any nonzero int means installed.
                    if (isInstalled.GetType() != typeof(int))
                    {
                        return false;
                    }

                    int isInstalledCasted = (int)isInstalled;

                    return (isInstalledCasted == 0) 
                        ? false 
                        : true;
                }
            }
            catch (Exception)
            {
                // Any failure, such as denied registry access, reports not installed instead of
                // throwing.
                return false;
            }
        }

        /// <summary>
        /// Goes up one folder from the entry assembly's directory, or three when that directory is
        /// named Xeq. For example, R\a\b\Xeq gives R, and R\bin gives R.
        /// </summary>
        static string _GetBelneLiaRootPath()
        {
            string fullPath = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

            string[] filenames = fullPath.Split(Path.DirectorySeparatorChar);
            if (filenames.Last() == APLUS_XEQ)
            {
                return Path.GetFullPath(Path.Combine(fullPath, "..", "..", ".."));
            }
            return Path.GetFullPath(Path.Combine(fullPath, ".."));
        }

        public static string LocalServerUrl()
        {
            var belneLiaRootPath = _GetBelneLiaRootPath();

            var configPath = Path.Combine(belneLiaRootPath, LOCALSERVER_CONFIG_PATH);
            // XDocument.Load throws if the file is missing or not valid XML, and nothing here
            // catches it. The XPath below requires the root element to be ABESoloConfig.
            XDocument configFile = XDocument.Load(configPath);
            // Get local server port...
            string urlPort = null;

            XElement port = configFile.XPathSelectElement("./ABESoloConfig/HttpPort");
            if (port != null)
            {
                urlPort = port.Value;
            }
            // A missing HttpPort element falls back to the default port.
            urlPort = urlPort ?? DEFAULT_LOCALSERVER_PORT;

            // Usually the local server is on the loopback device.
            return @"http://localhost:" + urlPort;
        }

        public static int LocalServerWebsocketPort()
        {
            string belneLiaRootPath = _GetBelneLiaRootPath();

            string configPath = Path.Combine(belneLiaRootPath, LOCALSERVER_CONFIG_PATH);
            XDocument configFile = XDocument.Load(configPath);
            // Get local server port...
            string port = null;

            XElement portElement = configFile.XPathSelectElement("./ABESoloConfig/WebSocketPort");
            if (portElement != null)
            {
                port = portElement.Value;
            }

            port = port ?? DEFAULT_LOCALSERVER_WEBSOCKETPORT;
            int portNumber;
            // If we can't get it back the port number to connect to the local server on, we join up to the default port.
            bool isParsed = Int32.TryParse(port, out portNumber);
            // Non-numeric text, including an empty element, becomes the parsed default. For
            // example, "abc" gives 2014.
            portNumber = isParsed
                ? portNumber
                : DEFAULT_LOCALSERVER_WEBSOCKETPORT_PARSED;

            return portNumber;
        }

        static string _localServerExe;
        public static string LocalServerExe()
        {
            // The result is cached statically. The file is read again on each call while the
            // cached value is null or empty, for example when ExecutablePath is absent.
            if (string.IsNullOrEmpty(_localServerExe))
            {
                string belneLiaRootPath = _GetBelneLiaRootPath();

                string configPath = Path.Combine(belneLiaRootPath, LOCALSERVER_CONFIG_PATH);
                XDocument configFile = XDocument.Load(configPath);
                _localServerExe = null;

                XElement exePathElement = configFile.XPathSelectElement("./ABESoloConfig/ExecutablePath");
                if (exePathElement != null)
                {
                    _localServerExe = exePathElement.Value;
                }
            }
            return _localServerExe;
        }

        public static string LocalServerWorkingDirectory()
        {
            // Two folders above the executable's directory, then wwwroot\bin. For example,
            // R\S\T\server.exe gives R\S\wwwroot\bin.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(LocalServerExe()), "..", "..", "wwwroot", "bin"));
        }

        // Gets the port on which the enterprise server's Node-RED instance will listen for websocket requests
        public static int EnterpriseServerWebsocketPort()
        {
            // A fixed value; no config file is read, unlike the local server's ports.
            return DEFAULT_ENTERPRISE_WEBSOCKETPORT_PARSED;
        }

        // Gets the name of the ABE Enterprise Server service
        public static string EnterpriseServerServiceName()
        {
            return DEFAULT_ENTERPRISE_SERVICE_NAME;
        }

        // Gets the URL Scheme used when communicating with the ABE channel
        public static string DefaultUrlScheme()
        {
            return DEFAULT_URL_SCHEME;
        }
    }
}

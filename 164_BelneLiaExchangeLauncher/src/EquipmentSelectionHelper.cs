/*
 * Decides how an equipment-selection tool in the manifest's download folder is started, then
 * starts it. The main constructor calls ResolveAddIn, which takes a path from the Utilities lookup
 * or else probes the folder through OldAddInLoader in a temporary AppDomain, and records the
 * launch mode and add-in path. ShowAddInUI then takes one of three routes. It can run the tool in
 * a fresh AppDomain and raise OnAddInAction with its XML, hand this helper to the host UI, or
 * start the executable through ExecutableHelper. The add-in calls back through GetStartContext,
 * DoAddInAction and GetCookie, which use the handler and cookie stored by ShowAddInUI.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.EquipmentSelection;
using System.Windows;
using BelneLia.Exchange.Resource;
using System.Windows.Interop;
using BelneLia.Exchange.WinClientAuthenticationUtil;
using System.Windows.Forms;
using BelneLia.Exchange.AddIn;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// This class is a wrapper to call the third-party applications
    /// </summary>
    public class EquipmentSelectionHelper : IDisposable
    {
        /// <summary>
        /// Supplies DownloadFolder, which is the base path for every AppDomain created here and the
        /// source of the file LaunchTool runs.
        /// </summary>
        private IMarketplaceManifest _manifest;
        /// <summary>
        /// True only after a tool or add-in was resolved; when false, ShowAddInUI and
        /// GetSelectionResult fall back to LaunchTool.
        /// </summary>
        private bool _isIntegrated;
        /// <summary>
        /// Set by the main constructor; it keeps the enum's default value under the other
        /// constructor and when the download folder is missing.
        /// </summary>
        private LaunchToolMode _launchMode;

        /// <summary>
        /// Host UI that receives this helper in ItegratedWithAddInSample mode; only the main
        /// constructor sets it.
        /// </summary>
        private IAddInHostUI _mainUI;
        private DocumentSetInfo _documentSetInfo;
        /// <summary>
        /// Set by ShowAddInUI; GetStartContext throws while it is still null.
        /// </summary>
        private IAddInContentHandler _IAddInContentHandler;

        public IAddInContentHandler AddInContentTypeHandler
        {
            get { return _IAddInContentHandler; }
        }
        public bool IsIntegrated 
        {
            get { return _isIntegrated; }
            set { _isIntegrated = value; }
        }
        public LaunchToolMode LaunchMode
        {
            get
            {
                return _launchMode;
            }
        }

        /// <summary>
        /// Domain created by the other constructor; GetSelectionResult, the probing branch of
        /// ResolveAddIn and Dispose each unload it and set it to null.
        /// </summary>
        AppDomain _otherDomain = null;
        /// <summary>
        /// Proxy built in _otherDomain and used only to ask LoadSelectionTool whether the tool
        /// integrates; calls through it fail once that domain is unloaded.
        /// </summary>
        private EquipmentSelectionLoader _loader;
        /// <summary>
        /// Backing delegate for OnAddInAction; it is null until a handler subscribes, so raising
        /// code checks it first.
        /// </summary>
        private event EventHandlerAddInHostAction _OnAddinAction;
        public event EventHandlerAddInHostAction OnAddInAction
        {
            add { _OnAddinAction += value; }
            remove { _OnAddinAction -= value; }
        }

        /// <summary>
        /// Cookie handed to the tool in StartContext; ShowAddInUI replaces it with its argument,
        /// and a successful GetSelectionResult replaces it with the loader's cookie.
        /// </summary>
        private string _Cookie = string.Empty;
        /// <summary>
        /// Add-in location found by ResolveAddIn; empty whenever the mode falls back to Executable.
        /// </summary>
        private string _AddInPath = string.Empty;

        /// <summary>
        /// Loads the tool in its own AppDomain rooted at the download folder and marks the helper
        /// integrated when LoadSelectionTool returns true. Any exception leaves _isIntegrated
        /// false, and the domain stays in _otherDomain until something unloads it.
        /// </summary>
        [Obsolete("This constructor is obsoleted in V8.3, keep it here just to support V8.2")]
        public EquipmentSelectionHelper(IMarketplaceManifest manifest, bool needUnzip = false)
        {
            _manifest = manifest;
            _otherDomain = null;
            _loader = null;
            _isIntegrated = false;
            string downloadFolder = manifest.DownloadFolder;
            if (System.IO.Directory.Exists(downloadFolder))
            {
                try
                {
                    AppDomainSetup domainSetup = new AppDomainSetup();
                    // ApplicationBase and PrivateBinPath point assembly probing at the download
                    // folder, so the tool's own assemblies resolve inside the new domain.
                    domainSetup.ApplicationBase = downloadFolder;//设置执行文件放在哪个文件夹里
                    domainSetup.PrivateBinPath = downloadFolder;
                    domainSetup.ApplicationName = "EquipmentDomain";
                    domainSetup.DynamicBase = downloadFolder;
                    // Obsolete
                    System.Security.Policy.Evidence hostEvidence = AppDomain.CurrentDomain.Evidence;
                    System.Security.Policy.Evidence adevidence = new System.Security.Policy.Evidence(hostEvidence);
                    _otherDomain = System.AppDomain.CreateDomain("EquipmentDomain", adevidence, domainSetup);
                    // Puts the assembly that holds IEquipmentSelection and
                    // EquipmentSelectionLoader into the new domain, so CreateInstanceAndUnwrap can
                    // build the loader there.
                    _otherDomain.Load(typeof(IEquipmentSelection).Assembly.GetName());
                    
                    object loader = _otherDomain.CreateInstanceAndUnwrap
                                          (typeof(IEquipmentSelection).Assembly.FullName,
                                           typeof(EquipmentSelectionLoader).FullName);
                    // The as cast yields null on a type mismatch, and then LoadSelectionTool is
                    // skipped and the helper stays non-integrated.
                    this._loader = loader as EquipmentSelectionLoader;
                    if (this._loader != null)
                    {
                        _isIntegrated = _loader.LoadSelectionTool(downloadFolder);
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // A missing folder only shows a message; the object is still built, but it is not
                // integrated.
                System.Windows.Forms.MessageBox.Show("File: " + downloadFolder + " is not found!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Decides once, at construction, whether the tool runs as an add-in or as a plain
        /// executable; verifyflag and tokens pass unchanged to OldAddInLoader.LoadOldAddIn.
        /// </summary>
        public EquipmentSelectionHelper(IMarketplaceManifest manifest, IAddInHostUI mainHostUI, DocumentSetInfo itemDocInfo, int verifyflag, List<byte[]> tokens)
        {
            _manifest = manifest;
            _mainUI = mainHostUI;
            _documentSetInfo = itemDocInfo;
            _isIntegrated = false;
            string downloadFolder = manifest.DownloadFolder;
            if (System.IO.Directory.Exists(downloadFolder))
            {
                // resolve add-in
                try
                {
                    AddInInformation addInInfo = ResolveAddIn(downloadFolder, verifyflag, tokens);
                    // ResolveAddIn returns ErrorLaunch after a failure, so that result is handled
                    // the same as finding no add-in.
                    if (addInInfo != null && addInInfo.AddInMode != LaunchToolMode.ErrorLaunch)
                    {
                        _AddInPath = addInInfo.Path;
                        _isIntegrated = true;
                        _launchMode = addInInfo.AddInMode;
                    }
                    else
                    {
                        _AddInPath = string.Empty;
                        _launchMode = LaunchToolMode.Executable;
                        _isIntegrated = false;
                    }
                }
                catch(Exception)
                {
                    // Exceptions thrown by ResolveAddIn itself, such as one from the Utilities
                    // lookup, end up here; _isIntegrated keeps the false assigned above.
                    _AddInPath = string.Empty;
                    _launchMode = LaunchToolMode.Executable;
                }
            }
            else
            {
                // The localized message is passed to string.Format with the folder path; this
                // branch never assigns _launchMode.
                string strError = ResourceLoader.LoadString("Error");
                string strErrorFileNoFound = ResourceLoader.LoadString("ErrorFileNoFound");
                strErrorFileNoFound = string.Format(strErrorFileNoFound, downloadFolder);
                System.Windows.Forms.MessageBox.Show(strErrorFileNoFound, strError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the tool synchronously in a fresh AppDomain and returns its XML result. It returns
        /// an empty string when the tool fails or is launched as an executable instead. Every call
        /// builds and unloads its own domain and also unloads _otherDomain, so anything bound to
        /// that domain stops working after the first call.
        /// </summary>
        [Obsolete("This constructor is obsoleted in V8.3, keep it here just to support V8.2")]
        public string GetSelectionResult(AdditionalParameters operatingConditions, Window main, string cookie = "ACookie")
        {
            string strResult = string.Empty;
            // Only common-shell mode runs through the loader; ItegratedWithAddInSample and
            // non-integrated helpers both reach LaunchTool here.
            if(_isIntegrated && _launchMode == LaunchToolMode.ItegratedWithCommonShell)
            {
                AppDomain anohterDomain = null;
                try
                {
                    string downloadFolder = _manifest.DownloadFolder;
                    AppDomainSetup domainSetup = new AppDomainSetup();
                    domainSetup.ApplicationBase = downloadFolder;//设置执行文件放在哪个文件夹里
                    domainSetup.PrivateBinPath = downloadFolder;
                    domainSetup.ApplicationName = "EquipmentDomain";
                    domainSetup.DynamicBase = downloadFolder;
                    // Obsolete
                    System.Security.Policy.Evidence hostEvidence = AppDomain.CurrentDomain.Evidence;
                    System.Security.Policy.Evidence adevidence = new System.Security.Policy.Evidence(hostEvidence);
                    EquipmentSelectionLoader loader = null;
                    anohterDomain = System.AppDomain.CreateDomain("EquipmentDomain", adevidence, domainSetup);
                    anohterDomain.Load(typeof(IEquipmentSelection).Assembly.GetName());
                    object obj = anohterDomain.CreateInstanceAndUnwrap
                                          (typeof(IEquipmentSelection).Assembly.FullName,
                                           typeof(EquipmentSelectionLoader).FullName);
                    loader = obj as EquipmentSelectionLoader;

                    // IntPtr.Zero is passed when no window is given, which the two-argument
                    // overload always does; WindowInteropHelper.Handle is also zero for a window
                    // that has no native handle yet.
                    IntPtr parentHwnd = IntPtr.Zero;
                    if (main != null)
                    {
                        WindowInteropHelper wop = new WindowInteropHelper(main);
                        if(wop != null)
                        {
                            parentHwnd = wop.Handle;
                        }
                    }
                    string para = GenerateParameters(operatingConditions);
                    StartContext startContext = new StartContext(para);
                    startContext.Cookie = cookie;
                    // The stored username is encrypted with Encrypt before it goes to the tool;
                    // the cookie goes as given.
                    string username = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
                    startContext.Username = Encrypt(username, "PLACEHOLDER_KEY_24_BYTES");
                    // LoadSelectionTool is called again on this loader because any earlier load
                    // happened in a different domain.
                    loader.LoadSelectionTool(downloadFolder);
                    strResult = loader.GetSelectionResult(startContext, parentHwnd);
                    // Stored so that later GetCookie and GetStartContext calls see the tool's
                    // cookie.
                    _Cookie = loader.GetCookie();
                }
                catch (Exception)
                {
                    // Any failure, including a null loader from the as cast, shows the error box
                    // and leaves the result empty.
                    string strError = ResourceLoader.LoadString("Error");
                    string strErrorRunToolFailure = ResourceLoader.LoadString("Error_ToolNotRunSuccess");
                    System.Windows.Forms.MessageBox.Show(strErrorRunToolFailure, strError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Unload errors are ignored so the result computed above is still returned;
                    // both domain references are cleared either way.
                    try
                    {
                        if (anohterDomain != null)
                        {
                            AppDomain.Unload(anohterDomain);
                        }
                        if(_otherDomain != null)
                        {
                            AppDomain.Unload(_otherDomain);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        anohterDomain = null;
                        _otherDomain = null;
                    }
                }
            }
            else
            {
                // launch the process
                LaunchTool();
            }

            return strResult;
        }

        [Obsolete("This constructor is obsoleted in V8.3, keep it here just to support V8.2")]
        public string GetSelectionResult(AdditionalParameters operatingConditions, string cookie = "ACookie")
        {
            // A null window makes the tool run without a parent handle.
            return GetSelectionResult(operatingConditions, null, cookie);
        }

        #region Add-In V1.1

        /// <summary>
        /// Entry point for showing the tool. It must run before GetStartContext because it stores
        /// the content handler and the cookie.
        /// </summary>
        public void ShowAddInUI(IAddInContentHandler contentTypeHandler, Window mainWin, string cookie = "ACookie")
        {
            _IAddInContentHandler = contentTypeHandler;
            _Cookie = cookie;
            if (IsIntegrated)
            {
                if (LaunchMode == LaunchToolMode.ItegratedWithCommonShell)    // using the injected dll version
                {
                    // GetSelectionResult returns empty on failure, so the event fires only with a
                    // real result; its action code is SelectedResultXML in lower case.
                    string result = GetSelectionResult(_IAddInContentHandler.GetContentParameters(), mainWin, "ACookie");
                    if (!string.IsNullOrEmpty(result))
                    {
                        if (_OnAddinAction != null)
                            _OnAddinAction(this, new AddInHostActionExtArgs() { ActionCode = AddInActionCode.SelectedResultXML.ToLower(), ParameterXML = result });
                    }
                }
                else if (LaunchMode == LaunchToolMode.ItegratedWithAddInSample)        
                {
                    // Passing this lets the add-in call back into GetStartContext, DoAddInAction
                    // and GetCookie.
                    _mainUI.ShowAddInUI(_documentSetInfo, _AddInPath, this);
                }
            }
            else
            {
                LaunchTool();
            }
        }

        /// <summary>
        /// Builds the same StartContext as GetSelectionResult but uses the stored _Cookie; it is
        /// meant for add-ins shown through the host UI.
        /// </summary>
        public StartContext GetStartContext()
        {
            if (_IAddInContentHandler == null)
            {
                throw new Exception("_IAddInContentHandler is null!");
            }

            AdditionalParameters operatingConditions = _IAddInContentHandler.GetContentParameters();
            string para = GenerateParameters(operatingConditions);
            StartContext startContext = new StartContext(para);
            startContext.Cookie = _Cookie;
            string userName = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
            startContext.Username = Encrypt(userName, "PLACEHOLDER_KEY_24_BYTES");

            return startContext;
        }

        /// <summary>
        /// For V1.1
        /// Do other action triggered by add-in and forward to host UI
        /// </summary>
        public void DoAddInAction(string actionCode, string xmlParameters)
        {
            // Does nothing when no handler is subscribed.
            if (_OnAddinAction != null)
                _OnAddinAction(this, new AddInHostActionExtArgs() { ActionCode = actionCode, ParameterXML = xmlParameters });
        }

        public string GetCookie()
        {
            return _Cookie;
        }

        #endregion Add-In V1.1

        /// <summary>
        /// Starts the manifest's executable outside this process;
        /// ExecutableHelper.RunExecutableFile chooses the file.
        /// </summary>
        public void LaunchTool()
        {
            ExecutableHelper.RunExecutableFile(_manifest);
        }

        /// <summary>
        /// Writes each entry as a BusinessParameter element with CodeName, DisplayName and Value
        /// attributes, with empty strings for nulls. One entry with CodeName T, DisplayName null
        /// and Value 25 gives &lt;BusinessParameter CodeName="T" DisplayName="" Value="25" /&gt;
        /// inside AdditionalParameters. A null argument throws when Keys is read.
        /// </summary>
        private string GenerateParameters(AdditionalParameters operatingConditions)
        {
            string para = string.Empty;
            using (System.IO.TextWriter sw = new Utf8StringWriter())
            {
                using (System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(sw))
                {
                    xw.Formatting = System.Xml.Formatting.Indented;
                    xw.WriteStartDocument();
                    xw.WriteComment("Parameters for CalveRia equipment selection tool");
                    xw.WriteStartElement("AdditionalParameters");
                    // Elements follow the order in which Keys returns them; the key itself is not
                    // written, only the fields of its value.
                    foreach (string key in operatingConditions.Keys)
                    {
                        xw.WriteStartElement("BusinessParameter");
                        var temp = operatingConditions[key].CodeName;
                        xw.WriteAttributeString("CodeName", string.IsNullOrEmpty(temp) ? string.Empty : temp);
                        var temp1 = operatingConditions[key].DisplayName;
                        xw.WriteAttributeString("DisplayName", string.IsNullOrEmpty(temp1) ? string.Empty : temp1);
                        // Value goes through ToString, so non-string values appear in their
                        // default text form.
                        var temp2 = operatingConditions[key].Value; if (temp2 == null) temp2 = "";
                        xw.WriteAttributeString("Value", string.IsNullOrEmpty(temp2.ToString()) ? string.Empty : temp2.ToString());
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                    xw.WriteEndDocument();
                    para = sw.ToString();
                }
            }

            return para;
        }
        #region IDisposable
        /// <summary>
        /// Unloads a domain left over from the other constructor and ignores errors; a second call
        /// finds the field null and does nothing.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_otherDomain != null)
                {
                    AppDomain.Unload(_otherDomain);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                _otherDomain = null;
            }
        }
        #endregion

        #region Encryption/Decription
        /// <summary>
        /// Encrypts the UTF-8 bytes of input with TripleDES in ECB mode with PKCS7 padding, keyed
        /// by the UTF-8 bytes of key, and returns Base64 text. Setting Key throws unless those
        /// bytes have a valid TripleDES key length, and GetBytes throws on a null input.
        /// </summary>
        private static string Encrypt(string input, string key)
        {
            byte[] inputArray = UTF8Encoding.UTF8.GetBytes(input);
            TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
            tripleDES.Key = UTF8Encoding.UTF8.GetBytes(key);
            tripleDES.Mode = CipherMode.ECB;
            tripleDES.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tripleDES.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(inputArray, 0, inputArray.Length);
            tripleDES.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        private static string Decrypt(string input, string key)
        {
            byte[] inputArray = Convert.FromBase64String(input);
            TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
            tripleDES.Key = UTF8Encoding.UTF8.GetBytes(key);
            tripleDES.Mode = CipherMode.ECB;
            tripleDES.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tripleDES.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(inputArray, 0, inputArray.Length);
            tripleDES.Clear();
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
        #endregion Encryption/Decription

        /// <summary>
        /// Returns the add-in path and mode; the default of ErrorLaunch with an empty path stays
        /// when nothing is found or loading fails.
        /// </summary>
        private AddInInformation ResolveAddIn(string pathOfTool, int verifyflag, List<byte[]> tokens)
        {
            AddInInformation addInInfo = new AddInInformation()
            {
                Path = string.Empty,
                AddInMode = LaunchToolMode.ErrorLaunch
            };
            string pathOfAddIn = BelneLia.Exchange.AddIn.Utilities.GetCalveRiaAddInPath(pathOfTool);
            // A non-empty path from the Utilities lookup wins without loading anything into
            // another domain.
            if (!string.IsNullOrEmpty(pathOfAddIn))
            {
                // The Add-In path has already been resolved in .NET Helper
                addInInfo.Path = pathOfAddIn;
                addInInfo.AddInMode = LaunchToolMode.ItegratedWithAddInSample;
            }
            else
            {
                AppDomain newDomain = null;
                try
                {
                    AppDomainSetup domainSetup = new AppDomainSetup();
                    domainSetup.ApplicationBase = pathOfTool;//设置执行文件放在哪个文件夹里
                    domainSetup.PrivateBinPath = pathOfTool;
                    domainSetup.ApplicationName = "LoadingDomain";
                    domainSetup.DynamicBase = pathOfTool;
                    // Obsolete
                    System.Security.Policy.Evidence hostEvidence = AppDomain.CurrentDomain.Evidence;
                    System.Security.Policy.Evidence adevidence = new System.Security.Policy.Evidence(hostEvidence);
                    // OldAddInLoader is created in a temporary domain rooted at the tool folder,
                    // so the tool's assemblies load there and are released by the unload below.
                    OldAddInLoader loader = null;
                    newDomain = System.AppDomain.CreateDomain("LoadingDomain", adevidence, domainSetup);
                    newDomain.Load(typeof(OldAddInLoader).Assembly.GetName());
                    object obj = newDomain.CreateInstanceAndUnwrap
                                          (typeof(OldAddInLoader).Assembly.FullName,
                                           typeof(OldAddInLoader).FullName);
                    loader = obj as OldAddInLoader;

                    // A null result here throws and goes to the catch, which leaves ErrorLaunch.
                    AddInInformation addInInfoTemp = loader.LoadOldAddIn(pathOfTool, verifyflag, tokens);
                    addInInfo.AddInMode = addInInfoTemp.AddInMode;
                    addInInfo.Path = addInInfoTemp.Path;
                }
                catch (Exception)
                {
                    // Shows the error but does not rethrow, so the caller sees ErrorLaunch.
                    string strError = ResourceLoader.LoadString("Error");
                    string strErrorRunToolFailure = ResourceLoader.LoadString("Error_ToolNotRunSuccess");
                    System.Windows.Forms.MessageBox.Show(strErrorRunToolFailure, strError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    try
                    {
                        // Also unloads the domain from the other constructor, so that domain does
                        // not outlive add-in resolution.
                        if (_otherDomain != null)
                        {
                            AppDomain.Unload(_otherDomain);
                        }
                        if (newDomain != null)
                        {
                            AppDomain.Unload(newDomain);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        _otherDomain = null;
                        newDomain = null;
                    }
                }
            }

            return addInInfo;
        }
    }
}

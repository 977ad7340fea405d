/*
 * Wraps a COM automation session for the energy analyzer. The constructor creates the application
 * object only when a registry check finds the install, and the case-study calls then go through a
 * command-protection object obtained from it, keeping the returned dispatch object for callers.
 * Installation status and the executable path are read lazily from HKLM and cached in static
 * fields shared by all instances. Open and Add report failures as a false result plus LastError
 * instead of throwing, while Quit and Dispose end the session and release its COM objects.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices;

using Microsoft.Win32;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// Wrapper around aeainterface.dll library
    /// </summary>
    /// <remarks>Responsible for opening new instances of Energy Analyzer</remarks>
    internal class EnergyAnalyzerApplication : IDisposable
    {
        /// <summary>
        /// Holds what the last successful Open or Add returned; it stays null until one of them
        /// succeeds.
        /// </summary>
        private object _energyAnalyzerPointer;
        private CONCEPTS._Application _baseApp;
        private CONCEPTS.CommandProtectionOverride _command;
        string _appName;
        string _lastError;
        bool _isDisposed;

        /// <summary>
        /// Used to get iDispatch object of Energy Analyzer application instance.
        /// </summary>
        public object EnergyAnalyzerIDispatch
        {
            get { return _energyAnalyzerPointer; }
        }

        public string AppName { get { return _appName; } }
        public string LastError { get { return _lastError; } }

        private const string Current_Version = "38.0";
        private const string Older_Version = "37.0";

        /// <summary>
        /// Used to create new Energy Analyzer application instance.
        /// </summary>
        /// <param name="simName">given application name</param>
        public EnergyAnalyzerApplication(string simName)
        {
            try
            {
                // No creation is attempted when IsInstalled is false, and any exception during
                // creation also leaves _baseApp null, so IsInitialized reports false; the
                // exception message is not stored.
                _baseApp = IsInstalled ? (CONCEPTS._Application)(object)new CONCEPTS.HXNetSingleUse() : null;
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
                _baseApp = null;
            }

            _appName = simName;
        }

        /// <summary>
        /// Open, Add and Visible use _baseApp without a null check, so callers check this first.
        /// </summary>
        public bool IsInitialized
        {
            get { return _baseApp != null; }
        }
        /// <summary>
        /// Opens embacase with given based on path provided.
        /// </summary>
        /// <param name="fileName">EMBA Case Path</param>
        public bool ConceptualDesignCaseStudy_Open(string fileName)
        {
            try
            {
                // Each call requests a fresh command object and replaces _command, which Quit
                // later releases.
                _command = _baseApp.CommandProtectionFor(_appName, true);
                _energyAnalyzerPointer = _command.ConceptualDesignCaseStudy_Open(fileName);
                return true;
            }
            catch (COMException ex)
            {
                // Only COM and access failures become false with LastError set; any other
                // exception propagates to the caller.
                _lastError = ex.Message;
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                _lastError = ex.Message;
                return false;
            }
        }

        public bool ConceptualDesignCaseStudy_Add(string caseName, string type)
        {
            try
            {
                _command = _baseApp.CommandProtectionFor(_appName, true);
                // The as cast yields null when the returned object is not a
                // _ConceptualDesignCaseStudy, and the method still returns true in that case.
                _energyAnalyzerPointer = _command.ConceptualDesignCaseStudy_Add(caseName, type) as CONCEPTS._ConceptualDesignCaseStudy;
            }
            catch (COMException e)
            {
                _lastError = e.Message;
                return false;
            }
            return true;
        }

        private CONCEPTS.CommandProtectionOverride CommandProtectionFor(string appName, bool isUsed)
        {
            return _baseApp.CommandProtectionFor(appName, isUsed);
        }

        public bool Visible
        {
            get { return _baseApp.Visible; }
            set { _baseApp.Visible = value; }
        }

        private static bool? _isInstalled;

        public static bool IsInstalled
        {
            get
            {
                if (!_isInstalled.HasValue)
                {
                    // False is stored before the lookup, so a missing key or value is cached too
                    // and the registry is read at most once per process.
                    _isInstalled = false;
                    RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"Software\BelneLia\ValtaTro\" + Current_Version);

                    if (registryKey != null)
                    {
                        string eneginPath = (registryKey.GetValue("HXNettop") ?? string.Empty).ToString();
                        // The trailing backslash is trimmed so the join never doubles it: a value
                        // of D:\App\ becomes D:\App\aeainterface.dll.
                        _isInstalled = !string.IsNullOrEmpty(eneginPath)
                                              && File.Exists(eneginPath.TrimEnd('\\') + @"\" + Energy_Analyzer_InterfaceFile);
                    }
                }

                return _isInstalled.Value;
            }
        }



        private static string _eneginFileName;
        private const string Energy_Analyzer_Regestry_Key = @"Software\BelneLia\ValtaTro\";
        private const string Energy_Analyzer_InterfaceFile = "aeainterface.dll";
        private const string Energy_Analyzer_AppPath = @"\concept\concepts.exe";

        public static string ExecutableFile
        {
            get
            {
                // Returns an empty string when not installed, but null when installed and no path
                // value could be read.
                if (!IsInstalled)
                {
                    return string.Empty;
                }

                // Only a non-empty result is cached, so a failed lookup is retried on every call.
                if (string.IsNullOrEmpty(_eneginFileName))
                {
                    // Tries the current version key first and falls back to the older version key
                    // if it is absent.
                    RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"Software\BelneLia\ValtaTro\" + Current_Version) ??
                                                Registry.LocalMachine.OpenSubKey(@"Software\BelneLia\ValtaTro\" + Older_Version);

                    if (registryKey != null)
                    {
                        string eneginPath = (registryKey.GetValue("HXNettop") ?? string.Empty).ToString();

                        if (!string.IsNullOrEmpty(eneginPath))
                        {
                            _eneginFileName = Path.Combine(eneginPath,
                                                           "concepts.exe");
                        }
                    }
                }

                return _eneginFileName;
            }
        }

        public void Quit()
        {
            if (_baseApp != null)
            {
                try
                {
                    // Quit failures are swallowed so that the COM objects below are still
                    // released.
                    _baseApp.Quit();
                }
                catch (COMException) {   /* Just missing in ROT, it means Energy Analyzer is already gone */ }
                catch (InvalidCastException) { }

                if (_command != null)
                {
                    // FinalReleaseComObject drops every runtime-wrapper reference at once; the
                    // command object is released before the application it came from.
                    Marshal.FinalReleaseComObject(_command);
                    _command = null;
                }

                if (_baseApp != null)
                {
                    Marshal.FinalReleaseComObject(_baseApp);
                    _baseApp = null;
                }
            }
        }

        #region Implementation of IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool isDisposing)
        {
            // Makes repeated Dispose calls, or a finalizer run after Dispose, do nothing.
            if (_isDisposed)
            {
                return;
            }

            // Dispose quits the engine and releases its COM objects. The finalizer thread does not
            // call into them; their runtime wrappers release them when collected.
            if (isDisposing)
            {
                Quit();
            }

            _isDisposed = true;
        }

        ~EnergyAnalyzerApplication()
        {
            // Passes false, so the finalizer only marks the instance disposed and never calls
            // Quit.
            Dispose(false);
        }

        #endregion
    }
}

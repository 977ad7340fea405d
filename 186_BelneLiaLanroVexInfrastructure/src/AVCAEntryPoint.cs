namespace BelneLia.LanroVex.Infrastructure
{
    using System;
    using System.Reflection;

    using BelneLia.CydaRa;

    using Microsoft.Practices.Unity;
    using Microsoft.Practices.Composite.Logging;

    /// <summary>
    /// the entry to aspen version compare in simulation kernal.
    /// </summary>
    public static class AVCAEntryPoint
    {
        /// <summary>
        /// propertyGUID of aspen version compare
        /// </summary>
        private const string MainEntryPointGuid = "17AAF0C1-9254-4C1E-9B9C-3629BB482F95";

        /// <summary>
        /// Lanrovex simulator
        /// </summary>
        private const string AplusSimulator = "LanroVex";

        /// <summary>
        /// Represents the flag indicates whether the <see cref="AVCAEntryPoint.MainEntryPointType"/> property is checked.
        /// </summary>
        private static bool _mainEntryPointChecked;

        /// <summary>
        /// Represents the backing field for <see cref="AVCAEntryPoint.MainEntryPointType"/> property.
        /// </summary>
        private static Type _mainEntryPointType;

        /// <summary>
        /// Gets the Type of main entry point with GUID <see cref="AVCAEntryPoint.MainEntryPointGuid"/> for AVCA.
        /// </summary>
        private static Type MainEntryPointType
        {
            get
            {
                // The lookup runs once per process; a null result or a failure is cached, so
                // IsAvcaAvailable does not change afterwards. No locking, so concurrent first
                // reads are not coordinated.
                if (!_mainEntryPointChecked)
                {
                    try
                    {
                        _mainEntryPointType = Type.GetTypeFromCLSID(new Guid(MainEntryPointGuid));
                    }
                    catch (Exception ex)
                    {
                        // Log the message if an exception occurrs
                        SystemEnvironment.Logger.Log(ex.Message, Category.Exception, Priority.High);
                    }

                    // Set outside the try so a failed lookup is not repeated.
                    _mainEntryPointChecked = true;
                }

                return _mainEntryPointType;
            }
        }

        /// <summary>
        /// Gets a value indicating whether AVCA is available.
        /// </summary>
        public static bool IsAvcaAvailable
        {
            get
            {
                // Reading this triggers the one-time lookup.
                return MainEntryPointType != null;
            }
        }

        /// <summary>
        /// Do AVCA initialization for creating simulation kernal.
        /// </summary>
        /// <param name="container">Unity container</param>
        public static void DoInitialization(IUnityContainer container)
        {
            // Arguments go in order after the method name: the simulator name, then the rest, so
            // the called method's parameters must match that order.
            ExecuteVersionCompareMethod("DoInitialization", AplusSimulator, container);
        }

        /// <summary>
        /// Register engine to start version compare
        /// </summary>
        /// <param name="cxsCase">the case to be versioned</param>
        public static void Start(CxsCase cxsCase)
        {
            ExecuteVersionCompareMethod("Start", AplusSimulator, cxsCase);
        }

        /// <summary>
        /// show the window of only current model.
        /// </summary>
        /// <param name="cxsCase">the case to be versioned</param>
        /// <param name="container">The unity container</param>
        public static void ShowSingleCompareScreen(CxsCase cxsCase, IUnityContainer container)
        {
            ExecuteVersionCompareMethod("ShowSingleCompareScreen", AplusSimulator, cxsCase, container);
        }

        /// <summary>
        /// Execute the version compare method in MainEntryPoint in AVCA
        /// </summary>
        /// <param name="methodName">the method name</param>
        /// <param name="parameters">the method parameters</param>
        private static void ExecuteVersionCompareMethod(string methodName, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(methodName))
            {
                // Only methodName is checked; parameters are passed as given.
                throw new ArgumentException("Parameter methodName cannot be null or white space.");
            }

            // Every failure below is logged and swallowed; callers see an exception only for a
            // blank method name.
            try
            {
                if (MainEntryPointType != null)
                {
                    // A fresh instance is created for each call, so nothing is kept between calls
                    // on this side.
                    object mainEntryPoint = Activator.CreateInstance(MainEntryPointType);
                    if (mainEntryPoint != null)
                    {
                        // Looked up by name alone: a missing method is skipped silently, and an
                        // overloaded name throws AmbiguousMatchException, which is logged.
                        MethodInfo methodInfo = MainEntryPointType.GetMethod(methodName);
                        if (methodInfo != null)
                        {
                            // Exceptions from the called method arrive wrapped in
                            // TargetInvocationException, so only the wrapper's message is logged.
                            methodInfo.Invoke(mainEntryPoint, parameters);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Log the message if an exception occurrs
                SystemEnvironment.Logger.Log(ex.Message, Category.Exception, Priority.High);
            }
        }
    }
}

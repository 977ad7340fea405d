using System;
using System.Collections;
using System.Reflection;
using System.Security.Permissions;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// This class manages command controllers. A command controller provides support for user-interface extensions.
	/// </summary>
    public class CommandManager : IDisposable
    {


        /// <summary>
        /// Keyed by Type. Each type gets one shared instance for the manager's lifetime.
        /// </summary>
        private System.Collections.Hashtable controllers = new System.Collections.Hashtable();

        public CommandManager()
        {
        }

        /// <summary>
        /// Locates a command by its type. A new instance will be created if it doesn't already exist.
        /// </summary>
        public ICommand Find(Type ControllerType)
        {
            ICommand controller = controllers[ControllerType] as ICommand;

			if (controller == null)
			{
				// Needed because the constructor lookup below includes non-public constructors.
				ReflectionPermission perms = new ReflectionPermission(ReflectionPermissionFlag.MemberAccess);
				perms.Demand();

				// Only a parameterless constructor is accepted, public or not.
				ConstructorInfo ci = ControllerType.GetConstructor(
					BindingFlags.Instance | BindingFlags.CreateInstance | BindingFlags.Public | BindingFlags.NonPublic,
					null,
					Type.EmptyTypes,
					null);

				// Nothing is cached in this case, so every later Find repeats the lookup and logs
				// again.
				if (ci == null)
				{
					if (log.IsErrorEnabled)
					{
						log.Error(String.Format("Command '{0}' does not support the ICommand interface.", ControllerType.FullName));
					}
				}
				else
				{
					controller = ci.Invoke(null) as ICommand;
					if (controller == null)
					{
						if (log.IsErrorEnabled)
						{
							log.Error(String.Format("Command '{0}' does not support the ICommand interface.", ControllerType.FullName));
						}
					}
					// When the cast fails, null is stored, so the next Find misses and constructs
					// the type again.
					controllers[ControllerType] = controller;
				}
			}
			return controller;
        }

        /// <summary>
        /// Locates a command by its type name. A new instance will be created if it doesn't already exist.
        /// </summary>
        public ICommand Find(string ControllerTypeString)
        {
            // With throwOnError and ignoreCase set, the name is matched without regard to case and
            // an unknown name throws instead of returning null.
            Type controllerType = Type.GetType(ControllerTypeString, true, true);
            if (controllerType != null)
            {
                return Find(controllerType);
            }
            return null;
        }

        #region IDisposable
        void IDisposable.Dispose()
        {
            this.Dispose();
            GC.SuppressFinalize(this);
        }

        private void Dispose()
        {
            // Each cached command that implements IDisposable is disposed, then the cache is
            // emptied.
            System.Collections.IDictionaryEnumerator e = controllers.GetEnumerator();
            while (e.MoveNext())
            {
                System.IDisposable o = e.Value as System.IDisposable;
                if (o != null)
                {
                    o.Dispose();
                }
            }

            controllers.Clear();
        }
        #endregion

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}

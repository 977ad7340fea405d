using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Reflection;

using Belnelia.Enterprise.Integration.Framework.Utilities;
using Belnelia.Enterprise.Integration.Framework.Exceptions;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{
  /// <summary>
  /// <para>This class represents a utility wrapper for getting a specific AliasServices or UOMServices implementation.</para>
  /// </summary>
  /// 
  public class AliasUOM
  {
    #region Consts

    /// <summary>
    /// The implementation assembly is loaded by this name at run time. Its version, public key and
    /// culture are copied from this assembly, so both must be built and signed together or the load
    /// fails.
    /// </summary>
    private const string ImplementationProjectName = "Belnelia.Enterprise.Integration.Framework.Aliasing_Implementation";
    /// <summary>
    /// Type names must match the full names in the implementation assembly exactly, since
    /// Assembly.GetType returns null rather than throwing when no type matches.
    /// </summary>
    private const string AliasServiceTypeName = "Belnelia.Enterprise.Integration.Framework.Aliasing.AliasServices";
    private const string UOMServiceTypeName = "Belnelia.Enterprise.Integration.Framework.Aliasing.UOMServices";
    private const string WorkSpaceTypeName = "Belnelia.Enterprise.Integration.Framework.Aliasing.Workspace";

    #endregion

    #region Private Members

    /// <summary>
    /// One static logger serves all three factory methods. Failures are logged at Debug level just
    /// before the exception is thrown.
    /// </summary>
    private static ILog logger = LocalLogging.GetLogger("AliasUOM");

    #endregion

    #region Static methods

    /// <summary>
    /// <para>This static method is used to create an instance of an IAliasServices object.</para>
    /// </summary>
    /// 
    /// <param name="workspace">A string that represents the workspace to use in respect to workspace isolation.</param>
    [System.Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    public static IAliasServices GetAliasInstance(string workspace)
    {
      // Stays null only until the interface check passes. Every other path throws, so a null is
      // never returned.
      IAliasServices aliasServices = null;

      try
      {
        // Load "Belnelia.Enterprise.Integration.Framework.Aliasing_Implementation"
        System.Reflection.AssemblyName myAssemblyName = typeof(AliasUOM).Assembly.GetName();
        System.Reflection.AssemblyName assemblyName =
          new System.Reflection.AssemblyName(ImplementationProjectName);
        // Pins the strong name to this assembly's own identity. A side-by-side copy of a different
        // version will not be picked up.
        assemblyName.Version = myAssemblyName.Version;
        assemblyName.SetPublicKey(myAssemblyName.GetPublicKey());
        assemblyName.CultureInfo = myAssemblyName.CultureInfo;

        // Assembly.Load throws on a missing or mismatched assembly rather than returning null, so
        // those failures escape before the null check below.
        System.Reflection.Assembly loadedAssembly =
          System.Reflection.Assembly.Load(assemblyName);
        if (loadedAssembly != null)
        {
          // Retrieve the service type from loaded assembly
          Type serviceType = loadedAssembly.GetType(AliasServiceTypeName);

          // See if the type matches
          if (serviceType != null)
          {
            // Create instance of Object
            object objInstance = Activator.CreateInstance(serviceType, workspace);

            // Confirm it supports the correct interface
            if (objInstance is IAliasServices)
            {
              aliasServices = (IAliasServices)objInstance;
            }
            else
            {
              string msg =
                string.Format(
                "Created Type '{0}' does not support the 'IAliasServices' interface", objInstance.GetType().FullName);
              logger.Log(msg, LoggingLevel.Debug);
              throw new ProcessingException(msg);
            }
          }
          else
          {
            string msg =
              string.Format("The loaded assembly does not have the following Type: '{0}'.", AliasServiceTypeName);
            logger.Log(msg, LoggingLevel.Debug);
            throw new ProcessingException(msg);
          }
        }
        else
        {
          string msg =
            string.Format("The Assembly for AssemblyName '{0}' was not loaded.", assemblyName.ToString());
          logger.Log(msg, LoggingLevel.Debug);
          throw new ProcessingException(msg);
        }
      }
      catch(Exception ex)
      {
	      // Unlike the two sibling factories, this method writes every failure to the console
	      // before passing it on.
	      Console.WriteLine(ex.ToString());

        // Rethrowing with "throw ex" resets the stack trace to this method, so the original
        // failure point appears only in the console output above.
        throw ex;
      }

      return aliasServices;
    }

    /// <summary>
    /// <para>This static method is used to create an instance of an UOMServices object.</para>
    /// </summary>
    /// 
    /// <param name="workspace">A string that represents the workspace to use in respect to workspace isolation.</param>
    /// 
    [System.Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    public static IUOMServices GetUOMInstance(string workspace)
    {
      // Same loading sequence as GetAliasInstance, but with no catch block, so load and activation
      // errors reach the caller directly.
      IUOMServices uomServices = null;

      // Load "Belnelia.Enterprise.Integration.Framework.Aliasing_Implementation"
      System.Reflection.AssemblyName myAssemblyName = typeof(AliasUOM).Assembly.GetName();
      System.Reflection.AssemblyName assemblyName =
        new System.Reflection.AssemblyName(ImplementationProjectName);
      assemblyName.Version = myAssemblyName.Version;
      assemblyName.SetPublicKey(myAssemblyName.GetPublicKey());
      assemblyName.CultureInfo = myAssemblyName.CultureInfo;

      System.Reflection.Assembly loadedAssembly =
        System.Reflection.Assembly.Load(assemblyName);
      if (loadedAssembly != null)
      {
        // Retrieve the service type from loaded assembly
        Type serviceType = loadedAssembly.GetType(UOMServiceTypeName);

        // See if the type matches
        if (serviceType != null)
        {
          // Create instance of Object
          object objInstance = Activator.CreateInstance(serviceType, workspace);

          // Confirm it supports the correct interface
          if (objInstance is IUOMServices)
          {
            uomServices = (IUOMServices)objInstance;
          }
          else
          {
            string msg =
              string.Format(
              "Created Type '{0}' does not support the 'IUOMServices' interface", objInstance.GetType().FullName);
            logger.Log(msg, LoggingLevel.Debug);
            throw new ProcessingException(msg);
          }
        }
        else
        {
          string msg =
            string.Format("The loaded assembly does not have the following Type: '{0}'.", UOMServiceTypeName);
          logger.Log(msg, LoggingLevel.Debug);
          throw new ProcessingException(msg);
        }
      }
      else
      {
        string msg =
          string.Format("The Assembly for AssemblyName '{0}' was not loaded.", assemblyName.ToString());
        logger.Log(msg, LoggingLevel.Debug);
        throw new ProcessingException(msg);
      }

      return uomServices;
    }

    /// <summary>
    /// <para>This static method is used to create an instance of an IWorkspaceListing object.</para>
    /// </summary>
    /// 
    [System.Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    public static string[] GetWorkspaceList()
    {
      // This is created fresh on each call and used for a single listing, then dropped.
      IWorkspaceListing workspacelist = null;

      // Load "Belnelia.Enterprise.Integration.Framework.Aliasing_Implementation"
      System.Reflection.AssemblyName myAssemblyName = typeof(AliasUOM).Assembly.GetName();
      System.Reflection.AssemblyName assemblyName =
        new System.Reflection.AssemblyName(ImplementationProjectName);
      assemblyName.Version = myAssemblyName.Version;
      assemblyName.SetPublicKey(myAssemblyName.GetPublicKey());
      assemblyName.CultureInfo = myAssemblyName.CultureInfo;

      System.Reflection.Assembly loadedAssembly =
        System.Reflection.Assembly.Load(assemblyName);
      if (loadedAssembly != null)
      {
        // Retrieve the service type from loaded assembly
        Type serviceType = loadedAssembly.GetType(WorkSpaceTypeName);

        // See if the type matches
        if (serviceType != null)
        {
          // Create instance of Object
          object objInstance = Activator.CreateInstance(serviceType);

          // Confirm it supports the correct interface
          if (objInstance is IWorkspaceListing)
          {
            workspacelist = (IWorkspaceListing)objInstance;
          }
          else
          {
            string msg =
              string.Format(
              "Created Type '{0}' does not support the 'IWorkspaceListing' interface", objInstance.GetType().FullName);
            logger.Log(msg, LoggingLevel.Debug);
            throw new ProcessingException(msg);
          }
        }
        else
        {
          string msg =
            string.Format("The loaded assembly does not have the following Type: '{0}'.", WorkSpaceTypeName);
          logger.Log(msg, LoggingLevel.Debug);
          throw new ProcessingException(msg);
        }
      }
      else
      {
        string msg =
          string.Format("The Assembly for AssemblyName '{0}' was not loaded.", assemblyName.ToString());
        logger.Log(msg, LoggingLevel.Debug);
        throw new ProcessingException(msg);
      }

      // Every failure path above throws, so workspacelist is non-null here. The array comes
      // straight from the implementation, null or empty included.
      return workspacelist.GetWorkspaceList();
    }
    #endregion
  }
}

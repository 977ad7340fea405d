/*
 * Describes a controllable machine: a read-only name, description and identifier, plus a
 * configuration that callers may read and replace.
 */
namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
   using System;

   using Configuration;

   public interface IMachineControl
   {
      String Name
      {
         get;
      }

      String Description
      {
         get;
      }

      String Identifier
      {
         get;
      }

      ConfigurationServiceInformation Configuration
      {
         get;
         set;
      }
   }
}

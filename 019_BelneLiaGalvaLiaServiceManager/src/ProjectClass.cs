/*
 * Holds a project's name, ID and status text, with the three-argument constructor removing "State"
 * from the status.
 */
using System;

namespace BelneLia.GalvaLia.ServiceManager
{
    public class ProjectClass
    {

        public ProjectClass(string name)
        {
            Name = name;
        }

        public ProjectClass(string name, string id,string status)
        {
            Name = name;
            ID = id;
            // Status must not be null; every "State" is removed, so "RunningState" becomes
            // "Running".
            Status = status.Replace("State","");
        }

        public string Status { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
    }
}

/*
 * Stream group contract that queries user-defined groups and all or active groups ordered by
 * priority. It reads or saves a named group's streams and creates a group from streams, returning
 * a string. It also lists material streams, fast or full, and sections, and looks up templates and
 * SI units.
 */
using System.Collections.Generic;

namespace BelneLia.LanroVex.Infrastructure
{
    public interface IStreamGroupPresenter
    {
        IEnumerable<StreamGroupInfo> GetAllUserDefinedGroups();
        IEnumerable<StreamGroupInfo> GetAllGroupsOrderByPriority();
        IEnumerable<StreamGroupInfo> GetAllActiveGroupsOrderByPriority();
        IEnumerable<string> GetSelectedStreams(string userDefinedGroupName);
        bool SaveUserDefinedGroup(string userDefinedGroupName, IEnumerable<string> streams);
        string CreateNewUserDefinedGroup(IEnumerable<string> streams);
        IEnumerable<string> FastQueryAllMaterialStreams();
        IEnumerable<string> QueryAllMaterialStreams();
        IEnumerable<string> GetAllSections();
        string GetStreamGroupTemplate(string groupName);
        string GetPropertySIUnits(string propertyEngineName);
    }
}

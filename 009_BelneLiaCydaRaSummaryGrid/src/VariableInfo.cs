using System;
using System.Text;

namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// Provides util functions to work with variables
    /// </summary>
    internal class VariableInfo
    {
        private static string sSubobjects = ".Subobjects.";
        private static string sInput = "Input";
        private static string sOutput = "Output";

        /// <summary>
        /// Container
        /// e.g B1 for a Stream on a flowsheet
        /// e.g B1.S1 for a unit on a subscope
        /// </summary>
        public string Container { get; private set; }

        /// <summary>
        /// ContainerCategory
        /// e.g. Stream, Unit, Block for respective container types
        /// </summary>
        public string ContainerCategory { get; private set; }

        /// <summary>
        /// ContainerType
        /// e.g eg. Liquid Stream for B1 of BasicEngine or a Heat Exchanger for H1 in EO case
        /// </summary>
        public string ContainerType { get; private set; }

        /// <summary>
        /// Display name for the container
        /// </summary>
        public string ContainerDisplayName { get; private set; }

        /// <summary>
        /// PropertyPath
        /// e.g. MassFlow for a Stream on a flowsheet
        /// e.g. MassFlow for a unit on a subscope
        /// e.g. Outlet(S2).Condition.Pressure for B2 - stream with a different condition at its outlet
        /// </summary>
        public string PropertyPath { get; private set; }

        /// <summary>
        /// ContainerPath 
        /// e.g. MOLPERD.F1.S1 for SummaryGrid test case - F1.S1 being subflowsheet
        /// </summary>
        public string ContainerPath { get; private set; }

        /// <summary>
        /// FlowSheet Name. Same as ContainerPath if the stream resides in top flowsheet.
        /// For subflowsheet scenario, container path will have the full name of the container i.e. MOLPERD.F1.S1 while flowsheet name would be F1
        /// </summary>
        public string FlowSheetName { get; private set; }

        /// <summary>
        /// Display name for the path.
        /// e.g. ConvergedFrc for Specs.ConvergedFrc on a distilllation tower
        /// </summary>
        public string PropertyDisplayName { get; private set; }

        /// <summary>
        /// Error if path is not found on the case
        /// </summary>
        public bool Error { get; private set; }

        /// <summary>
        /// Error Description
        /// </summary>
        public string ErrorDesc { get; private set; }

        /// <summary>
        /// simulation case
        /// </summary>
        public CxsCase Case { get; private set; }

        /// <summary>
        /// full variable path
        /// </summary>
        public string Path { get; private set; }

        /// <summary>
        /// Unique Name describing the container, Example: if the container falls under a flowsheetm the flowsheet name is also included in the container path
        /// e.g. B1@SUB26, or simply container type if contsiner does not fall in a flowsheet
        /// </summary>
        public string ContainerUniqueName { get; private set; }

        /// <summary>
        /// Constructs a variable info from a variable path
        /// </summary>
        /// <param name="simulationCase"></param>
        /// <param name="variablePath"></param>
        public VariableInfo(CxsCase simulationCase, string variablePath, string selectedTabName)
        {
            // On this early return Case, Path and every derived property stay null, so callers
            // must check Error before reading any of them.
            if (simulationCase == null) 
            { 
                Error = true; 
                ErrorDesc = Global.GetString("VariableInfo_InvalidSimulationCase"); 
                return; 
            }

            // A null or empty path is rejected here, before the case is stored, so
            // GetVariableValues never runs with an empty Path.
            if (string.IsNullOrEmpty(variablePath)) 
            {
                Error = true;
                ErrorDesc = Global.GetString("VariableInfo_InvalidVariablePath");
                return;
            }
            
            Case = simulationCase;
            Path = variablePath;

            GetVariableValues(selectedTabName);
        }

        private bool IsSubObjectsNode(CxsNode cxsNode)
        {
            if (cxsNode != null && !string.IsNullOrEmpty(cxsNode.Path) && cxsNode.Path.Contains(sSubobjects))
            {    
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns whatever follows the first occurrence of the segment and the dot after it, with
        /// dots turned into underscores. For example, "X.Subobjects.Input.A.B" with "Input" gives
        /// "A_B".
        /// </summary>
        private string SubObjectsDisplayNameSegment(string sNodePath, string sInputOrOutputSegment)
        {
           var indexOfInput = sNodePath.IndexOf(sInputOrOutputSegment);
           var indexToStartStripping = indexOfInput + (sInputOrOutputSegment.Length + 1);
           var result = sNodePath.Substring(indexToStartStripping);
           return result.Replace(".", "_");
        }

        private string SubObjectDisplayName(CxsNode cxsNode)
        {
            if (cxsNode == null)
                return string.Empty;

            if (IsSubObjectsNode(cxsNode) == false)
                return cxsNode.Name;

            var originName = cxsNode.Path;
            var displayNameSuffix = string.Empty;

            // Input is tested before Output, and both checks look anywhere in the path. A path
            // holding both words is therefore always cut after "Input".
            if (originName.Contains(sInput))
            {
                displayNameSuffix = SubObjectsDisplayNameSegment(originName, sInput);
            }
            else if (originName.Contains(sOutput))
            {
                displayNameSuffix = SubObjectsDisplayNameSegment(originName, sOutput);
            }
            
            return displayNameSuffix;
        }

        /// <summary>
        /// Gets variable info from the case using the specified variable path.
        /// </summary>
        private void GetVariableValues(string selectedTabName = "")
        {
            // Reset first so a later failing check is the only thing that sets Error.
            Error = false;
            ErrorDesc = string.Empty;

            CxsNode node = Case.ResolveNode(Path);
            if (node == null) 
            { 
                Error = true; 
                ErrorDesc = Global.GetString("VariableInfo_InvalidPath"); 
                return; 
            }

            //resolve container and its info
            Container = GetContainerPath(Case, Path);
            if (string.IsNullOrEmpty(Container)) 
            { 
                Error = true; 
                ErrorDesc = Global.GetString("VariableInfo_InvalidContainer");
                return;
            }
            // The current-tab flag is passed only when a tab name is given. A blank name sends the
            // two-argument form.
            object containerInfo = string.IsNullOrWhiteSpace(selectedTabName)?Case.InvokeAction("Top.SummaryGrid", "GetContainerInfo", Container, TabbedSummaryGrid.CFlagIsPaste)
                                                                              :Case.InvokeAction("Top.SummaryGrid", "GetContainerInfo", Container, TabbedSummaryGrid.CFlagIsPaste, TabbedSummaryGrid.CFlagCurSelectedTab + selectedTabName);
                        
            // The reply must hold exactly four tab-separated fields: category, type, flowsheet and
            // display name. Empty entries are dropped, so an empty field makes the count too short
            // and is reported as an error rather than shifting the fields.
            var containerProperties = new string[]{};
            if(containerInfo != null)
                containerProperties = containerInfo.ToString().Split("\t".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (containerInfo == null || containerProperties.Length != 4)
            {
                Error = true;
                ErrorDesc = Global.GetString("VariableInfo_ErrorRetrievingPathInfoFromCase");
                return;
            }

            ContainerCategory = containerProperties[0];
            ContainerType = containerProperties[1];
            FlowSheetName = containerProperties[2];
            ContainerDisplayName = containerProperties[3];
            
            ContainerUniqueName = ContainerType;
            // "*" counts the same as an empty flowsheet. Then the unique name is only the type,
            // such as "Liquid Stream"; otherwise it becomes "Liquid Stream@F1".
            if ((!string.IsNullOrEmpty(FlowSheetName)) && (FlowSheetName != "*"))
            {
                ContainerUniqueName += "@";
                ContainerUniqueName += FlowSheetName;
            }

            // Only nodes under ".Subobjects." get the Input/Output-derived name. All others keep
            // their node name.
            PropertyDisplayName = (IsSubObjectsNode(node) == false)?node.Name:SubObjectDisplayName(node);

            //ProperyPath
            string propertyPath = node.PathFromContainer;

            //if propertyPath is same as the current path on the node, 
            //try to evaluate propertyPath without basename
            //example HX.S2.Summary.Area
            //depending on the containers hierarchy the path might be just Summary.Area
            //full path is given priority and hence the path conversion attempt
            if (String.Compare(node.Path, propertyPath, StringComparison.OrdinalIgnoreCase) == 0)
            {
                // Only the last segment of the container is matched. For example, with Container
                // "HX.S2" and path "HX.S2.Summary.Area", matching starts at "S2" and the result is
                // "Summary.Area".
                var containerArray = Container.Split(".".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (containerArray.Length > 0)
                {
                    var conatainerToMatch = containerArray[containerArray.Length - 1];
                    StringBuilder builder = new StringBuilder();
                    bool startAppending = false;
                    var sPath = propertyPath.Split(".".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0 ; i < sPath.Length ; ++i)
                    {
                        if (startAppending)
                        {
                            if (builder.Length > 0)
                            {
                                builder.Append(".");
                            }
                            builder.Append(sPath[i]);
                        }
                        else
                        {
                            // Appending starts after the first segment that matches, ignoring
                            // case. If no segment matches, the builder stays empty, the property
                            // path becomes empty, and the check below sets the error.
                            if (String.Compare(sPath[i], conatainerToMatch, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                startAppending = true;
                                continue;
                            }
                        }
                    }

                    propertyPath = builder.ToString();
                }
            }

            if (!string.IsNullOrEmpty(node.Container))
            {
                // Replace removes every occurrence of the container name followed by a dot, not
                // only a leading one.
                propertyPath = propertyPath.Replace(node.Container + ".", ""); //for underlying bugfix on Cater node paths - starting with the containing unit's name
            }

            PropertyPath = propertyPath;

            // These checks do not return, so when several of them fail, ErrorDesc holds the
            // message from the last one in this order.
            if (string.IsNullOrEmpty(Container)) {Error = true; ErrorDesc = Global.GetString("VariableInfo_InvalidContainer");}
            											  
            if (string.IsNullOrEmpty(ContainerType)) {Error = true; ErrorDesc = "Invalid ContainerType";}  //don't need a string
            if (string.IsNullOrEmpty(PropertyDisplayName)) {Error = true; ErrorDesc = "Invalid PropertyDisplayName";} //don't need a string
            if (string.IsNullOrEmpty(PropertyPath)) {Error = true; ErrorDesc = "Invalid PropertyPath";} //don't need a string
            if (string.IsNullOrEmpty(ContainerDisplayName)) {Error = true; ErrorDesc = "Invalid ContainerDisplayName";} //don't need a string
        }      

        /// <summary>
        /// Gets variable container's CxsNode Path.
        /// e.g. B1 for b1.temperature or B1.S1 for B1.S1.D1.Diameter
        /// </summary>
        /// <param name="curCase"></param>
        /// <param name="origPath"></param>
        /// <returns></returns>
        private static string GetContainerPath(CxsCase curCase, string origPath)
        {
            // Walks from the variable up through its parents and returns the first path whose node
            // is a container. It returns empty if resolution throws, a parent cannot be resolved,
            // or the top is reached with no container found.
            string path = origPath;
            CxsNode node = null;

            //Do not crash if path doesn't resolve on the case
            //Resolving container is not critical, the actual path has already been resolved earlier in code
            try
            {
                // Any exception from resolution is swallowed so that a lookup failure becomes an
                // empty container, which the caller reports as an invalid container.
                node = curCase.ResolveNode(path);
            }
            catch (Exception)
            {
                node = null;
                return string.Empty;
            }

            //iterate over the path going up through parents
            while ((node != null) && (!string.IsNullOrWhiteSpace(path)))
            {
                if (node != null)
                {
                    if (node.IsContainer) 
                    { 
                        return path; 
                    }
                    else
                    {
                        //get parent path
                        path = node.ParentPath;

                        // An empty or blank parent path means the walk has reached the base name
                        // without finding a container.
                        if (!string.IsNullOrWhiteSpace(path))
                        {
                            //resolve parent node
                            //Do not crash if path doesn't resolve on the case
                            //Resolving container is not critical, the actual path has already been resolved earlier in code
                            try
                            {
                                node = curCase.ResolveNode(path);
                            }
                            catch (Exception)
                            {
                                node = null;
                                return string.Empty;
                            }
                        }
                        else
                        {
                            break;//done with the loop, got to the basename
                        }
                    }
                }
            }

            return string.Empty;//could not resolve container
        }
    }
    
    /// <summary>
    /// SingleRowInfo holds data that is specific each data row in SummaryGrid
    /// </summary>
    internal class SingleRowInfo
    {
        public SingleRowInfo()
        {
        }

        /// <summary>
        /// Only statusReport gets a non-null default. The other optional strings default to empty
        /// strings, but name, path and underlyingPath are stored as given.
        /// </summary>
        public SingleRowInfo(string name,
                             string path,
                             string underlyingPath,
                             string detailtab = "",
                             string[] statusReport = null,
                             string eeStatusPath = "")
        {
            Name = name;
            Path = path;
            UnderlyingPath = underlyingPath;
            DetailTab = detailtab;
            EEStatusPath = eeStatusPath;

            // StatusReport is never null after this constructor, so readers can enumerate it
            // without checking. The parameterless constructor leaves it null.
            if (statusReport == null)
            {
                StatusReport = new string[0];
            }
            else
            {
                StatusReport = statusReport;
            }
        }

        public string EEStatusPath { get; set; }
        public string DetailTab { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string UnderlyingPath { get; set; }
        public string[] StatusReport { get; set; }
    }
}

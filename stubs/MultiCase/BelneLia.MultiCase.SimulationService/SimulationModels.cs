// Stand-in for the flowsheet and variable data of the MultiCase simulation service (BelneLia.MultiCase.SimulationService).
using System;
using System.Collections.Generic;

namespace BelneLia.MultiCase.SimulationService
{
    /// <summary>A node of a case's flowsheet: a stream, a unit operation or a utility.</summary>
    public class TreeNode
    {
        public Guid? Id { get; set; }
        public Guid? parentId { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public List<TreeNode> Children { get; set; } = new List<TreeNode>();
    }

    public class NodeTreeInfo
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string Name { get; set; }
        public string NodeType { get; set; }
        public List<NodeTreeInfo> ChildrenNodes { get; set; } = new List<NodeTreeInfo>();
    }

    public class NodeInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A variable as the variable picker lists it; limits and base value are text.</summary>
    public class VariableInfo
    {
        public string Name { get; set; }
        public string VariableDefId { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public string BaseValue { get; set; }
        public bool IsDependent { get; set; }
        public string ValueType { get; set; }
        public string PhysicalType { get; set; }
        public string Identifier { get; set; }
        public List<VariableInfo> Variables { get; set; }
    }

    public class SimulationContexts
    {
        public string ContextName { get; set; }
        public string[] ObjectTypes { get; set; }
        public string[] PhysicalTypes { get; set; }
    }

    public class ParallelismInfo
    {
        public int ProcessorCount { get; set; }
    }

    /// <summary>The node types of HYSYS flowsheets that count as unit operations or as utilities.</summary>
    public static class ObjectTypes
    {
        public static readonly List<string> HsysyUnitOpTypes = new List<string> { "heaterop", "coolerop", "mixerop", "teeop", "valveop", "pumpop", "flashtank" };
        public static readonly List<string> HsysyUtilityOpTypes = new List<string> { "adjust", "setop", "spreadsheetop", "recycle" };
    }
}

namespace BelneLia.MultiCase.SimulationService.Models
{
    public enum VariableCategory
    {
        None = 0,
        Calculator = 1
    }
}

namespace BelneLia.MultiCase.SimulationService.Dtos
{
    /// <summary>A variable of a flowsheet object, with its sub-variables in Nodes.</summary>
    public class VariableHierarchyNodeDTO
    {
        public Guid Id { get; set; }
        public string Text { get; set; }
        public string FullName { get; set; }
        public string Unit { get; set; }
        public string MinValue { get; set; }
        public string MaxValue { get; set; }
        public string BaseValue { get; set; }
        public bool IsDependent { get; set; }
        public string PhysicalType { get; set; }
        public string Identifier { get; set; }
        public List<VariableHierarchyNodeDTO> Nodes { get; set; } = new List<VariableHierarchyNodeDTO>();
    }

    public class SimulationObjectDto
    {
        public Guid SimulationObjectId { get; set; }
        public string FullName { get; set; }
        public string Type { get; set; }
    }

    /// <summary>The streams that flow into and out of a flowsheet object.</summary>
    public class ObjectConnectivityInfoDTO
    {
        public List<SimulationObjectDto> Inlets { get; set; }
        public List<SimulationObjectDto> Outlets { get; set; }
    }
}

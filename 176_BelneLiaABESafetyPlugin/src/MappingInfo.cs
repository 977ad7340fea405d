/*
 * Immutable value pairing a safety object, identified by name, type and id, with an optional
 * workspace object given by name and nullable id. There are two ways to build it: one constructor
 * takes the workspace name and id directly, and the other copies them from a MappableObject or
 * leaves both null when none is passed. Both constructors reject a null or empty safety object
 * name or id, though a default struct instance skips those checks.
 */
using System;

namespace BelneLia.ABE.SafetyPlugin
{
  public struct MappingInfo
  {
    #region Data

    private readonly string _safetyObjectName;
    private readonly SafetyObjectType _safetyObjectType;
    private readonly string _workspaceObjectName;
    private readonly int? _workspaceObjectId;
    private readonly string _safetyObjectId;

    #endregion Data

    #region Properties

    public string SafetyObjectName
    {
      get { return _safetyObjectName; }
    }
    public SafetyObjectType SafetyObjectType
    {
      get { return _safetyObjectType; }
    }
    public string WorkspaceObjectName
    {
      get { return _workspaceObjectName; }
    }
    public int? WorkspaceObjectId
    {
      get { return _workspaceObjectId; }
    }
    public string SafetyObjectId
    {
      get { return _safetyObjectId; }
    }

    #endregion Properties

    #region Functions

    /// <summary>
    /// The workspace side is stored exactly as given, so a null adsName or adsObjId yields a
    /// mapping with no workspace object.
    /// </summary>
    public MappingInfo(string safetyObjectName, SafetyObjectType safetyObjectType, string safetyObjectId, string adsName, int? adsObjId)
    {
      if (string.IsNullOrEmpty(safetyObjectName))
        throw new ArgumentNullException("safetyObjectName");

      if (string.IsNullOrEmpty(safetyObjectId))
        throw new ArgumentNullException("safetyObjectId");

      _safetyObjectName = safetyObjectName;
      _safetyObjectType = safetyObjectType;
      _safetyObjectId = safetyObjectId;
      _workspaceObjectName = adsName;
      _workspaceObjectId = adsObjId;
    }

    public MappingInfo(string safetyObjectName, SafetyObjectType safetyObjectType, string safetyObjectId, MappableObject mappableObject)
    {
      if (string.IsNullOrEmpty(safetyObjectName))
        throw new ArgumentNullException("safetyObjectName");

      if (string.IsNullOrEmpty(safetyObjectId))
        throw new ArgumentNullException("safetyObjectId");

      _safetyObjectName = safetyObjectName;
      _safetyObjectType = safetyObjectType;
      _safetyObjectId = safetyObjectId;
      // A null mappable object leaves the safety object unmapped, with both workspace fields null.
      if (mappableObject != null)
      {
        _workspaceObjectName = mappableObject.DbName;
        _workspaceObjectId = mappableObject.Id;
      }
      else
      {
        _workspaceObjectName = null;
        _workspaceObjectId = null;
      }
    }

    #endregion Functions
  }
}

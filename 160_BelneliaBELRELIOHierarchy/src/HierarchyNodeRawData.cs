/*
 * Holds the fixed record for one hierarchy node, copied from a HierarchyNodeDefinitionBuilder: its
 * IDs, parent link, content identifier and type, query, images, sort index and encoded attributes.
 * The public constructor copies the builder's values and passes the content identifier through the
 * canonicalizer first, so that lookups keyed on it (as in HierarchyNodes) use the canonical form.
 * A serialization constructor and GetObjectData move a subset of the fields through
 * SerializationInfo by name. The attribute dictionary is decoded from the encoded string on first
 * read and then kept.
 */
using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Hierarchy
{
  [Serializable]
  public class HierarchyNodeRawData : IIdentity
  {
    private readonly int id;
    private readonly string name;
    private readonly Guid guid;
    /// <summary>
    /// ID of the parent node. HierarchyNodes groups raw records by this value, and its node lookup
    /// treats values of zero or less as no node, which ends the parent chain.
    /// </summary>
    private readonly int parentID;
    private readonly int hierarchyLevelID;
    /// <summary>
    /// Set already canonicalized by the public constructor; the serialization constructor takes it
    /// back as it was stored.
    /// </summary>
    private readonly IIdentifier contentIdentifier;
    private readonly Type contentType;
    private readonly HierarchyNodeType nodeType;
    private readonly int referencedNodeID;
    private readonly int fkComponentTypes;
    private readonly IQueryDefinition queryDefinition;
    private readonly Type[] applicableComponentTypes;
    private readonly int baseClassDefinitionID;
    private readonly string imageName;
    private readonly string imageOpenName;
    private readonly int sortIndex;
    private readonly string toolTipUrl;
    private readonly string encodedAttributesData;
    /// <summary>
    /// Not readonly: it stays null until the first read of Attributes, which fills it from
    /// encodedAttributesData, and is reused after that.
    /// </summary>
    private Hashtable attributes;

    /// <summary>
    /// builder.ContentIdentifier is canonicalized here, so ContentIdentifier can be a different
    /// object from the one the builder holds.
    /// </summary>
    public HierarchyNodeRawData(IContentIdentifierCanonicalizer canonicalizer, HierarchyNodeDefinitionBuilder builder)
    {
      id                      = builder.ID;
      name                    = builder.Name;
      guid                    = builder.Guid;
      parentID                = builder.ParentNodeID;
      contentIdentifier       = canonicalizer.Canonicalize(builder.ContentIdentifier);
      contentType             = builder.ContentType;
      nodeType                = builder.NodeType;
      queryDefinition         = builder.QueryDefinition;
      fkComponentTypes        = builder.fKeyComponentTypes;
      applicableComponentTypes= builder.ApplicableComponentTypes;

      baseClassDefinitionID   = builder.BaseClassDefinitionID;
      referencedNodeID        = builder.ReferencedNodeID;
      hierarchyLevelID        = builder.HierarchyLevelID;
      imageName               = builder.ImageName;
      imageOpenName           = builder.ImageOpenName;
      sortIndex               = builder.SortIndex;
      toolTipUrl              = builder.ToolTipURL;
      encodedAttributesData   = builder.EncodedAttributesData;
    }

    /// <summary>
    /// Reads each value under the same key name that GetObjectData writes. SerializationInfo throws
    /// when a requested key is absent, so the two key lists must stay in step.
    /// </summary>
    private HierarchyNodeRawData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      id                    = info.GetInt32(          "id");
      name                  = info.GetString(         "name");
      guid                  = (System.Guid)           info.GetValue("guid",                 typeof(System.Guid));
      parentID              = info.GetInt32(          "parentID");
      contentIdentifier     = (IIdentifier)           info.GetValue("contentIdentifier",    typeof(IIdentifier));
      contentType           = (System.Type)           info.GetValue("contentType",          typeof(System.Type));
      nodeType              = (HierarchyNodeType)     info.GetValue("nodeType",             typeof(HierarchyNodeType));
      referencedNodeID      = info.GetInt32(          "referencedNodeID");
      queryDefinition       = (IQueryDefinition)      info.GetValue("queryDefinition",      typeof(IQueryDefinition));
      fkComponentTypes      = info.GetInt32(          "fkComponentTypes");
      // The stored array is cloned, so this instance does not share the array object held in the
      // serialization data.
      applicableComponentTypes = (System.Type[])      ((System.Type[])info.GetValue("applicableComponentTypes", typeof(System.Type[]))).Clone();

      baseClassDefinitionID = info.GetInt32(          "baseClassDefinitionID");
      imageName             = info.GetString(         "imageName");
      imageOpenName         = info.GetString(         "imageOpenName");
      sortIndex             = info.GetInt32(          "sortIndex");
    }

    /// <summary>
    /// The attribute demands serialization formatter permission from callers.
    /// applicableComponentTypes is written as a clone, so the serialized array is a separate object
    /// from this instance's array.
    /// </summary>
    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
    public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
    {
      info.AddValue("id",                     id);
      info.AddValue("name",                   name);
      info.AddValue("guid",                   guid);
      info.AddValue("parentID",               parentID);
      info.AddValue("contentIdentifier",      contentIdentifier);
      info.AddValue("contentType",            contentType);
      info.AddValue("nodeType",               nodeType);
      info.AddValue("queryDefinition",        queryDefinition);
      info.AddValue("applicableComponentTypes", applicableComponentTypes.Clone());
      info.AddValue("fkComponentTypes",       fkComponentTypes);

      info.AddValue("baseClassDefinitionID",  baseClassDefinitionID);
      info.AddValue("referencedNodeID",       referencedNodeID);
      info.AddValue("imageName",              imageName);
      info.AddValue("imageOpenName",          imageOpenName);
      info.AddValue("sortIndex",              sortIndex);
    }
    
    public int ParentID
    {
      get { return parentID; }
    }

    public IIdentifier ContentIdentifier
    {
      get { return contentIdentifier; }
    }
  
    public int ID
    {
      get { return id; }
    } 

    public Guid Guid 
    {
      get { return guid; }
    } 

    public string Name
    {
      get { return name; }
    }

    public Type ContentType
    {
      get { return contentType; }
    }

    public HierarchyNodeType NodeType
    {
      get { return nodeType; }
    }
    public IQueryDefinition QueryDefinition
    {
      get { return queryDefinition; }
    }
    public int fKeyComponentTypes
    {
      get { return fkComponentTypes; }
    }
    /// <summary>
    /// Returns the internal array itself, not a copy, so a caller that changes its elements changes
    /// this record.
    /// </summary>
    public System.Type[] ApplicableComponentTypes
    {
      get { return applicableComponentTypes; }
    }
    public int BaseClassDefinitionID
    {
      get { return baseClassDefinitionID; }
    }
    public int ReferencedNodeID
    {
      get { return referencedNodeID; }
    }
    public int HierarchyLevelID
    {
      get { return hierarchyLevelID; }
    }

    public string ImageName
    {
      get { return imageName; }
    }
    
    public string ImageOpenName
    {
      get { return imageOpenName; }
    }
    
    public int  SortIndex
    {
      get { return sortIndex; }
    }
    
    public string ToolTipURL
    {
          get { return toolTipUrl; }
      }

    /// <summary>
    /// Locks on this instance so that concurrent first reads parse the encoded data only once and
    /// share one Hashtable. Every later call returns that same dictionary object, so changes made
    /// through it are seen by all callers.
    /// </summary>
    public IDictionary Attributes
    {
      get 
      {
        lock(this) {
          if (attributes == null) {
            attributes = new Hashtable();
            // Fills the new table in place from encodedAttributesData; what a null or empty string
            // yields is up to AttributeDictionaryBuilder.
            AttributeDictionaryBuilder.ParseEncodedAttributesData(attributes, encodedAttributesData);
          }
          return attributes;
        }
      }
    }
    
    public string EncodedAttributesData
    {
      get { return encodedAttributesData; }
    }
  }
}

using System;
using System.Text;
using System.Windows.Forms;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.WorkspaceForms
{
  public partial class ClassValueDetails
  {
    private void ClassValueDetails_Load( object sender, System.EventArgs e )
    {
      this.ObjectTypeFld.Text = WorkspaceFormsHelper.ObjectItemTypeLookup( this.displayItem ).ToString();
      this.ObjectNameFld.Text = this.displayItem.Name;
      this.ObjectIdFld.Text = this.displayItem.ID.ToString();
      this.DescriptionFld.Text = this.classValue.ClassDefinition.Description;
      this.ClassValueInfoFld.Text = "Class Value: " + this.classValue.ClassDefinition.Name;
      UpdateItemDetails( this.displayItem );
      DisplayClassValue();
    }

    /// <summary>
    /// One node per attribute value: methods and properties through AddClassAttributeMethod,
    /// plain values as "Name (Type): 'value'", and a nested class value as a node whose children
    /// are its own attributes.
    /// </summary>
    private void AddClassAttributes( TreeNodeCollection nodes, IClassValue value )
    {
      StringBuilder sb = new StringBuilder();
      foreach ( IClassAttributeValue attributeValue in value.ClassAttributeValues )
      {
        if ( attributeValue is IClassAttributeMethod )
        {
          nodes.Add( AddClassAttributeMethod( sb, attributeValue ) );
          continue;
        }
        object attrValue = attributeValue.Value;
        TreeNode node = new TreeNode( string.Format( "{0} ({1}): '{2}'",
          attributeValue.ClassAttributeDefinition.Name,
          ( attrValue != null ) ? DataTypeName( attrValue.GetType() ) : "null",
          ( attrValue != null ) ? ( attrValue ) : ( "{null}" ) ) );
        node.Tag = attributeValue;
        if ( attrValue is IClassValue )
        {
          AddClassAttributes( node.Nodes, (IClassValue)attrValue );
        }
        nodes.Add( node );
      }
    }
  }
}

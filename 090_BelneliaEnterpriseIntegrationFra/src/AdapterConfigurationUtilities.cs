/*
 * Applies edits and button clicks from a configuration tree back onto that tree, and reads
 * standard settings out of a node's first tab into publish, subscribe, request and response
 * information objects. Below CustomConfiguration the tree has two levels: each top-level child is
 * a parent node whose first tab holds a table with one row per child, keyed by the child's name in
 * the row's first element. One child may be the "Templates" node, whose own children are
 * templates. CheckForNameChanges and CallActions both walk this shape and change a node and its
 * row together. GetStandardInfo is the shared reader that CallActions and the four Get methods use
 * for the Name, Description, Topic and Enabled values and for the clicked state of the last
 * action.
 */
using System;
using Belnelia.Enterprise.Integration.Framework.Configuration;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// All members are static and work only on the configuration objects passed in, so the class
    /// keeps no state of its own.
    /// </summary>
    class AdapterConfigurationUtilities
    {
        /// <summary>
        /// Checks to see if the parameter "name" of the child-node and the child-node's name itself
        /// match. If they do not, the child-node's name is changed and the corresponding
        /// row in the parent-node is changed as well.
        /// </summary>
        public static void CheckForNameChanges(ref ConfigurationServiceInformation svcInfo)
        {   
            // Each top-level child is treated as a parent node, and its Children array must be
            // non-null because its Length is read without a check.
            for(int i=0; i<svcInfo.CustomConfiguration.Children.Length;i++)
            {
                NodeInformation parentNode = svcInfo.CustomConfiguration.Children[i];
                for(int j=0 ;j<parentNode.Children.Length;j++)
                {
                    NodeInformation node = parentNode.Children[j];
                    // Ordinary child nodes are renamed here. The Templates node itself is never
                    // renamed; only its children are, in the branch below.
                    if (node.Name != "Templates")
                    {
                        // Every string property named Name is checked. If there are two, the
                        // second is compared against the name the first may already have set.
                        foreach (StringProperty nameParam in node.TabInfo[0].Strings)
                        {
                            if (nameParam.name == "Name")
                            {
                                if (nameParam.Value != node.Name)
                                {
                                    // The row is found by the old name, so it must be updated
                                    // before node.Name changes below. Only the first matching row
                                    // is renamed, and if none matches the node is still renamed.
                                    // Example: a node named OrderIn whose Name property reads
                                    // OrderInbound has its row OrderIn rewritten to OrderInbound,
                                    // then its own name and tab name.
                                    foreach (Row row in parentNode.TabInfo[0].Tables[0].Rows)
                                    {
                                        if (row.Elements[0] == node.Name)
                                        {
                                            row.Elements[0] = nameParam.Value; 
                                            break;
                                        }
                                    }
                                    node.Name = nameParam.Value;
                                    // The first tab's name is kept equal to the node name as well.
                                    node.TabInfo[0].Name = nameParam.Value;
                                }
                            }
                        }
                    }
                    // If it is a template node
                    else
                    {    
                        // A Templates node with no children is skipped. For templates the row
                        // table is in the Templates node's own first tab, not in the parent's.
                        if(node.Children != null)
                        {
                            foreach (NodeInformation template in node.Children)
                                foreach (StringProperty nameParam in template.TabInfo[0].Strings)
                                {
                                    if (nameParam.name == "Name")
                                    {
                                        if (nameParam.Value != template.Name)
                                        {
                                            // This is the same rename as for ordinary nodes, but
                                            // rows are looked up in the Templates node's table by
                                            // the template's old name.
                                            foreach (Row row in node.TabInfo[0].Tables[0].Rows)
                                            {
                                                if (row.Elements[0] == template.Name)
                                                {
                                                    row.Elements[0] = nameParam.Value;
                                                    break;
                                                }
                                            }
                                            template.Name = nameParam.Value;
                                            template.TabInfo[0].Name = nameParam.Value;
                                        }
                                    }
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks in each node for a button that was clicked (Button value is set to true)
        /// and then the corresponding action is executed.
        /// </summary>
        public static void CallActions(ref ConfigurationServiceInformation svcInfo)
        {
            // At most one removal or construction happens per call. Each branch returns right
            // after replacing the arrays, so the loops never go on indexing into an array they
            // just swapped out.
            for (int i = 0; i < svcInfo.CustomConfiguration.Children.Length; i++)
            {
                NodeInformation parentNode = svcInfo.CustomConfiguration.Children[i];
                for (int j = 0; j < parentNode.Children.Length; j++)
                {
                    NodeInformation node = parentNode.Children[j];
                    if (node.Name != "Templates")
                    {
                        string str1, str2, str3;
                        bool boolVal1, boolVal2;
                        // str1 receives the node's Name property and boolVal2 the Value of its
                        // last action. For nodes built by ConstructNode, that last action is the
                        // single Remove action.
                        GetStandardInfo(node.TabInfo[0], out str1, out str2, out str3, out boolVal1, out boolVal2);

                        //If the button from the node has been clicked
                        if (boolVal2 == true)
                        {
                            //Delete Node
                            parentNode.Children = ArrayManipulation<NodeInformation>.RemoveElement(parentNode.Children, j);
                            // A null row array is replaced with an empty one so the search below
                            // can read Length.
                            if(parentNode.TabInfo[0].Tables[0].Rows == null)
                                parentNode.TabInfo[0].Tables[0].Rows = new Row[0];
                            //Find and delete corresponding row from parent node table
                            for (int k = 0; k < parentNode.TabInfo[0].Tables[0].Rows.Length; k++)
                            {
                                // The row is matched by the Name property rather than by
                                // node.Name, and only the first match is removed.
                                if (parentNode.TabInfo[0].Tables[0].Rows[k].Elements[0] == str1)
                                {
                                    parentNode.TabInfo[0].Tables[0].Rows = ArrayManipulation<Row>.RemoveElement(parentNode.TabInfo[0].Tables[0].Rows, k);
                                    break;
                                }
                            }
                            return;
                        }
                    }
                    // If it is the Templates node
                    else
                    {
                        // TransitionTemplate runs on each template in turn until one reports a
                        // Construct click. Edit and Complete Edit clicks on the templates visited
                        // are therefore applied even when nothing is constructed.
                        for (int k = 0; node.Children != null && k < node.Children.Length; k++)
                        {
                            NodeInformation templateNode = node.Children[k];
                            string str1, str2, str3;
                            bool boolVal1, boolVal2;
                            GetStandardInfo(templateNode.TabInfo[0], out str1, out str2, out str3, out boolVal1, out boolVal2);

                            if (TransitionTemplate(templateNode))
                            {
                                // The new node and its row are both added with position 0. The row
                                // holds only the new node's name, which is the key the other
                                // methods match on.
                                NodeInformation newNode = ConstructNode(templateNode);
                                //Add Service and corresponding row in parent node table
                                parentNode.Children = ArrayManipulation<NodeInformation>.AddElement(parentNode.Children, newNode, 0);
                                if (parentNode.TabInfo[0].Tables[0].Rows == null)
                                    parentNode.TabInfo[0].Tables[0].Rows = new Row[0];
                                Row row = new Row();
                                row.Elements = new string[] { newNode.Name };
                                parentNode.TabInfo[0].Tables[0].Rows = ArrayManipulation<Row>.AddElement(parentNode.TabInfo[0].Tables[0].Rows, row, 0);
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Executes actions dealing with templates.
        /// </summary>
        private static bool TransitionTemplate(NodeInformation temp)
        {
            // editing records whether StopEdit or Edit was seen last, bValue holds that action's
            // clicked state, and boolVal2 holds the Construct click. Later actions overwrite
            // earlier ones.
            bool editing = false;
            bool bValue = false;
            bool boolVal2 = false;

            foreach (Belnelia.Enterprise.Integration.Framework.Configuration.Action act in temp.TabInfo[0].Actions)
            {
                if (act.name == "Edit")
                { bValue = act.Value; editing = false; }
                else if (act.name == "StopEdit")
                { bValue = act.Value; editing = true; }
                else if (act.name == "Construct") { boolVal2 = act.Value; }
            }

            // Complete Edit was clicked. Every property is made read-only again, and Edit plus an
            // enabled Construct are offered.
            if ((editing == true) && (bValue == true))      //value was Complete edit
            {
                // The action array is rebuilt rather than edited, so any other actions on the tab
                // are dropped and both new buttons start unclicked.
                temp.TabInfo[0].Actions = new Belnelia.Enterprise.Integration.Framework.Configuration.Action[2];
                temp.TabInfo[0].Actions[0] = new Belnelia.Enterprise.Integration.Framework.Configuration.Action();
                temp.TabInfo[0].Actions[0].name = "Edit";
                temp.TabInfo[0].Actions[0].display = "Edit Template";
                temp.TabInfo[0].Actions[0].index = 10;
                temp.TabInfo[0].Actions[0].indexSpecified = true;
                temp.TabInfo[0].Actions[0].@readonly = false;
                temp.TabInfo[0].Actions[0].Value = false;
                temp.TabInfo[0].Actions[1] = new Belnelia.Enterprise.Integration.Framework.Configuration.Action();
                temp.TabInfo[0].Actions[1].name = "Construct";
                temp.TabInfo[0].Actions[1].display = "Construct Service";
                temp.TabInfo[0].Actions[1].index = 11;
                temp.TabInfo[0].Actions[1].indexSpecified = true;
                temp.TabInfo[0].Actions[1].@readonly = false;
                temp.TabInfo[0].Actions[1].Value = false;

                if (temp.TabInfo[0].Strings != null)
                {
                    foreach (StringProperty str in temp.TabInfo[0].Strings)
                    {
                        str.@readonly = true;
                    }
                }
                if (temp.TabInfo[0].Numerics != null)
                {
                    foreach (NumericProperty num in temp.TabInfo[0].Numerics)
                    {
                        num.@readonly = true;
                    }
                }
                if (temp.TabInfo[0].Booleans != null)
                {
                    foreach (BooleanProperty boolVal in temp.TabInfo[0].Booleans)
                    {
                        boolVal.@readonly = true;
                    }
                }
            }
            else if ((editing == false) && (bValue == true)) //value was Edit
            {
                // Edit was clicked. Every property becomes editable, Complete Edit takes the place
                // of Edit, and Construct is shown read-only while editing lasts.
                temp.TabInfo[0].Actions = new Belnelia.Enterprise.Integration.Framework.Configuration.Action[2];
                temp.TabInfo[0].Actions[0] = new Belnelia.Enterprise.Integration.Framework.Configuration.Action();
                temp.TabInfo[0].Actions[0].name = "StopEdit";
                temp.TabInfo[0].Actions[0].display = "Complete Edit";
                temp.TabInfo[0].Actions[0].index = 10;
                temp.TabInfo[0].Actions[0].indexSpecified = true;
                temp.TabInfo[0].Actions[0].@readonly = false;
                temp.TabInfo[0].Actions[0].Value = false;
                temp.TabInfo[0].Actions[1] = new Belnelia.Enterprise.Integration.Framework.Configuration.Action();
                temp.TabInfo[0].Actions[1].name = "Construct";
                temp.TabInfo[0].Actions[1].display = "Construct Service"; ;
                temp.TabInfo[0].Actions[1].index = 11;
                temp.TabInfo[0].Actions[1].indexSpecified = true;
                temp.TabInfo[0].Actions[1].@readonly = true;
                temp.TabInfo[0].Actions[1].Value = false;

                if (temp.TabInfo[0].Strings != null)
                {
                    foreach (StringProperty str in temp.TabInfo[0].Strings)
                    {
                        str.@readonly = false;
                    }
                }
                if (temp.TabInfo[0].Numerics != null)
                {
                    foreach (NumericProperty num in temp.TabInfo[0].Numerics)
                    {
                        num.@readonly = false;
                    }
                }
                if (temp.TabInfo[0].Booleans != null)
                {
                    foreach (BooleanProperty boolVal in temp.TabInfo[0].Booleans)
                    {
                        boolVal.@readonly = false;
                    }
                }
            }
            // In both rebuilt arrays Construct sits at index 1. Its click is cleared here, so the
            // returned true is the only record of it, and the caller builds a service from this
            // template.
            if (boolVal2)
            {
                temp.TabInfo[0].Actions[1].Value = false;
            }
            return boolVal2;
        }
        
        /// <summary>
        /// Takes an existing node (typically a template) and blows out the necessary information,
        /// inserts a sucessful Remove-action on the node, and returns it.
        /// </summary>
        private static NodeInformation ConstructNode (NodeInformation tempSvc)
        {
            // All later changes go through the copy returned by CopyNode. Its properties are
            // unlocked whatever lock state the template had, and its actions are replaced.
            NodeInformation newNode = ConfigurationUtilties.CopyNode(tempSvc);

            if (newNode.TabInfo[0].Strings != null)
            {
                foreach (StringProperty str in newNode.TabInfo[0].Strings)
                {
                    str.@readonly = false;
                }
            }
            if (newNode.TabInfo[0].Numerics != null)
            {
                foreach (NumericProperty num in newNode.TabInfo[0].Numerics)
                {
                    num.@readonly = false;
                }
            }
            if (newNode.TabInfo[0].Booleans != null)
            {
                foreach (BooleanProperty boolVal in newNode.TabInfo[0].Booleans)
                {
                    boolVal.@readonly = false;
                }
            }
            // This single Remove action is what CallActions later reads as the node's clicked
            // button, because GetStandardInfo reports the last action's value.
            newNode.TabInfo[0].Actions = new Belnelia.Enterprise.Integration.Framework.Configuration.Action[1];
            newNode.TabInfo[0].Actions[0] = new Belnelia.Enterprise.Integration.Framework.Configuration.Action();
            newNode.TabInfo[0].Actions[0].name = "Remove";
            newNode.TabInfo[0].Actions[0].display = "Remove";
            newNode.TabInfo[0].Actions[0].index = 10;
            newNode.TabInfo[0].Actions[0].indexSpecified = true;
            newNode.TabInfo[0].Actions[0].@readonly = false;
            newNode.TabInfo[0].Actions[0].Value = false;

            return newNode;
        }


        /// <summary>
        /// Creates a publish info object from the data in the node.
        /// </summary>
        /// <param name="tabInfo">The node to retrieve data from</param>
        /// <returns>A publish info object</returns>
        public static PublishInformation GetPublishInformation(TabInformation tabInfo)
        {
            // The fifth value GetStandardInfo yields, the last action's clicked state, is passed
            // as the test flag.
            string name, desc, topic;
            bool enabled, test;

            // Call helper with standard parameters
            GetStandardInfo(tabInfo,out name, out desc, out topic, out enabled, out test);
            
            // Create the config info
            PublishInformation pubInfo = new PublishInformation(name, desc, topic, enabled, test);

            // Return the info
            return pubInfo;
        }

        /// <summary>
        /// Creates a subscribe info object from the data in the node.
        /// </summary>
        /// <param name="tabInfo">The node to retrieve data from</param>
        /// <returns>A subscribe info object</returns>
        public static SubscribeInformation GetSubscribeInformation(TabInformation tabInfo)
        {
            // Here the last action's clicked state from GetStandardInfo becomes the summary flag.
            string name, desc, topic;
            bool enabled, summary, guarantee;
	        // Guarantee stays false unless a Boolean named Guarantee is found. If several are
	        // found, the last one wins.
	        guarantee = false;
            int repoHours, repoDays;

            // Call helper with standard parameters
            GetStandardInfo(tabInfo,out name, out desc, out topic, out enabled, out summary);

            if (tabInfo.Booleans != null)
            {
                // Set remaining parameters
                foreach (BooleanProperty boolVal in tabInfo.Booleans)
                {
                    if (boolVal.name == "Guarantee")
                    {
                        guarantee = boolVal.Value;
                    }
                }
            }

            if (tabInfo.Numerics != null)
            {
                // Set remaining parameters
                foreach (NumericProperty num in tabInfo.Numerics)
                {
                    if (num.name == "RepoDays")
                    {
                        repoDays = num.Value;
                    }
                    else if (num.name == "RepoHours")
                    {
                        repoHours= num.Value;
                    }
                }
            }

            // Create the config info
            SubscribeInformation subInfo = new SubscribeInformation(name, desc, topic, enabled, summary, guarantee);

            // Return the info
            return subInfo;
        }

        /// <summary>
        /// Creates a request info object from the data in the node.
        /// </summary>
        /// <param name="tabInfo">The node to retrieve data from</param>
        /// <returns>A request info object</returns>
        public static RequestInformation GetRequestInformation(TabInformation tabInfo)
        {
            string name, desc, topic;
            bool enabled, summary;
            // The timeout stays 30 when no numeric property named Timeout exists. If several
            // exist, the last one wins. The last action's clicked state again becomes the summary
            // flag.
            int to = 30;

            // Call helper with standard parameters
            GetStandardInfo(tabInfo,out name, out desc, out topic, out enabled, out summary);

            if (tabInfo.Numerics != null)
            {
                // Set remaining parameters
                foreach (NumericProperty num in tabInfo.Numerics)
                {
                    if (num.name == "Timeout")
                    {
                        to = num.Value;
                    }
                }
            }
            
            // Create the config info
            RequestInformation reqInfo = new RequestInformation(name, desc, topic, enabled, summary, to);

            // Return the info
            return reqInfo;
        }

        /// <summary>
        /// Creates a response info object from the data in the node.
        /// </summary>
        /// <param name="tabInfo">The node to retrieve data from</param>
        /// <returns>A response info object</returns>
        public static ResponseInformation GetResponseInformation(TabInformation tabInfo)
        {
            // Only the five standard values are used, and the last action's clicked state becomes
            // the summary flag.
            string name, desc, topic;
            bool enabled, summary;

            // Call helper with standard parameters
            GetStandardInfo(tabInfo,out name, out desc, out topic, out enabled, out summary);

            // Create the config info
            ResponseInformation resInfo = new ResponseInformation(name, desc, topic, enabled, summary);

            // Return the info
            return resInfo;
        }
        
        /// <summary>
        /// This function returns the standard name, description, and topic
        /// variables as well as the enabled and button-clicked variables as out parameters.
        /// </summary>
        /// <param name="tabInfo">The tab info that contains the variables</param>
        /// <param name="name">The name parameter</param>
        /// <param name="description">The description paramter</param>
        /// <param name="topic">The topic paramter</param>
        /// <param name="enabled">The enabled paramter</param>
        /// <param name="buttonClicked">The button-clicked paramter</param>
        private static void GetStandardInfo(TabInformation tabInfo,out string name, out string description, out string topic, out bool enabled, out bool buttonClicked)
        {
            // All outputs start as empty strings and false, so a null array or a missing property
            // leaves the default in place rather than failing.
            name = "";
            description = "";
            topic = "";
            enabled = false;
            buttonClicked = false;

            if (tabInfo.Strings != null)
            {
                foreach (StringProperty str in tabInfo.Strings)
                {
                    // Names are matched exactly and case-sensitively, and a later property with
                    // the same name overwrites an earlier one.
                    if (str.name == "Name")
                    {
                        name = str.Value;
                    }
                    else if (str.name == "Description")
                    {
                        description = str.Value;
                    }
                    else if (str.name == "Topic")
                    {
                        topic = str.Value;
                    }
                }
            }

            if (tabInfo.Booleans != null)
            {
                foreach (BooleanProperty boolVal in tabInfo.Booleans)
                {
                    if (boolVal.name == "Enabled")
                    {
                        enabled = boolVal.Value;
                    }
                }
            }

            if (tabInfo.Actions != null)
            {
                // buttonClicked is overwritten by every action, so it ends as the Value of the
                // last action in the array, whichever button that is. An empty array leaves it
                // false.
                foreach (Belnelia.Enterprise.Integration.Framework.Configuration.Action act in tabInfo.Actions)
                {
                    buttonClicked = act.Value;
                }
            }
        }
    }
}

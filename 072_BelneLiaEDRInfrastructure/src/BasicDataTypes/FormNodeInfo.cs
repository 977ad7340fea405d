/*
 * Describes a form node by a name and key fixed in the constructor, plus settable open and
 * multiple-open flags; its string form is the name.
 */
using System;


namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class FormNodeInfo
    {
		public FormNodeInfo(string formNodeName, string formNodeKey)
		{
			FormNodeName = formNodeName;
			FormNodeKey = formNodeKey;
		}

		public string FormNodeName { get; private set; }

		public string FormNodeKey { get; private set; }

		public Boolean IsOpen { get; set; }

        public Boolean AllowMultipleOpen { get; set; }

		public override string ToString()
		{
			return FormNodeName;
		}
	}
}

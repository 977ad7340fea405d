/*
 * Holds a fixed-size array of ports for one unit op, sized through Count, which rebuilds the array
 * with fresh Port objects. Slots can later be overwritten with a neighbour's port (PutPort) or
 * reset to a new port (CreateNewPort, CreatePort). This is how UnitOp shares and splits
 * connections. Ports can be looked up by index or by port type, written to XML, and enumerated in
 * index order.
 */
namespace BelneLia.Hydraulics.Framework
{
	using System;
	using System.Xml;
	using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    using AHResources;

	[ClassInterface(ClassInterfaceType.None), Guid("4D9A3A9D-9222-4620-ABE1-D034C130BA5E")]
    public class PortCollection : IPortCollection, IPortCollectionSet
	{
		IPort[] PortArray;

        #region IPortCollection Members

		public int Count
		{
			get
			{
				// This is the array length, because GetUpperBound(0)+1 equals the element count of
				// a one-dimensional array.
				return this.PortArray.GetUpperBound(0) + 1;
			}
			// Setting Count discards every existing port, including any shared with neighbours,
			// and fills the new array with unconnected Port objects.
			set
			{
				this.SetCount(value);
			}
		}
        public void Save(string filePath)
        {
            throw new Exception(Resources.FunctionNotImplemented);
        }

        /// <summary>
        /// Writes a PortCollection element with a NumberOfPorts attribute, then lets each port
        /// write itself along with its index.
        /// </summary>
        public void SaveAsXML(XmlTextWriter tw)
        {
            int i = 0;

            tw.WriteStartElement("PortCollection");
            int nPorts = (PortArray.GetUpperBound(0)+1);
            tw.WriteAttributeString("NumberOfPorts", nPorts.ToString());
            for (i=0;i<PortArray.GetUpperBound(0)+1;i++) 
            {
                PortArray[i].PortXMLStore(tw, i); 
            }
            tw.WriteEndElement();
        }
        public void Open(string filePath)
        {
            throw new Exception(Resources.FunctionNotImplemented);
        }
        public void OpenAsXML(XmlTextReader reader)
        {
            throw new Exception(Resources.FunctionNotImplemented);
        }


		public IPort Item(int i)
		{
            if (i < this.Count)
			{
				return this.PortArray[i];
			}
			throw new Exception(Resources.IndexLargerThanCount);
		}
        /// <summary>
        /// Returns the first port in index order whose type matches, or null when none does.
        /// </summary>
        public IPort Item(PortDirectionEnum PortType)
        {
            int i;
            IPort returnValue = null;

            for (i = 0; i < this.Count; i++)
            {
                if (PortArray[i].PortType == PortType)
                {
                    returnValue = PortArray[i];
                    break;
                }
            }
            return returnValue;
        }
		#endregion

		#region IPortCollectionSet Members

        public void CreateNewPort(int i)
        {
            PortArray[i] = null;
            PortArray[i] = new Port();
        }

        /// <summary>
        /// Stores the reference, so the same port can sit in two collections at once. The backing
        /// array is created as Port[], so storing an IPort that is not a Port throws
        /// ArrayTypeMismatchException.
        /// </summary>
        public void PutPort(int I, IPort port)
        {
            if (I < Count)
            {
                PortArray[I] = port;
                return;
            }
            throw new Exception(Resources.IndexLargerThanNumPorts);
        }
		#endregion
		/// <summary>
		/// Allocates a Port[]. A count of zero gives an empty collection whose Count is 0.
		/// </summary>
		private void SetCount(int Count)
		{
			this.PortArray = new Port[Count];

			for (int i = 0; i < Count; i++)
			{
				this.PortArray[i] = new Port();
			}
		}

        internal void CreatePort(int i)
        {
            Port port = new Port();
            this.PortArray[i] = null;
            this.PortArray[i] = port;
        }

        #region IEnumerable<IPort> Members

        [ComVisible(false)]
        IEnumerator<IPort> IEnumerable<IPort>.GetEnumerator()
        {
            // Enumerates the backing array in index order.
            return ((IEnumerable<IPort>)PortArray).GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        [ComVisible(false)]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)PortArray).GetEnumerator();
        }

        #endregion
    }
}

using System;
using System.Collections;
using System.Collections.Specialized;

namespace Belnelia.ZALDETIA
{
	/// <summary>
	/// Node-by-attribute cache over an FICollection. It is exposed as a read-only, fixed-size list
	/// of numberOfNodes entries, each an ASNCachedVariable tied to this cache by node index. Edits
	/// land in valueList and in mChangeList until Update sends them.
	/// </summary>
	public class ASNCache : IList, IDisposable
	{
		/// <summary>
		/// Chooses what Update sends and whether it re-reads afterwards. Default sends only the
		/// change list. ForceValues sends every cached value. DontSendValues drops pending changes
		/// without sending them. ReapplyValues sends the accumulated master list when
		/// AccumulateChanges is on. OnlySendValues sends but skips the re-read, so the cache keeps
		/// the edited values.
		/// </summary>
		public enum UpdateMode
		{
			Default=0,
			ForceValues=1,
			DontSendValues=2,
			ReapplyValues=3,
			OnlySendValues=4
		};
		//
		// ZALDETIA Collection object
		//
		private FICollection mCollection;
		//
		// Only need to cache the number of nodes for later use
		//
		private int numberOfNodes;

		//
		// Attribute name lists
		//
		// List of all valid attribute names
		//
		private StringCollection masterAttributeList;
		//
		// List of attribute names that we are actually caching
		//
		private StringCollection activeAttributeList;

		//
		// correlates with activeAttributeList
		// contains the actual data
		// valueList[ActiveAttributeList.IndexOf(att)][nodeindex]
		//
		private Array valueList;

		//
		// Indicates if any attribute values have been changed by user
		//
		private bool mbIsDirty;
		//
		// The cached object has been set to update automatically
		//
		private bool mAutoUpdate;
		//
		// The node that will tell us to update
		//
		private IASNNode mUpdateNode;
		//
		private bool mbInited;
		//
		private bool mbConnected;
		//
		// String format is control node XML;Updates
		//
		private string mCollectionBackup;
		//
		ASNChangeList mChangeList;
		//
		ASNChangeList mMasterChangeList;
		//
		private bool mbMasterChanges;
		//
		private EventHandler dataChangedHandler;
		#region Construction/Destruction
		/// <summary>
		/// Leaves the cache connected but not initialized, so Initialize must run before any value
		/// access. numberOfNodes is fixed from the collection count here, and Update never recounts
		/// it.
		/// </summary>
		public ASNCache(IASNContainer container)
		{

			ASNContainer mc=(ASNContainer)container;
			FICollection fc=mc.Collection;
			// The cache works on this clone, and Disconnect and Dispose act on the clone only.
			mCollection=fc.Clone();
			//
			// Some Initialization (except collection...)
			// this must be done first because even though we have
			// a valid collection it was generated during an XML
			// export of the telemetry data and we need the attributes
			// but may not connect to the control server
			//
			numberOfNodes=mCollection.Count;
			masterAttributeList=new StringCollection();
			activeAttributeList=null;
			//
			mChangeList=null;
			mMasterChangeList=null;
			mbMasterChanges=false;
			//
			valueList=null;
			mbIsDirty=false;
			mAutoUpdate=false;
			mUpdateNode=null;
			//
			// Get all of the attributes in the collection
			//
			InitializeAttributeList();
			//
			mbConnected=true;
			//
			mbInited=false;
			//
			mCollectionBackup="";
		}
		//
		//
		//
		public ASNCache(string xmlString)
		{
			//
			// Some initialization
			// Like the other constructor, this must be done first
			// beacuse it is valid even if it is not connected
			//
			mCollection=null;
			// Restores a Backup string with no live collection. Values can be read and edited, but
			// the master attribute list stays empty, and Update, Attributes and node lookups throw
			// until Connect.
			numberOfNodes=0;
			masterAttributeList=new StringCollection();
			activeAttributeList=null;
			mChangeList=null;
			mMasterChangeList=null;
			mbMasterChanges=false;
			valueList=null;
			mbIsDirty=false;
			mAutoUpdate=false;
			mUpdateNode=null;
			mbConnected=false;
			mbInited=false;

			mCollectionBackup="";
			//
			// Now get the data
			//
			ReadXml(xmlString);
			// Marks the restored values usable while mbConnected is still false. Connect depends
			// on this because it ends with Update, which needs both flags.
			mbInited=true;
		}
		//
		//
		//
		~ASNCache()
		{
			Dispose(false);
		}
		//
		//
		//
		private void Dispose(bool disposing)
		{

			// Disposing the collection also marks the cache disconnected, so later Update or
			// Attributes calls throw InvalidOperationException.
			if(mCollection!=null)
			{
				((IDisposable)mCollection).Dispose();
				mCollection=null;
				mbConnected=false;
			}
			//
			if(disposing)
			{
				if(mUpdateNode!=null)
				{
					mUpdateNode.DataChanged-=new EventHandler(OnUpdateNodeChanged);
					mUpdateNode=null;
				}
				GC.SuppressFinalize(this);
			}
		}

		#endregion

		#region Private Methods
		//
		//
		//
		internal FIAttribute GetAttributeValue(string name,int index)
		{

			//
			// First find which array it is cached in
			//
			int attrindex=activeAttributeList.IndexOf(name);
			if(attrindex==-1)
				throw new ArgumentException();
			//
			if(index<0 || index >=numberOfNodes)
				throw new ArgumentOutOfRangeException();
			//
			FIAttribute [] temparray=(FIAttribute [])valueList.GetValue(attrindex);
			return temparray[index];
		}
		//
		//
		//
		internal void SetAttributeValue(string name, int index, FIAttribute val)
		{

			int attrindex=activeAttributeList.IndexOf(name);
			//
			if( attrindex==-1)
				throw new ArgumentException();
			//
			if( index<0 || index >=numberOfNodes)
				throw new ArgumentOutOfRangeException();
			//
			// Is val == null the same as val.attrType==0 (which is the empty attribute)
			//
			if(val==null)
				throw new ArgumentNullException();
			//
			FIAttribute [] temparray=(FIAttribute [])valueList.GetValue(attrindex);
			// A slot may change type only to or from Empty. An Integer slot accepts another
			// Integer or Empty, but a Real value throws.
			FIAttribute temp=temparray[index];
			//
			if ((temp.attrType != FIAttributeType.Empty)
				&& temp.attrType != val.attrType && val.attrType != FIAttributeType.Empty)
			{
				throw new InvalidCastException();
			}
			// Only a value that differs by Equals is stored and recorded, so setting the same
			// value twice leaves the change list untouched.
			bool bChanged=!(temp.Equals(val));
			//
			if(bChanged)
			{
				//
				// replace the old with the new
				//
				temparray[index]=val;
				//
				// Note the change
				//
				SetChangeItem(index,attrindex,val);
			}
		}
		//
		// Names of the attributes that are being cached
		//
		public string[] AttributeList()
		{
			// Null until SetFilter, Initialize or a restore has built the active list.
			if(activeAttributeList==null)
				return null;
			//
			int numatts=activeAttributeList.Count;
			string [] namesarray=new string[numatts];
			activeAttributeList.CopyTo(namesarray,0);
			return namesarray;
		}

		//
		// The the xml data with *control* format
		//
		private void ReadXml(string xmlString)
		{
			//
			//
			//
			System.Xml.XmlDocument xmlDoc=new System.Xml.XmlDocument();
			// No external resources are resolved while loading the backup document.
			xmlDoc.XmlResolver=null;
			//
			xmlDoc.LoadXml(xmlString);
			//
			System.Xml.XmlNode curchild,changechild;
			System.Xml.XmlNodeList curchildren, changeschildren;
			// CollectionBackup, Properties, ActiveList and Attributes must be present, or the
			// lookups below end in NullReferenceException. ActiveChangeList, MasterChangeList and
			// DirtyList are optional.
			System.Xml.XmlNode topNode=xmlDoc.SelectSingleNode("CacheBackup");
			//
			// The collection string
			//
			System.Xml.XmlNode collectionNode=topNode.SelectSingleNode("CollectionBackup");
			// Kept verbatim and handed to the FICollection constructor in Connect. Backup writes
			// it back unchanged because GetCollectionBackup only rebuilds an empty string.
			mCollectionBackup=collectionNode.OuterXml;
			//
			System.Xml.XmlNode propertyList=topNode.SelectSingleNode("Properties");
			//
			// Number of nodes
			//
			collectionNode=propertyList.SelectSingleNode("Number");
			numberOfNodes=int.Parse(collectionNode.InnerText);
			//
			// AutoUpdate flag
			//
			collectionNode=propertyList.SelectSingleNode("auto");
			string booltest=collectionNode.Attributes.GetNamedItem("v").Value;
			// Any value other than "t" reads as false.
			if(booltest=="t")
			{
					mAutoUpdate=true;
			}
			else
			{
				mAutoUpdate=false;
			}

			//
			// Master change list
			//
			collectionNode=propertyList.SelectSingleNode("master");
			// An absent master element reads as false, and then any MasterChangeList element is
			// ignored.
			if(collectionNode==null)
				booltest="f";
			else
			{
				booltest=collectionNode.Attributes.GetNamedItem("v").Value;
			}
			if(booltest=="t")
			{
				mbMasterChanges=true;
			}
			else
			{
				mbMasterChanges=false;
			}
			//
			// UpdateNode
			//
			collectionNode=propertyList.SelectSingleNode("node");
			if(collectionNode!=null)
			{
				booltest=collectionNode.InnerText;
			}
			//
			// Active changes
			//
			collectionNode=topNode.SelectSingleNode("ActiveChangeList");
			int index,numconn,len,i;
			FIAttribute tempattr;
			ASNChangeItem tempitem;
			string typetest;
			//
			if(collectionNode!=null)
			{
				// n only sizes the list, and the C children fill it. In each C, "a" is the
				// attribute index and "i" the node index, matching what Backup writes.
				booltest=collectionNode.Attributes.GetNamedItem("n").Value;
				numconn=int.Parse(booltest);
				mbIsDirty=true;
				mChangeList=new ASNChangeList(numconn);
				//
				// Now we have to add items to the list
				//
				changeschildren=collectionNode.SelectNodes("C");
				for(len=0;len<changeschildren.Count;len++)
				{
					changechild=changeschildren[len];
					booltest=changechild.Attributes.GetNamedItem("a").Value;
					numconn=int.Parse(booltest);
					booltest=changechild.Attributes.GetNamedItem("i").Value;
					index=int.Parse(booltest);
					//
					// So now we have the change index and the attribute index
					// and now for the FIAttribute
					//
					curchild=changechild.SelectSingleNode("a");
					typetest=curchild.Attributes.GetNamedItem("t").Value;
					// Type codes are 0 empty, 1 integer, 2 real and 3 string. Any other code
					// yields an empty attribute.
					if(typetest=="0")
					{
						//
						// empty
						//
						tempattr=new FIAttribute();
					}
					else if(typetest=="1")
					{
						i=int.Parse(curchild.InnerText);
						tempattr=new FIAttribute(i);
					}
					else if(typetest=="2")
					{
						double d=ParseReal(curchild.InnerText);
						tempattr=new FIAttribute(d);
					}
					else if(typetest=="3")
					{
						string tstr=curchild.InnerText;
						tempattr=new FIAttribute(tstr);
					}
					else
					{
						tempattr=new FIAttribute();
					}
					//
					// Update that ChangeItem
					//
					tempitem=new ASNChangeItem(index,numconn,tempattr);
					mChangeList.Add(tempitem);
				}
			}
			//
			// Master Change List
			//
			if(mbMasterChanges)
			{
				collectionNode=topNode.SelectSingleNode("MasterChangeList");
				if(collectionNode!=null)
				{
					booltest=collectionNode.Attributes.GetNamedItem("n").Value;
					int numberOfChanges=int.Parse(booltest);
					//
					mMasterChangeList=new ASNChangeList(numberOfChanges);
					//
					// Now we have to add items to the list
					//
					changeschildren=collectionNode.SelectNodes("C");
					for(len=0;len<changeschildren.Count;len++)
					{
						changechild=changeschildren[len];
						booltest=changechild.Attributes.GetNamedItem("a").Value;
						int attrindex=int.Parse(booltest);
						booltest=changechild.Attributes.GetNamedItem("i").Value;
						int theIndex=int.Parse(booltest);
						//
						// So now we have the change index and the attribute index
						// and now for the FIAttribute
						//
						curchild=changechild.SelectSingleNode("a");
						typetest=curchild.Attributes.GetNamedItem("t").Value;
						if(typetest=="0")
						{
							//
							// empty
							//
							tempattr=new FIAttribute();
						}
						else if(typetest=="1")
						{
							i=int.Parse(curchild.InnerText);
							tempattr=new FIAttribute(i);
						}
						else if(typetest=="2")
						{
							double d=ParseReal(curchild.InnerText);
							tempattr=new FIAttribute(d);
						}
						else if(typetest=="3")
						{
							string tstr=curchild.InnerText;
							tempattr=new FIAttribute(tstr);
						}
						else
						{
							tempattr=new FIAttribute();
						}
						//
						// Update that ChangeItem
						//
						tempitem=new ASNChangeItem(theIndex,attrindex,tempattr);
						mMasterChangeList.Add(tempitem);
					}
				}
			}
			//
			// Now for the attribute names
			//
			collectionNode=topNode.SelectSingleNode("ActiveList");
			// Names are split on commas, mirroring the join in Backup.
			string namelist=collectionNode.InnerText;
			char[] separator=new char[]{','};
			string [] names=namelist.Split(separator);
			activeAttributeList=new StringCollection();
			for(index=0;index<names.Length;index++)
			{
				activeAttributeList.Add(names[index]);
			}
			//
			// Now we have to get the actual values
			//
			valueList=Array.CreateInstance(typeof(FIAttribute []),activeAttributeList.Count);
			//
			// These will be the direct children of "Attributes"
			//
			curchildren=topNode.SelectSingleNode("Attributes").SelectNodes("node");
			// Each node element's id gives the attribute slot, and its "a" children are taken in
			// node order, so the first is node 0. A child with an unknown type code keeps the
			// default from CreateArray. With zero nodes the loop is skipped and every row of
			// valueList stays null.
			for(index=0;index<activeAttributeList.Count && numberOfNodes>0;index++)
			{
				curchild=curchildren.Item(index);
				numconn=int.Parse(curchild.Attributes.GetNamedItem("id").Value);
				FIAttribute[] attributes=FIAttribute.CreateArray(numberOfNodes);
				changeschildren=curchild.SelectNodes("a");
				for(i=0;i<changeschildren.Count;i++)
				{
					changechild=changeschildren.Item(i);
					typetest=changechild.Attributes.GetNamedItem("t").Value;
					if(typetest=="0")
					{
						attributes[i]=new FIAttribute();
					}
					else if(typetest=="1")
					{
						len=int.Parse(changechild.InnerText);
						attributes[i]=new FIAttribute(len);
					}
					else if(typetest=="2")
					{
						double d=ParseReal(changechild.InnerText);
						attributes[i]=new FIAttribute(d);
					}
					else if(typetest=="3")
					{
						string tstr=changechild.InnerText;
						attributes[i]=new FIAttribute(tstr);
					}
				}
				valueList.SetValue(attributes,numconn);
			}
			//
			// Now for the dirty flag--the "DirtyList" is the old
			// format--the newer changes go into the ChangeList...
			//
			collectionNode=topNode.SelectSingleNode("DirtyList");
			// DirtyList sets the dirty flag and makes sure a change list exists. With 2 names and
			// 10 nodes its capacity is 20.
			if(collectionNode!=null)
			{
				mbIsDirty=true;
				//
				// Now for the attribute names
				//
				string tempstr=collectionNode.InnerText;
				separator=new char[]{','};
				names=tempstr.Split(separator);
				//
				// We have to initialize the ChangeList...
				//
				if(mChangeList==null)
				{
					//
					// Arbitrary...
					//
					mChangeList=new ASNChangeList(names.Length*numberOfNodes);
				}
				//
				for(index=0;index<names.Length;index++)
				{
					//
					// Get the index
					//
					int ind=activeAttributeList.IndexOf(names[index]);
					//
					// Get the attribute values
					//
					Array toarray=(Array)valueList.GetValue(ind);
					for(i=0;i<numberOfNodes;i++)
					{
						ASNChangeItem itemx=new ASNChangeItem(i,ind,(FIAttribute)toarray.GetValue(i));
						mChangeList.Add(itemx);
					}
				}
			}
		}
		//
		// Reals are written with the invariant culture; a backup written under a comma culture
		// before that still reads with the current culture.
		//
		private static double ParseReal(string text)
		{
			double d;
			if(double.TryParse(text,System.Globalization.NumberStyles.Float,System.Globalization.CultureInfo.InvariantCulture,out d))
				return d;
			return double.Parse(text);
		}
		//
		//
		//
		private int IndexOfNode(ASNNode node)
		{
			// Node lookup goes through the live collection, so it needs a connection.
			if(!mbConnected)
				throw new InvalidOperationException();
			//
			FIIterator iter=node.Iterator;
			int index=mCollection.IndexOf(iter);
			iter.Delete();
			return index;
		}
		//
		// Sets the mCollectionBackup string
		//
		private void GetCollectionBackup()
		{

			// Computed once. While the string is non-empty the collection is not asked again, so a
			// restored or earlier backup string is reused.
			if(mCollectionBackup=="")
			{
				if(!mbConnected)
					throw new InvalidOperationException();
				//
				string a=mCollection.Backup();
				//
				// strip out the "\n"
				//
				mCollectionBackup=a.Replace("\n","");

				//
				// strip off the header...
				//
				if(mCollectionBackup.IndexOf("<?")>-1)
				{
					// We don't want to chop the entire tag because
					// we want the encoding information
					//
					int endheader=mCollectionBackup.IndexOf("?>");
					// Drops everything up to and including the first "?>". Backup embeds this text
					// inside CacheBackup, and an XML declaration may only open a document.
					mCollectionBackup=mCollectionBackup.Substring(endheader+2);
				}
				//
			}

		}
		//
		//
		// If set to UpdateOnDataChanged then we need to do this
		// and we need to set the AutoUpdate flag....
		// also notify user?
		//
		private void OnUpdateNodeChanged(object sender, EventArgs e)
		{

			// Events from the update node are ignored while AutoUpdate is off, even though the
			// handler stays attached.
			if(mAutoUpdate)
			{
				//
				// Update the values
				//
				Update();
				//
				// Notify user(if they care)
				//
				if(dataChangedHandler!=null)
				{
					// Subscribers get the same EventArgs, and only after the cache holds the
					// re-read values.
					dataChangedHandler(this,e);
				}
			}
		}

		#endregion

		#region Public Methods
		//
		//
		//
		public void SetFilter(int numatts, string [] attlist)
		{
			//
			//
			//
			if(numatts<1)
				throw new ArgumentOutOfRangeException();
			//
			if(attlist==null)
				throw new ArgumentNullException();
			//
			if(attlist.Length!=numatts)
				throw new ArgumentException();
			//
			// All is well...
			//
			activeAttributeList=new StringCollection();
			// numatts must be at least 1 and equal the array length. Every name must be non-null,
			// non-empty, present in the master list and not repeated.
			string tempstring;
			for(int index=0;index<numatts;index++)
			{
				if(attlist[index]==null)
					throw new ArgumentException();
				tempstring=attlist[index];
				//
				// is it empty?
				//
				if(tempstring == "")
					throw new ArgumentException();
				//
				if(masterAttributeList.Contains(tempstring))
				{
					if(!activeAttributeList.Contains(tempstring))
					{
						activeAttributeList.Add(tempstring);
					}
					else
						throw new ArgumentException();
				}
				else
					throw new ArgumentException();
			}
		}
		//
		// Gets all of the data...
		//
		public void Initialize()
		{
			//
			//
			//
			if(!mbConnected)
				throw new InvalidOperationException();
			//
			// Set attribute list to master list if user
			// didn't set it via SetFilter
			//
			int index;
			// Without a filter, every master attribute is cached.
			if(activeAttributeList==null)
			{
				activeAttributeList=new StringCollection();
				for(index=0;index<masterAttributeList.Count;index++)
				{
					activeAttributeList.Add(masterAttributeList[index]);
				}
			}
			//
			// Declare the array of arrays
			//
			int numattributes=activeAttributeList.Count;
			// valueList is rebuilt from scratch. With zero attributes or zero nodes its rows stay
			// null, yet the cache still becomes initialized.
			valueList=Array.CreateInstance(typeof(FIAttribute []),numattributes);
			//
			// ok, so now we have to get all of the attribute values
			// 
			int size=numattributes * numberOfNodes;
			//
			// Not even worried about this case
			//
			if(size>0)
			{
				// GetAttributes fills one flat array attribute by attribute, so slot
				// i*numberOfNodes+j is attribute i at node j. With 3 attributes and 4 nodes, size
				// is 12 and attribute 1 at node 2 is arr[6].
				FIAttribute[] arr=FIAttribute.CreateArray(size);
				//
				string [] namesarray=new string[numattributes];
				for(index=0;index<numattributes;index++)
				{
					namesarray[index]=activeAttributeList[index];
				}
				//
				mCollection.GetAttributes(numattributes,namesarray,size,ref arr);
				int totalindex=0;
				//
				for(int i=0;i<numattributes;i++)
				{
					FIAttribute[] rowarr=FIAttribute.CreateArray(numberOfNodes);
					//
					for(int j=0;j<numberOfNodes;j++)
					{
						rowarr[j]=arr[totalindex];
						totalindex++;
					}
					//
					valueList.SetValue(rowarr,i);
				}
			}
			//
			mbInited=true;
		}
		//
		// NULL is not allowed...
		//
		public void SetUpdateNode(IASNNode node)
		{
			//
			// Get rid of existing event
			//
			if(mUpdateNode!=null)
			{
				// Detaches from the previous node first, so replacing it never leaves two
				// subscriptions. Removal works with a fresh delegate because delegates compare by
				// target and method.
				mUpdateNode.DataChanged-=new EventHandler(OnUpdateNodeChanged);
			}
			//
			//
			//
			if(node==null)
			{
				// A null node turns automatic updates off.
				mAutoUpdate=false;
				//
				mUpdateNode=null;
			}
			else
			{
				mUpdateNode=node;
				// Setting a node turns AutoUpdate on. The AutoUpdate property can still switch it
				// off while the subscription stays.
				mAutoUpdate=true;
				mUpdateNode.DataChanged+=new EventHandler(OnUpdateNodeChanged);
			}
		}
		//
		//
		//
		public void Update()
		{
			//
			// Default is not to send
			//
			Update(UpdateMode.Default);
		}
		//
		//
		//
		public void Update(UpdateMode mode)
		{
			//
			//
			//
			if(mbInited==false || mbConnected==false)
				throw new InvalidOperationException();
			//
			// Reacquire with the backup command...
			// APC needs this for some reason...
			//
			mCollection.Reacquire();
			int numactiveatts=activeAttributeList.Count;
			//
			// Send all attribute values in the valueList array
			//
			string nodename;
			// ForceValues writes every cached value and then clears the dirty flag, so the sparse
			// send below runs only for ReapplyValues.
			if(mode==UpdateMode.ForceValues)
			{
				for(int index=0;index<numactiveatts;index++)
				{
					nodename=activeAttributeList[index];
					FIAttribute[] array=(FIAttribute[])valueList.GetValue(index);
					mCollection.SetAttribute(nodename,array);
				}
				//
				// copy active change list to master change list if
				// that is being used
				//
				if(mbMasterChanges)
				{
					if(mMasterChangeList==null)
					{
						// The active list object itself becomes the master list. Clearing
						// mChangeList afterwards only drops the reference.
						mMasterChangeList=mChangeList;
					}
					else
					{
						if(mChangeList!=null)
							mMasterChangeList.Merge(mChangeList);
					}

				}
				//
				mChangeList=null;
				mbIsDirty=false;
			}
			//
			// Use members of activeChangeList array to set parameters...
			//
			if(mode==UpdateMode.ReapplyValues || mbIsDirty == true)
			{
				//
				// This default case works now because we are
				// using the sparse array rep
				//
				if(mode!=UpdateMode.DontSendValues)
				{
					//
					// Use the MasterChangeList...
					//
					ASNChangeList tempList=null;
					// With accumulation on, pending changes are first folded into the master list,
					// and then the whole master list is sent. Every change since accumulation
					// began is written again.
					if(mode==UpdateMode.ReapplyValues && mbMasterChanges)
					{
						if(mMasterChangeList==null)
							mMasterChangeList=new ASNChangeList();
						//
						if(mbIsDirty)
							mMasterChangeList.Merge(mChangeList);
						tempList=mMasterChangeList;
						//
						mChangeList=null;
					}
					else
						tempList=mChangeList;
					//
					//
					int numberOfChanges=(tempList==null)?0:tempList.Count;
					//
					int [] 
						indexArray=new int[numberOfChanges];
					string[] 
						attribNameArray=new string[numberOfChanges];
					FIAttribute[]
						valueArray=new FIAttribute[numberOfChanges];
					int i;
					{
						ASNChangeItem item;
						for(i=0;i<numberOfChanges;i++)
						{
							item=tempList.GetByIndex(i);
							// Change items store the attribute by position, so they only make
							// sense against the active attribute list they were recorded with.
							nodename=(string)activeAttributeList[item.AttributeIndex];
							//
							indexArray[i]=item.Index;
							attribNameArray[i]=nodename;
							valueArray[i]=item.Value;
						}
					}
					//
					// So now we have all of the values, and what they are named...
					//
					if(tempList!=null)
						mCollection.SetSpecificAttributes(numberOfChanges,attribNameArray,indexArray,valueArray);
				}
				//
				// copy active change list to master change list if
				// that is being used
				//
				if(mbMasterChanges)
				{
					// Also reached for DontSendValues. Pending changes are kept in the master list
					// when accumulating, then dropped from the active list without being sent.
					if(mMasterChangeList==null)
					{
						mMasterChangeList=mChangeList;
					}
					else
					{
						if(mChangeList!=null)
							mMasterChangeList.Merge(mChangeList);
					}
				}
				mChangeList=null;
				//
				mbIsDirty=false;
			}
			//
			// Re-acquire all attributes
			//
			if(mode!=UpdateMode.OnlySendValues)
			{
				//
				// Declare the array of arrays
				//
				valueList=Array.CreateInstance(typeof(FIAttribute []),numactiveatts);
				//
				// ok, so now we have to get all of the attribute values
				// 
				//
				for(int i=0;i<numactiveatts && numberOfNodes>0;i++)
				{
					// Each row is re-read from the server, replacing the cached values, local
					// edits included.
					nodename=activeAttributeList[i];
					FIAttribute[] arr=FIAttribute.CreateArray(numberOfNodes);
					//
					mCollection.GetAttribute(nodename,ref arr);
					valueList.SetValue(arr,i);
				}
			}

		}
		//
		//
		//
		public void Connect(IASNNode topNode)
		{
			//
			// The UpdateNode, will AutoUpdate etc
			// have been saved by mCollectionBackup
			//
			Connect(topNode,UpdateMode.Default);
		}
		//
		//
		//
		public void Connect(IASNNode topNode,UpdateMode mode)
		{
			//
			//
			//
			ASNNode node=(ASNNode)topNode;
			// Rebuilds the collection from mCollectionBackup under the given top node, so that
			// string must come from ReadXml or an earlier Disconnect. The closing Update throws
			// unless the cache was initialized.
			mCollection=new FICollection(node.Iterator,mCollectionBackup);
			//
			// Have to do this AFTER we've connected to the collection
			//
			InitializeAttributeList();
			//
			mbConnected=true;
			//
			Update(mode);
		}
		//
		//
		//
		public void Disconnect()
		{
			//
			//
			//   
			GetCollectionBackup();
			// The backup string is taken before disposal because building it needs the live
			// collection. A second Disconnect throws only if that string is still empty.
			if(mbConnected)
			{
				((IDisposable)mCollection).Dispose();
				mCollection=null;
				mbConnected=false;
			}
		}
		#endregion

		#region Properties

		public System.Array Attributes
		{
			get
			{
				// The master list is filled only from a live collection, so this requires a
				// connection.
				if(!mbConnected)
					throw new InvalidOperationException();
				//
				int numatts=masterAttributeList.Count;
				string [] namesarray=new string[numatts];
				masterAttributeList.CopyTo(namesarray,0);
				return namesarray;
			}
		}
		//
		// 
		//
		public bool AutoUpdate
		{
			get{return mAutoUpdate;}
			set{mAutoUpdate=value;}
		}

		//
		// Determines if the changelist is reset on each update()
		//
		public bool AccumulateChanges
		{
			get{return mbMasterChanges;}
			set
			{
				// Turning accumulation off discards the master list, and turning it back on starts
				// from empty.
				mbMasterChanges=value;
				//
				if(!mbMasterChanges)
				{
					mMasterChangeList=null;
				}
			}
		}
		//
		//
		//
		private void InitializeAttributeList()
		{
			// Clears first so that reconnecting does not duplicate names. Each name is taken from
			// a returned attribute's stval.
			int numatts=mCollection.AttributeCount;
			FIAttribute[] fiarray=FIAttribute.CreateArray(numatts);
			mCollection.AttributeList(ref fiarray);
			//
			masterAttributeList.Clear();
			//
			for(int i=0;i<numatts;i++)
			{
				string name=fiarray[i].stval;
				masterAttributeList.Add(name);
			}
		}
		//
		//
		//
		public TypeCode GetAttributeType(int index, string attrname)
		{
			if(!mbInited)
				throw new InvalidOperationException();
			//
			if(index<0 || index >= numberOfNodes)
				throw new ArgumentOutOfRangeException();
			//
			int attrindex=activeAttributeList.IndexOf(attrname);
			if(attrindex==-1)
				throw new ArgumentOutOfRangeException();
			//
			FIAttribute [] temparray=(FIAttribute [])valueList.GetValue(attrindex);
			FIAttribute attr=temparray[index];
			//
			switch(attr.attrType)
			{
				case FIAttributeType.Empty:
					return TypeCode.Empty;
				case FIAttributeType.Integer:
					return TypeCode.Int32;
				case FIAttributeType.Real:
					return TypeCode.Double;
				case FIAttributeType.String:
					return TypeCode.String;
				// Stream values are reported as strings.
				case FIAttributeType.Stream:
					return TypeCode.String;
			}
			return TypeCode.Empty;
		}
		//
		// GetCachedValueInNode
		// CacheGetNodeAttributeValue
		//
		public object GetAttributeValue(int index, string attrname)
		{
			if(!mbInited)
				throw new InvalidOperationException();
			//
			if(index<0 || index>=numberOfNodes)
				throw new ArgumentOutOfRangeException();
			//
			int attrindex=activeAttributeList.IndexOf(attrname);
			if(attrindex==-1)
				throw new ArgumentOutOfRangeException();
			//
			FIAttribute [] temparray=(FIAttribute [])valueList.GetValue(attrindex);
			FIAttribute attr=temparray[index];
			//
			switch(attr.attrType)
			{
				case FIAttributeType.Empty:
					return null;
				case FIAttributeType.Integer:
					return  (int)attr;
				case FIAttributeType.Real:
					return (double)attr;
				case FIAttributeType.String:
					return (string)attr;
				// A Stream value is returned as a string.
				case FIAttributeType.Stream:
					return (string)attr;
			}
			return null;

		}
		//
		// GetAllCachedValue
		// CacheGetStreamByName
		//
		public System.Array GetAttribute(string attrname)
		{
			if(!mbInited)
				throw new InvalidOperationException();
			//
			int attrindex=activeAttributeList.IndexOf(attrname);
			if(attrindex==-1)
				throw new ArgumentOutOfRangeException();
			//
			FIAttribute [] temparray=(FIAttribute [])valueList.GetValue(attrindex);
			//
			Array outarray=Array.CreateInstance(typeof(object),numberOfNodes);
			//
			for(int i=0;i<numberOfNodes;i++)
			{
				FIAttributeType itype=temparray[i].attrType;
				//
				//
				//
				if(itype==FIAttributeType.Integer)
				{
					int j=temparray[i].ival;
					//
					outarray.SetValue(j,i);
				}
				else if(itype==FIAttributeType.Real)
				{
					double j=temparray[i].rval;

					outarray.SetValue(j,i);
				}
				else if(itype==FIAttributeType.String)
				{
					string j=temparray[i].stval;
					outarray.SetValue(j,i);
				}
				else
				{
					// Empty and Stream entries both come out as null here. GetAttributeValue, by
					// contrast, returns a Stream as a string.
					outarray.SetValue(null,i);
				}
			}
			return outarray;
		}
		//
		// Return true if a change was made
		//
		public bool SetAttributeValue(int index, string attrname, object value)
		{
			if(!mbInited)
				throw new InvalidOperationException();
			//
			if(index<0 || index>=numberOfNodes)
				throw new ArgumentOutOfRangeException();
			//
			int attrindex=activeAttributeList.IndexOf(attrname);
			if(attrindex==-1)
				throw new ArgumentOutOfRangeException();
			//

			FIAttribute [] temparray=(FIAttribute [])valueList.GetValue(attrindex);
			FIAttribute temp=temparray[index];
			//
			//
			//
			bool changemade=false;

			// A null value empties the slot, and an already empty slot counts as no change.
			if(value==null)
			{
				//
				// do we need to do anything?
				//
				if(temp.attrType != FIAttributeType.Empty)
				{
					temp.SetNull();
					changemade=true;
					//
					// record the change
					//
					SetChangeItem(index,attrindex,temp);
				}
			}
			else
			{
				// A typed slot keeps its type. Convert throws FormatException,
				// InvalidCastException or OverflowException when the value cannot be represented,
				// for example "abc" or 3000000000 into an Integer slot.
				switch(temp.attrType)
				{
					case FIAttributeType.Integer:
						int convert=Convert.ToInt32(value);
						if(convert != temp.ival)
						{
							temp.ival=convert;
							changemade=true;
							//
							// record the change
							//
							SetChangeItem(index,attrindex,temp);
						}
						//else do nothing
						break;
					case FIAttributeType.Real:
						double dconvert=Convert.ToDouble(value);
						if(dconvert != temp.rval)
						{
							temp.rval=dconvert;
							changemade=true;
							//
							// record the change
							//
							SetChangeItem(index,attrindex,temp);
						}
						//else do nothing
						break;
					case FIAttributeType.String:
					case FIAttributeType.Stream:
						string sconvert=Convert.ToString(value);
						if(sconvert != temp.stval)
						{
							temp.stval=sconvert;
							changemade=true;
							//
							// record the change
							//
							SetChangeItem(index,attrindex,temp);
						}
						//else do nothing
						break;
					case FIAttributeType.Empty:
					default:
						//
						// We'll make a best effort and go through the different
						// possibilities
						//
						System.IConvertible ic=value as IConvertible;
						if(ic!=null)
						{
							//
							// In any case we try to put the most informative
							// value into the attribute
							//
							switch(ic.GetTypeCode())
							{
								case TypeCode.Char:
								case TypeCode.SByte:
								case TypeCode.Byte:
								case TypeCode.Int16:
								case TypeCode.UInt16:
								case TypeCode.Int32:
								case TypeCode.UInt32:
								case TypeCode.Int64:
								case TypeCode.UInt64:
									temp.ival=ic.ToInt32(System.Globalization.CultureInfo.CurrentCulture);
									changemade=true;
									//
									// record the change
									//
									SetChangeItem(index,attrindex,temp);
									break;
								case TypeCode.Single:
								case TypeCode.Double:
								case TypeCode.Decimal:
									temp.rval=ic.ToDouble(System.Globalization.CultureInfo.CurrentCulture);
									changemade=true;
									//
									// record the change
									//
									SetChangeItem(index,attrindex,temp);
									break;
								case TypeCode.String:
									temp.stval=ic.ToString(System.Globalization.CultureInfo.CurrentCulture);
									changemade=true;
									//
									// record the change
									//
									SetChangeItem(index,attrindex,temp);
									break;
								// Other convertible types, such as bool or DateTime, empty the
								// slot and are recorded as a change even though it was already
								// empty.
								default:
									//
									// Set it to Empty
									//
									temp.SetNull();
									changemade=true;
									//
									// record the change
									//
									SetChangeItem(index,attrindex,temp);
									break;
							}
						}
						else
						{
							if(temp.attrType != FIAttributeType.Empty)
							{
								temp.SetNull();
								changemade=true;
								//
								// record the change
								//
								SetChangeItem(index,attrindex,temp);
							}
						}
						break;
				}
			}

			return changemade;
		}
		//
		// This function returns the attribute name if there is a problem...
		//
		public string SetAttribute(string attrname, System.Array values)
		{
			if(!mbInited)
				throw new InvalidOperationException();
			//
			int arraylen=values.Length;
			// values must hold exactly one entry per node.
			if(arraylen!=numberOfNodes)
				throw new ArgumentOutOfRangeException();
			//
			int attrindex=activeAttributeList.IndexOf(attrname);
			if(attrindex==-1)
				throw new ArgumentOutOfRangeException();
			//
			FIAttribute [] array=(FIAttribute [])valueList.GetValue(attrindex);
			//
			for(int index=0;index<arraylen;index++)
			{
				// The first pass only validates, so a mismatch anywhere throws before any slot is
				// changed. Types must match exactly: a long for an Integer slot or a float for a
				// Real slot throws.
				FIAttributeType attrtype=array[index].attrType;
				//
				object newvalue=values.GetValue(index);
				if(newvalue!=null)
				{
					Type newtype=values.GetValue(index).GetType();
					//
					// Make sure that this is the attribute type
					//
					if(attrtype==FIAttributeType.Integer)
					{
						if(newtype!=typeof(int))
							throw new InvalidCastException();
					}
					else if(attrtype==FIAttributeType.Real)
					{
						if(newtype!=typeof(double))
							throw new InvalidCastException();
					}
					else if(attrtype==FIAttributeType.String)
					{
						//
						// Hmm...what about streams? It will throw a cast exeption...
						//
						if(newtype!=typeof(string))
							throw new InvalidCastException();
					}
				}
			}
			//
			// Now that we know that all is well we can set the values
			//
			for(int index=0;index<arraylen;index++)
			{
				// The second pass writes and records only values that differ. Stream and Empty
				// slots ignore non-null values, and null empties any non-empty slot.
				FIAttributeType attrtype=array[index].attrType;
				object newvalue=values.GetValue(index);
				if(newvalue!=null)
				{
					if(attrtype==FIAttributeType.Integer)
					{
						int convertedvalue=(int)newvalue;
						if(array[index].ival != convertedvalue)
						{
							//
							// record the change
							//
							array[index]=(FIAttribute)convertedvalue;
							SetChangeItem(index,attrindex,array[index]);
						}
					}
					else if(attrtype==FIAttributeType.Real)
					{
						double convertedvalue=(double)newvalue;
						if(array[index].rval != convertedvalue)
						{
							//
							// record the change
							//
							array[index]=(FIAttribute)(double)convertedvalue;
							SetChangeItem(index,attrindex,array[index]);
						}
					}
					else if(attrtype==FIAttributeType.String)
					{
						string convertedvalue=(string)newvalue;
						if(array[index].stval != convertedvalue)
						{
							//
							// record the change
							//
							array[index]=(FIAttribute)convertedvalue;
							SetChangeItem(index,attrindex,array[index]);
						}
					}
					else
					{
						//
						// Don't convert
						//
					}
				}
				else if(attrtype!=FIAttributeType.Empty)
				{
					array[index].SetNull();
					//
					// record the change
					//
					SetChangeItem(index,attrindex,array[index]);
				}
			}
			return "";
		}
		//
		// Returns an xml string of the object state
		//
		public string Backup()
		{

			//
			// It's going to be a patchwork formatted as follows:
			//  <?xml version="1.0" ?>
			//  <CacheBackup>
			//  // First, the actual CollectionBackup string
			//  <FICollection>
			//  </FICollection>
			// ActiveAttributeList
			//  <ActiveList>
			//  </ActiveList>
			// Attributes
			//  <Attributes>
			//  </Attributes>
			//
			// Now for the internal state
			//
			//  <DirtyList>
			//  </DirtyList>
			//
			// Miscellaneous properites
			//
			//  <Properties>
			//  </Properties>
			//
			// End
			//
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			// ReadXml finds each section by element name. The embedded collection backup carries
			// no declaration of its own.
			sb.Append("<?xml version=\"1.0\" ?><CacheBackup>");
			//
			// Collection
			//
			GetCollectionBackup();
			sb.Append(mCollectionBackup);
			//
			//
			//
			// Active List
			//
			sb.Append("<ActiveList>");
			int index;
			for(index=0;index<activeAttributeList.Count;index++)
			{
				sb.Append(activeAttributeList[index]+",");
			}
			// Removes the comma after the last name, so three names give "a,b,c".
			sb.Remove(sb.Length-1,1);
			sb.Append("</ActiveList>");
			//
			// Attribute array...
			//
			sb.Append("<Attributes>");
			for(index=0;index < activeAttributeList.Count;index++)
			{
				// id is the attribute index ReadXml uses to place the row, and the "a" children
				// follow node order.
				sb.Append("<node id=\""+index+"\">");
				//
				FIAttribute [] testarray=(FIAttribute [])valueList.GetValue(index);
				//
				for(int i=0;i<numberOfNodes;i++)
				{
					sb.Append(testarray[i].toXml());
				}
				//
				sb.Append("</node>");
			}
			sb.Append("</Attributes>");

			//
			//
			// <ChangeList n="1">
			// <C i="0" a="1"><a t="1">45</a></C>
			//
			if(mbIsDirty)
			{
				// mChangeList is non-null whenever mbIsDirty is set. SetChangeItem, ReadXml and
				// Update keep the two together.
				int numberOfIndexs=mChangeList.Count;
				sb.Append("<ActiveChangeList n=\""+numberOfIndexs+"\">");
				for(index=0;index<numberOfIndexs;index++)
				{

					ASNChangeItem item=mChangeList[index];
					
					int nodeIndex=item.Index;
					int attrIndex=item.AttributeIndex;
					FIAttribute val=item.Value;

					sb.Append("<C i=\""+nodeIndex+"\" a=\""+attrIndex+"\">");
					sb.Append(val.toXml());
					sb.Append("</C>");
			
				}
				sb.Append("</ActiveChangeList>");
			}
			// Written only while accumulating, matching ReadXml, which ignores it otherwise.
			if(mbMasterChanges && mMasterChangeList!=null)
			{
				int numberOfIndexs=mMasterChangeList.Count;
				sb.Append("<MasterChangeList n=\""+numberOfIndexs+"\">");
				for(index=0;index<numberOfIndexs;index++)
				{

					ASNChangeItem item=mMasterChangeList[index];
					
					int nodeIndex=item.Index;
					int attrIndex=item.AttributeIndex;
					FIAttribute val=item.Value;

					sb.Append("<C i=\""+nodeIndex+"\" a=\""+attrIndex+"\">");
					sb.Append(val.toXml());
					sb.Append("</C>");
			
				}
				sb.Append("</MasterChangeList>");
			}

			//
			// Properties
			//
			sb.Append("<Properties>");
			sb.Append("<Number>"+numberOfNodes+"</Number>");
			if(mAutoUpdate)
				sb.Append("<auto v=\"t\"/>");
			else
				sb.Append("<auto v=\"f\"/>");
			if(mbMasterChanges)
				sb.Append("<master v=\"t\"/>");
			else
				sb.Append("<master v=\"f\"/>");

			if(mUpdateNode!=null)
				sb.Append("<node></node>");
			//
			//
			//
			sb.Append("</Properties>");
			//
			//
			// close out
			//
			sb.Append("</CacheBackup>");
			return sb.ToString();
		}
		//
		//
		//
		public IASNNode TopNode()
		{
			// Needs a live collection, because mCollection is null while disconnected.
			FIIterator i=mCollection.GetTop();
			ASNNode node=new ASNNode(i);
			i.Delete();
			return node;
		}
		//
		// sets the value...
		//
		private void SetChangeItem(int index, int attrIndex, FIAttribute val)
		{
			//
			// Create a new dummy object
			//
			ASNChangeItem atest=new ASNChangeItem(index,attrIndex,val);
			//
			// It's here
			// Search the active list for this item.
			// If it's not in there we can add it...
			//
			if(mbIsDirty==true)
			{
				//
				// Search ChangeList...
				//
				int where=mChangeList.IndexOf(atest);
				//
				// Add it...
				//
				if(where==-1)
				{
					mChangeList.Add(atest);
				}
				//
				// It's here...Gotta modify things...
				//
				else
				{
					// A repeated edit of a matching entry replaces its stored value instead of
					// adding a second entry.
					atest=mChangeList[where];
					atest.Value=val;
				}

			}
			else
			{
				//
				// Start a new ChangeList...
				//
				mbIsDirty=true;
				// The first edit after an Update creates the change list, so mbIsDirty and
				// mChangeList become set together.
				mChangeList=new ASNChangeList();
				mChangeList.Add(atest);
			}
		}
		//
		//
		//
		public void RemoveFromChangeList(int index, string attrname)
		{

			//
			// Assume this is a user call
			//
			if(mMasterChangeList==null)
				return;
			//
			// Search for this
			//
			int attrindex=activeAttributeList.IndexOf(attrname);

			// Only the master list is searched, and without one the call returns before any name
			// check. The probe carries an empty value only so the item can be built.
			if(attrindex==-1)
				throw new ArgumentException();
			//
			if(index<0 || index>=numberOfNodes)
				throw new ArgumentOutOfRangeException();
			//
			FIAttribute tempattr=new FIAttribute();
			ASNChangeItem atest=new ASNChangeItem(index,attrindex,tempattr);
			//
			mMasterChangeList.Remove(atest);

		}
		//
		public event EventHandler DataChanged
		{
			// Synchronized accessors lock the instance while changing the handler list.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add{dataChangedHandler+=value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove{dataChangedHandler-=value;}
		}
		//
		// Read-only access to the Active change list
		//
		public ASNChangeList ActiveChangeList
		{
			get
			{
				// Callers get a read-only wrapper, and null means no changes are pending.
				if(mChangeList==null)
					return null;
				//
				return ASNChangeList.ReadOnly(mChangeList);
			}
		}
		//
		// Read-only access to the Master change list
		//
		public ASNChangeList MasterChangeList
		{
			get
			{
				if(mMasterChangeList==null)
					return null;
				//
				return ASNChangeList.ReadOnly(mMasterChangeList);
			}
		}
		#endregion

		#region IList Implementation
		public bool IsReadOnly
		{
			get{ return true;}
		}

		/// <summary>
		/// Each read creates a new ASNCachedVariable bound to this cache and node index.
		/// </summary>
		public object this[int index]
		{
			get
			{
				if(!mbInited)
					throw new InvalidOperationException();
				//
				if(index<0 || index>=numberOfNodes)
					throw new ArgumentOutOfRangeException();
				//
				ASNCachedVariable var=new ASNCachedVariable(this,index);
				return var;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		public void Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		public void Remove(object value)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Only the exact types ASNNode and ASNCachedVariable are accepted, and others throw
		/// InvalidCastException. A null value throws NullReferenceException from GetType. An
		/// ASNNode lookup needs a connection.
		/// </summary>
		public bool Contains(object value)
		{
			//
			// Since HDB (well, this class really) gives out values one at a time,
			// users are more likely to want to know if the cache "owns" that
			// value instead of whether or not certain values exist.
			//
			if(value.GetType()==typeof(ASNNode))
			{
				int index=IndexOfNode((ASNNode)value);
				if(index==-1)
					return false;
				//
				return true;
			}
			else if(value.GetType()==typeof(ASNCachedVariable))
			{
				ASNCachedVariable var=(ASNCachedVariable)value;
				if(var.IsParent(this))
				{
					int index=var.Index;
					if(index>-1 && index < numberOfNodes)
					{
						return true;
					}
				}
				return false;
			}
			throw new InvalidCastException();
		}

		public void Clear()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Same type rules as Contains. A variable belongs here only if this cache is its parent
		/// and its index is in range.
		/// </summary>
		public int IndexOf(object value)
		{
			if(value.GetType()==typeof(ASNNode))
			{
				return IndexOfNode((ASNNode)value);
			}
			else if(value.GetType()==typeof(ASNCachedVariable))
			{
				ASNCachedVariable var=(ASNCachedVariable)value;
				if(var.IsParent(this))
				{
					int index=var.Index;
					if(index>-1 && index < numberOfNodes)
					{
						return index;
					}
				}
				return -1;
			}
			throw new InvalidCastException();
		}

		public int Add(Object value)
		{
			throw new NotSupportedException();
		}

		public bool IsFixedSize
		{
			get{ return true;}
		}
    #endregion

		#region ICollection Implementation
		public bool IsSynchronized
		{
			get{ return false;}
		}

		public int Count
		{
			get{ return numberOfNodes;}
		}
		//
		// CacheGetAllNodes
		//
		public void CopyTo(Array array, int index)
		{
			if(array==null)
			{
				throw new ArgumentNullException();
			}
			if(array.Rank!=1)
			{
				throw new ArgumentException();
			}
			if(index<0)
			{
				throw new ArgumentOutOfRangeException();
			}
			// The target needs room from index onward. With 5 nodes and index 3, the array must
			// hold at least 8 elements.
			int totallength=numberOfNodes+index;
			if(totallength>array.Length)
			{
				throw new ArgumentException();
			}
			Type arraytype=array.GetType();
			if(arraytype!=typeof(ASNCachedVariable []) &&
			   arraytype!=typeof(System.Collections.IDictionary[]))
			{
				//
				// We could define our own dictionary here which is probably
				// not "safe" for multiple reasons...
				//
				throw new InvalidCastException();
			}
			//
			int j=index;
			//
			for(int i=0;i<numberOfNodes;i++)
			{
				array.SetValue(new ASNCachedVariable(this,i),j);
				j++;
			}
		}

		public object SyncRoot
		{
			get{ return this;}
		}
		#endregion

		#region IEnumerable Implementation
		/// <summary>
		/// Enumeration needs initialized values.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			if(!mbInited)
				throw new InvalidOperationException();
			//
			ASNCacheEnumerator enumerator=new ASNCacheEnumerator(this);
			return enumerator;
		}
		#endregion

		#region IDisposable Implementation
		void IDisposable.Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}

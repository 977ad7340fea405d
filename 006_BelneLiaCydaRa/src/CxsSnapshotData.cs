using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa {

	/// <summary>
	///   <para>Retrieves data from snapshots by snapshot ID and attribute.</para>
	///
	/// </summary>
	[Serializable]
	public class CxsSnapshotData {

		// Sorted by first key
		/// <summary>
		/// The _Attributes
		/// </summary>
		private List<string> _Attributes;

		// Sorted by first key
		/// <summary>
		/// The _SnapshotIds
		/// </summary>
		private List<string> _SnapshotIds;

		// SnapshotId -> (Attribute -> Value)
		/// <summary>
		/// The _SnapshotData
		/// </summary>
		private Dictionary<string, Dictionary<string, object>> _SnapshotData;

		/// <summary>
		/// Initializes a new instance of the <see cref="CxsSnapshotData"/> class.
		/// </summary>
		public CxsSnapshotData() {
			_Attributes = new List<string>();
			_SnapshotIds = new List<string>();
			_SnapshotData = new Dictionary<string, Dictionary<string, object>>();
		}

		/// <summary>
		///   <para>Gets list of available snapshot attributes.</para>
		/// </summary>
		///
		/// <value>
		/// The Attributes property is a list of all attributes in the snapshot dataset.
		/// The <see cref="ReadOnlyCollection{T}"/> contains a list of attribute names as strings.
		/// </value>
		/// <example>
		/// <para>The following sample code illustrates using the snapshot data collection engine object to collect snapshot data.
		/// Assuming an instance of the data collection engine has been set up to collect
		/// data for the snapshots 20071340 and 20071343 for each node in EO.Feedpack1.Heat_In.6100_VLE.R-1.Feed 1,
		/// </para>
		///
		/// <code><![CDATA[
		/// Dim engine As New CxsSnapshotDataCollectionEngine("CxsDoc1")
		/// 
		/// Dim snapshotNames(2) As String
		/// snapshotNames(0) = "20071340"
		/// snapshotNames(1) = "20071343"
		/// Dim snapshotAttributes(3) As Object
		/// snapshotAttributes(0) = "Value"
		/// snapshotAttributes(1) = "FullName"
		/// snapshotAttributes(2) = "Uncertainty"
		/// Dim CalcPath As [String] = "EO.Feedpack1.Heat_In.6100_VLE.R-1.Feed 1"
		/// engine.SnapshotNames = snapshotNames
		/// engine.SnapshotAttributes = snapshotAttributes
		/// engine.SearchPath = CalcPath
		/// engine.BeginStoreData
		/// engine.ResumeStoreData
		/// 
		/// For Each snapshotName In engine.Data.SnapshotIds
		/// 
		///    System.Console.WriteLine("Snapshot: '{0}'", snapshotName)
		///    For Each snapshotAttribute In engine.Data.Attributes
		///       System.Console.WriteLine("'{0}': {1}", snapshotAttribute.ToString(), engine.Data.GetSnapshotAttribute(snapshotName, snapshotAttribute.ToString()))
		///    Next snapshotAttribute
		///    System.Console.WriteLine("")
		/// Next snapshotName
		/// ]]></code>
		///
		/// <code><![CDATA[
		/// CxsSnapshotDataCollectionEngine engine = new CxsSnapshotDataCollectionEngine("CxsDoc1");
		/// 
		/// string[] snapshotNames = new string[2] { "20061650", "20061718" };
		/// object[] snapshotAttributes = new string[3] { "Value", "FullName", "Uncertainty" };
		/// String CalcPath = "EO.Feedpack1.Heat_In.6100_VLE.R-1.Feed 1";
		///
		/// engine.SnapshotNames = snapshotNames;
		/// engine.SnapshotAttributes = snapshotAttributes;
		/// engine.SearchPath = CalcPath;
		/// engine.BeginStoreData();
		/// engine.ResumeStoreData();
		/// 
		/// foreach (string snapshotName in engine.Data.SnapshotIds)
		/// {
		///   System.Console.WriteLine("Snapshot: '{0}'", snapshotName);
		///   foreach (string snapshotAttribute in engine.Data.Attributes)
		///   {
		///     System.Console.WriteLine("'{0}': {1}", snapshotAttribute, engine.Data.GetSnapshotAttribute(snapshotName, snapshotAttribute));
		///   }
		///   System.Console.WriteLine("");
		/// }
		/// ]]></code>
		/// </example>
		///
		public ReadOnlyCollection<string> Attributes {
			// A new wrapper is made on each call over the live list, so it reflects later stores.
			get { return new ReadOnlyCollection<string>(_Attributes); }
		}

		/// <summary>
		///   <para>Gets a list of available SnapshotIds in the collected data.</para>
		/// </summary>
		///
		/// <value>
		/// Read-only. The SnapshotIds property is a list of all snapshot IDs in the collected data.
		/// It returns a collection of snapshot names from the snapshot data collection engine object.
		/// </value>
		/// The following sample code illustrates using the snapshot data collection engine to collect snapshot data.
		/// Assuming an instance of the data collection engine has been set up to collect data for
		/// snapshots 20071340 and 20071343 for each node in the path EO.Feedpack1.Heat_In.6100_VLE.R-1.Feed 1,
		/// The <see cref="CxsSnapshotData.GetSnapshotAttribute"/> message is sent
		/// to the data collection engine. The displayed query result then shows
		/// the value, full name, and uncertainty attributes of each node.
		/// <code><![CDATA[
		/// Dim engine As New CxsSnapshotDataCollectionEngine("CxsDoc1")
		/// 
		/// Dim snapshotNames(2) As String
		/// snapshotNames(0) = "20071340"
		/// snapshotNames(1) = "20071343"
		/// Dim snapshotAttributes(3) As Object
		/// snapshotAttributes(0) = "Value"
		/// snapshotAttributes(1) = "FullName"
		/// snapshotAttributes(2) = "Uncertainty"
		/// Dim CalcPath As [String] = "EO.Feedpack1.Heat_In.6100_VLE.R-1.Feed 1"
		/// engine.SnapshotNames = snapshotNames
		/// engine.SnapshotAttributes = snapshotAttributes
		/// engine.SearchPath = CalcPath
		/// engine.BeginStoreData
		/// engine.ResumeStoreData
		/// 
		/// For Each snapshotName In engine.Data.SnapshotIds
		/// 
		///    System.Console.WriteLine("Snapshot: '{0}'", snapshotName)
		///    For Each snapshotAttribute In engine.Data.Attributes
		///       System.Console.WriteLine("'{0}': {1}", snapshotAttribute.ToString(), engine.Data.GetSnapshotAttribute(snapshotName, snapshotAttribute.ToString()))
		///    Next snapshotAttribute
		///    System.Console.WriteLine("")
		/// Next snapshotName
		/// ]]></code>
		///
		/// <code><![CDATA[
		/// CxsSnapshotDataCollectionEngine engine = new CxsSnapshotDataCollectionEngine("CxsDoc1");
		/// 
		/// string[] snapshotNames = new string[2] { "20061650", "20061718" };
		/// object[] snapshotAttributes = new string[3] { "Value", "FullName", "Uncertainty" };
		/// String CalcPath = "EO.Feedpack1.Heat_In.6100_VLE.R-1.Feed 1";
		///
		/// engine.SnapshotNames = snapshotNames;
		/// engine.SnapshotAttributes = snapshotAttributes;
		/// engine.SearchPath = CalcPath;
		/// engine.BeginStoreData();
		/// engine.ResumeStoreData();
		/// 
		/// foreach (string snapshotName in engine.Data.SnapshotIds)
		/// {
		///   System.Console.WriteLine("Snapshot: '{0}'", snapshotName);
		///   foreach (string snapshotAttribute in engine.Data.Attributes)
		///   {
		///     System.Console.WriteLine("'{0}': {1}", snapshotAttribute, engine.Data.GetSnapshotAttribute(snapshotName, snapshotAttribute));
		///   }
		///   System.Console.WriteLine("");
		/// }
		/// ]]></code>
		public ReadOnlyCollection<string> SnapshotIds {
			// A new wrapper is made on each call over the live sorted list.
			get { return new ReadOnlyCollection<string>(_SnapshotIds); }
		}

		/// <summary>
		/// Get a collected attribute value from a snapshot.
		/// </summary>
		/// <param name="snapshotId">Snapshot ID of the snapshot providing the attribute value.</param>
		/// <param name="attribute">Attribute to retrieve for the value.</param>
		/// <returns>The snapshot attribute value.</returns>
		/// <remarks>
		/// <para>Retrieve the value (or "Null" if there is no collected value for that snapshot and attribute). The SnapshotIds and Attributes properties contain the list of valid snapshot IDs and attributes for the dataset.
		/// The attribute must correspond to one of the strings contained in the Attributes property.
		/// For example, if the data were collected in the CxsSnapshotCollectionEngine with SnapshotAttributes of "Value" and "Uncertainty",
		/// then those would be returned in the Attributes property and be valid arguments for the attribute parameter.
		/// The SnapshotId must be among those returned in the SnapshotIds parameter.
		/// </para>
		/// </remarks>
		public object GetSnapshotAttribute(string snapshotId, string attribute) {
			object result = null;

			Dictionary<string, object> attributeData;   // Attribute -> Value
			// An unknown snapshot also returns null, indistinguishable from a stored null.
			if (_SnapshotData.TryGetValue(snapshotId, out attributeData)) {

				// Note: this will return null not only if attribute is not found
				// but if the value stored for that attribute was null
				attributeData.TryGetValue(attribute, out result);
			}

			return result;
		}

		/// <summary>
		/// Store a value for a snapshot/attribute combination.
		/// </summary>
		/// <param name="snapshotId">Snapshot ID of the snapshot providing the attribute value.</param>
		/// <param name="attribute">Attribute to store.</param>
		/// <param name="value">Value of the attribute to store.</param>
		internal void StoreSnapshotAttribute(string snapshotId, string attribute, object value) {

			Dictionary<string, object> attributeData;   // Attribute -> Value
			// The first value stored for a snapshot creates its dictionary and registers its ID.
			if (!_SnapshotData.TryGetValue(snapshotId, out attributeData)) {
				attributeData = new Dictionary<string, object>();
				_SnapshotData[snapshotId] = attributeData;

				// The ID list is kept sorted by the default comparer for BinarySearch. A
				// dictionary miss here means the ID is not yet listed.
				int index = _SnapshotIds.BinarySearch(snapshotId);
				if (index < 0) {
					_SnapshotIds.Insert(~index, snapshotId);
				}
			}

			// Attributes are one list shared by all snapshots, so a snapshot lacking a listed
			// attribute returns null for it.
			int index2 = _Attributes.BinarySearch(attribute);
			if (index2 < 0) {
				_Attributes.Insert(~index2, attribute);
			}

			// Storing again for the same snapshot and attribute replaces the earlier value.
			attributeData[attribute] = value;
		}
	}
}

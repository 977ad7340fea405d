using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelneLia.CydaRa.WcfServices;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Holds a batch of requests plus two sorted lists, one of distinct paths and one of distinct
    /// attributes. Every request's Path and Attribute is the same string instance stored in those
    /// lists. Several lookups compare by reference, so that sharing is what makes them work. A
    /// string that is equal but separately allocated is treated as a different path or attribute.
    /// </summary>
    [Serializable]
    public class CxsBatchRequestData
    {
        /// <summary>
        /// Initializes an empty instance of the <see cref="CxsBatchRequestData"/> class.
        /// </summary>
        public CxsBatchRequestData()
        {
            // Every constructor must create all three lists and the base path. The insert and
            // remove methods dereference them without null checks.
            _CommonBasePath = string.Empty;
            _Requests = new List<CxsBatchRequest>();
            _SortedPaths = new List<string>();
            _SortedAttributes = new List<string>();
        }

        /// <summary>
        /// Initializes an instance of the <see cref="CxsBatchRequestData"/> class.
        /// </summary>
        /// <param name="requests">An array of <see cref="CxsBatchRequest"/> objects.</param>
        /// <seealso cref="AddRequest"/>
        public CxsBatchRequestData(params CxsBatchRequest[] requests)
        {
            _CommonBasePath = string.Empty;
            _Requests = new List<CxsBatchRequest>();
            _SortedPaths = new List<string>();
            _SortedAttributes = new List<string>();
            // AddRequests ignores a null array, so this constructor then yields an empty instance.
            AddRequests(requests);
        }

        /// <summary>
        /// Initializes an instance of the <see cref="CxsBatchRequestData"/> class.
        /// </summary>
        /// <param name="requests">An array of <see cref="CxsBatchRequest"/> objects.</param>
        /// <seealso cref="AddRequest"/>
        public CxsBatchRequestData(IEnumerable<CxsBatchRequest> requests)
        {
            _CommonBasePath = string.Empty;
            _Requests = new List<CxsBatchRequest>();
            _SortedPaths = new List<string>();
            _SortedAttributes = new List<string>();
            // Each request goes through AddRequest, so empty paths become "Top" and empty
            // attributes become "value". The strings are also swapped for their stored instances.
            AddRequests(requests);
        }

        /// <summary>
        /// Creates a new <see cref="CxsBatchRequestData"/> object containing
        /// copies of member data.
        /// </summary>
        /// <returns>A new <see cref="CxsBatchRequestData"/> object.</returns>
        public CxsBatchRequestData Clone()
        {
            // The lists are new, but the path and attribute strings inside them are the same
            // instances as in this object. The copied requests still point at those same
            // instances, so reference lookups keep working in the clone. The cached read-only
            // wrappers are not copied; the clone builds its own on first use.
            var data = new CxsBatchRequestData();
            data._CommonBasePath = this._CommonBasePath;
            data._Requests = new List<CxsBatchRequest>(_Requests);
            data._SortedPaths = new List<string>(_SortedPaths);
            data._SortedAttributes = new List<string>(_SortedAttributes);
            return data;
        }

        /// <summary>
        /// Clears all request data from this instance.
        /// </summary>
        public void Clear()
        {
            // The cached read-only wrappers wrap these same list objects, so after clearing they
            // show the emptied lists rather than stale data.
            _CommonBasePath = string.Empty;
            _Requests.Clear();
            _SortedPaths.Clear();
            _SortedAttributes.Clear();
        }

        // Adding, inserting, updating and removing methods
        /// <summary>
        /// Adds a new request for a value.
        /// </summary>
        /// <param name="request">A <see cref="CxsBatchRequest"/> object specifying what to request.
        /// The <see cref="CxsBatchRequest.Value"/> property of this object is ignored.
        /// </param>
        public void AddRequest(CxsBatchRequest request)
        {
            // Passing Count as the index always appends, so the range check in InsertRequest
            // always succeeds.
            InsertRequest(_Requests.Count, request);
        }

        /// <summary>
        /// Adds a new request for a value without specifying units.
        /// </summary>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        public void AddRequest(string path, string attribute)
        {
            AddTaggedRequest(path, attribute, null, null, null);
        }

        /// <summary>
        /// Adds a new request for a value.
        /// </summary>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        public void AddRequest(string path, string attribute, string units)
        {
            AddTaggedRequest(path, attribute, units, null, null);
        }

        /// <summary>
        /// Adds a new request for a value.
        /// </summary>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        public void AddRequest(string path, string attribute, string units, object value)
        {
            AddTaggedRequest(path, attribute, units, value, null);
        }

        /// <summary>
        /// Adds a new request for a value without specifying units.
        /// </summary>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void AddTaggedRequest(string path, string attribute, object tag)
        {
            AddTaggedRequest(path, attribute, null, tag);
        }

        /// <summary>
        /// Adds a new request for a value.
        /// </summary>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void AddTaggedRequest(string path, string attribute, string units, object tag)
        {
            AddTaggedRequest(path, attribute, units, null, tag);
        }

        /// <summary>
        /// Adds a new request for a value.
        /// </summary>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        /// <param name="tag">A user-defined object.</param>
        public void AddTaggedRequest(string path, string attribute, string units, object value, object tag)
        {
            // Goes through InsertTaggedRequest and InsertRequest, so the "Top" and "value"
            // defaults and string sharing apply here too.
            InsertTaggedRequest(_Requests.Count, path, attribute, units, value, tag);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        public void AddRequest(int canonicalPathIndex, string attribute)
        {
            AddTaggedRequest(canonicalPathIndex, attribute, null, null, null);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        public void AddRequest(int canonicalPathIndex, string attribute, string units)
        {
            AddTaggedRequest(canonicalPathIndex, attribute, units, null, null);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        public void AddRequest(int canonicalPathIndex, string attribute, string units, object value)
        {
            AddTaggedRequest(canonicalPathIndex, attribute, units, value, null);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void AddTaggedRequest(int canonicalPathIndex, string attribute, object tag)
        {
            AddTaggedRequest(canonicalPathIndex, attribute, null, null, tag);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void AddTaggedRequest(int canonicalPathIndex, string attribute, string units, object tag)
        {
            AddTaggedRequest(canonicalPathIndex, attribute, units, null, tag);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        /// <param name="tag">A user-defined object.</param>
        public void AddTaggedRequest(int canonicalPathIndex, string attribute, string units, object value, object tag)
        {
            // Here the path comes from the stored list by index. Only the attribute string is
            // looked up and shared.
            InsertTaggedRequest(_Requests.Count, canonicalPathIndex, attribute, units, value, tag);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path and attribute.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        public void AddRequest(int canonicalPathIndex, int canonicalAttributeIndex)
        {
            AddTaggedRequest(canonicalPathIndex, canonicalAttributeIndex, null, null, null);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path and attribute.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        public void AddRequest(int canonicalPathIndex, int canonicalAttributeIndex, string units)
        {
            AddTaggedRequest(canonicalPathIndex, canonicalAttributeIndex, units, null, null);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path and attribute.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        public void AddRequest(int canonicalPathIndex, int canonicalAttributeIndex, string units, object value)
        {
            AddTaggedRequest(canonicalPathIndex, canonicalAttributeIndex, units, value, null);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path and attribute.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="tag">A user-defined object.</param>
        public void AddTaggedRequest(int canonicalPathIndex, int canonicalAttributeIndex, object tag)
        {
            AddTaggedRequest(canonicalPathIndex, canonicalAttributeIndex, null, null, tag);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path and attribute.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void AddTaggedRequest(int canonicalPathIndex, int canonicalAttributeIndex, string units, object tag)
        {
            AddTaggedRequest(canonicalPathIndex, canonicalAttributeIndex, units, null, tag);
        }

        /// <summary>
        /// Adds a new request for a value by its canonical path and attribute.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        /// <param name="tag">A user-defined object.</param>
        public void AddTaggedRequest(int canonicalPathIndex, int canonicalAttributeIndex, string units, object value, object tag)
        {
            // Both strings come straight from the stored lists by index, so nothing new is added
            // to either list.
            InsertTaggedRequest(_Requests.Count, canonicalPathIndex, canonicalAttributeIndex, units, value, tag);
        }

        /// <summary>
        /// Adds multiple requests at the end of the existing collection.
        /// </summary>
        /// <param name="requests">The new <see cref="CxsBatchRequest"/> objects to add.</param>
        public void AddRequests(CxsBatchRequest[] requests)
        {
            // A null array is ignored rather than rejected. A null element would be a default
            // request, which InsertRequest gives the defaults "Top" and "value".
            if (requests == null)
            {
                return;
            }
            for (int i = 0; i < requests.Length; ++i)
            {
                AddRequest(requests[i]);
            }
        }

        /// <summary>
        /// Adds multiple requests at the end of the existing collection.
        /// </summary>
        /// <param name="requests">The new <see cref="CxsBatchRequest"/> objects to add.</param>
        public void AddRequests(IEnumerable<CxsBatchRequest> requests)
        {
            if (requests == null)
            {
                return;
            }
            foreach (var request in requests)
            {
                AddRequest(request);
            }
        }

        /// <summary>
        /// Adds multiple requests at the end of the existing collection.
        /// Each Path in the <c>paths</c> list is requested for every Attribute in the
        /// <c>attributes</c> list using the units specified.
        /// There can be duplicate paths and attributes in the lists.
        /// The lists must be in consistent sorted order if the <see cref="CxsBatchRequestData.GetCanonicalPathIndex"/> and
        /// <see cref="CxsBatchRequestData.GetCanonicalAttributeIndex"/> queries are used later to speed up adding
        /// more requests on the same paths and attributes.
        /// </summary>
        /// <param name="paths">A list of paths to request; should contain no null strings and not be null.</param>
        /// <param name="units">An array of unit name strings parallel to the <c>paths</c> array.</param>
        /// <param name="attributes">A list of attributes to add against each path; should contain no null strings and not be null.</param>
        public void AddRequests(string[] paths, string[] units, string[] attributes)
        {
            // Unlike InsertRequest, this path applies no "Top" or "value" defaults. It assumes
            // non-null entries. units is not checked and must have at least paths.Length entries,
            // or indexing it throws.
            if (paths == null || attributes == null)
            {
                return;
            }
            for (int iPath = 0; iPath < paths.Length; ++iPath)
            {
                // Each path is looked up once per outer iteration. The shared instance is then
                // reused for every attribute of that path.
                string path = AddRequestPath(paths[iPath]);
                for (int iAttrib = 0; iAttrib < attributes.Length; ++iAttrib)
                {
                    // Attributes are looked up again for each path. The first call adds any new
                    // ones; later calls only find the existing instance.
                    string attribute = AddRequestAttribute(attributes[iAttrib]);
                    _Requests.Add(new CxsBatchRequest(path, attribute, units[iPath]));
                }
            }
        }

        /// <summary>
        /// Inserts a new request before the specified index.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="request">A <see cref="CxsBatchRequest"/> object specifying what to request.
        /// The <see cref="CxsBatchRequest.Value"/> property of this object is ignored.
        /// </param>
        public void InsertRequest(int index, CxsBatchRequest request)
        {
            // index may equal Count, which means append. Anything above that throws before any
            // list is changed.
            if (index < 0 || index > _Requests.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            // Defaults are applied before the lookup, so null never reaches BinarySearch or the
            // stored lists. Example: (null, "") is stored as ("Top", "value").
            if (string.IsNullOrEmpty(request.Path))
            {
                request.Path = "Top";
            }
            if (string.IsNullOrEmpty(request.Attribute))
            {
                request.Attribute = "value";
            }
            // The incoming strings are replaced by their stored instances. This keeps the
            // invariant that reference comparison in RemoveRequestAt and GetValue depends on.
            request.Path = AddRequestPath(request.Path);
            request.Attribute = AddRequestAttribute(request.Attribute);
            _Requests.Insert(index, request);
        }

        /// <summary>
        /// Inserts a new request before the specified index.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        public void InsertRequest(int index, string path, string attribute)
        {
            InsertTaggedRequest(index, path, attribute, null, null, null);
        }

        /// <summary>
        /// Inserts a new request before the specified index.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        public void InsertRequest(int index, string path, string attribute, string units)
        {
            InsertTaggedRequest(index, path, attribute, units, null, null);
        }

        /// <summary>
        /// Inserts a new request before the specified index.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        public void InsertRequest(int index, string path, string attribute, string units, object value)
        {
            InsertTaggedRequest(index, path, attribute, units, value, null);
        }

        /// <summary>
        /// Inserts a new request before the specified index.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void InsertTaggedRequest(int index, string path, string attribute, object tag)
        {
            InsertTaggedRequest(index, path, attribute, null, null, tag);
        }

        /// <summary>
        /// Inserts a new request before the specified index.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void InsertTaggedRequest(int index, string path, string attribute, string units, object tag)
        {
            InsertTaggedRequest(index, path, attribute, units, null, tag);
        }

        /// <summary>
        /// Inserts a new request before the specified index.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="path">The path of the Cases |||| object for which data is requested.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        /// <param name="tag">A user-defined object.</param>
        public void InsertTaggedRequest(int index, string path, string attribute, string units, object value, object tag)
        {
            // Any value passed in here is kept. The defaults and string sharing are applied by
            // InsertRequest.
            var request = new CxsBatchRequest(path, attribute, units, value);
            request.Tag = tag;
            InsertRequest(index, request);
        }

        /// <summary>
        /// Inserts a new request by its canonical path before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        public void InsertRequest(int index, int canonicalPathIndex, string attribute)
        {
            InsertRequest(index, canonicalPathIndex, attribute, null, null);
        }

        /// <summary>
        /// Inserts a new request by its canonical path before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        public void InsertRequest(int index, int canonicalPathIndex, string attribute, string units)
        {
            InsertRequest(index, canonicalPathIndex, attribute, units, null);
        }

        /// <summary>
        /// Inserts a new request by its canonical path before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        private void InsertRequest(int index, int canonicalPathIndex, string attribute, string units, object value)
        {
            InsertTaggedRequest(index, canonicalPathIndex, attribute, units, value, null);
        }

        /// <summary>
        /// Inserts a new request by its canonical path before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void InsertTaggedRequest(int index, int canonicalPathIndex, string attribute, object tag)
        {
            InsertTaggedRequest(index, canonicalPathIndex, attribute, null, null, tag);
        }

        /// <summary>
        /// Inserts a new request by its canonical path before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void InsertTaggedRequest(int index, int canonicalPathIndex, string attribute, string units, object tag)
        {
            InsertTaggedRequest(index, canonicalPathIndex, attribute, units, null, tag);
        }

        /// <summary>
        /// Inserts a new request by its canonical path before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="attribute">The attribute of data requested. If this value is <c>null</c>
        /// or an empty string, the default value of "value" is used.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        /// <param name="tag">A user-defined object.</param>
        private void InsertTaggedRequest(int index, int canonicalPathIndex, string attribute, string units, object value, object tag)
        {
            // Both indices are checked before anything changes, so a bad index throws with the
            // object left as it was.
            if (index < 0 || index > _Requests.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            
            // The index refers to the current sorted path list. Adding a new path earlier in sort
            // order shifts later indices by one, so an index obtained before that addition can
            // point to the wrong path.
            if (canonicalPathIndex < 0 || canonicalPathIndex >= _SortedPaths.Count)
            {
                throw new ArgumentOutOfRangeException("canonicalPathIndex");
            }

            string path = _SortedPaths[canonicalPathIndex];
            // The attribute can still be new, so it is defaulted and looked up just like in the
            // string-path overloads.
            if (string.IsNullOrEmpty(attribute))
            {
                attribute = "value";
            }
            attribute = AddRequestAttribute(attribute);
            
            var request = new CxsBatchRequest(path, attribute, units, value);
            request.Tag = tag;
            _Requests.Insert(index, request);
        }

        /// <summary>
        /// Inserts a new request by its canonical path and attribute before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        public void InsertRequest(int index, int canonicalPathIndex, int canonicalAttributeIndex)
        {
            InsertRequest(index, canonicalPathIndex, canonicalAttributeIndex, null, null);
        }

        /// <summary>
        /// Inserts a new request by its canonical path and attribute before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        public void InsertRequest(int index, int canonicalPathIndex, int canonicalAttributeIndex, string units)
        {
            InsertRequest(index, canonicalPathIndex, canonicalAttributeIndex, units, null);
        }

        /// <summary>
        /// Inserts a new request by its canonical path and attribute before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        public void InsertRequest(int index, int canonicalPathIndex, int canonicalAttributeIndex, string units, object value)
        {
            InsertTaggedRequest(index, canonicalPathIndex, canonicalAttributeIndex, units, value, null);
        }

        /// <summary>
        /// Inserts a new request by its canonical path and attribute before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="tag">A user-defined object.</param>
        public void InsertTaggedRequest(int index, int canonicalPathIndex, int canonicalAttributeIndex, object tag)
        {
            InsertTaggedRequest(index, canonicalPathIndex, canonicalAttributeIndex, null, null, tag);
        }

        /// <summary>
        /// Inserts a new request by its canonical path and attribute before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="tag">A user-defined object.</param>
        public void InsertTaggedRequest(int index, int canonicalPathIndex, int canonicalAttributeIndex, string units, object tag)
        {
            InsertTaggedRequest(index, canonicalPathIndex, canonicalAttributeIndex, units, null, tag);
        }

        /// <summary>
        /// Inserts a new request by its canonical path and attribute before the specified index.
        /// The canonical path is a path that makes up a part of this request object's state.
        /// It is retrieved from calls such as <see cref="GetRequestValues"/>.
        /// Canonical paths are rarely needed, but can be used in cases where large numbers of
        /// requests are required and path string copying and storage need to be minimized.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        /// <param name="canonicalPathIndex">The index of a canonical path retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="canonicalAttributeIndex">The index of a canonical attribute retrieved from the <see cref="CxsBatchRequestData"/> object.</param>
        /// <param name="units">The name of the units in which the data is to be reported.
        /// If the name of the units is not recognized, default units are used.
        /// You can call <see cref="CxsProtocol.GetUnits"/> to obtain the <c>Units</c>
        /// enumeration; the names of the units are the same as the <c>DisplayName</c>
        /// attributes of the enumeration members. If the value is <c>null</c> or an empty
        /// string, the default units are used.</param>
        /// <param name="value">The new value to write if this request is part of a batch set operation,
        /// or the updated value after a batch get operation.</param>
        /// <param name="tag">A user-defined object.</param>
        public void InsertTaggedRequest(int index, int canonicalPathIndex, int canonicalAttributeIndex, string units, object value, object tag)
        {
            // All three indices are validated first, so a failure leaves the object unchanged.
            if (index < 0 || index > _Requests.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            
            if (canonicalPathIndex < 0 || canonicalPathIndex >= _SortedPaths.Count)
            {
                throw new ArgumentOutOfRangeException("canonicalPathIndex");
            }

            // The same shifting applies to attribute indices when a new attribute sorts before an
            // existing one.
            if (canonicalAttributeIndex < 0 || canonicalAttributeIndex >= _SortedAttributes.Count)
            {
                throw new ArgumentOutOfRangeException("canonicalAttributeIndex");
            }

            string path = _SortedPaths[canonicalPathIndex];
            string attribute = _SortedAttributes[canonicalAttributeIndex];
            
            var request = new CxsBatchRequest(path, attribute, units, value);
            request.Tag = tag;
            _Requests.Insert(index, request);
        }

        /// <summary>
        /// Removes the request at the specified index. This can be an expensive operation since
        /// internally the canonical paths and atributes are examined and purged as necessary
        /// after the request is removed from the collection.
        /// </summary>
        /// <param name="index">The position in the collection from <c>0</c> to <see cref="RequestsCount"/>.</param>
        public void RemoveRequestAt(int index)
        {
            // Here, unlike insert, index must be strictly below Count.
            if (index < 0 || index >= _Requests.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            // These strings are the stored instances, which is why the loop below can find other
            // uses by reference alone.
            string testPath = _Requests[index].Path;
            string testAttrib = _Requests[index].Attribute;
            _Requests.RemoveAt(index);
            // Check all of the remaining requests for use of the path and attribute that are
            // being removed (the purging step at the end of this function). Stop checking once
            // we find if either of the paths/attributes are in use.
            for (int i = 0; i < _Requests.Count; ++i)
            {
                // Clearing a test string to empty marks it as still in use. Once both are cleared
                // the loop can stop early. Example: if request 3 uses the same path, testPath
                // becomes empty and the path is kept in the list.
                if (!string.IsNullOrEmpty(testPath))
                {
                    if (object.ReferenceEquals(this.Requests[i].Path, testPath))
                    {
                        testPath = string.Empty;
                    }
                }
                if (!string.IsNullOrEmpty(testAttrib))
                {
                    if (object.ReferenceEquals(_Requests[i].Attribute, testAttrib))
                    {
                        testAttrib = string.Empty;
                    }
                }
                if (string.IsNullOrEmpty(testPath) && string.IsNullOrEmpty(testAttrib))
                {
                    break;
                }
            }
            // Purge any unused path or attribute.
            if (!string.IsNullOrEmpty(testPath))
            {
                // _CommonBasePath is not recomputed when a path is removed.
                _SortedPaths.RemoveAt(GetCanonicalPathIndex(testPath));
            }
            if (!string.IsNullOrEmpty(testAttrib))
            {
                _SortedAttributes.RemoveAt(GetCanonicalAttributeIndex(testAttrib));
            }
        }

        // Properties, methods and queries:
        /// <summary>
        /// Gets a read-only collection containing all the requested paths, sorted in string order.
        /// </summary>
        public ReadOnlyCollection<string> CanonicalPaths
        {
            get
            {
                // The wrapper is created lazily and then reused. It reflects later changes to the
                // list as long as _SortedPaths is the same object. LoadFromWcf methods replace
                // that list, so a wrapper cached before such a load keeps showing the old one.
                if (_SortedPathsRO == null)
                {
                    _SortedPathsRO = new ReadOnlyCollection<string>(_SortedPaths);
                }
                return _SortedPathsRO;
            }
        }

        // For internal use only.
        internal List<string> CanonicalPathsList
        {
            // Gives the live list with no copy. Changes made through it skip the sorting and
            // sharing rules that the add methods follow.
            get { return _SortedPaths; }
        }

        /// <summary>
        /// Gets the count of canonical paths present in the request data.
        /// </summary>
        /// <seealso cref="CanonicalPaths"/>
        public int CanonicalPathsCount { get { return _SortedPaths.Count; } }

        /// <summary>
        /// Gets the index into the <see cref="CanonicalPaths"/> collection for the given path or -1 if the path is not
        /// found in the collection. This can be used with the <see cref="AddRequest(int,string)"/> methods to more
        /// quickly add requests with the same canonical path instead of specifying the same literal path string multiple
        /// times.
        /// <para>This collection is used for networking and memory optimization.</para>
        /// </summary>
        /// <param name="path">The path to look up in the collection.</param>
        /// <returns>The index into the <see cref="CanonicalPaths"/> collection for the given path, or -1.</returns>
        public int GetCanonicalPathIndex(string path)
        {
            // List.BinarySearch returns the bitwise complement of the insertion point when the
            // path is missing, so any negative result means "not found", not only -1. It uses the
            // default string comparer, the same one used when inserting, so the search matches the
            // stored order.
            return _SortedPaths.BinarySearch(path);
        }

        /// <summary>
        /// Similar to <see cref="GetCanonicalPathIndex"/>, but returns the canonical path or <c>null</c> if the pathis
        /// not in the canonical collection.
        /// <para>This collection is used for networking and memory optimization.</para>
        /// </summary>
        /// <param name="path">The path to look up in the collection.</param>
        /// <returns>The string in the <see cref="CanonicalPaths"/> collection corresponding to the given path or
        /// <c>null</c>.</returns>
        public string LookupCanonicalPath(string path)
        {
            int index = _SortedPaths.BinarySearch(path);
            // The stored instance is returned rather than the argument, so the result can be used
            // in reference comparisons.
            return (index < 0) ? null : _SortedPaths[index];
        }

        /// <summary>
        /// Gets a read-only collection containing all the requested attributes, sorted in string order.
        /// </summary>
        public ReadOnlyCollection<string> CanonicalAttributes
        {
            get
            {
                if (_SortedAttributesRO == null)
                {
                    _SortedAttributesRO = new ReadOnlyCollection<string>(_SortedAttributes);
                }
                return _SortedAttributesRO;
            }
        }

        // For internal use only.
        internal List<string> CanonicalAttributesList
        {
            get { return _SortedAttributes; }
        }
        /// <summary>
        /// Gets the index into the <see cref="CanonicalAttributes"/> collection for the given path or -1 if the path is not
        /// found in the collection. This can be used with the <see cref="AddRequest(int,int)"/> methods to more
        /// quickly add requests with the same canonical attribute instead of specifying the same literal attribute string multiple
        /// times.
        /// <para>This collection is used for networking and memory optimization.</para>
        /// </summary>
        /// <param name="attribute">The attribute to look up in the collection.</param>
        /// <returns>The index into the <see cref="CanonicalAttributes"/> collection for the given path, or -1.</returns>
        public int GetCanonicalAttributeIndex(string attribute)
        {
            // As with paths, any negative result means the attribute is not present.
            return _SortedAttributes.BinarySearch(attribute);
        }

        /// <summary>
        /// Similar to <see cref="GetCanonicalAttributeIndex"/>, but returns the canonical attribute or <c>null</c> if the path
        /// is not in the canonical collection.
        /// <para>This collection is used for networking and memory optimization.</para>
        /// </summary>
        /// <param name="path">The attribute to look up in the collection.</param>
        /// <returns>The string in the <see cref="CanonicalPaths"/> collection corresponding to the given path or
        /// <c>null</c>.</returns>
        public string LookupCanonicalAttribute(string path)
        {
            int index = _SortedAttributes.BinarySearch(path);
            return (index < 0) ? null : _SortedAttributes[index];
        }

        /// <summary>
        /// Gets the count of canonical attributes present in the request data.
        /// </summary>
        /// <seealso cref="CanonicalAttributes" />
        public int CanonicalAttributesCount { get { return _SortedAttributes.Count; } }

        /// <summary>
        /// Gets a read-only collection containing all the requests managed by this instance.
        /// </summary>
        public ReadOnlyCollection<CxsBatchRequest> Requests
        {
            get 
            {
                if (_RequestsRO == null)
                {
                    // The same lazy wrapping as CanonicalPaths. Changes to _Requests show through,
                    // but replacing the list does not.
                    _RequestsRO = new ReadOnlyCollection<CxsBatchRequest>(_Requests);
                }
                return _RequestsRO;
            }
        }

        /// <summary>
        /// Gets the count of requests present in the request data.
        /// </summary>
        /// <seealso cref="Requests"/>
        public int RequestsCount { get { return _Requests.Count; } }

        /// <summary>
        /// Gets an array containing the <see cref="CxsBatchRequest.Value"/> members of each request in the same order as the
        /// <see cref="Requests"/> collection.
        /// </summary>
        /// <returns>An array containing the <see cref="CxsBatchRequest.Value"/> members of each request in the same order as the
        /// <see cref="Requests"/> collection.</returns>
        public object[] GetRequestValues()
        {
            // Values come out in request order, so index i matches Requests[i]. An empty batch
            // gives an empty array.
            var values = new object[_Requests.Count];
            for (int i = 0; i < _Requests.Count; ++i)
            {
                values[i] = _Requests[i].Value;
            }
            return values;
        }

        /// <summary>
        /// Sets the <see cref="CxsBatchRequest.Value"/> members of each request from an array of values.
        /// </summary>
        /// <param name="values">An array containing new values. If there are extra values, they are
        /// ignored.</param>
        /// <remarks>This method does nothing when called with a <c>null</c>
        /// array reference or an empty array.</remarks>
        public void UpdateRequestValues(object[] values)
        {
            if (values == null)
            {
                return;
            }
            // Example: 5 values for 3 requests sets requests 0 to 2 and ignores the last 2. Fewer
            // values than requests leaves the later requests unchanged.
            var count = values.Length;
            if (count > _Requests.Count)
            {
                count = _Requests.Count;
            }
            for (int i = 0; i < count; ++i)
            {
                var req = _Requests[i];
                req.Value = values[i];
                _Requests[i] = req; // BatchRequest must be a struct; so update in the collection.
            }
        }

        /// <summary>
        /// Gets the value for a given path and attribute that is included in this request object.
        /// </summary>
        /// <param name="path">The path to which this request applies.</param>
        /// <param name="attribute">The attribute (or property) to which this request applies.</param>
        /// <returns>The value that has been obtained for this path and attribute, or <c>null</c>
        /// if there has not been a recent successful batch get operation communicated
        /// back to these request objects that included a request on the same path
        /// and attribute.</returns>
        public object GetValue(string path, string attribute)
        {
            // An unknown path gives null. An out-of-range index passed to the other overload
            // throws instead.
            int pathIndex = GetCanonicalPathIndex(path);
            if (pathIndex < 0)
            {
                return null;
            }
            return GetValue(pathIndex, attribute);
        }

        /// <summary>
        /// Gets the value for a given path and attribute that is included in this request object.
        /// </summary>
        /// <param name="pathIndex">The index of a canonical path. This is more efficient than specifying the string
        /// path if there will eventually be many calls looking up values of the same path.</param>
        /// <param name="attribute">The attribute (or property) to which this request applies.</param>
        /// <returns>The value that has been obtained for this path and attribute, or <c>null</c>
        /// if there has not been a recent successful batch get operation communicated
        /// back to these request objects that included a request on the same path
        /// and attribute.</returns>
        public object GetValue(int pathIndex, string attribute)
        {
            if (pathIndex < 0 || pathIndex >= _SortedPaths.Count)
            {
                throw new ArgumentOutOfRangeException("pathIndex");
            }
            var attribIndex = GetCanonicalAttributeIndex(attribute);
            if (attribIndex < 0)
            {
                return null;
            }
            // The argument is replaced by its stored instance so the reference comparison below
            // can match.
            attribute = _SortedAttributes[attribIndex];
            string path = _SortedPaths[pathIndex];
            object value = null;
            // Only the first request for this path and attribute counts. Later duplicates are
            // never read. If there is no match the result is null, so a null result can also mean
            // the stored value was null.
            foreach (var request in _Requests)
            {
                if (object.ReferenceEquals(request.Path, path))
                {
                    if (object.ReferenceEquals(request.Attribute, attribute))
                    {
                        value = request.Value;
                        break;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Gets a string PMDB path that is the common base of all of the paths in this instance.
        /// </summary>
        public string CommonBasePath
        {
            get { return _CommonBasePath; }
        }

        // Private methods:
        private string AddRequestPath(string path)
        {
            // If the path is already stored, that instance is returned. The base path only changes
            // when a new path is added.
            var found = _SortedPaths.BinarySearch(path);
            if (found >= 0) //  return existing string.
            {
                return _SortedPaths[found];
            }
            // ~found turns the negative search result back into the insertion point, which keeps
            // the list sorted.
            _SortedPaths.Insert(~found, path);
            if (string.IsNullOrEmpty(_CommonBasePath))
            {
                _CommonBasePath = path;
            }
            else
            {
                // Looks for a shared ancestor by shortening the longer path one parent at a time
                // until the shorter path is relative to it. This relies on RelativePathFromParent
                // returning null when no such relation exists. If ParentPath throws, the search
                // falls back to "Top".
                var longestPath = _CommonBasePath;
                var shortestPath = path;
                if (path.Length > _CommonBasePath.Length)
                {
                    longestPath = path;
                    shortestPath = _CommonBasePath;
                }

                var relativePath = CxsPath.RelativePathFromParent(longestPath, shortestPath);
                while (relativePath == null && !string.IsNullOrEmpty(longestPath))
                {
                    try
                    {
                        longestPath = CxsPath.ParentPath(longestPath);
                    }
                    catch (CxsException)
                    {
                        longestPath = "Top";
                    }
                    relativePath = CxsPath.RelativePathFromParent(longestPath, shortestPath);
                }
                // If the loop ends because longestPath became empty, the base path is set to
                // empty. The next new path then sets it again from scratch.
                _CommonBasePath = longestPath;
            }
            return path;
        }

        private string AddRequestAttribute(string attribute)
        {
            // This works like AddRequestPath but does not track a common base.
            var found = _SortedAttributes.BinarySearch(attribute);
            if (found >= 0) //  return existing string.
            {
                return _SortedAttributes[found];
            }
            _SortedAttributes.Insert(~found, attribute);
            return attribute;
        }

        // Serialization:
        [NonSerialized]
        private ReadOnlyCollection<CxsBatchRequest> _RequestsRO;
        /// <summary>
        /// The read-only wrappers are not serialized, so after deserialization they are null and
        /// get rebuilt on first access.
        /// </summary>
        [NonSerialized]
        private ReadOnlyCollection<string> _SortedAttributesRO;
        [NonSerialized]
        private ReadOnlyCollection<string> _SortedPathsRO;
        
        private string _CommonBasePath;
        private List<CxsBatchRequest> _Requests;
        private List<string> _SortedPaths;
        private List<string> _SortedAttributes;

        /// <summary>
        /// Assumes the incoming lists are already sorted and contain no duplicates. Existing
        /// requests are not cleared first, so loading into a non-empty instance appends to the old
        /// requests while the old sorted lists are replaced. The base path is not recomputed.
        /// </summary>
        internal void LoadFromWcfBatchGet(CxsWcfBatchGetData wcfData)
        {
            // The paths and attributes are already sorted and duplicates removed
            // but after Wcf these new lists lose the special type and string references
            // must be updated to maintain optimization.
            _SortedPaths = wcfData.CanonicalPaths;
            _SortedAttributes = wcfData.CanonicalAttributes;
            foreach (var wcfRequest in wcfData.Requests)
            {
                CxsBatchRequest request = default(CxsBatchRequest);
                // Indexing the incoming lists gives each request the list's own instances, which
                // puts back the reference sharing that serialization breaks.
                request.Attribute = wcfData.CanonicalAttributes[wcfRequest.AttributeIndex];
                request.Path = wcfData.CanonicalPaths[wcfRequest.PathIndex];
                // Get data carries no values, so Value stays at its default of null until
                // UpdateRequestValues is called.
                request.Units = wcfRequest.Units;
                _Requests.Add(request);
            }
        }

        internal void LoadFromWcfBatchSet(CxsWcfBatchSetData wcfData)
        {
            // The paths and attributes are already sorted and duplicates removed
            // but after Wcf these new lists lose the special type and string references
            // must be updated to maintain optimization.
            _SortedPaths = wcfData.CanonicalPaths;
            _SortedAttributes = wcfData.CanonicalAttributes;
            foreach (var wcfRequest in wcfData.Requests)
            {
                CxsBatchRequest request = default(CxsBatchRequest);
                request.Attribute = wcfData.CanonicalAttributes[wcfRequest.AttributeIndex];
                request.Path = wcfData.CanonicalPaths[wcfRequest.PathIndex];
                request.Units = wcfRequest.Units;
                // Set data carries the values to write, converted back from their transport form.
                request.Value = CxsWcfHelpers.ConvertFromWcfValue(wcfRequest.Value);
                _Requests.Add(request);
            }
        }
    }
}

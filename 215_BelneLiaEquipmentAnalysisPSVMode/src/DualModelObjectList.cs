using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Models;

    /// <summary>
    /// A list of elements where for each element a pair of objects is maintained - ViewModel object and a corresponding Model object.
    /// </summary>
    abstract class DualModelObjectList<TInterface, TObject, TModelObject> :
        IReadOnlyList<TInterface>
        where TObject : BaseModel<TModelObject>, TInterface
        where TModelObject : BaseModel
    {
        protected readonly IUnityContainer _container;
        protected readonly List<TObject> _myList;
        protected readonly IReadOnlyList<TModelObject> _refList;

        /// <summary>
        /// Constructs a new instance of <c>DualModelObjectList</c>.
        /// </summary>
        /// <param name="container">unity container to use to instantiate new client-object-model objects</param>
        /// <param name="elements">the list of objects to maintain client objects for</param>
        public DualModelObjectList(IUnityContainer container, IReadOnlyList<TModelObject> elements)
        {
            _myList = new List<TObject>();
            _container = container;
            // Count and enumeration read the reference list, while indexing reads the wrapper
            // list, so both must keep the same length.
            _refList = elements;
            foreach (var element in elements)
            {
                // One wrapper is created per element at construction; elements added to the
                // reference list later get none.
                _myList.Add(_CreateMyElement(element));
            }
        }

        // overrridden from IReadOnlyCollection<TInterface>
        public int Count { get => _refList.Count; }

        // overrridden from IReadOnlyList<TInterface>
        public TInterface this[int index] { get => (TInterface)_myList[index]; }

        public IEnumerator<TInterface> GetEnumerator()
        {
            // Enumerates by index through this list, so it follows the indexer and the
            // reference-list count.
            return new DualModelObjectListIterator<TInterface>(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new DualModelObjectListIterator<TInterface>(this);
        }

        /// <summary>
        /// Creates a client object wrapping specific object model
        /// </summary>
        /// <param name="element">a model object to wrap as client object</param>
        /// <returns>a client object wrapping given model object</returns>
        protected TObject _CreateMyElement(TModelObject element)
        {
            TObject result = _container.Resolve<TObject>();
            PsvKey key = null;
            // Wrappers here get no name or parent, unlike the fire vessels, which are given their
            // scenario as parent.
            result.Initialize(ref key, null, null, element);
            return result;
        }

    }

    /// <summary>
    /// A generic iterator interates one item at a time in a collection-index based collections. 
    /// </summary>
    /// <typeparam name="TInterface">base type of items in collection (the collection supports polymorphism)</typeparam>
    class DualModelObjectListIterator<TInterface> : IEnumerator<TInterface>
    {
        int _position;
        IReadOnlyList<TInterface> _collection;

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="collection">collection to iterate over</param>
        public DualModelObjectListIterator(IReadOnlyList<TInterface> collection)
        {
            // Starts before the first item, as IEnumerator requires; Current is not valid until
            // MoveNext returns true.
            _position = -1;
            _collection = collection;
        }

        // implements IEnumerator<T>.Current
        public TInterface Current { get => _collection[_position]; }

        // implements IEnumerator.Current
        object System.Collections.IEnumerator.Current { get => _collection[_position]; }

        // implements IEnumerator<T>.MoveNext
        public bool MoveNext()
        {
            _position++;
            // Count is read on each step, so a list that changes during enumeration changes where
            // it stops.
            return (_position < _collection.Count);
        }

        // implements IEnumerator<T>.Reset
        public void Reset()
        {
            _position = -1;
        }

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
            }

            // Nothing is held, so disposing only sets the flag.
            disposedValue = true;
        }

        // This code added by Visual Basic to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

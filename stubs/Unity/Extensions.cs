// Stand-in for Microsoft.Practices.Unity container extensions (UnityContainerExtension, ExtensionContext).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;

namespace Microsoft.Practices.Unity
{
    public abstract class UnityContainerExtension
    {
        public IUnityContainer Container => Context?.Container;

        protected ExtensionContext Context { get; private set; }

        public void InitializeExtension(ExtensionContext context)
        {
            Context = context;
            Initialize();
        }

        protected abstract void Initialize();

        public virtual void Remove()
        {
        }
    }

    public class ExtensionContext
    {
        private readonly UnityContainer _container;

        internal ExtensionContext(UnityContainer container)
        {
            _container = container;
        }

        public IUnityContainer Container => _container;

        public ObjectBuilder.StagedStrategyChain Strategies => new ObjectBuilder.StagedStrategyChain(_container.Bridge.Strategies);

        /// <summary>The objects the container's lifetime holds; child containers appear as their wrappers.</summary>
        public ILifetimeContainer Lifetime => new LifetimeView(_container);

        private class LifetimeView : ILifetimeContainer
        {
            private readonly UnityContainer _container;

            public LifetimeView(UnityContainer container)
            {
                _container = container;
            }

            public int Count => this.Count();

            public IEnumerator<object> GetEnumerator()
            {
                return _container.Bridge.Lifetime.Select(o => (object)UnityContainer.WrapperOf(o) ?? o).ToList().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }
}

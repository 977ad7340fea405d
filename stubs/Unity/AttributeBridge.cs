// Part of the Microsoft.Practices.Unity stand-in: teaches the served Unity container the Unity 2 attributes
// ([Dependency] on properties, [InjectionConstructor]) and gives extensions the container's lifetime list.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using U = global::Unity;

namespace Microsoft.Practices.Unity
{
    internal class AttributeBridge : U.Extension.UnityContainerExtension
    {
        internal U.Lifetime.ILifetimeContainer Lifetime => Context.Lifetime;

        internal U.Storage.IStagedStrategyChain<U.Strategies.BuilderStrategy, U.Builder.UnityBuildStage> Strategies => Context.Strategies;

        protected override void Initialize()
        {
            var processors = (IEnumerable<U.Processors.MemberProcessor>)Context.BuildPlanStrategies;
            processors.OfType<U.Processors.ConstructorProcessor>().First()
                .Add(typeof(InjectionConstructorAttribute), a => null, (a, info, value) => null);
            processors.OfType<U.Processors.PropertyProcessor>().First()
                .Add(typeof(DependencyAttribute), a => ((DependencyAttribute)a).Name, (a, info, value) =>
                {
                    var type = ((PropertyInfo)info).PropertyType;
                    var name = ((DependencyAttribute)a).Name;
                    return (ref U.Builder.BuilderContext context) => context.Resolve(type, name);
                });
        }
    }
}

// Stand-in for Unity 2's builder strategies (Microsoft.Practices.ObjectBuilder2.BuilderStrategy, IBuilderContext)
// and build stages (Microsoft.Practices.Unity.ObjectBuilder.UnityBuildStage): a strategy an extension adds runs in
// the served Unity container's strategy chain at the stage of the same name.
using System;
using Microsoft.Practices.Unity.ObjectBuilder;
using U = global::Unity;

namespace Microsoft.Practices.ObjectBuilder2
{
    public interface IBuilderContext
    {
        /// <summary>The object built (or being built up).</summary>
        object Existing { get; }
    }

    public abstract class BuilderStrategy
    {
        public virtual void PreBuildUp(IBuilderContext context)
        {
        }

        public virtual void PostBuildUp(IBuilderContext context)
        {
        }
    }
}

namespace Microsoft.Practices.Unity.ObjectBuilder
{
    using Microsoft.Practices.ObjectBuilder2;

    public enum UnityBuildStage { Setup, TypeMapping, Lifetime, PreCreation, Creation, Initialization, PostInitialization }

    /// <summary>The container's strategies, by stage.</summary>
    public class StagedStrategyChain
    {
        private readonly U.Storage.IStagedStrategyChain<U.Strategies.BuilderStrategy, U.Builder.UnityBuildStage> _chain;

        internal StagedStrategyChain(U.Storage.IStagedStrategyChain<U.Strategies.BuilderStrategy, U.Builder.UnityBuildStage> chain)
        {
            _chain = chain;
        }

        public void Add(BuilderStrategy strategy, UnityBuildStage stage)
        {
            _chain.Add(new StrategyAdapter(strategy), (U.Builder.UnityBuildStage)Enum.Parse(typeof(U.Builder.UnityBuildStage), stage.ToString()));
        }

        private class StrategyAdapter : U.Strategies.BuilderStrategy
        {
            private readonly BuilderStrategy _strategy;

            public StrategyAdapter(BuilderStrategy strategy)
            {
                _strategy = strategy;
            }

            public override void PreBuildUp(ref U.Builder.BuilderContext context)
            {
                _strategy.PreBuildUp(new ContextView(context.Existing));
            }

            public override void PostBuildUp(ref U.Builder.BuilderContext context)
            {
                _strategy.PostBuildUp(new ContextView(context.Existing));
            }
        }

        private class ContextView : IBuilderContext
        {
            public ContextView(object existing)
            {
                Existing = existing;
            }

            public object Existing { get; }
        }
    }
}

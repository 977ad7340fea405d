/*
 * ABP module for this assembly that needs AbpZeroCoreModule loaded first. Initialize registers the
 * assembly's types by convention, which makes the ITransientDependency event handlers resolvable.
 */
using Abp.Modules;
using Abp.Reflection.Extensions;
using Abp.Zero;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core
{
    [DependsOn(typeof(AbpZeroCoreModule))]
    public class MultiCaseCoreModule : AbpModule
    {
        [ExcludeFromCodeCoverage]
        public override void Initialize()
        {
            IocManager.RegisterAssemblyByConvention(typeof(MultiCaseCoreModule).GetAssembly());
        }

        [ExcludeFromCodeCoverage]
        public override void PostInitialize()
        {

        }
    }
}

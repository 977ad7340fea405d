/*
 * ABP module for the application layer. It depends on the core and AutoMapper modules, adds the
 * custom DTO mappings to AutoMapper during PreInitialize, and in Initialize registers this
 * assembly's classes with the IoC container by convention.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Abp.AutoMapper;
using Abp.Modules;
using Abp.Reflection.Extensions;
using BelneLia.MultiCase.Core;

namespace BelneLia.MultiCase.Application
{
    [DependsOn(
        typeof(MultiCaseCoreModule),
        typeof(AbpAutoMapperModule)
    )]
    public class MultiCaseApplicationModule : AbpModule
    {
        [ExcludeFromCodeCoverage]
        public override void Initialize()
        {
            IocManager.RegisterAssemblyByConvention(Assembly.GetExecutingAssembly());
        }

        [ExcludeFromCodeCoverage]
        public override void PreInitialize()
        {
            Configuration.Modules.AbpAutoMapper().Configurators.Add(CustomDtoMapper.CreateMappings);
        }
    }
}

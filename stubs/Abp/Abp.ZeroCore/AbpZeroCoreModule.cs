// Stand-in for ABP Zero's core module (Abp.ZeroCore): MultiCaseCoreModule depends on it; it only brings in the ABP kernel.
using Abp;
using Abp.Modules;

namespace Abp.Zero
{
    [DependsOn(typeof(AbpKernelModule))]
    public class AbpZeroCoreModule : AbpModule
    {
    }
}

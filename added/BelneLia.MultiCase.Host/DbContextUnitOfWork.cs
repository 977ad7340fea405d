using Abp.Domain.Uow;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Host
{
    /// <summary>
    /// Saves what the services changed on loaded entities when their unit of work completes.
    /// </summary>
    public class DbContextUnitOfWork : UnitOfWorkBase
    {
        private readonly MultiCaseDbContext _context;

        public DbContextUnitOfWork(MultiCaseDbContext context, IConnectionStringResolver connectionStringResolver, IUnitOfWorkDefaultOptions defaultOptions, IUnitOfWorkFilterExecuter filterExecuter)
            : base(connectionStringResolver, defaultOptions, filterExecuter)
        {
            _context = context;
        }

        public override void SaveChanges() => _context.SaveChanges();

        public override Task SaveChangesAsync() => _context.SaveChangesAsync();

        protected override void CompleteUow() => SaveChanges();

        protected override Task CompleteUowAsync() => SaveChangesAsync();

        protected override void DisposeUow()
        {
        }
    }
}

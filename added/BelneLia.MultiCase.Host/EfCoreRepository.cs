using Abp.Domain.Entities;
using Abp.Domain.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Host
{
    /// <summary>
    /// ABP repository over the MultiCase database; writes are saved when the unit of work completes.
    /// </summary>
    public class EfCoreRepository<TEntity, TPrimaryKey> : AbpRepositoryBase<TEntity, TPrimaryKey>
        where TEntity : class, IEntity<TPrimaryKey>
    {
        private readonly MultiCaseDbContext _context;

        public EfCoreRepository(MultiCaseDbContext context)
        {
            _context = context;
        }

        public override IQueryable<TEntity> GetAll()
        {
            return _context.Set<TEntity>();
        }

        public override Task<IQueryable<TEntity>> GetAllAsync()
        {
            return Task.FromResult(GetAll());
        }

        public override TEntity Insert(TEntity entity)
        {
            _context.Set<TEntity>().Add(entity);
            _context.SaveChanges();
            return entity;
        }

        public override TEntity Update(TEntity entity)
        {
            if (_context.Entry(entity).State == EntityState.Detached)
            {
                // An entity mapped from a form replaces the tracked one with the same id.
                var tracked = _context.Set<TEntity>().Local.FirstOrDefault(e => e.Id.Equals(entity.Id));
                if (tracked != null) _context.Entry(tracked).State = EntityState.Detached;
                _context.Set<TEntity>().Update(entity);
            }
            _context.SaveChanges();
            return entity;
        }

        public override void Delete(TEntity entity)
        {
            _context.Set<TEntity>().Remove(entity);
            _context.SaveChanges();
        }

        public override void Delete(TPrimaryKey id)
        {
            var entity = _context.Set<TEntity>().Find(id);
            if (entity != null) Delete(entity);
        }
    }
}

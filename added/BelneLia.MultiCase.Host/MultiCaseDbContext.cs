using Abp.Domain.Entities;
using BelneLia.MultiCase.Core.DomainModels;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace BelneLia.MultiCase.Host
{
    /// <summary>
    /// The MultiCase database: every Guid-keyed entity of the core assembly.
    /// </summary>
    public class MultiCaseDbContext : DbContext
    {
        public MultiCaseDbContext(DbContextOptions<MultiCaseDbContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            foreach (var type in typeof(Project).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(IEntity<Guid>).IsAssignableFrom(t)))
            {
                modelBuilder.Entity(type);
            }
        }
    }
}

/*
 * Opens ManyToMany.db through SQLite; each new context creates the schema only when the database
 * is absent.
 */
using Microsoft.EntityFrameworkCore;

namespace ManyToMany
{
    public class ManyToManyContext : DbContext
    {
        public ManyToManyContext()
        {
            Database.EnsureCreated();
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite("Data Source=ManyToMany.db");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // WithMany has no argument, so Entity2 gets no back navigation; the pairs live in a
            // join table.
            modelBuilder.Entity<Entity1>().HasMany(e => e.Entity2s).WithMany();
        }
    }
}

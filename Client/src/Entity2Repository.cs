/*
 * Inserts one Entity2 in its own context; its generated Id is set on save.
 */
namespace ManyToMany
{
    public class Entity2Repository
    {
        public void Add(Entity2 entity2)
        {
            using (var context = new ManyToManyContext())
            {
                context.Add(entity2);
                context.SaveChanges();
            }
        }
    }
}

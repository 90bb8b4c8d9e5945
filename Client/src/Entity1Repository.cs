/*
 * Inserts an Entity1 with everything reachable from it, using one short-lived context.
 */
namespace ManyToMany
{
    public class Entity1Repository
    {
        public void Add(Entity1 entity1)
        {
            using (var context = new ManyToManyContext())
            {
                context.Add(entity1);
                context.SaveChanges();
            }
        }
    }
}

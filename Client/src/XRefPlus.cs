/*
 * Link row tying one Entity1 to one Entity2, with its own description and town.
 */
namespace ManyToMany
{
    public class XRefPlus
    {
        public int Id { get; set; }
        public string MyDescription { get; set; }
        public string Town { get; set; }
        public Entity1 Entity1 { get; set; }
        public Entity2 Entity2 { get; set; }
    }
}

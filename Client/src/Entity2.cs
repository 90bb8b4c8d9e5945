/*
 * Plain entity keyed by Id, with one detail string.
 */
namespace ManyToMany
{
    public class Entity2
    {
        public int Id { get; set; }
        public string Detail { get; set; }
    }
}

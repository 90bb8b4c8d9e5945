/*
 * Entity1 links to Entity2 rows directly and through XRefPlus rows carrying extra data.
 */
using System.Collections.Generic;

namespace ManyToMany
{
    public class Entity1
    {
        public int Id { get; set; }
        public string Detail { get; set; }
        public IList<Entity2> Entity2s { get; set; }
        public IList<XRefPlus> XRefPlus { get; set; }
    }
}

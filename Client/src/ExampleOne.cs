/*
 * Builds one Entity1 linked to one Entity2 directly and to another through an XRefPlus row, saves
 * the whole graph, then prints the Ids the database generated.
 */
using System;
using System.Collections.Generic;
using ManyToMany;

namespace Client
{
    partial class Program
    {
        static void ExampleOne()
        {
            var entity1 = new Entity1 { Detail = "Example One" };
            var linked = new Entity2 { Detail = "Example One linked" };
            var xRefPlus = new XRefPlus { MyDescription = "Example One", Town = "Example Town", Entity1 = entity1, Entity2 = new Entity2 { Detail = "Example One through XRefPlus" } };
            entity1.Entity2s = new List<Entity2> { linked };
            entity1.XRefPlus = new List<XRefPlus> { xRefPlus };
            // Adding entity1 alone also inserts linked, xRefPlus and its Entity2, because all are
            // reachable from it.
            new Entity1Repository().Add(entity1);
            Console.WriteLine("Stored Entity1 {0} with Entity2 {1} linked directly and Entity2 {2} through XRefPlus", entity1.Id, linked.Id, xRefPlus.Entity2.Id);
        }
    }
}

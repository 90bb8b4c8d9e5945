/*
 * Integration tests that save entities through the repositories and then read them back from the
 * database through a fresh ManyToManyContext. Stored does that read, and can also load one named
 * navigation. The first two tests store a single entity each. The other two store an Entity1 whose
 * collections hold new Entity2 or XRefPlus objects, then check that the related rows were stored
 * too.
 */
using System.Collections.Generic;
using NUnit.Framework;
using ManyToMany;

namespace ManyToManyTest
{
    [TestFixture]
    public class IntegrationTest_Fixture
    {
        [Test]
        public void can_add_Entity1()
        {
            var entity1 = CreateEntity1("MyFirstTest Entity1 one liner");
            new Entity1Repository().Add(entity1);
            // Id is only read after Add, so this check relies on Add having saved the entity and
            // set its Id.
            Assert.That(Stored<Entity1>(entity1.Id).Detail, Is.EqualTo("MyFirstTest Entity1 one liner"));
        }

        [Test]
        public void can_add_Entity2()
        {
            var entity2Repository = new Entity2Repository();
            var entity2 = CreateEntity2("MyFirstTest Entity 2");
            entity2Repository.Add(entity2);
            Assert.That(Stored<Entity2>(entity2.Id).Detail, Is.EqualTo("MyFirstTest Entity 2"));
        }
        
        [Test]
        public void can_add_EntityXref()
        {
            var entity1Repository = new Entity1Repository();
            var entity1 = new Entity1();
            entity1.Detail = "Test1 Detail";
            var entity2 = new Entity2();
            entity2.Detail = "Detail 2 1";
            IList<Entity2> entity2s = new List<Entity2>();
            entity2s.Add(entity2);
            entity1.Entity2s = entity2s;
            entity1Repository.Add(entity1);
            // Entity2s is never added through Entity2Repository, so this passes only if adding
            // entity1 also stored the linked entity2.
            Assert.That(Stored<Entity1>(entity1.Id, "Entity2s").Entity2s[0].Id, Is.EqualTo(entity2.Id));
        }

        [Test]
        public void can_add_EntityXrefPlus()
        {
            var entity1Repository = new Entity1Repository();
            var entity1 = new Entity1();
            entity1.Detail = "Test1 Detail 3";
            var entity2 = new Entity2();
            entity2.Detail = "Detail 2 1";
            IList<XRefPlus> xRefPluses = new List<XRefPlus>();
            var xRefPlus = new XRefPlus();
            xRefPlus.MyDescription = "Hello1";
            xRefPlus.Town = "My Town1";
            xRefPlus.Entity1 = entity1;
            xRefPlus.Entity2 = entity2;
            
            xRefPluses.Add(xRefPlus);
            entity1.XRefPlus = xRefPluses;
            entity1Repository.Add(entity1);
            // The link row is reached only through entity1.XRefPlus, so its own Town and its
            // Entity2 show whether saving entity1 also saved the link.
            var stored = Stored<XRefPlus>(xRefPlus.Id, "Entity2");
            Assert.That(stored.Town, Is.EqualTo("My Town1"));
            Assert.That(stored.Entity2.Detail, Is.EqualTo("Detail 2 1"));
        }

        public Entity1 CreateEntity1(string detail)
        {
            var entity1 = new Entity1();
            entity1.Detail = detail;
            return entity1;
        }

        public Entity2 CreateEntity2(string detail)
        {
            var entity2 = new Entity2();
            entity2.Detail = detail;
            return entity2;
        }

        /// <summary>
        /// A new context has tracked nothing, so values come from the database and not from the
        /// test's objects. Find loads no related data, so a navigation must be named to be loaded.
        /// If no row matches, Find returns null.
        /// </summary>
        private static T Stored<T>(int id, string navigation = null) where T : class
        {
            using (var context = new ManyToManyContext())
            {
                var entity = context.Find<T>(id);
                if (navigation != null)
                {
                    context.Entry(entity).Navigation(navigation).Load();
                }
                return entity;
            }
        }
    }
}

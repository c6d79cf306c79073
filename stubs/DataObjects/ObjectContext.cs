// Stand-in for Entity Framework 4's System.Data.Objects API (System.Data.Entity), whose model metadata
// Mono can't load. It plays the database too: each store is kept in memory, contexts made from one
// connection string share it, and a context made on its own EntityConnection has a store of its own.
using System.Collections;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace System.Data.EntityClient
{
    public class EntityConnection
    {
        internal readonly System.Data.Objects.ObjectStore Store = new System.Data.Objects.ObjectStore();
    }
}

namespace System.Data.Objects
{
    internal class ObjectStore
    {
        internal static readonly Dictionary<string, ObjectStore> Named = new Dictionary<string, ObjectStore>();
        internal readonly Dictionary<string, SortedDictionary<int, object[]>> Sets = new Dictionary<string, SortedDictionary<int, object[]>>();
        internal readonly Dictionary<string, int> LastIds = new Dictionary<string, int>();

        internal SortedDictionary<int, object[]> Rows(string entitySetName)
        {
            if (!Sets.ContainsKey(entitySetName))
            {
                Sets[entitySetName] = new SortedDictionary<int, object[]>();
                LastIds[entitySetName] = 0;
            }
            return Sets[entitySetName];
        }
    }

    public class ObjectContextOptions
    {
        public bool LazyLoadingEnabled { get; set; }
    }

    public class ObjectContext : IDisposable
    {
        private readonly ObjectStore store;
        private readonly Dictionary<Tuple<string, int>, EntityObject> tracked = new Dictionary<Tuple<string, int>, EntityObject>();
        private readonly Dictionary<EntityObject, string> added = new Dictionary<EntityObject, string>();
        private readonly List<Tuple<string, int>> deleted = new List<Tuple<string, int>>();

        public ObjectContext(string connectionString, string defaultContainerName)
        {
            lock (ObjectStore.Named)
            {
                if (!ObjectStore.Named.TryGetValue(connectionString, out store))
                {
                    ObjectStore.Named[connectionString] = store = new ObjectStore();
                }
            }
            ContextOptions = new ObjectContextOptions();
        }

        public ObjectContext(EntityConnection connection, string defaultContainerName)
        {
            store = connection.Store;
            ContextOptions = new ObjectContextOptions();
        }

        public ObjectContextOptions ContextOptions { get; private set; }

        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : class
        {
            return new ObjectSet<TEntity>(this, entitySetName);
        }

        public void AddObject(string entitySetName, object entity)
        {
            // No check of the set name is made here, whereas Entity Framework throws for an entity
            // set that the model does not define.
            added[(EntityObject)entity] = entitySetName;
        }

        public void DeleteObject(object entity)
        {
            if (!added.Remove((EntityObject)entity))
            {
                Tuple<string, int> key = tracked.First(t => t.Value == entity).Key;
                tracked.Remove(key);
                deleted.Add(key);
            }
        }

        public int SaveChanges()
        {
            lock (store)
            {
                int count = deleted.Count + added.Count;
                foreach (Tuple<string, int> key in deleted)
                {
                    store.Rows(key.Item1).Remove(key.Item2);
                }
                foreach (KeyValuePair<Tuple<string, int>, EntityObject> row in tracked.Where(t => t.Value.Modified))
                {
                    store.Rows(row.Key.Item1)[row.Key.Item2] = Values(row.Value);
                    count++;
                }
                foreach (KeyValuePair<EntityObject, string> row in added)
                {
                    SortedDictionary<int, object[]> rows = store.Rows(row.Value);
                    PropertyInfo keyProperty = Scalars(row.Key.GetType()).Single(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>().EntityKeyProperty);
                    int id = (int)keyProperty.GetValue(row.Key);
                    if (id == 0)
                    {
                        id = store.LastIds[row.Value] + 1;
                        keyProperty.SetValue(row.Key, id);
                    }
                    store.LastIds[row.Value] = Math.Max(id, store.LastIds[row.Value]);
                    rows[id] = Values(row.Key);
                    tracked[Tuple.Create(row.Value, id)] = row.Key;
                }
                foreach (EntityObject entity in tracked.Values)
                {
                    entity.Modified = false;
                }
                added.Clear();
                deleted.Clear();
                return count;
            }
        }

        internal List<TEntity> Query<TEntity>(string entitySetName)
        {
            List<TEntity> result = new List<TEntity>();
            PropertyInfo[] scalars = Scalars(typeof(TEntity));
            lock (store)
            {
                foreach (KeyValuePair<int, object[]> row in store.Rows(entitySetName))
                {
                    EntityObject entity;
                    if (!tracked.TryGetValue(Tuple.Create(entitySetName, row.Key), out entity))
                    {
                        entity = (EntityObject)(object)Activator.CreateInstance<TEntity>();
                        for (int i = 0; i < scalars.Length; i++)
                        {
                            scalars[i].SetValue(entity, row.Value[i]);
                        }
                        entity.Modified = false;
                        tracked[Tuple.Create(entitySetName, row.Key)] = entity;
                    }
                    result.Add((TEntity)(object)entity);
                }
            }
            return result;
        }

        private static PropertyInfo[] Scalars(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false)).ToArray();
        }

        private static object[] Values(EntityObject entity)
        {
            return Scalars(entity.GetType()).Select(p => p.GetValue(entity)).ToArray();
        }

        /// <summary>
        /// Does nothing here, whereas Entity Framework's version releases the connection the
        /// context created.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// This set is only IEnumerable, unlike Entity Framework's IQueryable ObjectSet, so Where and
    /// Single run in memory over every row of the set, and each enumeration reads the store again.
    /// </summary>
    public class ObjectSet<TEntity> : IEnumerable<TEntity> where TEntity : class
    {
        private readonly ObjectContext context;
        private readonly string entitySetName;

        internal ObjectSet(ObjectContext context, string entitySetName)
        {
            this.context = context;
            this.entitySetName = entitySetName;
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return context.Query<TEntity>(entitySetName).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

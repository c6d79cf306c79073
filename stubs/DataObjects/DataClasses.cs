// Stand-in for Entity Framework 4's System.Data.Objects.DataClasses (System.Data.Entity): the entity base
// classes, the ends of relationships and the mapping attributes that generated models use.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System.Data.Objects.DataClasses
{
    public abstract class StructuralObject
    {
        protected static T SetValidValue<T>(T value)
        {
            return value;
        }

        protected static string SetValidValue(string value, bool isNullable)
        {
            if (value == null && !isNullable)
            {
                throw new ConstraintException("This property cannot be set to a null value.");
            }
            return value;
        }
    }

    public interface IEntityWithRelationships
    {
        RelationshipManager RelationshipManager { get; }
    }

    public abstract class EntityObject : StructuralObject, IEntityWithRelationships
    {
        private RelationshipManager relationships;

        internal bool Modified;

        RelationshipManager IEntityWithRelationships.RelationshipManager
        {
            get { return relationships ?? (relationships = new RelationshipManager()); }
        }

        /// <summary>
        /// Does nothing in this stub, whereas Entity Framework's version raises PropertyChanging
        /// and tells the change tracker that a member is about to change.
        /// </summary>
        protected void ReportPropertyChanging(string property)
        {
        }

        /// <summary>
        /// Here this only flags the entity for the next SaveChanges, whereas Entity Framework's
        /// version also raises PropertyChanged and records the change in its state manager.
        /// </summary>
        protected void ReportPropertyChanged(string property)
        {
            Modified = true;
        }
    }

    public class RelationshipManager
    {
        private readonly Dictionary<string, object> ends = new Dictionary<string, object>();

        private TEnd End<TEnd>(string relationshipName, string targetRoleName) where TEnd : new()
        {
            object end;
            if (!ends.TryGetValue(relationshipName + "/" + targetRoleName, out end))
            {
                ends[relationshipName + "/" + targetRoleName] = end = new TEnd();
            }
            return (TEnd)end;
        }

        public EntityReference<TTargetEntity> GetRelatedReference<TTargetEntity>(string relationshipName, string targetRoleName) where TTargetEntity : class
        {
            return End<EntityReference<TTargetEntity>>(relationshipName, targetRoleName);
        }

        public EntityCollection<TTargetEntity> GetRelatedCollection<TTargetEntity>(string relationshipName, string targetRoleName) where TTargetEntity : class
        {
            return End<EntityCollection<TTargetEntity>>(relationshipName, targetRoleName);
        }

        public void InitializeRelatedReference<TTargetEntity>(string relationshipName, string targetRoleName, EntityReference<TTargetEntity> entityReference) where TTargetEntity : class
        {
            ends[relationshipName + "/" + targetRoleName] = entityReference;
        }

        public void InitializeRelatedCollection<TTargetEntity>(string relationshipName, string targetRoleName, EntityCollection<TTargetEntity> entityCollection) where TTargetEntity : class
        {
            ends[relationshipName + "/" + targetRoleName] = entityCollection;
        }
    }

    public class EntityReference<TEntity> where TEntity : class
    {
        public TEntity Value { get; set; }
    }

    public class EntityCollection<TEntity> : Collection<TEntity> where TEntity : class
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }
        public bool IsNullable { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmRelationshipNavigationPropertyAttribute : Attribute
    {
        /// <summary>
        /// The three names are dropped here, whereas Entity Framework's attribute keeps them as
        /// properties.
        /// </summary>
        public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName)
        {
        }
    }
}

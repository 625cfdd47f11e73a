/*
 * Extension methods that read entity-set information from an ObjectContext's conceptual-model
 * metadata, and find the ObjectQuery-typed properties of a derived context by reflection.
 */
using System.Collections.Generic;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace Ber.Segedeszkozok
{
    public static class ObjectContextExtensions
    {

        public static string GetEntitySetName<T>(this ObjectContext theContext, T eo) where T : EntityObject
        {
            string name = "";
            // An entity with a key already carries its set name. Otherwise the set is found by
            // matching the name of T with an element type name in the default container, and First
            // throws if none matches.
            if (eo.EntityKey != null)
            {
                name = eo.EntityKey.EntitySetName;
            }
            else
            {
                string className = typeof(T).Name;
                name = theContext.MetadataWorkspace
                    .GetEntityContainer(theContext.DefaultContainerName, DataSpace.CSpace)
                    .BaseEntitySets
                    .Where(meta => meta.ElementType.Name == className)
                    .Select(meta => meta.Name).First();
            }
            return name;
        }

        public static IEnumerable<EntitySetBase> GetEntitySets(this ObjectContext theContext)
        {
            return theContext.MetadataWorkspace
                    .GetEntityContainer(theContext.DefaultContainerName, DataSpace.CSpace).BaseEntitySets;
        }

        public static IEnumerable<ObjectQuery> GetObjectQueries(this ObjectContext theContext)
        {

            // Only public properties whose type derives from ObjectQuery are kept; their values
            // are read lazily as the result is enumerated.
            return theContext
                .GetType()
                .GetProperties()
                .Where(pd => pd.PropertyType.IsSubclassOf(typeof(ObjectQuery)))
                .Select(pd => (ObjectQuery)pd.GetValue(theContext, null));
        }

    }


}

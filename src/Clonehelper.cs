using System.Collections;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// EF4 EntityObject segédek egy sor másik adatbázisba másolásához.
    /// </summary>
    public static class Clonehelper
    {
        /// <summary>
        /// Betölti az entitás összes még be nem töltött kapcsolatát (hivatkozások és gyűjtemények).
        /// </summary>
        public static void LoadAllChild(EntityObject entitas)
        {
            if (entitas == null || entitas.EntityState == EntityState.Detached || entitas.EntityState == EntityState.Added)
            {
                return;
            }
            foreach (IRelatedEnd kapcsolat in ((IEntityWithRelationships)entitas).RelationshipManager.GetAllRelatedEnds())
            {
                if (!kapcsolat.IsLoaded)
                {
                    kapcsolat.Load();
                }
            }
        }

        /// <summary>
        /// Leválasztja a (nem csatolt) entitást a régi kulcsokról: törli a saját EntityKey-ét és a
        /// hivatkozott entitások kulcsait, hogy másik kontextusba újként felvehető legyen; gyermekekkel
        /// esetén a gyűjteményekben lévő entitásokra is.
        /// </summary>
        public static void ClearEntityReference(EntityObject entitas, bool? gyermekekkel)
        {
            if (entitas == null || entitas.EntityState != EntityState.Detached)
            {
                return;
            }
            entitas.EntityKey = null;
            foreach (IRelatedEnd kapcsolat in ((IEntityWithRelationships)entitas).RelationshipManager.GetAllRelatedEnds().ToList())
            {
                EntityReference hivatkozas = kapcsolat as EntityReference;
                if (hivatkozas != null)
                {
                    hivatkozas.EntityKey = null;
                }
                else if (gyermekekkel == true)
                {
                    foreach (EntityObject gyermek in ((IEnumerable)kapcsolat).OfType<EntityObject>().ToList())
                    {
                        ClearEntityReference(gyermek, true);
                    }
                }
            }
        }
    }
}

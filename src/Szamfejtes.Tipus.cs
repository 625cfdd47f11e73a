/*
 * Nested enum listing the four kinds a Szamfejtes can be.
 */
using System.Data.Entity;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Members get values 0 to 3 in declared order.
        /// </summary>
        public enum Tipus
        {
            Vallalkozo,
            Alkalmazott,
            Egyeb,
            Egyszerusitett,
        }
    }
}

/*
 * Plain auto-property record with no logic, holding int and nullable fields plus a reference to a
 * TAVOK entity.
 */
namespace Ber
{
    using System;
    
    public partial class ELOZOTAVOLLET
    {
        public int ELOZOTAVOLLETAZ { get; set; }
        public int JOGAZON { get; set; }
        public int TAVOKAZ { get; set; }
        public System.DateTime ELOFORDULO { get; set; }
        public int EVEK { get; set; }
        public int HONAPOK { get; set; }
        public Nullable<int> NAPOK { get; set; }
        public Nullable<int> ORAK { get; set; }
        public Nullable<System.DateTime> MODDATE { get; set; }
        public string MODNEV { get; set; }
        public Nullable<int> SZTAVOLAZ { get; set; }
        public Nullable<decimal> orakOsszege { get; set; }
    
        /// <summary>
        /// Virtual, so when proxy creation and lazy loading are enabled, Entity Framework can
        /// override it to load the related TAVOK on first access.
        /// </summary>
        public virtual TAVOK TAVOK { get; set; }
    }
}

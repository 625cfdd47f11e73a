/*
 * Plain auto-property record with no behaviour. Each of the three CAF groups pairs a value with
 * SZAZ and LIMIT fields, and the ENABLED flags are strings too, so all parsing is left to callers.
 * Besides the int SZABID, only EVICNT and MODDATE are typed, and both are nullable.
 */
namespace Ber
{
    using System;
    
    public partial class CAFETERIASZAB
    {
        public int SZABID { get; set; }
        public string ERVFOLY { get; set; }
        public string ERVFOLYVEG { get; set; }
        public Nullable<int> EVICNT { get; set; }
        public string CAF1 { get; set; }
        public string CAF1SZAZ { get; set; }
        public string CAF2 { get; set; }
        public string CAF2SZAZ { get; set; }
        public string CAF3 { get; set; }
        public string CAF3SZAZ { get; set; }
        public string ENABLED { get; set; }
        public string ENABLEDVEG { get; set; }
        public Nullable<System.DateTime> MODDATE { get; set; }
        public string MODNEV { get; set; }
        public string CAF1LIMIT { get; set; }
        public string CAF2LIMIT { get; set; }
        public string CAF3LIMIT { get; set; }
    }
}

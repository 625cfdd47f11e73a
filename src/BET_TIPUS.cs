/*
 * Holds one record as plain auto-properties with no logic or validation. Apart from the int
 * BETTIPUSAZ and the nullable MODDATE, every field is a string, so any numeric or flag value is
 * stored as text and parsing is left to callers.
 */
namespace Ber
{
    using System;
    
    public partial class BET_TIPUS
    {
        public int BETTIPUSAZ { get; set; }
        public string BETBTIP { get; set; }
        public string BETTIP { get; set; }
        public string BETJEL { get; set; }
        public string BETJGYAZ { get; set; }
        public string BETKIOSZ { get; set; }
        public string BETNY { get; set; }
        public string BETON { get; set; }
        public string BETSORN { get; set; }
        public Nullable<System.DateTime> MODDATE { get; set; }
        public string MODNEV { get; set; }
        public string NevAngol { get; set; }
        public string NevNemet { get; set; }
        public string NevXNyelv { get; set; }
        public string SZKOD { get; set; }
        public string EBJOSSZE { get; set; }
        public string EBERDEK { get; set; }
    }
}

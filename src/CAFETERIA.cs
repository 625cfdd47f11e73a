/*
 * Plain auto-property record with no behaviour. DATUM and MODDATE are strings here, so date
 * formats are left to callers. BERMERTEK and EVI may be null, while FELHASZNALD, PLBF and MEGMARAD
 * are plain doubles that default to 0.
 */
namespace Ber
{
    using System;
    
    public partial class CAFETERIA
    {
        public int CAFAZON { get; set; }
        public string DATUM { get; set; }
        public Nullable<short> EVI { get; set; }
        public Nullable<double> BERMERTEK { get; set; }
        public double FELHASZNALD { get; set; }
        public double PLBF { get; set; }
        public double MEGMARAD { get; set; }
        public string MODDATE { get; set; }
        public string MODNEV { get; set; }
        public string CAFKAT1 { get; set; }
        public string CAFKAT2 { get; set; }
        public string CAFKAT3 { get; set; }
    }
}

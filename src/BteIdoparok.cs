/*
 * Plain auto-property record with no logic: two strings, two non-nullable DateTime values
 * (KezdetDatum and VegDatum) and three ints.
 */
namespace Ber
{
    using System;
    
    public partial class BteIdoparok
    {
        public int ID { get; set; }
        public string Varosnev { get; set; }
        public string Iranyitoszam { get; set; }
        public System.DateTime KezdetDatum { get; set; }
        public System.DateTime VegDatum { get; set; }
        public int Ido1 { get; set; }
        public int Ido2 { get; set; }
        public int Ido3 { get; set; }
    }
}

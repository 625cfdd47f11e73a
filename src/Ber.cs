/*
 * Pairs an identifier with display text, converting implicitly to the identifier or explicitly to
 * an int. The set class finds its own public fields of that exact type by reflection, either to
 * list them or to look up text by identifier.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    public class ListBoxDataSource
    {
        public string Azon;
        public string Szoveg;
        public ListBoxDataSource(string Azon, string Szoveg)
        {
            this.Azon = Azon;
            this.Szoveg = Szoveg;
        }
        public static implicit operator string(ListBoxDataSource value) { return value.Azon; }
        public static explicit operator int(ListBoxDataSource value)
        {
            int Tartalom;
            bool SikeresKonverzio = int.TryParse(value.Azon, out Tartalom);
            // A non-numeric identifier such as "A1" gives -1 instead of throwing.
            return SikeresKonverzio ? Tartalom : -1;
        }
    }

    public class ListBoxDataSourceSet
    {
        public string KeresSzoveg(string azon)
        {
            foreach (FieldInfo mi in this.GetType().GetFields())
            {
                // The first match in GetFields order wins, and a null field value throws here.
                if (mi.FieldType == typeof(ListBoxDataSource) && ((ListBoxDataSource)mi.GetValue(this)).Azon == azon)
                    return ((ListBoxDataSource)mi.GetValue(this)).Szoveg;
            }
            // No matching identifier gives an empty string.
            return "";
        }
        public List<ListBoxDataSource> ToList()
        {
            List<ListBoxDataSource> res = new List<ListBoxDataSource>();
            foreach (FieldInfo mi in this.GetType().GetFields())
            {
                if (mi.FieldType == typeof(ListBoxDataSource))
                    res.Add((ListBoxDataSource)mi.GetValue(this));
            }
            return res;
        }
    }
}

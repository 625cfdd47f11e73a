using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace ClassExtensions
{
    /// <summary>
    /// Extension helpers for grids, tree views, entity objects, Hungarian number and date
    /// formatting, rounding and string trimming. Methods that take a string as "this" differ in
    /// null handling: Left, FixHossz and RemoveEndingNewLine accept null, while Right and Levag
    /// dereference it.
    /// </summary>
    public static class MyExtensions
    {

        /// <summary>
        /// Sor hozzáadása és a sor Tag változóba értékadás
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="ID"></param>
        /// <param name="values"></param>
        /// <returns>index</returns>
        public static int AddTagged(this DataGridViewRowCollection rows, object ID, params object[] values)
        {
            // The values fill the cells in column order; the ID goes only into the row's Tag, so
            // FindRowTag can locate the row later by that ID.
            var index = rows.Add(values);
            rows[index].Tag = ID;
            return index;
        }

        /// <summary>
        /// Sorok mutatásának felfüggesztése, gyorsabb hozzáadáshoz (visszatöltéshez)
        /// </summary>
        /// <param name="gridView"></param>
        public static void Freez(this DataGridView gridView)
        {
            // Freez and Melt are meant to be called as a pair around bulk row loading. Melt always
            // restores both scroll bars, whatever setting the grid had before Freez.
            gridView.SuspendLayout();
            gridView.ScrollBars = ScrollBars.None;
        }

        /// <summary>
        /// Sorok mutatásának engedélyezése, gyorsabb hozzáadáshoz
        /// </summary>
        /// <param name="gridView"></param>
        public static void Melt(this DataGridView gridView)
        {
            gridView.ResumeLayout();
            gridView.ScrollBars = ScrollBars.Both;
        }


        /// <summary>
        /// Creates a new instance of the runtime entity type and copies only scalar properties
        /// declared on that type. EntityReference, EntityCollection and single entity navigation
        /// properties are skipped, so the clone has no relations and no EntityKey and is not
        /// attached to any context. The type needs a public parameterless constructor for
        /// Activator.CreateInstance.
        /// </summary>
        public static System.Data.Objects.DataClasses.EntityObject Clone(this System.Data.Objects.DataClasses.EntityObject Entity)
        {
            var t = Entity.GetType();
            var result = Activator.CreateInstance(t);

            //propertyk kezeléséka
            foreach (var Property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance  | BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                // ha navigációs mező, akkor nem foglalkozunk vele...
                if (Property.PropertyType.IsGenericType &&
                    Property.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityReference<>))
                {
                    // Reference and collection wrappers are left out; copying them would share
                    // relationship objects between the two entities.
                    continue;
                }

                // if its a collection query property
                if (Property.PropertyType.IsGenericType &&
                    Property.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityCollection<>))
                {
                    // skip it
                    continue;
                }

                // ha nem Navigációs mező és írható, akkor másoljuk
                if (!Property.PropertyType.IsSubclassOf(typeof(System.Data.Objects.DataClasses.EntityObject))
                    && Property.CanWrite)
                {
                    // do the cloning/copying here
                    Property.SetValue(result, Property.GetValue(Entity, null), null);
                }
            }

            return (System.Data.Objects.DataClasses.EntityObject)result;
        }

        /// <summary>
        /// Copies scalar properties from Source onto an existing entity, except the properties that
        /// make up Entity's key, so the target keeps its identity. Entity.EntityKey and its
        /// EntityKeyValues must not be null here; CopyDifferentType checks for this and this method
        /// does not. Properties are read from Source's runtime type and set on Entity, so both are
        /// expected to be of the same type.
        /// </summary>
        public static void Copy(this System.Data.Objects.DataClasses.EntityObject Entity, System.Data.Objects.DataClasses.EntityObject Source)
        {
            //propertyk kezeléséka
            foreach (var Property in Source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                // ha primary key , akkor nem foglalkozunk vele...
                if (Entity.EntityKey.EntityKeyValues.Any(e => e.Key == Property.Name)) continue;

                // ha navigációs mező, akkor nem foglalkozunk vele...
                if (Property.PropertyType.IsGenericType &&
                    Property.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityReference<>))
                {
                    continue;
                }

                // if its a collection query property
                if (Property.PropertyType.IsGenericType &&
                    Property.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityCollection<>))
                {
                    // skip it
                    continue;
                }

                // ha nem Navigációs mező és írható, akkor másoljuk
                if (!Property.PropertyType.IsSubclassOf(typeof(System.Data.Objects.DataClasses.EntityObject))
                    && Property.CanWrite)
                {
                    // do the cloning/copying here
                    Property.SetValue(Entity, Property.GetValue(Source, null), null);
                }
            }
        }

        /// <summary>
        /// Copies properties by name between entities of different types. Source properties with no
        /// same-named writable property on Entity are skipped. A short? source going into a
        /// decimal? target is widened explicitly, because PropertyInfo.SetValue does not convert
        /// boxed numeric types. Any other type mismatch makes SetValue throw.
        /// </summary>
        public static void CopyDifferentType(this System.Data.Objects.DataClasses.EntityObject Entity, System.Data.Objects.DataClasses.EntityObject Source)
        {
            //propertyk kezeléséka
            foreach (var SrcProperty in Source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                // ha primary key , akkor nem foglalkozunk vele...
                if (Entity.EntityKey != null)
                {
                    // A new or detached entity may have no key, or a key with no values, so each
                    // level is checked before the key-column skip.
                    if (Entity.EntityKey.EntityKeyValues != null)
                    {
                        if (Entity.EntityKey.EntityKeyValues.Any(e => e.Key == SrcProperty.Name)) continue;
                    }
                }

                // ha navigációs mező, akkor nem foglalkozunk vele...
                if (SrcProperty.PropertyType.IsGenericType &&
                    SrcProperty.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityReference<>))
                {
                    continue;
                }

                // if its a collection query property
                if (SrcProperty.PropertyType.IsGenericType &&
                    SrcProperty.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityCollection<>))
                {
                    // skip it
                    continue;
                }


                // ha nem Navigációs mező és írható, akkor másoljuk
                if (!SrcProperty.PropertyType.IsSubclassOf(typeof(System.Data.Objects.DataClasses.EntityObject)))
                {
                    var EntityProperty = Entity.GetType().GetProperty(SrcProperty.Name);
                    if (EntityProperty != null && EntityProperty.CanWrite)
                    {
                        // do the cloning/copying here
                        if (EntityProperty.PropertyType == typeof(decimal?) && SrcProperty.PropertyType == typeof(short?))
                        {
                            // A null short? stays null. Otherwise the value is widened exactly,
                            // for example 12 becomes 12m.
                            var value = (short?)SrcProperty.GetValue(Source, null);
                            EntityProperty.SetValue(Entity, (value!=null)?(decimal?)value:null, null);
                        }
                        else
                        {
                            EntityProperty.SetValue(Entity, SrcProperty.GetValue(Source, null), null);
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Összehasonlítja két Entitás object tartalmát .....a kivetelek listában szereplő mezők kihagyásával!!
        /// </summary>
        /// <param name="e1"></param>
        /// <param name="e2"></param>
        /// <param name="kivetelek"></param>
        /// <returns></returns>
        public static string Compare(this System.Data.Objects.DataClasses.EntityObject e1, System.Data.Objects.DataClasses.EntityObject e2, List<string> kivetelek)
        {
            //propertyk kezeléséka
            foreach (var e in e1.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                // ha navigációs mező, akkor nem foglalkozunk vele...
                if (e.PropertyType.IsGenericType &&
                    e.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityReference<>))
                {
                    continue;
                }

                // if its a collection query property
                if (e.PropertyType.IsGenericType &&
                    e.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityCollection<>))
                {
                    // skip it
                    continue;
                }

                // ha nem Navigációs mező, akkor összehasonlítjuk
                if (!e.PropertyType.IsSubclassOf(typeof(System.Data.Objects.DataClasses.EntityObject)))
                {

                    // Compares scalar properties declared on e1's runtime type, reading them from
                    // e2 with the same PropertyInfo, so e2 must be of the same type. It returns
                    // the name of the first differing property that is not listed in kivetelek, or
                    // "" when none differ. Values are compared by their ToString text, for example
                    // 1.50m and 1.5m count as different.
                    var o1 = e.GetValue(e1, null);
                    var o2 = e.GetValue(e2, null);

                    // If both values are null the property counts as equal. If exactly one is null
                    // and the name is not excepted, the property counts as different and is
                    // returned before ToString is called.
                    if (o1 != null || o2 != null)
                    {
                        if (!kivetelek.Contains(e.Name))
                        {
                            if (o1 == null || o2 == null)
                            {
                                return e.Name;
                            }
                        }

                        if (!kivetelek.Contains(e.Name) && o1.ToString() != o2.ToString()) return e.Name;

                    }

                }
            }

            return "";
        }


        /// <summary>
        /// Megadja az adatbázisban jelenlegi string tipusú mező méretét. <br/>
        /// Pl.: entityObject.GetMaxLengthFromDB("Tul_ado_kozos_oszlopot_tartalmaz_jelolese")
        /// </summary>
        /// <param name="entityObject">Azon entitás amelyik mezőjére vagyunk kíváncsiak</param>
        /// <param name="entityProperty">Mező neve amelyre kíváncsiak vagyunk</param>
        /// <returns></returns>
        public static int GetMaxLengthFromPellaLorber(this System.Data.Objects.DataClasses.EntityObject entityObject, string entityProperty)
        {
            try
            {
                // Looks up the MaxLength facet of a string property in the conceptual model of the
                // shared PellaLorBer context. The lookup matches on entity class name and property
                // name. If nothing matches, or any exception occurs during the lookup,
                // int.MaxValue is returned, so callers should treat int.MaxValue as "no limit
                // known".
                var maxstringLength = int.MaxValue;
                var Context = Ber.Adatbazis.DB.PellaLorBer;

                var maxLengths = (from meta in Context.MetadataWorkspace.GetItems(System.Data.Metadata.Edm.DataSpace.CSpace).Where(m => m.BuiltInTypeKind == System.Data.Metadata.Edm.BuiltInTypeKind.EntityType)
                                  from p in ((System.Data.Metadata.Edm.EntityType)meta).Properties.Where(p => p.DeclaringType.Name == entityObject.GetType().Name && p.Name == entityProperty && p.TypeUsage.EdmType.Name == "String")
                                  select p.TypeUsage.Facets["MaxLength"].Value);

                if (maxLengths.Count() > 0)
                {
                    maxstringLength = Convert.ToInt32(maxLengths.First());
                }
                return maxstringLength;
            }
            catch
            {
                return int.MaxValue;
            }
        }

        /// <summary>
        /// Ha nem található a key, akkor Null-t ad vissza egyébként
        /// az 1-től indexelt tömbelemet adja vissza, <br/>
        /// Ha a tömb elemszáma kisebb mint az index akkor null
        /// </summary>
        /// <param name="oneBasedIndex"></param>
        /// <returns></returns>
        public static decimal? GetValueOrNull(this Dictionary<string, decimal[]> dict, string key, int onebasedIndex)
        {
            // The index starts at 1, for example index 1 returns tomb[0]. An index past the end
            // gives null, but an index of 0 or less still reaches the array and throws
            // IndexOutOfRangeException.
            if (dict.ContainsKey(key))
            {
                var tomb = dict[key];
                if (tomb.Count() >= onebasedIndex)
                {
                    return tomb[onebasedIndex - 1];
                }
                return null;
            }
            return null;
        }
        /// <summary>
        ///  Ha nem található a key, akkor 0-át ad vissza egyébként <br/>
        /// az 1-től indexelt tömbelemet adja vissza, <br/>
        /// Ha a tömb elemszáma kisebb mint az index akkor 0
        /// </summary>
        /// <param name="oneBasedIndex"></param>
        /// <returns></returns>
        public static decimal GetValueOrZero(this Dictionary<string, decimal[]> dict, string key, int onebasedIndex)
        {
            // Same lookup as GetValueOrNull but returns 0 instead of null, so a stored 0 and a
            // missing entry look the same. An index of 0 or less also throws here.
            if (dict.ContainsKey(key))
            {
                var tomb = dict[key];
                if (tomb.Count() >= onebasedIndex)
                {
                    return tomb[onebasedIndex - 1];
                }
                return 0;
            }
            return 0;
        }


        /// <summary>
        /// Összes cella a gridben egy listába
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static List<DataGridViewCell> AllCells(this DataGridView gridView)
        {
            // Cells are listed row by row in display order, including the new-row placeholder when
            // AllowUserToAddRows is on.
            var list = new List<DataGridViewCell>();
            foreach (DataGridViewRow row in gridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    list.Add(cell);
                }
            }
            return list;
        }

        /// <summary>
        /// Visszaadja a cellát amelynek Tag = Tag
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="Tag"></param>
        /// <returns></returns>
        public static DataGridViewCell FindCellbyTag(this DataGridView gridView, object Tag)
        {
            // Tags are matched by their ToString text, so an int 5 tag matches a string "5" tag.
            // The first match in row and column order is returned. A null Tag never matches
            // anything.
            if (Tag == null) return null;
            foreach (DataGridViewRow row in gridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Tag != null
                        && cell.Tag.ToString() == Tag.ToString())
                    {
                        return cell;
                    }

                }
            }
            return null;
        }



        /// <summary>
        /// Visszaadja a sort amelynek Tag = Value
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="Tag"></param>
        /// <returns></returns>
        public static DataGridViewRow FindRowTag(this DataGridView gridView, object Tag)
        {
            // Like FindCellbyTag, rows are matched by ToString text, and the first matching row is
            // returned.
            if (Tag == null ) return null;
            foreach (DataGridViewRow row in gridView.Rows)
            {
                if (row.Tag != null && row.Tag.ToString() == Tag.ToString())
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Beállítja a mezőt vak tartalomra vagy alapértelmezettre.
        /// </summary>
        /// <param name="mezo"></param>
        /// <param name="nemIrhato">TRUE-val tiltjuk le a cellát</param>
        public static void VakMezo(this DataGridViewCell mezo, bool nemIrhato)
        {
            // A blocked cell is cleared, including its error text, and made read-only. Unblocking
            // only restores editability and the window background colour; the previous value and
            // fore colour are not restored.
            if (nemIrhato)
            {
                mezo.Value = "";
                mezo.ErrorText = "";
                mezo.Style.ForeColor = System.Drawing.Color.Black;
                mezo.Style.BackColor = Ber.GridViewControl.VakMezoSzin;
                mezo.ReadOnly = true;
            }
            else
            {
                mezo.ReadOnly = false;
                mezo.Style.BackColor = SystemColors.Window;
            }

        }

        /// <summary>
        /// Read-only cells get the read-only background and computed cells get the computed
        /// background. ReadOnly is always overwritten, so passing false makes a previously
        /// read-only cell editable again.
        /// </summary>
        public static void SzamitottMezo(this DataGridViewCell mezo, bool CsakOlvashato = false)
        {
            if (CsakOlvashato)
                mezo.Style.BackColor = Ber.Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            else
                mezo.Style.BackColor = Ber.Allando.SzamoltNyomtatvanyHatterSzin;
            mezo.ReadOnly = CsakOlvashato;
        }

        /// <summary>
        /// Felveszi a mezőt a listába, majd rekurzívan az összes gyermekét.
        /// </summary>
        /// <param name="oParentNode"></param>
        /// <param name="nodes"></param>
        public static void NodesRecursive(TreeNode oParentNode, ref List<TreeNode> nodes)
        {
            // Pre-order traversal: each parent is added before its children. Recursion depth
            // equals the depth of the tree.
            nodes.Add(oParentNode);
            foreach (TreeNode oSubNode in oParentNode.Nodes)
            {
                NodesRecursive(oSubNode, ref nodes);
            }
        }

        /// <summary>
        /// Visszaadja a fa összes elemét
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static IEnumerable<TreeNode> AllNodes(this TreeView input)
        {
            List<TreeNode> nodes = new List<TreeNode>();
            foreach (TreeNode oRootNode in input.Nodes)
                NodesRecursive(oRootNode, ref nodes);
            return nodes;

        }

        /// <summary>
        ///  Ha a szöveg üres string vagy null  akkor false egyébként true
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool NotNullOrEmpty(this string s)
        {
            return (
                    s != null &&
                    s != ""
                  );
        }

        /// <summary>
        /// Ha a szöveg üres string vagy null  akkor true egyébként false
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool NullOrEmpty(this string s)
        {
            return (
                         s == null ||
                         s == ""
                        );
        }

        /// <summary>
        ///  "#,##0" "C2" "P0"
        /// </summary>
        /// <param name="d"></param>
        /// <param name="format"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        public static string ToStringHu(this decimal d, string format, IFormatProvider provider)
        {
            return d.ToString(format, provider);
        }
        public static string toStringOsszeg(this decimal d)
        {
            // Rounds half away from zero before formatting with no decimals, for example 2.5 gives
            // "3". F0 alone would not use that rounding rule.
            return Kerekit(d).ToString("F0", new System.Globalization.CultureInfo("hu-HU"));
        }

        /// <summary>
        /// Magyar kultúrában decimal stringet ad vissza
        /// </summary>
        /// <param name="d"></param>
        /// <param name="szelesseg">szóköz megenged előtte</param>
        /// <param name="tizedesjegy">Hány tizedesjegy</param>
        /// <param name="Raldenor">Forintjel  megjelenítése</param>
        /// <returns></returns>
        public static string toStringHu(this decimal? d, int szelesseg = 0, int tizedesjegy = 0, bool Raldenor = false)
        {
            // A null value gives only padding spaces, so column alignment in fixed-width output is
            // kept.
            if (!d.HasValue) return "".PadLeft(szelesseg, ' ');
            return toStringHu(d.Value, szelesseg, tizedesjegy, Raldenor);
        }

        /// <summary>
        /// Magyar kultúrában decimal stringet ad vissza
        /// </summary>
        /// <param name="d"></param>
        /// <param name="szelesseg">szóköz megenged előtte</param>
        /// <param name="tizedesjegy">Hány tizedesjegy</param>
        /// <param name="Raldenor">Forintjel  megjelenítése</param>
        /// <returns></returns>
        public static string toStringHu(this decimal d, int szelesseg = 0, int tizedesjegy = 0, bool Raldenor = false)
        {
            // N uses hu-HU group separators, which are non-breaking spaces, with a comma as
            // decimal separator, for example 1234.5 with 1 decimal gives "1 234,5". Replace
            // changes any remaining dot to a comma. szelesseg is a minimum width; longer text is
            // never cut. The " Ft" suffix is added after padding, so it is not counted in the
            // width.
            var tmp = d.ToString("N" + tizedesjegy.ToString(), CultureInfo.CreateSpecificCulture("hu-HU"));
            tmp = tmp.Replace(".", ",");
            tmp = tmp.PadLeft(szelesseg, ' ');
            if (Raldenor) { tmp += " Ft"; }
            return tmp;
        }

        public static string toStringHu(this int? i, int szelesseg = 0, bool Raldenor = false)
        {
            if (!i.HasValue) return "".PadLeft(szelesseg, ' ');
            return toStringHu(i.Value, szelesseg, Raldenor);
        }
        public static string toStringHu(this int i, int szelesseg = 0, bool Raldenor = false)
        {
            var tmp = ((decimal)i).ToString("N0", CultureInfo.CreateSpecificCulture("hu-HU"));

            tmp = tmp.PadLeft(szelesseg, ' ');
            if (Raldenor) { tmp += " Ft"; }
            return tmp;
        }

        /// <summary>
        /// Összegként formázza (nincs tizedesjegy) .....ha Null, akkor 0-ként formázza
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static string toStringOsszeg(this decimal? d)
        {
            // Null is formatted as "0", unlike toStringNyomtatvany and toStringOsszegUres, which
            // give "".
            return Kerekit(d.GetValueOrDefault())
                        .ToString("F0", new System.Globalization.CultureInfo("hu-HU"));
        }

        public static string toStringOsszegUres(this decimal? d, short tizedesjegy = 0, bool kerekit = true)
        {
            // Zero and null both give an empty string, so blank cells appear instead of zeros.
            if (d == null || d == 0) return "";
            return toStringOsszegUres(d.GetValueOrDefault(), tizedesjegy, kerekit);
        }

        public static string toStringOsszegUres(this decimal d, short tizedesjegy = 0, bool kerekit = true)
        {
            if (d == 0) return "";

            if (kerekit)
            {
                // Rounding happens to a whole number first, so with kerekit on and tizedesjegy
                // above 0 the decimals are always zero, for example 2.5 with 2 decimals gives
                // "3,00".
                return Kerekit(d)
                            .ToString("F" + tizedesjegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
            }
            else
            {
                return d
                            .ToString("F" + tizedesjegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
            }
        }
        /// <summary>
        /// Összegként formázza (nincs tizedesjegy)
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static string toStringNyomtatvany(this decimal d)
        {
            // F0 uses the default rounding of decimal.ToString, not the away-from-zero rule used
            // by Kerekit, so results can differ from toStringOsszeg on .5 values.
            return d
                        .ToString("F0", new System.Globalization.CultureInfo("hu-HU"));
        }

        public static string toStringNyomtatvany(this decimal? d)
        {
            // a null  büdös
            return (!d.HasValue) ? ""
                        : d.GetValueOrDefault().toStringNyomtatvany();
        }

        public static string toStringOsszeg(this int i)
        {
            return i.ToString();
        }
        public static string toStringOsszeg(this int? i)
        {
            // a null büdös
            return (!i.HasValue) ? "" : i.Value.ToString();
        }


        public static string toStringSpecHu(this DateTime? d, bool pontAVegen = false)
        {
            // The dots in the format are literal and not culture-dependent, for example
            // 2024.03.05, or 2024.03.05. when pontAVegen is true.
            return (d == null) ? "" : ((DateTime)d).ToString("yyyy.MM.dd") + ((pontAVegen)?".":"");
        }

        public static string toStringSpecHu(this DateTime d, bool pontAVegen = false)
        {
            return d.ToString("yyyy.MM.dd") + ((pontAVegen) ? "." : "");
        }
        /// <summary>
        /// Jobbról levág amennyit kell.
        /// </summary>
        /// <param name="szoveg"></param>
        /// <param name="hossz"></param>
        /// <returns></returns>
        public static string Right(this String szoveg, int hossz)
        {
            // Right does not check for null, so a null string throws here.
            if (hossz < 0) { return ""; } // ha negatív akkor üres
            if (hossz >= szoveg.Length) { return szoveg; } // ha hosszabb, vagy egyenlő akkor nem vágunk

            return (szoveg.Substring(szoveg.Length - hossz));  // levágjuk a hosszát jobbról.
        }


        /// <summary>
        /// Balból levág amennyit kell.
        /// </summary>
        /// <param name="szoveg"></param>
        /// <param name="hossz"></param>
        /// <returns></returns>
        public static string Left(this String szoveg, int hossz)
        {
            // Left accepts null and returns "" for it.
            if (hossz < 0 || szoveg==null) { return ""; } // ha negatív akkor üres
            if (hossz >= szoveg.Length) { return szoveg; } // ha hosszabb, vagy egyenlő akkor nem vágunk

            return (szoveg.Substring(0, hossz));  // levágjuk a hosszát balból.
        }
        /// <summary>
        /// Befejező sort lejjebb jöttsort leveszi
        /// </summary>
        /// <param name="szoveg"></param>
        /// <returns></returns>
        public static string RemoveEndingNewLine(this String szoveg)
        {
            if (szoveg == null) return "";
            while ((szoveg.Length > 0))
            {
                // Strips any mix of trailing CR and LF characters, for example "a\r\n\n" gives
                // "a". Other trailing whitespace is kept.
                if (szoveg[szoveg.Length - 1] == '\n') szoveg = szoveg.Substring(0, szoveg.Length - 1);
                else if (szoveg[szoveg.Length - 1] == '\r') szoveg = szoveg.Substring(0, szoveg.Length - 1);
                else break; // nincs entf, kilépünk a ciklusból
            }
            return szoveg;
        }

        /// <summary>
        /// Jobbról fixálja a hosszát. Ha kisebb akkor kiegészíti spacekkel
        /// </summary>
        /// <param name="szoveg"></param>
        /// <param name="hossz"></param>
        /// <returns></returns>
        public static string FixHossz(this String szoveg, int hossz)
        {
            if (hossz < 0 || szoveg == null) { return ""; } // ha negatív akkor üres


            // Pads, then cuts to exactly hossz characters, for example "ab" with 4 gives "ab  "
            // and "abcdef" with 4 gives "abcd".
            szoveg = string.Concat(szoveg, "".PadRight(hossz, ' '));
            return (szoveg.Substring(0, hossz));  // levágjuk a hosszát balról.
        }

        /// <summary>
        /// Ha a szöveg hosszabb a megadott hosszúságnál akkor max (hossz-1).(pont) ra csökkenti azt
        /// </summary>
        /// <param name="szoveg"></param>
        /// <param name="hossz"></param>
        /// <returns></returns>
        public static string Levag(this String szoveg, int hossz)
        {
            if (hossz < 0) { return ""; } // ha negatív akkor üres
            // Levag does not check for null, so a null string throws here.
            if (hossz >= szoveg.Length) { return szoveg; } // ha hosszabb, vagy egyenlő akkor nem vágunk

            var tmp=szoveg.Substring(0, hossz);  // levágjuk a hosszát balból.
            // When text is cut and the last kept character is not a space, that character is
            // replaced by a dot, for example "abcdef" with 4 gives "abc.". If the cut ends on a
            // space, the space is kept as is.
            if (tmp.Length == hossz && Right(tmp,1)!=" " && hossz>0) // ha elérte a maximumot és nem spacere végződik akkor pontot teszünk a végére
            {
                tmp = tmp.Substring(0, hossz-1) + ".";
            }
            return tmp;
        }


        /// <summary>
        /// Kerekít 0-RA
        /// </summary>
        /// <param name="ertek"></param>
        /// <returns></returns>
        public static decimal Kerekit(this decimal ertek)
        {
            // Rounds half away from zero, for example 2.5 gives 3 and -2.5 gives -3. Math.Round's
            // default, banker's rounding, would give 2.
            return Math.Round(ertek, MidpointRounding.AwayFromZero);
        }
        /// <summary>Kerekít 0,00-RA</summary>
        public static decimal Kerekit2(this decimal ertek)
        {
            // Scales to cents, rounds half away from zero, then scales back, for example 1.005
            // gives 1.01.
            return Math.Round(ertek*100, MidpointRounding.AwayFromZero)/100;
        }

        /// <summary>
        /// Kerekít 0-RA
        /// </summary>
        /// <param name="ertek"></param>
        /// <returns></returns>
        public static decimal Kerekit(this decimal? ertek)
        {
            // Null counts as 0.
            return Math.Round(ertek.GetValueOrDefault(), MidpointRounding.AwayFromZero);
        }
        /// <summary>Kerekít 0,00-RA</summary>
        public static decimal Kerekit2(this decimal? ertek)
        {
            return Math.Round(ertek.GetValueOrDefault()*100, MidpointRounding.AwayFromZero)/100;
        }


        /// <summary>
        /// Kerekít 0-RA
        /// </summary>
        /// <param name="ertek"></param>
        /// <returns></returns>
        public static decimal? KerekitNull(this decimal? ertek)
        {
            // Unlike Kerekit, this keeps null as null.
            return (ertek==null)?null:(decimal?)Math.Round(ertek.GetValueOrDefault(), MidpointRounding.AwayFromZero);
        }

        public static decimal HaNegativLegyenNulla(this decimal ertek)
        {
            return (ertek < 0) ? 0 : ertek;
        }

        /// <summary>
        /// Beleesik-e d (tol ,ig) időtartamba
        /// </summary>
        /// <param name="d"></param>
        /// <param name="tol"></param>
        /// <param name="ig"></param>
        /// <returns></returns>
        public static bool In(this DateTime? d, DateTime tol, DateTime ig)
        {
            // Both ends of the range are included. A null date is never in range.
            return (d != null && d >= tol && d <= ig);
        }

        /// <summary>
        /// Beleesik-e d (tol ,ig) időtartamba
        /// </summary>
        /// <param name="d"></param>
        /// <param name="tol"></param>
        /// <param name="ig"></param>
        /// <returns></returns>
        public static bool In(this DateTime d, DateTime tol, DateTime ig)
        {
            return (d >= tol && d <= ig);
        }

        public static bool InExclude(this DateTime d, DateTime tol, DateTime ig)
        {
            // Both ends of the range are excluded.
            return (d > tol && d < ig);
        }

        public static string ToStringAll(this Dictionary<string, string> dict)
        {
            var results = "";
            foreach (KeyValuePair<string, string> entry in dict)
            {
                results = results + entry.Key + " - " + entry.Value + "\n";
            }
            return results;
        }

        public static int MonthDifference(this DateTime lValue, DateTime rValue)
        {
            // Counts only calendar month boundaries and ignores days, for example Jan 31 to Feb 1
            // gives 1. The result is always non-negative.
            return Math.Abs((lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year));
        }
    }
}

// Stands in for the Entity Framework provider of SQL Server Compact 4.0 (System.Data.SqlServerCe.4.0): provider
// services, the provider manifest of the SQL CE store types, and the DDL that builds an .sdf file from an SSDL.
// Storage and SQL execution are handed to SQLite (see SqlCeAdo.cs); command trees become SQLite SQL in SqlCeSqlGenerator.cs.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderServices : DbProviderServices
    {
        internal static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();
        static SqlCeProviderManifest manifest;

        protected override string GetDbProviderManifestToken(DbConnection connection) { return "4.0"; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return manifest ?? (manifest = new SqlCeProviderManifest());
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var cmd = new SqlCeCommand();
            var g = new SqlCeSqlGenerator();
            cmd.CommandText = g.Generate(commandTree, out Type[] oszlopTipusok);
            cmd.ColumnTypes = oszlopTipusok;
            foreach (var p in commandTree.Parameters) cmd.Parameters.Add(new SqlCeParameter { ParameterName = p.Key });
            for (int i = 0; i < g.Constants.Count; i++)
                cmd.Parameters.Add(new SqlCeParameter { ParameterName = SqlCeSqlGenerator.ConstantPrefix + i, Value = g.Constants[i] });
            return CreateCommandDefinition(cmd);
        }

        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            var sb = new StringBuilder();
            foreach (var container in storeItemCollection.GetItems<EntityContainer>())
                foreach (var es in container.BaseEntitySets.OfType<EntitySet>())
                {
                    if (Meta(es, "DefiningQuery") != null) continue;
                    var sorok = new List<string>();
                    var kulcs = es.ElementType.KeyMembers;
                    bool vanIdentitas = false;
                    foreach (EdmProperty p in es.ElementType.Properties)
                    {
                        bool identitas = kulcs.Count == 1 && kulcs[0] == p && p.TypeUsage.Facets.TryGetValue("StoreGeneratedPattern", false, out Facet f)
                            && f.Value is StoreGeneratedPattern && (StoreGeneratedPattern)f.Value == StoreGeneratedPattern.Identity;
                        sorok.Add(SqlCeSqlGenerator.Q(p.Name) + " " + (identitas ? "INTEGER PRIMARY KEY AUTOINCREMENT" : OszlopTipus(p.TypeUsage)
                            + (p.Nullable ? "" : " NOT NULL")));
                        vanIdentitas |= identitas;
                    }
                    if (!vanIdentitas && kulcs.Count > 0)
                        sorok.Add("PRIMARY KEY (" + string.Join(", ", kulcs.Select(k => SqlCeSqlGenerator.Q(k.Name))) + ")");
                    foreach (var aset in container.BaseEntitySets.OfType<AssociationSet>())
                        foreach (var rc in aset.ElementType.ReferentialConstraints)
                        {
                            if (aset.AssociationSetEnds[rc.ToRole.Name].EntitySet != es) continue;
                            sorok.Add("FOREIGN KEY (" + string.Join(", ", rc.ToProperties.Select(k => SqlCeSqlGenerator.Q(k.Name))) + ") REFERENCES "
                                + SqlCeSqlGenerator.Q(Table(aset.AssociationSetEnds[rc.FromRole.Name].EntitySet))
                                + " (" + string.Join(", ", rc.FromProperties.Select(k => SqlCeSqlGenerator.Q(k.Name))) + ")"
                                + (((AssociationEndMember)rc.FromRole).DeleteBehavior == OperationAction.Cascade ? " ON DELETE CASCADE" : ""));
                        }
                    sb.Append("CREATE TABLE ").Append(SqlCeSqlGenerator.Q(Table(es))).Append(" (\n  ").Append(string.Join(",\n  ", sorok)).Append("\n);\n");
                }
            return sb.ToString();
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            string ut = ((SqlCeConnection)connection).DataSource;
            // An existing file raises IOException here, while SQL Server Compact raises
            // SqlCeException for it.
            if (File.Exists(ut)) throw new IOException("File already exists. Try using a different database name. [ File name = " + ut + " ]");
            string script = DbCreateDatabaseScript("4.0", storeItemCollection);
            using (var c = SqlCeConnection.OpenFile(ut, false))
            using (var tr = c.BeginTransaction())
            using (var cmd = c.CreateCommand())
            {
                cmd.Transaction = tr;
                cmd.CommandText = script;
                if (commandTimeout.HasValue) cmd.CommandTimeout = commandTimeout.Value;
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return File.Exists(((SqlCeConnection)connection).DataSource);
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            File.Delete(((SqlCeConnection)connection).DataSource);
        }

        internal static object Meta(MetadataItem item, string name)
        {
            return item.MetadataProperties.TryGetValue(name, false, out MetadataProperty mp) ? mp.Value : null;
        }

        internal static string Table(EntitySetBase es) { return Meta(es, "Table") as string ?? es.Name; }

        // The SQL CE type name is kept as the declared type; SQLite's affinity rules give TEXT for the character
        // types (compared without case, as SQL CE does), INTEGER for the integers, REAL for float/real and NUMERIC
        // for the rest.
        static string OszlopTipus(TypeUsage tu)
        {
            string nev = tu.EdmType.Name.ToLowerInvariant();
            int? hossz = SqlCeProviderManifest.Facet<int>(tu, "MaxLength");
            switch (nev)
            {
                case "nvarchar": case "nchar": return nev + "(" + (hossz ?? 4000) + ") COLLATE NOCASE";
                case "ntext": return "ntext COLLATE NOCASE";
                case "varbinary": case "binary": return nev + "(" + (hossz ?? 8000) + ")";
                case "numeric": case "decimal":
                    return "numeric(" + (SqlCeProviderManifest.Facet<byte>(tu, "Precision") ?? 18) + "," + (SqlCeProviderManifest.Facet<byte>(tu, "Scale") ?? 0) + ")";
                default: return nev;
            }
        }
    }

    sealed class SqlCeProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// Only types are listed here: the rowversion store type and the store functions that the
        /// SQL Server Compact manifest declares are absent.
        /// </summary>
        const string Xml = @"<?xml version='1.0' encoding='utf-8'?>
<ProviderManifest Namespace='SqlServerCe' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'>
  <Types>
    <Type Name='int' PrimitiveTypeKind='Int32' />
    <Type Name='bigint' PrimitiveTypeKind='Int64' />
    <Type Name='smallint' PrimitiveTypeKind='Int16' />
    <Type Name='tinyint' PrimitiveTypeKind='Byte' />
    <Type Name='bit' PrimitiveTypeKind='Boolean' />
    <Type Name='datetime' PrimitiveTypeKind='DateTime'>
      <FacetDescriptions><Precision DefaultValue='3' Constant='true' /></FacetDescriptions>
    </Type>
    <Type Name='float' PrimitiveTypeKind='Double' />
    <Type Name='real' PrimitiveTypeKind='Single' />
    <Type Name='uniqueidentifier' PrimitiveTypeKind='Guid' />
    <Type Name='money' PrimitiveTypeKind='Decimal'>
      <FacetDescriptions><Precision DefaultValue='19' Constant='true' /><Scale DefaultValue='4' Constant='true' /></FacetDescriptions>
    </Type>
    <Type Name='numeric' PrimitiveTypeKind='Decimal'>
      <FacetDescriptions>
        <Precision Minimum='1' Maximum='38' DefaultValue='18' Constant='false' />
        <Scale Minimum='0' Maximum='38' DefaultValue='0' Constant='false' />
      </FacetDescriptions>
    </Type>
    <Type Name='nvarchar' PrimitiveTypeKind='String'>
      <FacetDescriptions>
        <MaxLength Minimum='1' Maximum='4000' DefaultValue='4000' Constant='false' />
        <Unicode DefaultValue='true' Constant='true' /><FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='nchar' PrimitiveTypeKind='String'>
      <FacetDescriptions>
        <MaxLength Minimum='1' Maximum='4000' DefaultValue='4000' Constant='false' />
        <Unicode DefaultValue='true' Constant='true' /><FixedLength DefaultValue='true' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='ntext' PrimitiveTypeKind='String'>
      <FacetDescriptions>
        <MaxLength DefaultValue='1073741823' Constant='true' />
        <Unicode DefaultValue='true' Constant='true' /><FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='varbinary' PrimitiveTypeKind='Binary'>
      <FacetDescriptions>
        <MaxLength Minimum='1' Maximum='8000' DefaultValue='8000' Constant='false' /><FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='binary' PrimitiveTypeKind='Binary'>
      <FacetDescriptions>
        <MaxLength Minimum='1' Maximum='8000' DefaultValue='8000' Constant='false' /><FixedLength DefaultValue='true' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='image' PrimitiveTypeKind='Binary'>
      <FacetDescriptions>
        <MaxLength DefaultValue='1073741823' Constant='true' /><FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public SqlCeProviderManifest() : base(XmlReader.Create(new StringReader(Xml))) { }

        internal static T? Facet<T>(TypeUsage tu, string name) where T : struct
        {
            return tu.Facets.TryGetValue(name, false, out Facet f) && !f.IsUnbounded && f.Value is T ? (T)f.Value : (T?)null;
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter) { escapeCharacter = '~'; return true; }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws here, while the SQL Server Compact manifest returns
            // its store schema definition and mapping, which tools that build a model from a
            // database read.
            throw new ProviderIncompatibleException("The SQL Server Compact replacement has no " + informationType + ".");
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string nev = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edm = StoreTypeNameToEdmPrimitiveType[nev];
            int? hossz = Facet<int>(storeType, "MaxLength");
            switch (nev)
            {
                case "nvarchar": case "nchar":
                    return hossz.HasValue ? TypeUsage.CreateStringTypeUsage(edm, true, nev == "nchar", hossz.Value) : TypeUsage.CreateStringTypeUsage(edm, true, nev == "nchar");
                case "ntext": return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "varbinary": case "binary":
                    return hossz.HasValue ? TypeUsage.CreateBinaryTypeUsage(edm, nev == "binary", hossz.Value) : TypeUsage.CreateBinaryTypeUsage(edm, nev == "binary");
                case "image": return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "money": return TypeUsage.CreateDecimalTypeUsage(edm, 19, 4);
                case "numeric":
                    byte? p = Facet<byte>(storeType, "Precision"), s = Facet<byte>(storeType, "Scale");
                    return p.HasValue && s.HasValue ? TypeUsage.CreateDecimalTypeUsage(edm, p.Value, s.Value) : TypeUsage.CreateDecimalTypeUsage(edm);
                case "datetime": return TypeUsage.CreateDateTimeTypeUsage(edm, null);
                default: return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var pt = edmType.EdmType as PrimitiveType;
            if (pt == null) throw new ArgumentException("SQL Server Compact has no store type for " + edmType);
            Func<string, PrimitiveType> st = n => StoreTypeNameToStorePrimitiveType[n];
            int? hossz = Facet<int>(edmType, "MaxLength");
            bool fix = Facet<bool>(edmType, "FixedLength") ?? false;
            switch (pt.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return TypeUsage.CreateDefaultTypeUsage(st("bit"));
                case PrimitiveTypeKind.Byte: return TypeUsage.CreateDefaultTypeUsage(st("tinyint"));
                case PrimitiveTypeKind.Int16: return TypeUsage.CreateDefaultTypeUsage(st("smallint"));
                case PrimitiveTypeKind.Int32: return TypeUsage.CreateDefaultTypeUsage(st("int"));
                case PrimitiveTypeKind.Int64: return TypeUsage.CreateDefaultTypeUsage(st("bigint"));
                case PrimitiveTypeKind.Double: return TypeUsage.CreateDefaultTypeUsage(st("float"));
                case PrimitiveTypeKind.Single: return TypeUsage.CreateDefaultTypeUsage(st("real"));
                case PrimitiveTypeKind.Guid: return TypeUsage.CreateDefaultTypeUsage(st("uniqueidentifier"));
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDefaultTypeUsage(st("datetime"));
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(st("numeric"), Facet<byte>(edmType, "Precision") ?? 18, Facet<byte>(edmType, "Scale") ?? 0);
                case PrimitiveTypeKind.String:
                    if (hossz == null || hossz > 4000) return TypeUsage.CreateStringTypeUsage(st("ntext"), true, false);
                    return TypeUsage.CreateStringTypeUsage(st(fix ? "nchar" : "nvarchar"), true, fix, hossz.Value);
                case PrimitiveTypeKind.Binary:
                    if (hossz == null || hossz > 8000) return TypeUsage.CreateBinaryTypeUsage(st("image"), false);
                    return TypeUsage.CreateBinaryTypeUsage(st(fix ? "binary" : "varbinary"), fix, hossz.Value);
                default: throw new NotSupportedException("SQL Server Compact has no store type for " + pt.PrimitiveTypeKind);
            }
        }
    }
}

/*
 * Exposes the entity sets of an Entity Framework conceptual model through one ObjectContext
 * subclass, so callers query and add entities through a single context. Each of the three
 * constructors reaches the base context with "PellaLorBerEntities" as the default container name,
 * then turns on lazy loading. Each entity set is reached through a read-only property that creates
 * its ObjectSet on first access and returns the cached instance afterwards. A matching AddTo
 * method puts a new entity into the same set by name. Queries, added entities and change tracking
 * all share this one context's state, and nothing reaches the database until SaveChanges is called
 * on that same instance.
 */
namespace Ber
{
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    /// <summary>
    /// Holds one object cache and change tracker for all the sets below. Entities read through any
    /// property and entities passed to any AddTo method belong to the same context, so a single
    /// SaveChanges writes them together. ObjectContext implements IDisposable, so an instance
    /// should be disposed after its last use. After that, reading a navigation property that was
    /// not yet loaded fails with ObjectDisposedException.
    /// </summary>
    public class PellaLorBerEntities : ObjectContext
    {
        /// <summary>
        /// The "name=" prefix makes the EntityClient look up the connectionStrings entry with that
        /// name in the application configuration, so that entry must exist. The second argument
        /// sets DefaultContainerName, which is what lets the unqualified set names in every
        /// CreateObjectSet and AddObject call below resolve to this container.
        /// </summary>
        public PellaLorBerEntities()
            : base("name=PellaLorBerEntities", "PellaLorBerEntities")
        {
            // Set after the base constructor has run, so that navigation properties on entities
            // this context materializes are fetched by a separate query the first time they are
            // read. Without it they stay empty until an explicit Load or Include. Each constructor
            // repeats this line so the context behaves the same whichever way it was created.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Accepts either a full EntityClient connection string, with metadata, provider and
        /// provider connection string parts, or the same "name=" form the parameterless constructor
        /// uses. The container name is still fixed here, so the metadata the string points to must
        /// contain that container for the set lookups below to resolve.
        /// </summary>
        public PellaLorBerEntities(string connectionString)
            : base(connectionString, "PellaLorBerEntities")
        {
            // The base ObjectContext leaves lazy loading off. Without this line, a context built
            // from an explicit connection string would return entities whose unloaded references
            // and collections stay empty.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Wraps an EntityConnection the caller has already built, which lets several contexts
        /// share one connection. The metadata workspace comes from that connection, so it must
        /// describe the container named in the second argument.
        /// </summary>
        public PellaLorBerEntities(System.Data.EntityClient.EntityConnection connection)
            : base(connection, "PellaLorBerEntities")
        {
            // Lazy loads issued later through this context run on the caller's connection. That
            // connection must therefore still be usable whenever an entity's navigation property
            // is first read.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Like every set property here, the getter builds its ObjectSet only once per context. The
        /// string must equal the entity set name in the model container; otherwise CreateObjectSet
        /// throws instead of returning a set.
        /// </summary>
        public ObjectSet<Atutalas> Atutalas
        {
            get
            {
                // A null field means this context has not asked for the set yet. After the first
                // call the cached set is returned, so every reader gets the same instance for the
                // context's lifetime.
                if ((_Atutalas == null))
                {
                    // CreateObjectSet resolves "Atutalas" against DefaultContainerName, so with
                    // the container set by the constructors the lookup is for
                    // PellaLorBerEntities.Atutalas. It also checks that the set's element type
                    // matches the Atutalas type argument.
                    _Atutalas = base.CreateObjectSet<Atutalas>("Atutalas");
                }
                // The returned set is an IQueryable. Building a LINQ query on it sends nothing to
                // the database until the query is enumerated, and the results pass through this
                // context's change tracker.
                return _Atutalas;
            }
        }
        /// <summary>
        /// Backing cache for the Atutalas set. It is written only inside the getter above and lives
        /// as long as the context.
        /// </summary>
        private ObjectSet<Atutalas> _Atutalas;

        /// <summary>
        /// After the first read this property only returns the field, so code can use BANKSZAM
        /// inside loops without creating a new set on each pass.
        /// </summary>
        public ObjectSet<BANKSZAM> BANKSZAM
        {
            get
            {
                if ((_BANKSZAM == null))
                {
                    _BANKSZAM = base.CreateObjectSet<BANKSZAM>("BANKSZAM");
                }
                return _BANKSZAM;
            }
        }
        private ObjectSet<BANKSZAM> _BANKSZAM;

        public ObjectSet<BerstatisztikaBellaitas> BerstatisztikaBellaitas
        {
            get
            {
                if ((_BerstatisztikaBellaitas == null))
                {
                    // Only the first read pays for the metadata lookup. A context that never
                    // touches this set never creates it.
                    _BerstatisztikaBellaitas = base.CreateObjectSet<BerstatisztikaBellaitas>("BerstatisztikaBellaitas");
                }
                return _BerstatisztikaBellaitas;
            }
        }
        private ObjectSet<BerstatisztikaBellaitas> _BerstatisztikaBellaitas;

        /// <summary>
        /// Queries on this set use MergeOption.AppendOnly by default. Re-running a query therefore
        /// returns the already tracked Biztosito instances rather than overwriting their unsaved
        /// changes with database values.
        /// </summary>
        public ObjectSet<Biztosito> Biztosito
        {
            get
            {
                if ((_Biztosito == null))
                {
                    _Biztosito = base.CreateObjectSet<Biztosito>("Biztosito");
                }
                return _Biztosito;
            }
        }
        private ObjectSet<Biztosito> _Biztosito;

        /// <summary>
        /// ObjectSet also exposes AddObject, DeleteObject and Attach, so code can change this set
        /// either through this property or through AddToCegAutoAdo below. Both routes reach the
        /// same entity set in the same tracker.
        /// </summary>
        public ObjectSet<CegAutoAdo> CegAutoAdo
        {
            get
            {
                if ((_CegAutoAdo == null))
                {
                    _CegAutoAdo = base.CreateObjectSet<CegAutoAdo>("CegAutoAdo");
                }
                return _CegAutoAdo;
            }
        }
        private ObjectSet<CegAutoAdo> _CegAutoAdo;

        /// <summary>
        /// Calling DeleteObject on this set only marks the entity as Deleted. The row is removed
        /// when SaveChanges runs.
        /// </summary>
        public ObjectSet<Csatolmany> Csatolmany
        {
            get
            {
                if ((_Csatolmany == null))
                {
                    _Csatolmany = base.CreateObjectSet<Csatolmany>("Csatolmany");
                }
                return _Csatolmany;
            }
        }
        private ObjectSet<Csatolmany> _Csatolmany;

        /// <summary>
        /// The property name, the type and the set string are the same identifier. Renaming the set
        /// in the model means changing this string and the one in AddToEGBiztJarulekElozoEv
        /// together, because neither is checked at compile time.
        /// </summary>
        public ObjectSet<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv
        {
            get
            {
                if ((_EGBiztJarulekElozoEv == null))
                {
                    _EGBiztJarulekElozoEv = base.CreateObjectSet<EGBiztJarulekElozoEv>("EGBiztJarulekElozoEv");
                }
                return _EGBiztJarulekElozoEv;
            }
        }
        private ObjectSet<EGBiztJarulekElozoEv> _EGBiztJarulekElozoEv;

        public ObjectSet<EGYEBJUT> EGYEBJUT
        {
            get
            {
                if ((_EGYEBJUT == null))
                {
                    // The name lookup happens at this line, not in a constructor. A wrong set name
                    // therefore surfaces only when some code first reads EGYEBJUT.
                    _EGYEBJUT = base.CreateObjectSet<EGYEBJUT>("EGYEBJUT");
                }
                return _EGYEBJUT;
            }
        }
        private ObjectSet<EGYEBJUT> _EGYEBJUT;

        public ObjectSet<EgyediListak> EgyediListak
        {
            get
            {
                if ((_EgyediListak == null))
                {
                    _EgyediListak = base.CreateObjectSet<EgyediListak>("EgyediListak");
                }
                return _EgyediListak;
            }
        }
        private ObjectSet<EgyediListak> _EgyediListak;

        public ObjectSet<EHAVIBER> EHAVIBER
        {
            get
            {
                if ((_EHAVIBER == null))
                {
                    _EHAVIBER = base.CreateObjectSet<EHAVIBER>("EHAVIBER");
                }
                return _EHAVIBER;
            }
        }
        private ObjectSet<EHAVIBER> _EHAVIBER;

        /// <summary>
        /// Entities from this set take part in the lazy loading the constructors enabled. Reading a
        /// navigation property of a queried ElozoEvNemRend issues its own query on first access.
        /// </summary>
        public ObjectSet<ElozoEvNemRend> ElozoEvNemRend
        {
            get
            {
                if ((_ElozoEvNemRend == null))
                {
                    _ElozoEvNemRend = base.CreateObjectSet<ElozoEvNemRend>("ElozoEvNemRend");
                }
                return _ElozoEvNemRend;
            }
        }
        private ObjectSet<ElozoEvNemRend> _ElozoEvNemRend;

        /// <summary>
        /// LINQ queries on ElozoTavollet are translated to SQL. A predicate that calls a method
        /// with no database translation fails with NotSupportedException when the query is
        /// enumerated, not when it is built.
        /// </summary>
        public ObjectSet<ElozoTavollet> ElozoTavollet
        {
            get
            {
                if ((_ElozoTavollet == null))
                {
                    _ElozoTavollet = base.CreateObjectSet<ElozoTavollet>("ElozoTavollet");
                }
                return _ElozoTavollet;
            }
        }
        private ObjectSet<ElozoTavollet> _ElozoTavollet;

        /// <summary>
        /// Because ObjectSet derives from ObjectQuery, Include with a navigation path string can be
        /// called on this set. It loads related rows in the same query, which avoids one lazy-load
        /// query per entity inside a loop.
        /// </summary>
        public ObjectSet<ELTARTOTT> ELTARTOTT
        {
            get
            {
                if ((_ELTARTOTT == null))
                {
                    _ELTARTOTT = base.CreateObjectSet<ELTARTOTT>("ELTARTOTT");
                }
                return _ELTARTOTT;
            }
        }
        private ObjectSet<ELTARTOTT> _ELTARTOTT;

        /// <summary>
        /// A MergeOption a caller assigns to the returned set, for example NoTracking for read-only
        /// lookups, stays in effect for later readers. They receive the same cached object rather
        /// than a fresh set.
        /// </summary>
        public ObjectSet<EMLEKEZ> EMLEKEZ
        {
            get
            {
                if ((_EMLEKEZ == null))
                {
                    _EMLEKEZ = base.CreateObjectSet<EMLEKEZ>("EMLEKEZ");
                }
                return _EMLEKEZ;
            }
        }
        private ObjectSet<EMLEKEZ> _EMLEKEZ;

        public ObjectSet<EMUNKAIDO> EMUNKAIDO
        {
            get
            {
                if ((_EMUNKAIDO == null))
                {
                    _EMUNKAIDO = base.CreateObjectSet<EMUNKAIDO>("EMUNKAIDO");
                }
                return _EMUNKAIDO;
            }
        }
        /// <summary>
        /// Stays null for the whole life of a context that never reads EMUNKAIDO.
        /// </summary>
        private ObjectSet<EMUNKAIDO> _EMUNKAIDO;

        public ObjectSet<EMUNKAKOR> EMUNKAKOR
        {
            get
            {
                if ((_EMUNKAKOR == null))
                {
                    _EMUNKAKOR = base.CreateObjectSet<EMUNKAKOR>("EMUNKAKOR");
                }
                return _EMUNKAKOR;
            }
        }
        private ObjectSet<EMUNKAKOR> _EMUNKAKOR;

        public ObjectSet<EUROArfolyam> EUROArfolyam
        {
            get
            {
                if ((_EUROArfolyam == null))
                {
                    _EUROArfolyam = base.CreateObjectSet<EUROArfolyam>("EUROArfolyam");
                }
                return _EUROArfolyam;
            }
        }
        private ObjectSet<EUROArfolyam> _EUROArfolyam;

        /// <summary>
        /// Each context instance has its own Felhasznalo set and its own tracked entities. An
        /// entity loaded in one context is not tracked by another.
        /// </summary>
        public ObjectSet<Felhasznalo> Felhasznalo
        {
            get
            {
                if ((_Felhasznalo == null))
                {
                    _Felhasznalo = base.CreateObjectSet<Felhasznalo>("Felhasznalo");
                }
                return _Felhasznalo;
            }
        }
        private ObjectSet<Felhasznalo> _Felhasznalo;

        public ObjectSet<FelhasznaloCege> FelhasznaloCege
        {
            get
            {
                if ((_FelhasznaloCege == null))
                {
                    _FelhasznaloCege = base.CreateObjectSet<FelhasznaloCege>("FelhasznaloCege");
                }
                return _FelhasznaloCege;
            }
        }
        private ObjectSet<FelhasznaloCege> _FelhasznaloCege;

        public ObjectSet<HuzamosTavollet> HuzamosTavollet
        {
            get
            {
                if ((_HuzamosTavollet == null))
                {
                    _HuzamosTavollet = base.CreateObjectSet<HuzamosTavollet>("HuzamosTavollet");
                }
                return _HuzamosTavollet;
            }
        }
        /// <summary>
        /// The cached set is tied to this context. Code that keeps it after the context is disposed
        /// holds a set it can no longer query.
        /// </summary>
        private ObjectSet<HuzamosTavollet> _HuzamosTavollet;

        public ObjectSet<JegybankiAlapKamat> JegybankiAlapKamat
        {
            get
            {
                if ((_JegybankiAlapKamat == null))
                {
                    _JegybankiAlapKamat = base.CreateObjectSet<JegybankiAlapKamat>("JegybankiAlapKamat");
                }
                return _JegybankiAlapKamat;
            }
        }
        private ObjectSet<JegybankiAlapKamat> _JegybankiAlapKamat;

        public ObjectSet<JOGEJUT> JOGEJUT
        {
            get
            {
                if ((_JOGEJUT == null))
                {
                    _JOGEJUT = base.CreateObjectSet<JOGEJUT>("JOGEJUT");
                }
                return _JOGEJUT;
            }
        }
        private ObjectSet<JOGEJUT> _JOGEJUT;

        public ObjectSet<JOGEltartott> JOGEltartott
        {
            get
            {
                if ((_JOGEltartott == null))
                {
                    _JOGEltartott = base.CreateObjectSet<JOGEltartott>("JOGEltartott");
                }
                return _JOGEltartott;
            }
        }
        private ObjectSet<JOGEltartott> _JOGEltartott;

        public ObjectSet<JOGEltartottKedvezmeny> JOGEltartottKedvezmeny
        {
            get
            {
                if ((_JOGEltartottKedvezmeny == null))
                {
                    _JOGEltartottKedvezmeny = base.CreateObjectSet<JOGEltartottKedvezmeny>("JOGEltartottKedvezmeny");
                }
                return _JOGEltartottKedvezmeny;
            }
        }
        private ObjectSet<JOGEltartottKedvezmeny> _JOGEltartottKedvezmeny;

        public ObjectSet<JOGLEVON> JOGLEVON
        {
            get
            {
                if ((_JOGLEVON == null))
                {
                    _JOGLEVON = base.CreateObjectSet<JOGLEVON>("JOGLEVON");
                }
                return _JOGLEVON;
            }
        }
        private ObjectSet<JOGLEVON> _JOGLEVON;

        /// <summary>
        /// Entities added to this set and to JOGLEVON in the same context go out in one SaveChanges
        /// call, which runs its inserts inside a single transaction.
        /// </summary>
        public ObjectSet<JOGLevonasReszlet> JOGLevonasReszlet
        {
            get
            {
                if ((_JOGLevonasReszlet == null))
                {
                    _JOGLevonasReszlet = base.CreateObjectSet<JOGLevonasReszlet>("JOGLevonasReszlet");
                }
                return _JOGLevonasReszlet;
            }
        }
        private ObjectSet<JOGLevonasReszlet> _JOGLevonasReszlet;

        public ObjectSet<JOGPOTLEK> JOGPOTLEK
        {
            get
            {
                if ((_JOGPOTLEK == null))
                {
                    _JOGPOTLEK = base.CreateObjectSet<JOGPOTLEK>("JOGPOTLEK");
                }
                return _JOGPOTLEK;
            }
        }
        private ObjectSet<JOGPOTLEK> _JOGPOTLEK;

        public ObjectSet<JOGTBELL> JOGTBELL
        {
            get
            {
                if ((_JOGTBELL == null))
                {
                    _JOGTBELL = base.CreateObjectSet<JOGTBELL>("JOGTBELL");
                }
                return _JOGTBELL;
            }
        }
        private ObjectSet<JOGTBELL> _JOGTBELL;

        public ObjectSet<JOGVISZONY> JOGVISZONY
        {
            get
            {
                if ((_JOGVISZONY == null))
                {
                    _JOGVISZONY = base.CreateObjectSet<JOGVISZONY>("JOGVISZONY");
                }
                return _JOGVISZONY;
            }
        }
        private ObjectSet<JOGVISZONY> _JOGVISZONY;

        public ObjectSet<KilepoAdatlapAdat> KilepoAdatlapAdat
        {
            get
            {
                if ((_KilepoAdatlapAdat == null))
                {
                    _KilepoAdatlapAdat = base.CreateObjectSet<KilepoAdatlapAdat>("KilepoAdatlapAdat");
                }
                return _KilepoAdatlapAdat;
            }
        }
        private ObjectSet<KilepoAdatlapAdat> _KilepoAdatlapAdat;

        public ObjectSet<KontirElem> KontirElem
        {
            get
            {
                if ((_KontirElem == null))
                {
                    _KontirElem = base.CreateObjectSet<KontirElem>("KontirElem");
                }
                return _KontirElem;
            }
        }
        private ObjectSet<KontirElem> _KontirElem;

        public ObjectSet<KontirElemAdat> KontirElemAdat
        {
            get
            {
                if ((_KontirElemAdat == null))
                {
                    _KontirElemAdat = base.CreateObjectSet<KontirElemAdat>("KontirElemAdat");
                }
                return _KontirElemAdat;
            }
        }
        private ObjectSet<KontirElemAdat> _KontirElemAdat;

        public ObjectSet<KontirElemAdatErtek> KontirElemAdatErtek
        {
            get
            {
                if ((_KontirElemAdatErtek == null))
                {
                    _KontirElemAdatErtek = base.CreateObjectSet<KontirElemAdatErtek>("KontirElemAdatErtek");
                }
                return _KontirElemAdatErtek;
            }
        }
        private ObjectSet<KontirElemAdatErtek> _KontirElemAdatErtek;

        public ObjectSet<KozosParameter> KozosParameter
        {
            get
            {
                if ((_KozosParameter == null))
                {
                    _KozosParameter = base.CreateObjectSet<KozosParameter>("KozosParameter");
                }
                return _KozosParameter;
            }
        }
        private ObjectSet<KozosParameter> _KozosParameter;

        public ObjectSet<KTGHELY> KTGHELY
        {
            get
            {
                if ((_KTGHELY == null))
                {
                    _KTGHELY = base.CreateObjectSet<KTGHELY>("KTGHELY");
                }
                return _KTGHELY;
            }
        }
        private ObjectSet<KTGHELY> _KTGHELY;

        public ObjectSet<Levonas> Levonas
        {
            get
            {
                if ((_Levonas == null))
                {
                    _Levonas = base.CreateObjectSet<Levonas>("Levonas");
                }
                return _Levonas;
            }
        }
        private ObjectSet<Levonas> _Levonas;

        public ObjectSet<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek
        {
            get
            {
                if ((_MunkPJarulekNegyedevek == null))
                {
                    _MunkPJarulekNegyedevek = base.CreateObjectSet<MunkPJarulekNegyedevek>("MunkPJarulekNegyedevek");
                }
                return _MunkPJarulekNegyedevek;
            }
        }
        private ObjectSet<MunkPJarulekNegyedevek> _MunkPJarulekNegyedevek;

        /// <summary>
        /// When the table holds no rows, queries on NAPTAR yield an empty sequence, not null. The
        /// property itself does not return null once CreateObjectSet has succeeded.
        /// </summary>
        public ObjectSet<NAPTAR> NAPTAR
        {
            get
            {
                if ((_NAPTAR == null))
                {
                    _NAPTAR = base.CreateObjectSet<NAPTAR>("NAPTAR");
                }
                return _NAPTAR;
            }
        }
        private ObjectSet<NAPTAR> _NAPTAR;

        public ObjectSet<NAVM2MDokumentum> NAVM2MDokumentum
        {
            get
            {
                if ((_NAVM2MDokumentum == null))
                {
                    _NAVM2MDokumentum = base.CreateObjectSet<NAVM2MDokumentum>("NAVM2MDokumentum");
                }
                return _NAVM2MDokumentum;
            }
        }
        private ObjectSet<NAVM2MDokumentum> _NAVM2MDokumentum;

        public ObjectSet<NemMaganszemely> NemMaganszemely
        {
            get
            {
                if ((_NemMaganszemely == null))
                {
                    _NemMaganszemely = base.CreateObjectSet<NemMaganszemely>("NemMaganszemely");
                }
                return _NemMaganszemely;
            }
        }
        private ObjectSet<NemMaganszemely> _NemMaganszemely;

        public ObjectSet<NemMaganszemelyTetel> NemMaganszemelyTetel
        {
            get
            {
                if ((_NemMaganszemelyTetel == null))
                {
                    _NemMaganszemelyTetel = base.CreateObjectSet<NemMaganszemelyTetel>("NemMaganszemelyTetel");
                }
                return _NemMaganszemelyTetel;
            }
        }
        private ObjectSet<NemMaganszemelyTetel> _NemMaganszemelyTetel;

        public ObjectSet<NemRend> NemRend
        {
            get
            {
                if ((_NemRend == null))
                {
                    _NemRend = base.CreateObjectSet<NemRend>("NemRend");
                }
                return _NemRend;
            }
        }
        private ObjectSet<NemRend> _NemRend;

        public ObjectSet<NORA> NORA
        {
            get
            {
                if ((_NORA == null))
                {
                    _NORA = base.CreateObjectSet<NORA>("NORA");
                }
                return _NORA;
            }
        }
        private ObjectSet<NORA> _NORA;

        public ObjectSet<Nyomtatvany> Nyomtatvany
        {
            get
            {
                if ((_Nyomtatvany == null))
                {
                    _Nyomtatvany = base.CreateObjectSet<Nyomtatvany>("Nyomtatvany");
                }
                return _Nyomtatvany;
            }
        }
        private ObjectSet<Nyomtatvany> _Nyomtatvany;

        public ObjectSet<OLMImportBeallitas> OLMImportBeallitas
        {
            get
            {
                if ((_OLMImportBeallitas == null))
                {
                    _OLMImportBeallitas = base.CreateObjectSet<OLMImportBeallitas>("OLMImportBeallitas");
                }
                return _OLMImportBeallitas;
            }
        }
        private ObjectSet<OLMImportBeallitas> _OLMImportBeallitas;

        public ObjectSet<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat
        {
            get
            {
                if ((_OnellenorzesAdatlapAdat == null))
                {
                    _OnellenorzesAdatlapAdat = base.CreateObjectSet<OnellenorzesAdatlapAdat>("OnellenorzesAdatlapAdat");
                }
                return _OnellenorzesAdatlapAdat;
            }
        }
        private ObjectSet<OnellenorzesAdatlapAdat> _OnellenorzesAdatlapAdat;

        public ObjectSet<ParamRiport> ParamRiport
        {
            get
            {
                if ((_ParamRiport == null))
                {
                    _ParamRiport = base.CreateObjectSet<ParamRiport>("ParamRiport");
                }
                return _ParamRiport;
            }
        }
        private ObjectSet<ParamRiport> _ParamRiport;

        public ObjectSet<ParamRiportMezo> ParamRiportMezo
        {
            get
            {
                if ((_ParamRiportMezo == null))
                {
                    _ParamRiportMezo = base.CreateObjectSet<ParamRiportMezo>("ParamRiportMezo");
                }
                return _ParamRiportMezo;
            }
        }
        private ObjectSet<ParamRiportMezo> _ParamRiportMezo;

        public ObjectSet<ParamRiportMezoTipus> ParamRiportMezoTipus
        {
            get
            {
                if ((_ParamRiportMezoTipus == null))
                {
                    _ParamRiportMezoTipus = base.CreateObjectSet<ParamRiportMezoTipus>("ParamRiportMezoTipus");
                }
                return _ParamRiportMezoTipus;
            }
        }
        private ObjectSet<ParamRiportMezoTipus> _ParamRiportMezoTipus;

        public ObjectSet<POTLEK> POTLEK
        {
            get
            {
                if ((_POTLEK == null))
                {
                    _POTLEK = base.CreateObjectSet<POTLEK>("POTLEK");
                }
                return _POTLEK;
            }
        }
        private ObjectSet<POTLEK> _POTLEK;

        /// <summary>
        /// Changes to entities queried from SZAMFEJT are found by SaveChanges through the context's
        /// tracker, so no update helper is needed. Among the write helpers in this class, only
        /// adding has one.
        /// </summary>
        public ObjectSet<SZAMFEJT> SZAMFEJT
        {
            get
            {
                if ((_SZAMFEJT == null))
                {
                    _SZAMFEJT = base.CreateObjectSet<SZAMFEJT>("SZAMFEJT");
                }
                return _SZAMFEJT;
            }
        }
        private ObjectSet<SZAMFEJT> _SZAMFEJT;

        public ObjectSet<SzamfejtFelosztas> SzamfejtFelosztas
        {
            get
            {
                if ((_SzamfejtFelosztas == null))
                {
                    _SzamfejtFelosztas = base.CreateObjectSet<SzamfejtFelosztas>("SzamfejtFelosztas");
                }
                return _SzamfejtFelosztas;
            }
        }
        private ObjectSet<SzamfejtFelosztas> _SzamfejtFelosztas;

        public ObjectSet<SzamfejtModosithatoMezo> SzamfejtModosithatoMezo
        {
            get
            {
                if ((_SzamfejtModosithatoMezo == null))
                {
                    _SzamfejtModosithatoMezo = base.CreateObjectSet<SzamfejtModosithatoMezo>("SzamfejtModosithatoMezo");
                }
                return _SzamfejtModosithatoMezo;
            }
        }
        private ObjectSet<SzamfejtModosithatoMezo> _SzamfejtModosithatoMezo;

        public ObjectSet<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            get
            {
                if ((_SzamfejtModositottAdat == null))
                {
                    _SzamfejtModositottAdat = base.CreateObjectSet<SzamfejtModositottAdat>("SzamfejtModositottAdat");
                }
                return _SzamfejtModositottAdat;
            }
        }
        private ObjectSet<SzamfejtModositottAdat> _SzamfejtModositottAdat;

        public ObjectSet<SZBERPOT> SZBERPOT
        {
            get
            {
                if ((_SZBERPOT == null))
                {
                    _SZBERPOT = base.CreateObjectSet<SZBERPOT>("SZBERPOT");
                }
                return _SZBERPOT;
            }
        }
        private ObjectSet<SZBERPOT> _SZBERPOT;

        public ObjectSet<SZEJUT> SZEJUT
        {
            get
            {
                if ((_SZEJUT == null))
                {
                    _SZEJUT = base.CreateObjectSet<SZEJUT>("SZEJUT");
                }
                return _SZEJUT;
            }
        }
        private ObjectSet<SZEJUT> _SZEJUT;

        /// <summary>
        /// Aggregates such as SZEMELY.Count() run as a COUNT query in the database instead of
        /// loading the entities.
        /// </summary>
        public ObjectSet<SZEMELY> SZEMELY
        {
            get
            {
                if ((_SZEMELY == null))
                {
                    _SZEMELY = base.CreateObjectSet<SZEMELY>("SZEMELY");
                }
                return _SZEMELY;
            }
        }
        private ObjectSet<SZEMELY> _SZEMELY;

        public ObjectSet<SzemelySZJAAdat> SzemelySZJAAdat
        {
            get
            {
                if ((_SzemelySZJAAdat == null))
                {
                    _SzemelySZJAAdat = base.CreateObjectSet<SzemelySZJAAdat>("SzemelySZJAAdat");
                }
                return _SzemelySZJAAdat;
            }
        }
        private ObjectSet<SzemelySZJAAdat> _SzemelySZJAAdat;

        public ObjectSet<SZJAAdatlapAdat> SZJAAdatlapAdat
        {
            get
            {
                if ((_SZJAAdatlapAdat == null))
                {
                    _SZJAAdatlapAdat = base.CreateObjectSet<SZJAAdatlapAdat>("SZJAAdatlapAdat");
                }
                return _SZJAAdatlapAdat;
            }
        }
        private ObjectSet<SZJAAdatlapAdat> _SZJAAdatlapAdat;

        public ObjectSet<SZLEVON> SZLEVON
        {
            get
            {
                if ((_SZLEVON == null))
                {
                    _SZLEVON = base.CreateObjectSet<SZLEVON>("SZLEVON");
                }
                return _SZLEVON;
            }
        }
        private ObjectSet<SZLEVON> _SZLEVON;

        public ObjectSet<SZLEVONReszletFizetes> SZLEVONReszletFizetes
        {
            get
            {
                if ((_SZLEVONReszletFizetes == null))
                {
                    _SZLEVONReszletFizetes = base.CreateObjectSet<SZLEVONReszletFizetes>("SZLEVONReszletFizetes");
                }
                return _SZLEVONReszletFizetes;
            }
        }
        private ObjectSet<SZLEVONReszletFizetes> _SZLEVONReszletFizetes;

        public ObjectSet<SZNEMREND> SZNEMREND
        {
            get
            {
                if ((_SZNEMREND == null))
                {
                    _SZNEMREND = base.CreateObjectSet<SZNEMREND>("SZNEMREND");
                }
                return _SZNEMREND;
            }
        }
        private ObjectSet<SZNEMREND> _SZNEMREND;

        public ObjectSet<SZTAVOL> SZTAVOL
        {
            get
            {
                if ((_SZTAVOL == null))
                {
                    _SZTAVOL = base.CreateObjectSet<SZTAVOL>("SZTAVOL");
                }
                return _SZTAVOL;
            }
        }
        private ObjectSet<SZTAVOL> _SZTAVOL;

        public ObjectSet<SZTBEL> SZTBEL
        {
            get
            {
                if ((_SZTBEL == null))
                {
                    _SZTBEL = base.CreateObjectSet<SZTBEL>("SZTBEL");
                }
                return _SZTBEL;
            }
        }
        private ObjectSet<SZTBEL> _SZTBEL;

        public ObjectSet<TAVOK> TAVOK
        {
            get
            {
                if ((_TAVOK == null))
                {
                    _TAVOK = base.CreateObjectSet<TAVOK>("TAVOK");
                }
                return _TAVOK;
            }
        }
        private ObjectSet<TAVOK> _TAVOK;

        public ObjectSet<TavolletAdatok> TavolletAdatok
        {
            get
            {
                if ((_TavolletAdatok == null))
                {
                    _TavolletAdatok = base.CreateObjectSet<TavolletAdatok>("TavolletAdatok");
                }
                return _TavolletAdatok;
            }
        }
        private ObjectSet<TavolletAdatok> _TavolletAdatok;

        public ObjectSet<TBELLATAS> TBELLATAS
        {
            get
            {
                if ((_TBELLATAS == null))
                {
                    _TBELLATAS = base.CreateObjectSet<TBELLATAS>("TBELLATAS");
                }
                return _TBELLATAS;
            }
        }
        private ObjectSet<TBELLATAS> _TBELLATAS;

        public ObjectSet<TBKifhelyCegAdat> TBKifhelyCegAdat
        {
            get
            {
                if ((_TBKifhelyCegAdat == null))
                {
                    _TBKifhelyCegAdat = base.CreateObjectSet<TBKifhelyCegAdat>("TBKifhelyCegAdat");
                }
                return _TBKifhelyCegAdat;
            }
        }
        private ObjectSet<TBKifhelyCegAdat> _TBKifhelyCegAdat;

        public ObjectSet<TBKifhelyReszletAdat> TBKifhelyReszletAdat
        {
            get
            {
                if ((_TBKifhelyReszletAdat == null))
                {
                    _TBKifhelyReszletAdat = base.CreateObjectSet<TBKifhelyReszletAdat>("TBKifhelyReszletAdat");
                }
                return _TBKifhelyReszletAdat;
            }
        }
        private ObjectSet<TBKifhelyReszletAdat> _TBKifhelyReszletAdat;

        public ObjectSet<TeljBerFelosztas> TeljBerFelosztas
        {
            get
            {
                if ((_TeljBerFelosztas == null))
                {
                    _TeljBerFelosztas = base.CreateObjectSet<TeljBerFelosztas>("TeljBerFelosztas");
                }
                return _TeljBerFelosztas;
            }
        }
        private ObjectSet<TeljBerFelosztas> _TeljBerFelosztas;

        public ObjectSet<TorzsKodSzotar> TorzsKodSzotar
        {
            get
            {
                if ((_TorzsKodSzotar == null))
                {
                    _TorzsKodSzotar = base.CreateObjectSet<TorzsKodSzotar>("TorzsKodSzotar");
                }
                return _TorzsKodSzotar;
            }
        }
        private ObjectSet<TorzsKodSzotar> _TorzsKodSzotar;

        public ObjectSet<VALLAL> VALLAL
        {
            get
            {
                if ((_VALLAL == null))
                {
                    _VALLAL = base.CreateObjectSet<VALLAL>("VALLAL");
                }
                return _VALLAL;
            }
        }
        private ObjectSet<VALLAL> _VALLAL;

        public ObjectSet<Vegzettseg> Vegzettseg
        {
            get
            {
                if ((_Vegzettseg == null))
                {
                    _Vegzettseg = base.CreateObjectSet<Vegzettseg>("Vegzettseg");
                }
                return _Vegzettseg;
            }
        }
        private ObjectSet<Vegzettseg> _Vegzettseg;

        /// <summary>
        /// Last set in the list. A new entity set in the model needs a property, a field and an
        /// AddTo method in this same pattern, with the identical set name string in each.
        /// </summary>
        public ObjectSet<VERZIO> VERZIO
        {
            get
            {
                if ((_VERZIO == null))
                {
                    _VERZIO = base.CreateObjectSet<VERZIO>("VERZIO");
                }
                return _VERZIO;
            }
        }
        private ObjectSet<VERZIO> _VERZIO;

        /// <summary>
        /// Puts the entity into the Added state in this context's tracker; no INSERT is sent until
        /// SaveChanges. The string must name the same set the Atutalas property uses, so both
        /// routes reach one set.
        /// </summary>
        public void AddToAtutalas(Atutalas atutalas)
        {
            // AddObject also adds any related entities reachable from atutalas that the context is
            // not tracking yet. A new object graph is therefore inserted by one SaveChanges.
            base.AddObject("Atutalas", atutalas);
        }

        /// <summary>
        /// Passing an entity that another context already tracks makes AddObject throw, because an
        /// entity can belong to only one context at a time. Detach it from the other context first.
        /// </summary>
        public void AddToBANKSZAM(BANKSZAM bANKSZAM)
        {
            base.AddObject("BANKSZAM", bANKSZAM);
        }

        /// <summary>
        /// Has the same effect as BerstatisztikaBellaitas.AddObject(entity), but the named-set form
        /// needs no ObjectSet to have been created first.
        /// </summary>
        public void AddToBerstatisztikaBellaitas(BerstatisztikaBellaitas berstatisztikaBellaitas)
        {
            base.AddObject("BerstatisztikaBellaitas", berstatisztikaBellaitas);
        }

        /// <summary>
        /// A null argument is rejected by AddObject with ArgumentNullException before anything is
        /// tracked.
        /// </summary>
        public void AddToBiztosito(Biztosito biztosito)
        {
            base.AddObject("Biztosito", biztosito);
        }

        public void AddToCegAutoAdo(CegAutoAdo cegAutoAdo)
        {
            base.AddObject("CegAutoAdo", cegAutoAdo);
        }

        /// <summary>
        /// The context keeps a reference to csatolmany from here on. Property changes made on the
        /// same object before SaveChanges are included in the insert.
        /// </summary>
        public void AddToCsatolmany(Csatolmany csatolmany)
        {
            base.AddObject("Csatolmany", csatolmany);
        }

        /// <summary>
        /// If SaveChanges fails, the entity stays in the Added state, so a retry on the same
        /// context attempts the insert again.
        /// </summary>
        public void AddToEGBiztJarulekElozoEv(EGBiztJarulekElozoEv eGBiztJarulekElozoEv)
        {
            base.AddObject("EGBiztJarulekElozoEv", eGBiztJarulekElozoEv);
        }

        /// <summary>
        /// The qualified name "PellaLorBerEntities.EGYEBJUT" would reach the same set. The short
        /// form works only because the constructors set that default container.
        /// </summary>
        public void AddToEGYEBJUT(EGYEBJUT eGYEBJUT)
        {
            base.AddObject("EGYEBJUT", eGYEBJUT);
        }

        public void AddToEgyediListak(EgyediListak egyediListak)
        {
            base.AddObject("EgyediListak", egyediListak);
        }

        /// <summary>
        /// To cancel an add before saving, call Detach on the entity. The tracker then forgets it
        /// and SaveChanges ignores it.
        /// </summary>
        public void AddToEHAVIBER(EHAVIBER eHAVIBER)
        {
            base.AddObject("EHAVIBER", eHAVIBER);
        }

        public void AddToElozoEvNemRend(ElozoEvNemRend elozoEvNemRend)
        {
            base.AddObject("ElozoEvNemRend", elozoEvNemRend);
        }

        public void AddToElozoTavollet(ElozoTavollet elozoTavollet)
        {
            base.AddObject("ElozoTavollet", elozoTavollet);
        }

        public void AddToELTARTOTT(ELTARTOTT eLTARTOTT)
        {
            base.AddObject("ELTARTOTT", eLTARTOTT);
        }

        public void AddToEMLEKEZ(EMLEKEZ eMLEKEZ)
        {
            base.AddObject("EMLEKEZ", eMLEKEZ);
        }

        public void AddToEMUNKAIDO(EMUNKAIDO eMUNKAIDO)
        {
            base.AddObject("EMUNKAIDO", eMUNKAIDO);
        }

        public void AddToEMUNKAKOR(EMUNKAKOR eMUNKAKOR)
        {
            base.AddObject("EMUNKAKOR", eMUNKAKOR);
        }

        public void AddToEUROArfolyam(EUROArfolyam eUROArfolyam)
        {
            base.AddObject("EUROArfolyam", eUROArfolyam);
        }

        /// <summary>
        /// LINQ queries on the Felhasznalo set read from the database, so an entity added here is
        /// not in their results until SaveChanges has inserted it. Before then, only the
        /// ObjectStateManager lists it.
        /// </summary>
        public void AddToFelhasznalo(Felhasznalo felhasznalo)
        {
            base.AddObject("Felhasznalo", felhasznalo);
        }

        public void AddToFelhasznaloCege(FelhasznaloCege felhasznaloCege)
        {
            base.AddObject("FelhasznaloCege", felhasznaloCege);
        }

        public void AddToHuzamosTavollet(HuzamosTavollet huzamosTavollet)
        {
            base.AddObject("HuzamosTavollet", huzamosTavollet);
        }

        public void AddToJegybankiAlapKamat(JegybankiAlapKamat jegybankiAlapKamat)
        {
            base.AddObject("JegybankiAlapKamat", jegybankiAlapKamat);
        }

        public void AddToJOGEJUT(JOGEJUT jOGEJUT)
        {
            base.AddObject("JOGEJUT", jOGEJUT);
        }

        public void AddToJOGEltartott(JOGEltartott jOGEltartott)
        {
            base.AddObject("JOGEltartott", jOGEltartott);
        }

        public void AddToJOGEltartottKedvezmeny(JOGEltartottKedvezmeny jOGEltartottKedvezmeny)
        {
            base.AddObject("JOGEltartottKedvezmeny", jOGEltartottKedvezmeny);
        }

        public void AddToJOGLEVON(JOGLEVON jOGLEVON)
        {
            base.AddObject("JOGLEVON", jOGLEVON);
        }

        public void AddToJOGLevonasReszlet(JOGLevonasReszlet jOGLevonasReszlet)
        {
            base.AddObject("JOGLevonasReszlet", jOGLevonasReszlet);
        }

        public void AddToJOGPOTLEK(JOGPOTLEK jOGPOTLEK)
        {
            base.AddObject("JOGPOTLEK", jOGPOTLEK);
        }

        public void AddToJOGTBELL(JOGTBELL jOGTBELL)
        {
            base.AddObject("JOGTBELL", jOGTBELL);
        }

        public void AddToJOGVISZONY(JOGVISZONY jOGVISZONY)
        {
            base.AddObject("JOGVISZONY", jOGVISZONY);
        }

        public void AddToKilepoAdatlapAdat(KilepoAdatlapAdat kilepoAdatlapAdat)
        {
            base.AddObject("KilepoAdatlapAdat", kilepoAdatlapAdat);
        }

        public void AddToKontirElem(KontirElem kontirElem)
        {
            base.AddObject("KontirElem", kontirElem);
        }

        public void AddToKontirElemAdat(KontirElemAdat kontirElemAdat)
        {
            base.AddObject("KontirElemAdat", kontirElemAdat);
        }

        public void AddToKontirElemAdatErtek(KontirElemAdatErtek kontirElemAdatErtek)
        {
            base.AddObject("KontirElemAdatErtek", kontirElemAdatErtek);
        }

        public void AddToKozosParameter(KozosParameter kozosParameter)
        {
            base.AddObject("KozosParameter", kozosParameter);
        }

        public void AddToKTGHELY(KTGHELY kTGHELY)
        {
            base.AddObject("KTGHELY", kTGHELY);
        }

        public void AddToLevonas(Levonas levonas)
        {
            base.AddObject("Levonas", levonas);
        }

        public void AddToMunkPJarulekNegyedevek(MunkPJarulekNegyedevek munkPJarulekNegyedevek)
        {
            base.AddObject("MunkPJarulekNegyedevek", munkPJarulekNegyedevek);
        }

        /// <summary>
        /// If the insert of this entity breaks a database constraint, SaveChanges throws an
        /// UpdateException and the transaction holding the batch is rolled back.
        /// </summary>
        public void AddToNAPTAR(NAPTAR nAPTAR)
        {
            base.AddObject("NAPTAR", nAPTAR);
        }

        public void AddToNAVM2MDokumentum(NAVM2MDokumentum nAVM2MDokumentum)
        {
            base.AddObject("NAVM2MDokumentum", nAVM2MDokumentum);
        }

        public void AddToNemMaganszemely(NemMaganszemely nemMaganszemely)
        {
            base.AddObject("NemMaganszemely", nemMaganszemely);
        }

        public void AddToNemMaganszemelyTetel(NemMaganszemelyTetel nemMaganszemelyTetel)
        {
            base.AddObject("NemMaganszemelyTetel", nemMaganszemelyTetel);
        }

        public void AddToNemRend(NemRend nemRend)
        {
            base.AddObject("NemRend", nemRend);
        }

        public void AddToNORA(NORA nORA)
        {
            base.AddObject("NORA", nORA);
        }

        public void AddToNyomtatvany(Nyomtatvany nyomtatvany)
        {
            base.AddObject("Nyomtatvany", nyomtatvany);
        }

        public void AddToOLMImportBeallitas(OLMImportBeallitas oLMImportBeallitas)
        {
            base.AddObject("OLMImportBeallitas", oLMImportBeallitas);
        }

        public void AddToOnellenorzesAdatlapAdat(OnellenorzesAdatlapAdat onellenorzesAdatlapAdat)
        {
            base.AddObject("OnellenorzesAdatlapAdat", onellenorzesAdatlapAdat);
        }

        public void AddToParamRiport(ParamRiport paramRiport)
        {
            base.AddObject("ParamRiport", paramRiport);
        }

        public void AddToParamRiportMezo(ParamRiportMezo paramRiportMezo)
        {
            base.AddObject("ParamRiportMezo", paramRiportMezo);
        }

        public void AddToParamRiportMezoTipus(ParamRiportMezoTipus paramRiportMezoTipus)
        {
            base.AddObject("ParamRiportMezoTipus", paramRiportMezoTipus);
        }

        public void AddToPOTLEK(POTLEK pOTLEK)
        {
            base.AddObject("POTLEK", pOTLEK);
        }

        /// <summary>
        /// Unlike the SZAMFEJT property, this method does not create the cached ObjectSet field;
        /// the context resolves the set by name on its own.
        /// </summary>
        public void AddToSZAMFEJT(SZAMFEJT sZAMFEJT)
        {
            base.AddObject("SZAMFEJT", sZAMFEJT);
        }

        public void AddToSzamfejtFelosztas(SzamfejtFelosztas szamfejtFelosztas)
        {
            base.AddObject("SzamfejtFelosztas", szamfejtFelosztas);
        }

        public void AddToSzamfejtModosithatoMezo(SzamfejtModosithatoMezo szamfejtModosithatoMezo)
        {
            base.AddObject("SzamfejtModosithatoMezo", szamfejtModosithatoMezo);
        }

        public void AddToSzamfejtModositottAdat(SzamfejtModositottAdat szamfejtModositottAdat)
        {
            base.AddObject("SzamfejtModositottAdat", szamfejtModositottAdat);
        }

        public void AddToSZBERPOT(SZBERPOT sZBERPOT)
        {
            base.AddObject("SZBERPOT", sZBERPOT);
        }

        public void AddToSZEJUT(SZEJUT sZEJUT)
        {
            base.AddObject("SZEJUT", sZEJUT);
        }

        /// <summary>
        /// Adding does not check key uniqueness against the database. A key that clashes with an
        /// existing row is reported only when SaveChanges sends the INSERT.
        /// </summary>
        public void AddToSZEMELY(SZEMELY sZEMELY)
        {
            base.AddObject("SZEMELY", sZEMELY);
        }

        public void AddToSzemelySZJAAdat(SzemelySZJAAdat szemelySZJAAdat)
        {
            base.AddObject("SzemelySZJAAdat", szemelySZJAAdat);
        }

        public void AddToSZJAAdatlapAdat(SZJAAdatlapAdat sZJAAdatlapAdat)
        {
            base.AddObject("SZJAAdatlapAdat", sZJAAdatlapAdat);
        }

        public void AddToSZLEVON(SZLEVON sZLEVON)
        {
            base.AddObject("SZLEVON", sZLEVON);
        }

        public void AddToSZLEVONReszletFizetes(SZLEVONReszletFizetes sZLEVONReszletFizetes)
        {
            base.AddObject("SZLEVONReszletFizetes", sZLEVONReszletFizetes);
        }

        public void AddToSZNEMREND(SZNEMREND sZNEMREND)
        {
            base.AddObject("SZNEMREND", sZNEMREND);
        }

        public void AddToSZTAVOL(SZTAVOL sZTAVOL)
        {
            base.AddObject("SZTAVOL", sZTAVOL);
        }

        public void AddToSZTBEL(SZTBEL sZTBEL)
        {
            base.AddObject("SZTBEL", sZTBEL);
        }

        public void AddToTAVOK(TAVOK tAVOK)
        {
            base.AddObject("TAVOK", tAVOK);
        }

        public void AddToTavolletAdatok(TavolletAdatok tavolletAdatok)
        {
            base.AddObject("TavolletAdatok", tavolletAdatok);
        }

        public void AddToTBELLATAS(TBELLATAS tBELLATAS)
        {
            base.AddObject("TBELLATAS", tBELLATAS);
        }

        public void AddToTBKifhelyCegAdat(TBKifhelyCegAdat tBKifhelyCegAdat)
        {
            base.AddObject("TBKifhelyCegAdat", tBKifhelyCegAdat);
        }

        public void AddToTBKifhelyReszletAdat(TBKifhelyReszletAdat tBKifhelyReszletAdat)
        {
            base.AddObject("TBKifhelyReszletAdat", tBKifhelyReszletAdat);
        }

        public void AddToTeljBerFelosztas(TeljBerFelosztas teljBerFelosztas)
        {
            base.AddObject("TeljBerFelosztas", teljBerFelosztas);
        }

        public void AddToTorzsKodSzotar(TorzsKodSzotar torzsKodSzotar)
        {
            base.AddObject("TorzsKodSzotar", torzsKodSzotar);
        }

        public void AddToVALLAL(VALLAL vALLAL)
        {
            base.AddObject("VALLAL", vALLAL);
        }

        public void AddToVegzettseg(Vegzettseg vegzettseg)
        {
            base.AddObject("Vegzettseg", vegzettseg);
        }

        /// <summary>
        /// Returns nothing, so the caller keeps its own reference to vERZIO. The context now tracks
        /// that object and, where the model marks values as store-generated, copies them back into
        /// it after SaveChanges.
        /// </summary>
        public void AddToVERZIO(VERZIO vERZIO)
        {
            base.AddObject("VERZIO", vERZIO);
        }
    }
}

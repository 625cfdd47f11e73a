/*
 * Maps the tables of a database to Entity Framework entity sets and lets callers queue new objects
 * for insertion. Each of the three constructors binds the context to the
 * PellaLorBerElozoEvEntities container and turns on lazy loading. Each entity type gets three
 * members. A private field holds its set. A read-only property creates the ObjectSet on first read
 * and caches it in that field. An AddTo method hands a new object to the base context under the
 * same set name. The property and the AddTo method for one type each carry their own copy of the
 * set name string, and nothing keeps the two literals in step.
 */
namespace Ber.ElozoEviDB
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Context over the prior-year payroll database. Every entity set name used below must match an
    /// EntitySet in the "PellaLorBerElozoEvEntities" container of the model. A mismatched name is
    /// not caught at compile time; it fails only when that set is first used. The context tracks
    /// every entity it loads or adds and is not safe to share across threads, so each unit of work
    /// or form should use its own instance and dispose it afterwards.
    /// </summary>
    public class PellaLorBerElozoEvEntities : ObjectContext
    {
        /// <summary>
        /// Takes its connection from the application configuration entry named
        /// PellaLorBerElozoEvEntities. The second argument sets the default container, which is why
        /// the set names passed to CreateObjectSet and AddObject below carry no container prefix.
        /// </summary>
        public PellaLorBerElozoEvEntities()
            : base("name=PellaLorBerElozoEvEntities", "PellaLorBerElozoEvEntities")
        {
            // With lazy loading on, the first read of a navigation property on a tracked entity
            // runs a query, so the context must still be open at that moment. Reading one such
            // property inside a loop over 100 rows can issue up to 100 extra queries.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Accepts either a full entity connection string or a "name=" reference to one in
        /// configuration. A full string holds the metadata location, the store provider and the
        /// provider connection string. The default container is fixed to the same name as in the
        /// parameterless constructor, whatever the string contains.
        /// </summary>
        public PellaLorBerElozoEvEntities(string connectionString)
            : base(connectionString, "PellaLorBerElozoEvEntities")
        {
            // Set in every constructor so that lazy loading behaves the same however the context
            // was built. Without it, navigation properties on entities from a context made this
            // way would stay unloaded until loaded explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Reuses an EntityConnection that is already built. The metadata it carries must contain
        /// the PellaLorBerElozoEvEntities container, or the set names used below cannot be
        /// resolved.
        /// </summary>
        public PellaLorBerElozoEvEntities(EntityConnection connection)
            : base(connection, "PellaLorBerElozoEvEntities")
        {
            // Same option as in the other two constructors; keep all three in step if the setting
            // changes.
            this.ContextOptions.LazyLoadingEnabled = true;
        }


        /// <summary>
        /// Backing fields for the entity set properties. Each stays null until its property is
        /// first read, so a context that touches only a few sets never creates objects for the
        /// rest. They are never reset, so one set object serves each entity type for the whole life
        /// of the context.
        /// </summary>
        private ObjectSet<Atutalas> _Atutalas;
        private ObjectSet<BANKSZAM> _BANKSZAM;
        private ObjectSet<BerstatisztikaBellaitas> _BerstatisztikaBellaitas;
        private ObjectSet<Biztosito> _Biztosito;
        private ObjectSet<CegAutoAdo> _CegAutoAdo;
        private ObjectSet<Csatolmany> _Csatolmany;
        private ObjectSet<EGBiztJarulekElozoEv> _EGBiztJarulekElozoEv;
        private ObjectSet<EGYEBJUT> _EGYEBJUT;
        private ObjectSet<EgyediListak> _EgyediListak;
        private ObjectSet<EHAVIBER> _EHAVIBER;
        private ObjectSet<ElozoEvNemRend> _ElozoEvNemRend;
        private ObjectSet<ElozoTavollet> _ElozoTavollet;
        private ObjectSet<ELTARTOTT> _ELTARTOTT;
        private ObjectSet<EMLEKEZ> _EMLEKEZ;
        private ObjectSet<EMUNKAIDO> _EMUNKAIDO;
        private ObjectSet<EMUNKAKOR> _EMUNKAKOR;
        private ObjectSet<EUROArfolyam> _EUROArfolyam;
        private ObjectSet<Felhasznalo> _Felhasznalo;
        private ObjectSet<FelhasznaloCege> _FelhasznaloCege;
        private ObjectSet<HuzamosTavollet> _HuzamosTavollet;
        private ObjectSet<JegybankiAlapKamat> _JegybankiAlapKamat;
        private ObjectSet<JOGEJUT> _JOGEJUT;
        private ObjectSet<JOGEltartott> _JOGEltartott;
        private ObjectSet<JOGEltartottKedvezmeny> _JOGEltartottKedvezmeny;
        private ObjectSet<JOGLEVON> _JOGLEVON;
        private ObjectSet<JOGLevonasReszlet> _JOGLevonasReszlet;
        private ObjectSet<JOGPOTLEK> _JOGPOTLEK;
        private ObjectSet<JOGTBELL> _JOGTBELL;
        private ObjectSet<JOGVISZONY> _JOGVISZONY;
        private ObjectSet<KilepoAdatlapAdat> _KilepoAdatlapAdat;
        private ObjectSet<KontirElem> _KontirElem;
        private ObjectSet<KontirElemAdat> _KontirElemAdat;
        private ObjectSet<KontirElemAdatErtek> _KontirElemAdatErtek;
        private ObjectSet<KozosParameter> _KozosParameter;
        private ObjectSet<KTGHELY> _KTGHELY;
        private ObjectSet<Levonas> _Levonas;
        private ObjectSet<MunkPJarulekNegyedevek> _MunkPJarulekNegyedevek;
        private ObjectSet<NAPTAR> _NAPTAR;
        private ObjectSet<NAVM2MDokumentum> _NAVM2MDokumentum;
        private ObjectSet<NemMaganszemely> _NemMaganszemely;
        private ObjectSet<NemMaganszemelyTetel> _NemMaganszemelyTetel;
        private ObjectSet<NemRend> _NemRend;
        private ObjectSet<NORA> _NORA;
        private ObjectSet<Nyomtatvany> _Nyomtatvany;
        private ObjectSet<OLMImportBeallitas> _OLMImportBeallitas;
        private ObjectSet<OnellenorzesAdatlapAdat> _OnellenorzesAdatlapAdat;
        private ObjectSet<ParamRiport> _ParamRiport;
        private ObjectSet<ParamRiportMezo> _ParamRiportMezo;
        private ObjectSet<ParamRiportMezoTipus> _ParamRiportMezoTipus;
        private ObjectSet<POTLEK> _POTLEK;
        private ObjectSet<SZAMFEJT> _SZAMFEJT;
        private ObjectSet<SzamfejtFelosztas> _SzamfejtFelosztas;
        private ObjectSet<SzamfejtModosithatoMezo> _SzamfejtModosithatoMezo;
        private ObjectSet<SzamfejtModositottAdat> _SzamfejtModositottAdat;
        private ObjectSet<SZBERPOT> _SZBERPOT;
        private ObjectSet<SZEJUT> _SZEJUT;
        private ObjectSet<SZEMELY> _SZEMELY;
        private ObjectSet<SzemelySZJAAdat> _SzemelySZJAAdat;
        private ObjectSet<SZJAAdatlapAdat> _SZJAAdatlapAdat;
        private ObjectSet<SZLEVON> _SZLEVON;
        private ObjectSet<SZLEVONReszletFizetes> _SZLEVONReszletFizetes;
        private ObjectSet<SZNEMREND> _SZNEMREND;
        private ObjectSet<SZTAVOL> _SZTAVOL;
        private ObjectSet<SZTBEL> _SZTBEL;
        private ObjectSet<TAVOK> _TAVOK;
        private ObjectSet<TavolletAdatok> _TavolletAdatok;
        private ObjectSet<TBELLATAS> _TBELLATAS;
        private ObjectSet<TBKifhelyCegAdat> _TBKifhelyCegAdat;
        private ObjectSet<TBKifhelyReszletAdat> _TBKifhelyReszletAdat;
        private ObjectSet<TeljBerFelosztas> _TeljBerFelosztas;
        private ObjectSet<TorzsKodSzotar> _TorzsKodSzotar;
        private ObjectSet<VALLAL> _VALLAL;
        private ObjectSet<Vegzettseg> _Vegzettseg;
        private ObjectSet<VERZIO> _VERZIO;

        /// <summary>
        /// Returns the cached set, creating it on first read. On the first access the field is
        /// null, so CreateObjectSet is called and its result stored. Every later access skips the
        /// branch and returns that same instance.
        /// </summary>
        public ObjectSet<Atutalas> Atutalas
        {
            get
            {
                if ((_Atutalas == null))
                {
                    // CreateObjectSet resolves the name against the default container given in the
                    // constructor, and the type argument must be the entity type of that set.
                    // Renaming the set in the model therefore means changing this literal and the
                    // one in AddToAtutalas.
                    _Atutalas = base.CreateObjectSet<Atutalas>("Atutalas");
                }
                return _Atutalas;
            }
        }

        /// <summary>
        /// The set is a query root, not a copy of the table. A LINQ query built on it sends nothing
        /// to the database until it is enumerated, for example by ToList or a foreach, and each
        /// enumeration runs the query again.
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

        /// <summary>
        /// Calling Count or Any on this set sends one aggregate query and returns a value without
        /// loading any entities into the context.
        /// </summary>
        public ObjectSet<BerstatisztikaBellaitas> BerstatisztikaBellaitas
        {
            get
            {
                if ((_BerstatisztikaBellaitas == null))
                {
                    _BerstatisztikaBellaitas = base.CreateObjectSet<BerstatisztikaBellaitas>("BerstatisztikaBellaitas");
                }
                return _BerstatisztikaBellaitas;
            }
        }

        /// <summary>
        /// Rows read through this set are tracked by the context. Under the default merge option, a
        /// row that is already tracked keeps its in-memory values when a later query returns it
        /// again, so fresh database values do not overwrite unsaved edits.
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

        /// <summary>
        /// Results are matched by key against the entities the context already tracks. Querying the
        /// same row twice through this set therefore yields the same object instance both times,
        /// and an edit made through one reference shows through the other.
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

        /// <summary>
        /// First and FirstOrDefault on a query from this set each send one query and return one
        /// tracked entity. When nothing matches, FirstOrDefault returns null while First throws
        /// InvalidOperationException.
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

        /// <summary>
        /// The returned ObjectSet also offers AddObject, Attach and DeleteObject itself. Callers
        /// may add through the set instead of through AddToEGBiztJarulekElozoEv, and both routes
        /// end in the same Added state.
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

        public ObjectSet<EGYEBJUT> EGYEBJUT
        {
            get
            {
                if ((_EGYEBJUT == null))
                {
                    _EGYEBJUT = base.CreateObjectSet<EGYEBJUT>("EGYEBJUT");
                }
                return _EGYEBJUT;
            }
        }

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

        /// <summary>
        /// The property shares its name with the entity type. Inside this class the name means the
        /// type where a type is expected, as in the generic argument, and means this property where
        /// a value is expected.
        /// </summary>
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

        /// <summary>
        /// Reading this property does not contact the database; only the ObjectSet wrapper is
        /// built. After the first call it is just a field read, so callers can use it freely inside
        /// loops.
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

        /// <summary>
        /// Where and OrderBy composed on this set are translated to SQL along with the rest of the
        /// query, not run in memory. A method call the provider cannot translate makes the query
        /// fail when it is enumerated, not when it is built.
        /// </summary>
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

        /// <summary>
        /// Entities reached from this set have lazily loaded navigation properties because of the
        /// constructor setting. Reading one after the context is disposed fails instead of
        /// returning data, so load what a caller needs before disposing.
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

        /// <summary>
        /// Because ObjectSet derives from ObjectQuery, Include with a navigation path loads the
        /// related rows in the same round trip. This avoids the one-query-per-row cost that lazy
        /// loading has for the same navigation property.
        /// </summary>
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

        /// <summary>
        /// A single row can also be read by key through the context's GetObjectByKey or
        /// TryGetObjectByKey. These look among tracked entities first and query the database only
        /// when the key is not yet tracked.
        /// </summary>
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

        /// <summary>
        /// Edits to entities loaded through this set are found when SaveChanges runs and are
        /// written as updates. The set keeps no list of changes; the context's ObjectStateManager
        /// does.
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

        /// <summary>
        /// The set's MergeOption can be changed before a query runs. With NoTracking, for instance,
        /// the returned objects are not tracked, so SaveChanges ignores edits to them and two
        /// queries for one key give two separate instances.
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

        /// <summary>
        /// The same ObjectSet instance is returned on every read. Any setting changed on it, such
        /// as its MergeOption, therefore carries over to every later query started from this
        /// property in the same context.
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

        /// <summary>
        /// Enumerating a query from this set keeps a data reader open until the loop ends. A lazy
        /// load triggered inside that loop needs a second open reader on the same connection, which
        /// a store provider may allow only when multiple active result sets are enabled in the
        /// connection string.
        /// </summary>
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

        /// <summary>
        /// Each entity set follows this same pattern: a field, a caching property and an AddTo
        /// method, all three using the same set name string.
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

        /// <summary>
        /// Hands the object to the base context under the Atutalas set name and puts it in the
        /// Added state. No row is written until SaveChanges is called on this same context, and if
        /// SaveChanges fails the entry stays Added, so a later SaveChanges tries the insert again.
        /// </summary>
        public void AddToAtutalas(Atutalas atutalas)
        {
            // AddObject resolves this name in the default container just as CreateObjectSet does,
            // so it must name the same set the Atutalas property reads.
            base.AddObject("Atutalas", atutalas);
        }
    
        /// <summary>
        /// AddObject throws ArgumentNullException for a null argument. It throws
        /// InvalidOperationException for an object already tracked by a different context, because
        /// an entity can be tracked by only one context at a time.
        /// </summary>
        public void AddToBANKSZAM(BANKSZAM bANKSZAM)
        {
            base.AddObject("BANKSZAM", bANKSZAM);
        }
    
        public void AddToBerstatisztikaBellaitas(BerstatisztikaBellaitas berstatisztikaBellaitas)
        {
            base.AddObject("BerstatisztikaBellaitas", berstatisztikaBellaitas);
        }
    
        /// <summary>
        /// Objects reachable from the added one through navigation properties, and not yet tracked,
        /// are added with it. Linking a new child to a new parent and adding the parent therefore
        /// queues both inserts.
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
        /// Until SaveChanges runs, the added object carries a temporary entity key. If the model
        /// marks a key property as store-generated, the value the database assigns is copied back
        /// into the object after the insert succeeds.
        /// </summary>
        public void AddToCsatolmany(Csatolmany csatolmany)
        {
            base.AddObject("Csatolmany", csatolmany);
        }
    
        public void AddToEGBiztJarulekElozoEv(EGBiztJarulekElozoEv eGBiztJarulekElozoEv)
        {
            base.AddObject("EGBiztJarulekElozoEv", eGBiztJarulekElozoEv);
        }
    
        public void AddToEGYEBJUT(EGYEBJUT eGYEBJUT)
        {
            base.AddObject("EGYEBJUT", eGYEBJUT);
        }
    
        public void AddToEgyediListak(EgyediListak egyediListak)
        {
            base.AddObject("EgyediListak", egyediListak);
        }
    
        /// <summary>
        /// SaveChanges orders pending inserts by their relationships, so a parent added after its
        /// child is still inserted first. The order of the AddTo calls does not decide the insert
        /// order.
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
    
        /// <summary>
        /// The context keeps the reference it is given, and SaveChanges reads the object's current
        /// values. Edits made to the object between this call and SaveChanges are therefore part of
        /// the insert.
        /// </summary>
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
        /// Calling DeleteObject on an object that is still only Added, or Detach on the context,
        /// drops it from tracking without touching the database. Either one undoes this call before
        /// saving.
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
    
        /// <summary>
        /// All objects added to one context before a single SaveChanges are written in one
        /// transaction by default. If any insert fails, none of them is committed.
        /// </summary>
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
        /// The parameter's declared type is the concrete entity type, so passing the wrong kind of
        /// object fails at compile time. The set name string, by contrast, is checked only when
        /// AddObject runs.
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
        /// Until saved, the added object appears among the entries returned by the
        /// ObjectStateManager's GetObjectStateEntries for EntityState.Added. That is where pending
        /// inserts can be inspected before SaveChanges.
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
        /// A query through the SZEMELY set does not return the new object before SaveChanges,
        /// because queries run against the database. Until then it is reachable only through the
        /// state manager or through navigation properties of tracked objects that point to it.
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
    
        /// <summary>
        /// The object context records the entity as Added whatever its property values are, without
        /// validating them. A missing required value or an over-long field surfaces only when the
        /// database rejects the insert during SaveChanges.
        /// </summary>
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
        /// Like every AddTo method above, this only queues an insert. The row exists only after
        /// SaveChanges completes on this same context instance, and anything still queued is lost
        /// when the context is disposed.
        /// </summary>
        public void AddToVERZIO(VERZIO vERZIO)
        {
            base.AddObject("VERZIO", vERZIO);
        }
    }
}

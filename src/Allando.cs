/*
 * Gathers the fixed values the rest of the program reads: compile-time string and integer codes,
 * decimal rates and amounts, small methods that return amounts for a month number, date tables,
 * colours, and many nested lists of code and label pairs. Nothing here needs calls in a set order.
 * The static readonly fields, however, are filled once, in textual order, when the type is first
 * initialised. Some of them read MinimalBer(1) and Globalis.SzamfejtesiEvInt, so they keep the
 * values those returned at that moment. Most month-taking methods ignore their argument. The
 * nested sets each derive from ListBoxDataSourceSet and hold ListBoxDataSource fields built from a
 * short code string and a display label.
 */
using System;
using System.Drawing;

namespace Ber
{
    /// <summary>
    /// Reading a const member does not run the static field initialisers, because const values are
    /// compiled into the caller. Touching any static readonly field or method-backed field does run
    /// them, and that includes EvElsoNapja, which depends on another class. Each nested class below
    /// has its own type initialiser, so its fields are created on first use of that nested class,
    /// independently of this one.
    /// </summary>
    public static class Allando
    {
        #region programallando
        /// <summary>
        /// These are const strings, so their values are copied into every assembly that reads them
        /// when it compiles. After editing one, rebuild those assemblies as well, or they keep the
        /// old text.
        /// </summary>
        public const String CegNev = "ElviTo";
        public const String ProgramNev = "Ber2025";
        public const String ElozoEvProgramNev = "Ber2024";
        public const String JavAdatbazisNev = "Galnodor2025";
        public const String KodFileNev = "fs.dat";
        public const String FrissitesFileNev = "fr.dat";
        public const String LogFileNev = "log.txt";
        /// <summary>
        /// Built once at type initialisation from the machine's common application data folder,
        /// then CegNev, then ProgramNev, joined with the platform separator. The path ends with a
        /// separator, so a file name such as KodFileNev can be appended directly. Changing CegNev
        /// or ProgramNev therefore moves the folder that this path points to.
        /// </summary>
        public static readonly String AdatKonyvtar = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + System.IO.Path.DirectorySeparatorChar + Allando.CegNev + "" + System.IO.Path.DirectorySeparatorChar + Allando.ProgramNev + System.IO.Path.DirectorySeparatorChar;
        public const String MegrendelesEMail = "aktivalas@elvito.example";
        public const int ProgramID = 13;
        /// <summary>
        /// The begin and end marker strings share the same frame of equals signs and differ only in
        /// the middle word. Both contain accented letters, so any file or text that is compared
        /// with them must be read with an encoding that keeps those letters intact.
        /// </summary>
        public const string RegisztraciosKodEleje = "====REGISZTRÁCIÓS KÓD ELEJE=======";
        public const string RegisztraciosKodVege = "====REGISZTRÁCIÓS KÓD VÉGE=======";
        public const string AUT_PREFIX = "[M]";
        public const string ANYKIndit = "abevjava_start.bat";
        /// <summary>
        /// The readonly modifier only stops the array reference from being replaced. Its twenty
        /// elements, indices 0 to 19, can still be overwritten by any code, and such a change is
        /// seen everywhere in the process.
        /// </summary>
        public static readonly string[] Elfelejtett = new string[] 
        { "PLACEHOLDER_01", "PLACEHOLDER_02", "PLACEHOLDER_03", "PLACEHOLDER_04", "PLACEHOLDER_05", "PLACEHOLDER_06", 
            "PLACEHOLDER_07", "PLACEHOLDER_08", "PLACEHOLDER_09", "PLACEHOLDER_10", "PLACEHOLDER_11", "PLACEHOLDER_12", 
            "PLACEHOLDER_13", "PLACEHOLDER_14", "PLACEHOLDER_15", "PLACEHOLDER_16", "PLACEHOLDER_17", "PLACEHOLDER_18", 
            "PLACEHOLDER_19", "PLACEHOLDER_20" };


        #endregion
        #region szamolasi
        public const String MagyarorszagOrszagAzon = "348";
        public const String MagyarorszagOrszagISO3166 = "HU";
        /// <summary>
        /// This is a 26-character mask made of three groups of eight zeros joined by hyphens. Any
        /// text checked against it must have the hyphens at positions 8 and 17, counting from zero.
        /// </summary>
        public const String MagyarBankszamlaFormatum = "00000000-00000000-00000000";
        public const int AlapFoFormSzelesseg = 1024;
        public const int MaxNapokHonapban = 31;
        public const int HetiMunkNapokI = 5;
        public const int NapokEvben = 365 ;
        public const int HonapokEvben = 12;
        /// <summary>
        /// These three dates are computed once from Globalis.SzamfejtesiEvInt during type
        /// initialisation and do not follow later changes to that field. For a year Y, they give 1
        /// January of Y, 31 December of Y, and 31 December of Y−1. If Y is outside the range
        /// DateTime accepts, the first access throws TypeInitializationException, and every later
        /// access fails the same way.
        /// </summary>
        public static readonly System.DateTime EvElsoNapja = new DateTime(Globalis.SzamfejtesiEvInt, 1, 1);
        public static readonly System.DateTime EvUtolsoNapja = new DateTime(Globalis.SzamfejtesiEvInt, 12, 31);
        public static readonly System.DateTime ElozoEvUtolsoNapja = new DateTime(Globalis.SzamfejtesiEvInt-1, 12, 31);

        /// <summary>
        /// Two separate int limits, 15 and 10. They are unrelated literals, so changing one does
        /// not adjust the other.
        /// </summary>
        public const int MaxBetegszbadsagEvben = 15;
        public const int MaxBetegszbadsagEvbenSzakmunkasTanulo = 10;

        //GYED és egyéb távollétek
        public const string GYEDTavolletKod = "3";
        /// <summary>
        /// These codes are strings, not numbers. Each one carries the same digits as an int
        /// identifier further down: "3" matches GYEDAzon, "2" CSEDAzon, "1" TappenzAzon, "7"
        /// GyermekApolasTPAzon, "8" BalesetiTappanzAzon, "4" GYESAzon and "13" GYETAzon. Comparing
        /// a code with one of those ints needs an explicit int.Parse or ToString.
        /// </summary>
        public const string CSEDTavolletKod = "2";
        public const string TPTavolletKod = "1";
        public const string GYAPTavolletKod = "7";
        public const string BTTavolletPKod = "8";
        public const string GYESTavolletKod = "4";
        public const string GYETTavolletKod = "13";

        //Betegszabadság
        public const int BetegszabadsagAzon = 16;     //Fizetettet is ez jelzi
        /// <summary>
        /// The identifiers from 16 to 23 run without gaps, but ApasagiSzabadsag40SZAzon (52),
        /// SzuloiSzabadsagAzon (51) and AllasidoCsakorakAzon (50) sit apart from them. A range test
        /// over 16 to 23 therefore does not include those three.
        /// </summary>
        public const int SzabadsagAzon = 17;
        public const int FizetettUnnepAzon = 18;
        public const int IgazoltTavolletAzon = 19;
        public const int FelmentesiIdoAzon = 20;
        public const int ApasagiSzabadsagAzon = 21;
        public const int ApasagiSzabadsag40SZAzon = 52;
        public const int SzuloiSzabadsagAzon = 51;
        public const int AllasidoAzon = 22;
        public const int AllasidoCsakorakAzon = 50;
        public const int KeresokeptelenMSzNaponAzon = 23;

        //Előnyilvántartás

        public const int TappenzAzon = 1;
        public const int CSEDAzon = 2;
        public const int GYEDAzon = 3;
        public const int GYESAzon = 4;
        public const int FizNelkGyermekAzon = 5;
        public const int FizNelkEgyebAzon = 6;
        public const int GyermekApolasTPAzon = 7;
        public const int BalesetiTappanzAzon = 8;
        public const int ElozetesLetratoztatasTavolletAzon = 9;
        public const int KatonaTavolletAzon =  10;
        public const int IgazolatanTavolletAzon =  11;
        public const int IgazoltNemFizetettTavolletAzon = 12;
        public const int GYETAzon = 13;
        public const int PenzbeliEllatNelkAzon = 14;
        public const int AploasiDijAzon = 15;

        public const int KamaraiTagsagSzunetelTavolletAzon = 40;
        public const int SzakmunkastanIgazolatlanTavolletAzon = 41;
        public const int KulfoldonFizetettIdoTavolletAzon = 42;
        public const int SzabadsagvesztesTavolletAzon = 43;
        public const int MunkavegKotFelmentTavolletAzon = 46;
        public const int GermekOtthonGondozasTavolletAzon = 47;
        public const int OrokbefogadasiDijTavolletAzon = 48;

        /// <summary>
        /// EgyenVallSzunetTavolletAzon and MunkanapAzon are both 1000. A switch statement cannot
        /// list both as case labels, because the compiler rejects duplicate constant cases, and an
        /// equality test on 1000 cannot tell them apart.
        /// </summary>
        public const int EgyenVallSzunetTavolletAzon = 1000;

        /// <summary>
        /// Day-type identifiers start at 1000, above the absence identifiers 1 to 52; only
        /// EgyenVallSzunetTavolletAzon shares the value 1000.
        /// </summary>
        public const int MunkanapAzon = 1000;
        /// <summary>
        /// These continue the day-type numbering after MunkanapAzon: 1001, 1002 and then 1003 for
        /// NemDefinialtAzon. A new day type would take 1004, provided no absence identifier is
        /// moved into that range.
        /// </summary>
        public const int PihenoNapAzon = 1001;
        public const int SzabanapAzon = 1002;
        public const int NemDefinialtAzon = 1003;


        /// <summary>
        /// The values are explicit, 1 to 6, and there is no member with value 0.
        /// default(TorzsTipus), or casting an unset int, gives 0, which matches no named member.
        /// Enum.IsDefined returns false for it.
        /// </summary>
        public enum TorzsTipus { Berpotlek = 1, NemRendszeresJovedelem = 2, EgyebJuttatas = 3, Levonas = 4, TBellatas = 5, Biztosito = 6 }


        #region Ber

        /// <summary>
        /// Both are four-character codes, and the first one contains an accented capital. Matching
        /// it against stored data is exact and ordinal only if the stored text kept that character.
        /// </summary>
        public const string FizetettUnnepKod = "FÜNN";
        public const string FelmentesKod = "FELM";

        /// <summary>
        /// The month argument is not read. Every call returns 12.82 whatever the month.
        /// </summary>
        public static decimal NemetMinimalOraberEUR(int honap) { return 12.82m; }
        /// <summary>
        /// The month argument is ignored and the result is always 290800. Several methods below
        /// multiply this result: KozfoglalkoztatasiGarantaltBer uses GarantltBerminimum instead,
        /// but SzakmunkasNemBiztositottKotelezoBer, AlklamazottMinimumJArulekAlap and
        /// EgyebJarulekHatarOsszeg read it on every call. The many fields built from MinimalBer(1)
        /// read it only once, at type initialisation.
        /// </summary>
        public static decimal MinimalBer(int honap) { return 290800m; }
        public static decimal NapiMinimalBer(int honap) { return 13380m; }
        /// <summary>
        /// Ignores the month and always returns 348800. KozfoglalkoztatasiGarantaltBer halves this
        /// value, and the public-work maximum further down builds on that half.
        /// </summary>
        public static decimal GarantltBerminimum(int honap) { return 348800m; }
        /// <summary>
        /// Half of GarantltBerminimum: 348800 × 0.5 = 174400 for any month.
        /// </summary>
        public static decimal KozfoglalkoztatasiGarantaltBer(int honap) { return GarantltBerminimum(honap) * 0.5m; }
        /// <summary>
        /// Two factors are applied to MinimalBer: 290800 × 0.15 = 43620, and 43620 × 1.3 = 56706.
        /// Decimal arithmetic keeps the result exact, with no floating-point rounding.
        /// </summary>
        public static decimal SzakmunkasNemBiztositottKotelezoBer(int honap) { return MinimalBer(honap) * 0.15m * 1.3m; }
        /// <summary>
        /// 30 percent of MinimalBer, written as a factor: 290800 × 0.3 = 87240 for every month.
        /// </summary>
        public static decimal AlklamazottMinimumJArulekAlap(int honap) { return MinimalBer(honap) * 0.3m; }

        /// <summary>
        /// The month is compared with 6: for months 1 to 6 the result is 66670, and from 7 upward
        /// it is 100000. Zero or negative values also take the first branch, because only "&lt;= 6"
        /// is tested and the month is not checked for range.
        /// </summary>
        public static decimal GyermekKedvezmeny1(int honap) { return honap <= 6 ? 66670m : 100000m; }
        /// <summary>
        /// The same split at month 6 as GyermekKedvezmeny1: 133330 up to month 6, then 200000.
        /// Month 6 gives 133330 and month 7 gives 200000.
        /// </summary>
        public static decimal GyermekKedvezmeny2(int honap) { return honap <= 6 ? 133330m : 200000m; }
        /// <summary>
        /// The same split at month 6: 220000 for months up to 6, and 330000 afterwards.
        /// </summary>
        public static decimal GyermekKedvezmeny3(int honap) { return honap <= 6 ? 220000m : 330000m; }
        /// <summary>
        /// Returns exactly the same pair of amounts as GyermekKedvezmeny1, 66670 and then 100000,
        /// but as a separate method. Editing one does not change the other.
        /// </summary>
        public static decimal BetegGyermekKedvezmeny(int honap) { return honap <= 6 ? 66670m : 100000m; }


        public const int LevonasSorrendLepes = 1000;
        #endregion

        #region Kereskedelmi névjegy kártya
        /// <summary>
        /// These codes are kept as strings so that leading zeros survive. "000" parsed as an int
        /// becomes 0, and it cannot be turned back into the same text with ToString, so compare
        /// them as strings.
        /// </summary>
        public const string MKIKAdonemKod = "000";
        public const string SZJAAdonemKod = "103";
        public const string KIVAAdonemKod = "289";
        public const string NyugdijJarulekAdonemKod = "125";
        public const string TbjJarulekOstermeloAdonemKod = "406";
        public const string SzochoAdonemKod = "258";
        public const string EgbiztAdonemKod = "188";
        public const string RehabAdonemKod = "119";
        /// <summary>
        /// These three are strings of digits, and the last constant in the region is a word.
        /// Compare them with ordinal string equality, not by converting to numbers.
        /// </summary>
        public const string OsztalekKilepoAdatlapSor = "167";
        public const string OsztalekElolegKilepoAdatlapSor = "56";
        public const string KettosAdozastKizaroKilepoAdatlapSor = "57";
        public const string KilepoErdekKepvisTagdij = "ErdekKepvisTagdij";
        #endregion
        #region AFA
        /// <summary>
        /// Each element is a date at midnight, with a zero time part. DateTime equality compares
        /// ticks, so a value with a time of day will not match unless its .Date is taken first.
        /// Year comments split the list into three groups, and the whole array is in ascending
        /// order, so Array.BinarySearch would work on it.
        /// </summary>
        public static readonly DateTime[] KovetkezoEvekUnnepNap = {
            //2026
            new DateTime(2026,01,01),
            new DateTime(2026,04,03),
            new DateTime(2026,04,06),
            new DateTime(2026,05,01),
            new DateTime(2026,05,25),
            new DateTime(2026,08,20),
            new DateTime(2026,10,23),
            new DateTime(2026,12,25),
            //2027
            new DateTime(2027,01,01),
            new DateTime(2027,03,15),
            new DateTime(2027,03,26),
            new DateTime(2027,03,29),
            new DateTime(2027,05,17),
            new DateTime(2027,08,20),
            new DateTime(2027,11,01),
            //2028
            new DateTime(2028,03,15),
            new DateTime(2028,04,14),
            new DateTime(2028,04,17),
            new DateTime(2028,05,01),
            new DateTime(2028,06,05),
            new DateTime(2028,10,23),
            new DateTime(2028,11,01),
            new DateTime(2028,12,25),
            new DateTime(2028,12,26),            
        };

        /// <summary>
        /// This array is empty, so its Length is 0, loops over it do nothing, and Contains or
        /// Array.IndexOf never find a date. A readonly array reference cannot be swapped later, so
        /// dates have to be added here in the source.
        /// </summary>
        public static readonly DateTime[] KovetkezoEvekExtraMunkaNap = {
        };

        /// <summary>
        /// This array is also grouped by year comments, but the newest group comes first and dates
        /// run upward only inside each group. The array as a whole is therefore not sorted, and
        /// binary search would give wrong answers on it, while linear lookups work. Elements are at
        /// midnight, as in KovetkezoEvekUnnepNap.
        /// </summary>
        public static readonly DateTime[] ElozoEvekUnnepNap = {
            //2024
            new DateTime (2024,01,01),
            new DateTime (2024,03,15),
            new DateTime (2024,03,29),
            new DateTime (2024,04,01),
            new DateTime (2024,05,01),
            new DateTime (2024,05,20),
            new DateTime (2024,08,19),
            new DateTime (2024,08,20),
            new DateTime (2024,10,23),
            new DateTime (2024,11,01),
            new DateTime (2024,12,24),
            new DateTime (2024,12,25),
            new DateTime (2024,12,26),
            new DateTime (2024,12,27),
            //2023
            new DateTime (2023,03,15),
            new DateTime (2023,04,07),
            new DateTime (2023,04,10),
            new DateTime (2023,05,01),
            new DateTime (2023,05,29),
            new DateTime (2023,10,23),
            new DateTime (2023,11,01),
            new DateTime (2023,12,25),
            new DateTime (2023,12,26),
            //2022
            new DateTime (2022,01,01),
            new DateTime (2022,03,14),
            new DateTime (2022,03,15),
            new DateTime (2022,04,15),
            new DateTime (2022,04,18),
            new DateTime (2022,06,06),
            new DateTime (2022,10,31),
            new DateTime (2022,11,01),
            new DateTime (2022,12,26),
        };

        /// <summary>
        /// Also grouped with the newest year first. None of its dates appears in ElozoEvekUnnepNap,
        /// so no date is in both lists. The same midnight-only rule applies when comparing values.
        /// </summary>
        public static readonly DateTime[] ElozoEvekExtraMunkaNap = {
            //2024
            new DateTime (2024,08,03),
            new DateTime (2024,12,07),
            new DateTime (2024,12,14),
            //2022
            new DateTime (2022,03,26),
            new DateTime (2022,10,15),
        };
        #endregion
        #region Táppénz
        /// <summary>
        /// The value 30 is read by EgyebJarulekHatarOsszeg, where it is multiplied into MinimalBer
        /// and divided by 100. Changing it therefore changes that method's result.
        /// </summary>
        public const int KATAEgyebfuggoTappenzesNapokMinimumSzama = 30;
        /// <summary>
        /// Five separate fields all hold 70.0, and each is its own literal, so editing one leaves
        /// the others at 70. Values named Szazalek here are on a 0 to 100 scale rather than as
        /// fractions. CegtelefonSzochjSzorzo shows the divide-by-100 step applied to such a value.
        /// </summary>
        public static readonly Decimal SzakmunkasTanBetegszabadsagSzorzoSzazalek = 70.0m;
        public static readonly Decimal KozfoglBetegszabadsagSzorzoSzazalek = 70.0m;
        public static readonly Decimal EgyszfoglBetegszabadsagSzorzoSzazalek = 70.0m;
        public static readonly Decimal BetegszabadsagSzorzoSzazalek = 70.0m;
        public static readonly Decimal KeresokepMSzNaponSzorzoSzazalek = 70.0m;
        /// <summary>
        /// On the same 0 to 100 scale: 40.0 and, in the next field, 10.0. Applied to an amount of
        /// 200000, they give 80000 and 20000.
        /// </summary>
        public static readonly Decimal ApasagiSzabadsag40SZSzorzoSzazalek = 40.0m;
        public static readonly Decimal SzuloiSzabadsagSzorzoSzazalek = 10.0m;
        #endregion

        #region Besz.Idő
        /// <summary>
        /// This is a decimal, so comparing it with an int hour count uses the implicit
        /// int-to-decimal conversion and no cast is needed.
        /// </summary>
        public static readonly Decimal MaximalisTulorakSzama = 250.0m;
        #endregion
        #region TB-Szocho
       
        /// <summary>
        /// This literal, 266800, is not derived from MinimalBer, which returns 290800. The two are
        /// kept apart and must be edited separately.
        /// </summary>
        public static readonly Decimal TavalyiMinimalBer = 266800m;
        /// <summary>
        /// All of these codes are strings of digits and must be matched as text. For example, "120"
        /// and "20" are different codes, and no numeric comparison is done here.
        /// </summary>
        public const string EgyszerusitettAlkMinKod = "60";
        public const string szakmunkastanAlkMinKod = "46";
        public const string egyeniVallTarsasMellettAlkMinKod = "38";
        /// <summary>
        /// Both values are lowercase, with an underscore. Ordinal matching is case-sensitive, so
        /// any text compared with them must use exactly this casing.
        /// </summary>
        public const string CegautoAdoKontirAzon = "g_cegausz";
        public const string TarsashazAdoKontirAzon = "i_tarshaz";
        public const string AlkMinKodAlap = "20";
        public const string AlkMinKodMegbizasiJogviszony = "41";
        public const string AlkMinKodSzakkepzesiMunkSzerz = "120";
        public const string AlkMinKodNemBiztositott = "900";
        public const string AlkMinKodBiztMEgszunKovetoen = "97";
        public const string JogCimKodMunkaviszony = "1101";
        public const string JogCimKodTobbMunkaltatos = "1112";
        public const string JogCimKodNeveloszuloi = "1125";
        public const string FEORMgGepKarbantarto = "7333";
        public const string FEORMgGepKezelo = "8421";

        /// <summary>
        /// The value 656785 is written separately here, in KulfoldonDolgozikMinimumJarulekalap, in
        /// FiatalKedvezmenyMax and in Anya30KedvezmenyMax. Likewise 576601 appears three times. No
        /// field refers to another, so each copy has to be updated on its own.
        /// </summary>
        public static readonly Decimal ElozoEvJuliusiAtlagkereset = 656785m;
        public static readonly Decimal TavalyiElozoEvJuliusiAtlagkereset = 576601m;
        public static readonly Decimal KulfoldonDolgozikMinimumJarulekalap = 656785m;


        public static readonly Decimal AllasidoNapiBerKozfoglalkoztatott = 1160m;
        /// <summary>
        /// Stored as a factor rather than a percentage. An amount of 100000 multiplied by it gives
        /// 15000.
        /// </summary>
        public static readonly Decimal SZJASzorzo15 = 0.15m;

        /// <summary>
        /// Two ceilings sit around SzemelyiSZJAKedvezmenyNegyedevMax: 96900 here and 33335 two
        /// lines below.
        /// </summary>
        public static readonly Decimal SzemelyiSZJAKedvezmenyMax = 96900m;
        /// <summary>
        /// This is neither const nor readonly. It is set once to MinimalBer(1), which is 290800,
        /// when the type is initialised, and any code can assign a new value to it later.
        /// </summary>
        public static decimal SzemelyiSZJAKedvezmenyNegyedevMax = MinimalBer(1);
        public static readonly Decimal ElsoHazoasokSZJAKedvezmenyMax = 33335m;

        /// <summary>
        /// Each pair holds the earlier literal, 576601, and the current one, 656785, as separate
        /// fields. The same pair of numbers is repeated for the next group.
        /// </summary>
        public static readonly Decimal FiatalKedvezmenyMaxTavaly = 576601m;
        public static readonly Decimal FiatalKedvezmenyMax       = 656785m;

        public static readonly Decimal Anya30KedvezmenyMaxTavaly = 576601m;
        public static readonly Decimal Anya30KedvezmenyMax       = 656785m;


        /// <summary>
        /// All four are on the 0 to 100 scale. TbJarulekSzazalek, 18.5, is numerically 10 + 4 + 3 +
        /// the 1.5 of MunkaeroPiaciJarulekSzazalek, but it is its own literal. Changing one of
        /// those parts does not update it.
        /// </summary>
        public static readonly Decimal NyugdijJarulekSzazalek = 10.0m;
        public static readonly Decimal TermeszetbeniEgeszsegBiztJarulekSzazalek = 4.0m;
        public static readonly Decimal PenzbeliEgeszsegBiztJarulekSzazalek = 3.0m;
        public static readonly Decimal TbJarulekSzazalek = 18.5m;

        /// <summary>
        /// A factor rather than a percentage: an amount of 100000 times 0.92 gives 92000.
        /// </summary>
        public static readonly Decimal MgOstermeloJarulekSzorzo = 0.92m;
        /// <summary>
        /// These are percentages above 100. On a base of 100000, 150.0 gives 150000 and 112.5 gives
        /// 112500 after dividing by 100.
        /// </summary>
        public static readonly Decimal TermEgBiztJarulekVallalkozoSzorzoSzazalek = 150.0m;
        public static readonly Decimal MunkavallaloiJarulekVallalkozoSzorzoSzazalek = 150.0m;
        public static readonly Decimal SZOCHOJarulekVallalkozoSzorzoSzazalek = 112.5m;
        public static readonly Decimal MunkaeroPiaciJarulekSzazalek = 1.5m;

        /// <summary>
        /// A mutable static field initialised to 168000. Because it is not readonly, code elsewhere
        /// can change it while the program runs.
        /// </summary>
        public static decimal SzakkepzesiSzerzodesAdomentesMunkaber = 168000m;
        /// <summary>
        /// Every month returns 13, on the 0 to 100 scale. Many methods below return this value
        /// directly or half of it, so changing this one method changes all of them together.
        /// </summary>
        public static decimal SzocialHozzajarulasiAdoSzazalekH(int honap) { return 13m; }
        /// <summary>
        /// Separate literals, 17.5 and 19.5. Neither one is tied to
        /// SzocialHozzajarulasiAdoSzazalekH.
        /// </summary>
        public static readonly Decimal SzocialHozzajarulasiAdoSzakkepzesiSzazalekH = 17.5m;
        public static readonly Decimal RegiSzocialHozzajarulasiAdoSzazalek = 19.5m;



        /// <summary>
        /// Half of SzocialHozzajarulasiAdoSzazalekH, which is 13 × 0.5 = 6.5 for any month. The
        /// paired maximum on the next line is a field, fixed at 290800 when the type initialises.
        /// </summary>
        public static decimal SzocHoKedv_SzakkepzetsegetNemIgenyloSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap) * 0.5m; }
        public static decimal SzocHoKedv_SzakkepzetsegetNemIgenyloKedvMaximum = MinimalBer(1);
        /// <summary>
        /// The methods here return the full 13 from SzocialHozzajarulasiAdoSzazalekH, and the
        /// maximum fields hold MinimalBer(1) × 2 = 581600. They are computed once and do not follow
        /// later changes to the month.
        /// </summary>
        public static decimal SzocHoKedv_KutatokUtaniKedvSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        public static decimal SzocHoKedv_KutatokUtaniKedvMaximum = MinimalBer(1) * 2m;
        public static decimal SzocHoKedv_DoktorjeloltekUtaniKedvSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        public static decimal SzocHoKedv_DoktorjeloltekUtaniKedvMaximum = MinimalBer(1) * 2m;
        public static decimal SzocHoKedv_MegvaltozottMunkakepKedvSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        public static decimal SzocHoKedv_MegvaltozottMunkakepKedvMaximum = MinimalBer(1) * 2m;
        /// <summary>
        /// A chain of three calls: GarantltBerminimum gives 348800, KozfoglalkoztatasiGarantaltBer
        /// halves it to 174400, and × 1.3 gives 226720. Because it is a method, it reflects any
        /// change in those methods on every call.
        /// </summary>
        public static decimal SzocHoKedv_KozfoglalkoztatasiKedvMaximum(int honap) { return KozfoglalkoztatasiGarantaltBer(honap) * 1.3m; }
        /// <summary>
        /// Half the rate, 6.5, like SzocHoKedv_SzakkepzetsegetNemIgenyloSzazalek, but as a separate
        /// method.
        /// </summary>
        public static decimal SzocHoKedv_KozfoglalkoztatasiKedvSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap) * 0.5m; }
        public static decimal SzocHoKedv_VedettKoruKedvSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        /// <summary>
        /// MinimalBer(1) × 4.0 = 1163200, fixed at type initialisation.
        /// </summary>
        public static decimal SzocHoKedv_VedettKoruKedvMaximum = MinimalBer(1) * 4.0m;
        /// <summary>
        /// The years split into two rates: the 1-to-2-year method returns 13, and the 3-year method
        /// returns 6.5. Both share the one maximum field, which holds 290800.
        /// </summary>
        public static decimal SzocHoKedv_MunkaeroPiacraKedvSzazalek1_2Ev(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        public static decimal SzocHoKedv_MunkaeroPiacraKedvSzazalek3Ev(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap) * 0.5m; }
        public static decimal SzocHoKedv_MunkaeroPiacraKedvMaximum = MinimalBer(1);
        /// <summary>
        /// The same split for the three-children variant: 13 for the 1-to-3-year method and 6.5 for
        /// the 4-to-5-year method. The maximum is again MinimalBer(1) = 290800.
        /// </summary>
        public static decimal SzocHoKedv_MunkaeroPiacra3GyerKedvSzazalek1_3Ev(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        public static decimal SzocHoKedv_MunkaeroPiacra3GyerKedvMaximum = MinimalBer(1);
        public static decimal SzocHoKedv_MunkaeroPiacra3GyerKedvSzazalek4_5Ev(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap) * 0.5m; }

        /// <summary>
        /// All five methods return SzocialHozzajarulasiAdoSzazalekH unchanged, which is 13 for any
        /// month. They are kept as separate entry points, so one of them could later be changed
        /// without affecting the rest.
        /// </summary>
        public static decimal SzochjMunkaltatoBerenKivuliAdokulcsSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        public static decimal SzochjMunkaltatoNEMBerenKivuliAdokulcsSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        public static decimal SzochjMunkaltatoOsszevonando(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        public static decimal SzochjMunkaltatoSzakmunkasTanuloSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        public static decimal SzochjMaganszemelyAdokulcsSzazalek(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap); }
        /// <summary>
        /// A fixed 9.5 that ignores the month. It duplicates the value of EKHOEGTKulcsSzazalek
        /// further down, but the two are not linked.
        /// </summary>
        public static decimal EKHONyugdijasKulcsSzazalek(int honap) { return 9.5m; }
        /// <summary>
        /// The steps run left to right: MinimalBer(honap) × 30 = 8724000, then / 100 = 87240. The
        /// multiplier is KATAEgyebfuggoTappenzesNapokMinimumSzama, not EgyebJarulekHatarSzazalek,
        /// and since decimal division is used, nothing is truncated.
        /// </summary>
        public static decimal EgyebJarulekHatarOsszeg(int honap) { return MinimalBer(honap) * KATAEgyebfuggoTappenzesNapokMinimumSzama/100; }


        /// <summary>
        /// Both methods return 108000 for any month, so a value for the current year and one for
        /// the previous year are equal at present.
        /// </summary>
        public static decimal KATAFoallasuEllatasAlapja(int honap) { return 108000m; }
        public static decimal KATAFoallasuEllatasAlapjaElozoEv(int honap) { return 108000m; }
        #endregion
        #region Telefon
        /// <summary>
        /// Divides the 0 to 100 rate by 100 to get a factor: 13 / 100 = 0.13. Applied to 10000,
        /// that yields 1300. RepiSzochjSzorzo does exactly the same.
        /// </summary>
        public static decimal CegtelefonSzochjSzorzo(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap) / 100; } 
        public static decimal RepiSzochjSzorzo(int honap) { return SzocialHozzajarulasiAdoSzazalekH(honap) / 100; } 
        #endregion
        #region Kiva
        /// <summary>
        /// Decimal counterpart of the int HetiMunkNapokI. Both hold 5 but are separate literals.
        /// HetiStandardMunkaorak / HetiMunkaNapokD gives 8.
        /// </summary>
        public static readonly Decimal HetiMunkaNapokD = 5m;
        public static readonly Decimal HetiStandardMunkaorak = 40m;
        #endregion
        #region KivaAdo

        /// <summary>
        /// Percentages on the 0 to 100 scale: 10.0, and 112.5 on the next line. On 200000, these
        /// give 20000 and 225000 respectively.
        /// </summary>
        public static readonly Decimal KIVAAdoSzazalek = 10.0m;
        public static readonly Decimal KIVAkVallalkozoSzorzoSzazalek = 112.5m;

        //Kedvezmény számítás
        public static readonly Decimal KIVAKedv2EvAlapMaximum = 100000m;
        /// <summary>
        /// The KIVAKedv maximums below are mutable static fields computed once from MinimalBer(1).
        /// The halves give 145400, the full value gives 290800, and the doubles give 581600.
        /// </summary>
        public static readonly Decimal KIVAKedv3EvAlapMaximum = 50000m;
        /// <summary>
        /// 290800 × 0.5 = 145400. KIVAKedv_KedvSzakkepNemIgenyloAlapMaximum repeats the same
        /// expression and value.
        /// </summary>
        public static decimal KIVAKedv_SzakkepzetsegetNemIgenyloKedvMaximum = MinimalBer(1) * 0.5m;
        public static decimal KIVAKedv_KutatokUtaniKedvMaximum = MinimalBer(1) * 2m;
        public static decimal KIVAKedv_DoktorjeloltekUtaniKedvMaximum = MinimalBer(1) * 2m;
        public static decimal KIVAKedv_MegvaltozottMunkakepKedvMaximum = MinimalBer(1) * 2m;
        /// <summary>
        /// The 2-year maximum is the full 290800 and the 3-year maximum is half, 145400. The
        /// three-children pair further down follows the same full and half pattern.
        /// </summary>
        public static decimal KIVAKedv_MunkaeroPiacraKedvMaximum2Ev = MinimalBer(1);
        public static decimal KIVAKedv_MunkaeroPiacraKedvMaximum3Ev = MinimalBer(1) * 0.5m;
        public static decimal KIVAKedv_MunkaeroPiacra3GyerKedvMaximum3Ev = MinimalBer(1);
        public static decimal KIVAKedv_MunkaeroPiacra3GyerKedvMaximum5Ev = MinimalBer(1) * 0.5m;
        public static decimal KIVAKedv_KedvSzakkepNemIgenyloAlapMaximum = MinimalBer(1) * 0.5m;

        #endregion
        #region SZJA
        /// <summary>
        /// Plain decimal amounts, 60000 and then 200000. These fields do not depend on MinimalBer.
        /// </summary>
        public static readonly Decimal LetiltasMentesuloOsszeg = 60000m;
        public static readonly Decimal LevonasVht63MinimumNetto = 200000m;
        /// <summary>
        /// 118.0 on the 0 to 100 scale raises an amount of 100000 to 118000. That is the same
        /// increase as the 1.18 factors CegtelefonAdoSzorzo and RepiAdoSzorzo, written in a
        /// different form.
        /// </summary>
        public static readonly Decimal MunkaltatoNEMBerenKivuliAdoalapSzazalek118 = 118.0m;
        public static readonly Decimal SZJAMunkaltatoBerenKivuliAdokulcsSzazalek = 15.0m;
        /// <summary>
        /// MinimalBer(1) × 24 = 6979200, computed once. The field is not readonly.
        /// </summary>
        public static decimal SzocjMaganszemelyMaximumAdoalap = MinimalBer(1) * 24;
        public static readonly Decimal NugdijJarulekOsszegFelszKulcsSzazalek = 15.0m;
        /// <summary>
        /// Separate percentage literals of 9.5, 9.5 and 5.5, none linked to
        /// EKHONyugdijasKulcsSzazalek.
        /// </summary>
        public static readonly Decimal EKHOEGTKulcsSzazalek = 9.5m;
        public static readonly Decimal EKHOSZJAMaganszemelyKulcsSzazalek = 9.5m;
        public static readonly Decimal EKHOTbJarulekMaganszemelyKulcsSzazalek = 5.5m;
        /// <summary>
        /// Upper limits written out in full: 60000000 twice, then 250000000 and 500000000. The
        /// digits in each field name match that value in millions.
        /// </summary>
        public static readonly Decimal EKHOFelsoHatarEgyebJuttatas = 60000000m; 
        public static readonly Decimal EKHOFelsoHatar60 = 60000000m; 
        public static readonly Decimal EKHOFelsoHatar250 = 250000000m; 
        public static readonly Decimal EKHOFelsoHatar500 = 500000000m;
        /// <summary>
        /// The previous-year and current-year values are both 450000, as separate literals.
        /// </summary>
        public static readonly Decimal RekreaciosFelsoHatarEgyebJuttatasTavalyi = 450000m;
        public static readonly Decimal RekreaciosFelsoHatarEgyebJuttatas = 450000m;
        public static readonly Decimal AktivMagyarokFelsoHatarEgyebJuttatas = 120000m;
        public static readonly Decimal LakhatasiTamogatasFelsoHatarEgyebJuttatas = 1800000m;
        /// <summary>
        /// EgyebJarulekHatarOsszeg multiplies by KATAEgyebfuggoTappenzesNapokMinimumSzama rather
        /// than reading this field. Both are 30, so editing this value alone leaves that method
        /// unchanged.
        /// </summary>
        public static readonly Decimal EgyebJarulekHatarSzazalek = 30; //TB 30%, de nyugdíj és eü 0%, akkor levron a felső határból, hogy hány nap megy
        #endregion
        #region SZJA Vállkozó
        public static readonly Decimal VallalkozoiSZJAKulcsSzazalek = 9.0m;
        /// <summary>
        /// The expression runs left to right: 290800 × 12.0 = 3489600, then / 2 = 1744800. It is
        /// computed once and kept in a field that can be reassigned.
        /// </summary>
        public static decimal AtalanyadozoMaxAdomentesOsszeg = MinimalBer(1) * 12.0m/2;
        #endregion
        #region SZJA KATA
        public static readonly Decimal KATAFoallasuOsszeg  = 50000m;
        /// <summary>
        /// A factor: 100000 × 0.4 = 40000. KATAFoallasuOsszeg above it is a fixed 50000.
        /// </summary>
        public static readonly Decimal KATAExtraAdoSzorzo = 0.4m;
        #endregion
        #region EU szolgáltatási jarulék
        /// <summary>
        /// A monthly amount of 11800 and a daily amount of 390, each held as its own literal.
        /// Neither is derived from the other.
        /// </summary>
        public static readonly Decimal EUSzolgaltatasiJarulekHonapOsszeg  = 11800m;
        public static readonly Decimal EUSzolgaltatasiJarulekNapOsszeg  = 390m;
        #endregion
        #region Egyszerusítettet
        /// <summary>
        /// Each pair keeps the older value next to the current one: 1500 and 2200, then 2900 and
        /// 4400. The filmmaking value, 8700, has no older counterpart.
        /// </summary>
        public static readonly Decimal EgyszerusitettKozteherIdenymunkaRegi   = 1500m;
        public static readonly Decimal EgyszerusitettKozteherIdenymunka       = 2200m;
        public static readonly Decimal EgyszerusitettKozteherAlkalmimunkaRegi = 2900m;
        public static readonly Decimal EgyszerusitettKozteherAlkalmimunka     = 4400m;
        public static readonly Decimal EgyszerusitettKozteherFilmipari        = 8700m;

        /// <summary>
        /// Day limits stored as decimals: 120, 90, 15 and 5. Int day counts are compared with them
        /// through the implicit conversion to decimal.
        /// </summary>
        public static readonly Decimal EgyszerusitettOsszMaxNapok = 120.0m;
        public static readonly Decimal EgyszerusitettAlkalmiMaxNapok = 90.0m;
        public static readonly Decimal EgyszerusitettAlkalmiHaviMaxNapok = 15.0m;
        public static readonly Decimal EgyszerusitettEgymastKovetoMaxNapok = 5.0m;

        #endregion
        #region KILEPO LAP
        #endregion
        #region AdozasFokonyvbe
        #endregion
        #region Nyugdijbejelentes
        #endregion
        #region 58as
        /// <summary>
        /// 18.5 here is separate from TbJarulekSzazalek, which has the same value.
        /// </summary>
        public static readonly Decimal TBJ56ABiztKotJogvJarulekSzazalek = 18.5m;
        #endregion
        #region Cegtelefon
        /// <summary>
        /// A factor of 0.2 turns 10000 into 2000. The 1.18 factor on the next line turns 10000 into
        /// 11800.
        /// </summary>
        public static readonly Decimal CegtelefonMaganHasznalatSzorzo = 0.2m;
        public static readonly Decimal CegtelefonAdoSzorzo = 1.18m;
        #endregion
        #region Rezsitelefon
        /// <summary>
        /// A separate 1.18 literal with the same value as CegtelefonAdoSzorzo. Editing one does not
        /// change the other.
        /// </summary>
        public static readonly Decimal RepiAdoSzorzo = 1.18m;
        #endregion

        #endregion

        #region szineinformaciok
        /// <summary>
        /// Color.FromArgb with three arguments gives full alpha, 255. The third colour is a named
        /// colour, and Color equality also compares whether a colour is named. A named colour
        /// therefore does not equal a FromArgb colour with the same components.
        /// </summary>
        public static readonly Color AktivTextboxSzin = Color.FromArgb(255, 255, 138);
        public static readonly Color CsakOlvashatoNyomtatvanyHatterSzin = Color.FromArgb(255, 212, 209);
        public static readonly Color SzamoltNyomtatvanyHatterSzin  = Color.MistyRose;
        #endregion

        #region Torzsdiivans
        /// <summary>
        /// The first argument of each entry is a short code string and the second is the label.
        /// Codes run "1" to "7", and the trailing digit of each field name repeats its code. Code
        /// that matches stored values has to use the strings, not the field names.
        /// </summary>
        public class FoglalkoztatasJellege : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Ostermelo_Vallakozo1 = new ListBoxDataSource("1", "Vállalkozó/Őstermelő");
            public static readonly ListBoxDataSource Alkalmazott2 = new ListBoxDataSource("2", "Alkalmazott");
            public static readonly ListBoxDataSource SzakmunkasTanulo3 = new ListBoxDataSource("3", "Szakmunkás tanuló");
            public static readonly ListBoxDataSource Kozfoglalkoztatott4 = new ListBoxDataSource("4", "Közfoglalkoztatott");
            public static readonly ListBoxDataSource Egyeb5 = new ListBoxDataSource("5", "Egyéb");
            public static readonly ListBoxDataSource EgyszerusitettFoglalkoztats6 = new ListBoxDataSource("6", "Egyszerűsített foglalkoztatás");
            public static readonly ListBoxDataSource Bedolgozo7 = new ListBoxDataSource("7", "Bedolgozó");
        }

        /// <summary>
        /// Uses the same codes, "1" to "7", as FoglalkoztatasJellege with shorter labels. When
        /// adding an entry, add it to both sets with the same code.
        /// </summary>
        public class RoviditettFoglalkoztatasJellege : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Ostermelo_Vallakozo1 = new ListBoxDataSource("1", "váll./ősterm.");
            public static readonly ListBoxDataSource Alkalmazott2 = new ListBoxDataSource("2", "alkalmazott");
            public static readonly ListBoxDataSource SzakmunkasTanulo3 = new ListBoxDataSource("3", "szakm.tan.");
            public static readonly ListBoxDataSource Kozfoglalkoztatott4 = new ListBoxDataSource("4", "közfoglalkoztatott");
            public static readonly ListBoxDataSource Egyeb5 = new ListBoxDataSource("5", "egyéb");
            public static readonly ListBoxDataSource EgyszerusitettFoglalkoztats6 = new ListBoxDataSource("6", "egysz.fogl.");
            public static readonly ListBoxDataSource Bedolgozo7 = new ListBoxDataSource("7", "bedolgozó");
        }

        public class VallalkozasTipusa : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Tarsas1 = new ListBoxDataSource("1", "Társas");
            public static readonly ListBoxDataSource Egyeni2 = new ListBoxDataSource("2", "Egyéni");
            public static readonly ListBoxDataSource Ostermelo3 = new ListBoxDataSource("3", "Őstermelő");
        }
        /// <summary>
        /// The codes are "1", "2", "4" and "5", with no "3". EgyeniSZJAFizetesModja also uses "4"
        /// for the same KATA label.
        /// </summary>
        public class AdofizetesModja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource TAO1 = new ListBoxDataSource("1", "TAO");
            public static readonly ListBoxDataSource SZJA2 = new ListBoxDataSource("2", "SZJA");
            public static readonly ListBoxDataSource KATA4 = new ListBoxDataSource("4", "KATA");
            public static readonly ListBoxDataSource KIVA5 = new ListBoxDataSource("5", "KIVA");
        }

        public class Tbj56A : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource KulfoldiCeg1 = new ListBoxDataSource("1", "Külföldi cég közvetlenül vagy képviselő útján");
            public static readonly ListBoxDataSource Munkavallalokent2 = new ListBoxDataSource("2", "Munkavállalóként");
        }

        /// <summary>
        /// The codes run "1" to "9". RoviditettFoglalkoztatasModja repeats them with shorter
        /// labels. EgyszFoglKodja gives several of the same labels different codes.
        /// </summary>
        public class FoglalkoztatasModja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource FoFoglalkozas1 = new ListBoxDataSource("1", "Főfoglalkozású");
            public static readonly ListBoxDataSource MellekFoglalkozas2 = new ListBoxDataSource("2", "Mellékfoglalkozású");
            public static readonly ListBoxDataSource Nyugdijas3 = new ListBoxDataSource("3", "Nyugdíjas");
            public static readonly ListBoxDataSource KulfoldiSZMentes4 = new ListBoxDataSource("4", "Külföldi (Szocho-mentes)");
            public static readonly ListBoxDataSource KulfoldiSZKoteles5 = new ListBoxDataSource("5", "Külföldi (Szocho-köteles)");
            public static readonly ListBoxDataSource Alkalmi6 = new ListBoxDataSource("6", "Alkalmi munka");
            public static readonly ListBoxDataSource MezogazdIdeny7 = new ListBoxDataSource("7", "Mezőgazdasági idénymunka");
            public static readonly ListBoxDataSource TurisztIdeny8 = new ListBoxDataSource("8", "Turisztikai idénymunka");
            public static readonly ListBoxDataSource FilmipariStatiszta9 = new ListBoxDataSource("9", "Filmipari statiszta alkalmi munka");
        }

        public class RoviditettFoglalkoztatasModja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource FoFoglalkozas1 = new ListBoxDataSource("1", "főfogl.");
            public static readonly ListBoxDataSource MellekFoglalkozas2 = new ListBoxDataSource("2", "mellékfogl.");
            public static readonly ListBoxDataSource Nyugdijas3 = new ListBoxDataSource("3", "nyugdíjas");
            public static readonly ListBoxDataSource KulfoldiSZMentes4 = new ListBoxDataSource("4", "külf.(szh-mentes)");
            public static readonly ListBoxDataSource KulfoldiSZKoteles5 = new ListBoxDataSource("5", "külf.(szh-köt.)");
            public static readonly ListBoxDataSource Alkalmi6 = new ListBoxDataSource("6", "alk. munka");
            public static readonly ListBoxDataSource MezogazdIdeny7 = new ListBoxDataSource("7", "mez.idénymunka");
            public static readonly ListBoxDataSource TurisztIdeny8 = new ListBoxDataSource("8", "tur.idénymunka");
            public static readonly ListBoxDataSource FilmipariStatiszta9 = new ListBoxDataSource("9", "filmipari alk.munka");
        }

        /// <summary>
        /// These codes differ from FoglalkoztatasModja for the same labels: here the seasonal
        /// entries are "3" and "5" and the film entry is "7", while the other set uses "7", "8" and
        /// "9". Only "6" matches, so codes from the two sets cannot be mixed.
        /// </summary>
        public class EgyszFoglKodja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource MezogazdIdeny3 = new ListBoxDataSource("3", "Mezőgazdasági idénymunka");
            public static readonly ListBoxDataSource TurisztIdeny5 = new ListBoxDataSource("5", "Turisztikai idénymunka");
            public static readonly ListBoxDataSource Alkalmi6 = new ListBoxDataSource("6", "Alkalmi munka");
            public static readonly ListBoxDataSource FilmipariStatiszta7 = new ListBoxDataSource("7", "Filmipari statiszta alkalmi munka");
        }

        /// <summary>
        /// Codes run "0" to "6", with "0" as the no-declaration entry. Several labels are long, so
        /// space to display them may need to be checked.
        /// </summary>
        public class KoltsegelszamoloasiNyilatkozat : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource NincsNyil0 = new ListBoxDataSource("0", "Nem adott nyilatkozatot");
            public static readonly ListBoxDataSource Kolteseghanyad10_1 = new ListBoxDataSource("1", "10% költséghányadról nyilatkozott");
            public static readonly ListBoxDataSource BizonylatNelkul2 = new ListBoxDataSource("2", "SZJA-tv. 3. sz. melléklete II. fejezete (7. a) és 7. b) pontjai) szerinti biz. nélk. elsz. költ. levonásáról nyilatkozott");
            public static readonly ListBoxDataSource Teteles3 = new ListBoxDataSource("3", "Tételes költségelszámolásról nyilatkozott");
            public static readonly ListBoxDataSource BizNelkulA4 = new ListBoxDataSource("4", "SZJA-tv. 3. sz. melléklete II. fejezete (7. a) pontja) szerinti bizonylat nélkül elszámolható költség levonásáról nyilatkozott");
            public static readonly ListBoxDataSource BizNelkulB5 = new ListBoxDataSource("5", "SZJA-tv. 3. sz. melléklete II. fejezete (7. b) pontja) szerinti bizonylat nélkül elszámolható költség levonásáról nyilatkozott");
            public static readonly ListBoxDataSource BizNelkul6 = new ListBoxDataSource("6", "Jogszabály szerinti bizonylat nélküli költség elszámolásáról nyilatkozott");
        }

        public class JarulekFizAlsoHatarNemAlkOk : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource GYEDGYES1 = new ListBoxDataSource("1", "CSED,GYED,GYOD,örökb.díj,GYES,GYET, ápolási díj");
            public static readonly ListBoxDataSource Hallgato2 = new ListBoxDataSource("2", "Nappali tagozatos tanuló, hallgató; szakmai oktatásban részt vevő tanuló ill. képzésben részt vevő személy");
            public static readonly ListBoxDataSource Egyeb3 = new ListBoxDataSource("3", "Egyéb ellátás melletti munkavégzés");
        }

        /// <summary>
        /// Codes run "0" to "7". "0" is the no entry, and "1" to "5" all share the Igen prefix in
        /// their field names.
        /// </summary>
        public class MegvaltozottMunkakepessegTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Nem0 = new ListBoxDataSource("0", "Nem");
            public static readonly ListBoxDataSource Igen1 = new ListBoxDataSource("1", "Egészségi állapot 60%-os vagy kisebb mértékű");
            public static readonly ListBoxDataSource Igen2 = new ListBoxDataSource("2", "Min. 40%-os egészségkárosodás");
            public static readonly ListBoxDataSource Igen3 = new ListBoxDataSource("3", "50-100%-os mértékű munkaképesség-csökkenés");
            public static readonly ListBoxDataSource Igen4 = new ListBoxDataSource("4", "Fogyatékossági támogatásban részesül");
            public static readonly ListBoxDataSource Igen5 = new ListBoxDataSource("5", "Vakok személyi járadékában részesül");
            public static readonly ListBoxDataSource Egyeb6 = new ListBoxDataSource("6", "Egyéb ok (létszámba nem számít be)");
            public static readonly ListBoxDataSource Mentor7 = new ListBoxDataSource("7", "Mentor");
        }

        public class CsaladiKedvErvenyesitesMod : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Semmi0 = new ListBoxDataSource("0", "Egyik sem");
            public static readonly ListBoxDataSource Egyedul1 = new ListBoxDataSource("1", "Egyedül érvényesíti");
            public static readonly ListBoxDataSource Kozosen2 = new ListBoxDataSource("2", "Más jogosulttal közösen érvényesíti");
        }

        /// <summary>
        /// The codes are letters, "I" and "N". TBKifizetoHely below also uses "I" and "N", but its
        /// "I" has a different label, so the same letter means different things depending on the
        /// set.
        /// </summary>
        public class SZJAFizetesModja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource IgenI = new ListBoxDataSource("I", "Igen");
            public static readonly ListBoxDataSource NemN = new ListBoxDataSource("N", "Nem");
        }

        public class BerezesiForma : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Ido1 = new ListBoxDataSource("1", "Időbér");
            public static readonly ListBoxDataSource IdoesTelj2 = new ListBoxDataSource("2", "Idő- és teljesítmény bér");
            public static readonly ListBoxDataSource Teljesitmeny3 = new ListBoxDataSource("3", "Teljesítménybér");
        }

        public class MunkaszerzodesTipusa : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Hatarozattlan1 = new ListBoxDataSource("1","Határozatlan idejű");
            public static readonly ListBoxDataSource Hatarozott2 = new ListBoxDataSource("2", "Határozott idejű");
        }

        public class MunkaidoTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource TeljesT = new ListBoxDataSource("T", "Teljes");
            public static readonly ListBoxDataSource ReszR = new ListBoxDataSource("R", "Rész");
        }

        /// <summary>
        /// Three sets share letter codes. "G" and "M" carry the same labels in MinJarulekAlap and
        /// MinJarulekAlapTagSzocho. In KotelezoenFizetendoBer, "G" has a different label, and only
        /// MinJarulekAlapTagSzocho has "N".
        /// </summary>
        public class MinJarulekAlap : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource GarantaltMinimalberG = new ListBoxDataSource("G", "a tényleges jövedelem, de legalább a garantált bérminimum");
            public static readonly ListBoxDataSource MinimalberM = new ListBoxDataSource("M", "a tényleges jövedelem, de legalább a minimálbér");
            public static readonly ListBoxDataSource KivaK = new ListBoxDataSource("K", "a tényleges jövedelem, de tb-járuléknál a minimálbér, kivánál a garantált bérminimum");
        }

        public class MinJarulekAlapTagSzocho : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource NincsN = new ListBoxDataSource("N", "nincs");
            public static readonly ListBoxDataSource GarantaltMinimalberG = new ListBoxDataSource("G", "a tényleges jövedelem, de legalább a garantált bérminimum");
            public static readonly ListBoxDataSource MinimalberM = new ListBoxDataSource("M", "a tényleges jövedelem, de legalább a minimálbér");
        }

        public class KotelezoenFizetendoBer : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource MinimalberM = new ListBoxDataSource("M", "minimálbér");
            public static readonly ListBoxDataSource GarantalberminimumG = new ListBoxDataSource("G", "a garantált bérminimum 87%-a");
        }

        /// <summary>
        /// The codes are "0" and "2"; no "1" is defined here.
        /// </summary>
        public class SzochoTvCsokkentettOsszeguKedvezmeny : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Egyiksem_0 = new ListBoxDataSource("0", "Nincs");
            public static readonly ListBoxDataSource Szocho36D_2 = new ListBoxDataSource("2", "szocho-tv. 36/D. §");
        }

        /// <summary>
        /// The labels contain formula text, but this set holds only the codes "T" and "A" and their
        /// labels. No computation is done here.
        /// </summary>
        public class TavolletiDijSzamMod : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource TModszerT = new ListBoxDataSource("T", "T-módszer: 1 óra távolléti díj=alapbér/(havi munkanap* napi munkaidő)");
            public static readonly ListBoxDataSource AModszerA = new ListBoxDataSource("A", "A-módszer: a számítás alapja az alábbi mezőkbe beírható távolléti díj");
        }

        public class EgyeniSZJAFizetesModja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource VallalSZJA1 = new ListBoxDataSource("1", "Vállalkozói SZJA");
            public static readonly ListBoxDataSource Atalanyado2 = new ListBoxDataSource("2", "Átalányadó");
            public static readonly ListBoxDataSource KATA4 = new ListBoxDataSource("4", "KATA");
        }

        /// <summary>
        /// Codes go from "1" to "14". In an ordinal string sort "10" to "14" come before "2", so
        /// ordering by these codes needs a numeric parse.
        /// </summary>
        public class KilepesOk : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource KozosMeg1 = new ListBoxDataSource("1", "Közös megegyezés");
            public static readonly ListBoxDataSource CegRendesFelmond2 = new ListBoxDataSource("2", "Munkáltató rendes felmondása");
            public static readonly ListBoxDataSource CegAzonnaliFelmond3 = new ListBoxDataSource("3", "Munkáltató azonnali hatályú felmondása");
            public static readonly ListBoxDataSource CegProbaidoAlatt4 = new ListBoxDataSource("4", "Munkáltató próbaidő alatti azonnali hatályú felmondása");
            public static readonly ListBoxDataSource DolgRendesFelmond5 = new ListBoxDataSource("5", "Munkavállaló rendes felmondása");
            public static readonly ListBoxDataSource DolgAzonnaliFelmond6 = new ListBoxDataSource("6", "Munkavállaló azonnali hatályú felmondása");
            public static readonly ListBoxDataSource DolgProbaidoAlatt7 = new ListBoxDataSource("7", "Munkavállaló próbaidő alatti azonnali hatályú felmondása");
            public static readonly ListBoxDataSource HatarozSzerzLejar8 = new ListBoxDataSource("8", "Határozott időre szóló szerződés lejárt");
            public static readonly ListBoxDataSource Nyugellatas9 = new ListBoxDataSource("9", "Nyugellátásra jogosult");
            public static readonly ListBoxDataSource CegMegszunJogutodNelk10 = new ListBoxDataSource("10", "Munkáltató jogutód nélküli megszűnése");
            public static readonly ListBoxDataSource Elhunyt11 = new ListBoxDataSource("11", "Elhunyt");
            public static readonly ListBoxDataSource CegMegszunJogutodal12 = new ListBoxDataSource("12", "Munkáltató megszűnése jogutóddal");
            public static readonly ListBoxDataSource JogellenesMunkFelml13 = new ListBoxDataSource("13", "Jogellenes munkavállalói felmondás");
            public static readonly ListBoxDataSource Athelyezes14 = new ListBoxDataSource("14", "Áthelyezés");
        }

        public class BerfizetesModja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Keszpenz1 = new ListBoxDataSource("1", "Készpénzes");
            public static readonly ListBoxDataSource Atutalas2 = new ListBoxDataSource("2", "Átutalásos");
        }

        public class SzakmunkasTanJarulekFiz : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource ElsoFelevtol1 = new ListBoxDataSource("1", "Tanulószerződés 1. félév");
            public static readonly ListBoxDataSource MasodikFelevtol2 = new ListBoxDataSource("2", "Tanulószerződés 2. félévtől");
            public static readonly ListBoxDataSource NemBiztositott3 = new ListBoxDataSource("3", "Nem biztosított");
        }

        /// <summary>
        /// The label of "1" names the same 15 percent and 1.3 factors that
        /// SzakmunkasNemBiztositottKotelezoBer multiplies into MinimalBer, giving 56706. The other
        /// entries step the factor down by 0.1 each, to 0.7 for "7", but no method here computes
        /// them.
        /// </summary>
        public class SzakmunkasTanKikepIdeje : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Mentes_13_1 = new ListBoxDataSource("1", "80 %-ot (minimálbér 15%-nak 1,3 szerese adómentes)");
            public static readonly ListBoxDataSource Mentes_12_2 = new ListBoxDataSource("2", "70 %-ot (minimálbér 15%-nak 1,2 szerese adómentes)");
            public static readonly ListBoxDataSource Mentes_11_3 = new ListBoxDataSource("3", "60 %-ot (minimálbér 15%-nak 1,1 szerese adómentes)");
            public static readonly ListBoxDataSource Mentes_10_4 = new ListBoxDataSource("4", "50 %-ot (minimálbér 15%-a adómentes)");
            public static readonly ListBoxDataSource Mentes_09_5 = new ListBoxDataSource("5", "40 %-ot (minimálbér 15%-nak 0,9 szerese adómentes)");
            public static readonly ListBoxDataSource Mentes_08_6 = new ListBoxDataSource("6", "30 %-ot (minimálbér 15%-nak 0,8 szerese adómentes)");
            public static readonly ListBoxDataSource Mentes_07_7 = new ListBoxDataSource("7", "20 %-ot (minimálbér 15%-nak 0,7 szerese adómentes)");
        }

        /// <summary>
        /// Each entry uses the same string as both code and label, so the stored value is the
        /// visible text, including its spaces and full stops. "Dr.Habil" has no space, unlike the
        /// other two-part entries.
        /// </summary>
        public class Titulus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource dr = new ListBoxDataSource("Dr.", "Dr.");
            public static readonly ListBoxDataSource drdr = new ListBoxDataSource("Dr. Dr.", "Dr. Dr.");
            public static readonly ListBoxDataSource drpr = new ListBoxDataSource("Dr. Pr.", "Dr. Pr.");
            public static readonly ListBoxDataSource id = new ListBoxDataSource("Id.", "Id.");
            public static readonly ListBoxDataSource iddr = new ListBoxDataSource("Id. Dr.", "Id. Dr.");
            public static readonly ListBoxDataSource ifj = new ListBoxDataSource("Ifj.", "Ifj.");
            public static readonly ListBoxDataSource ifjdr = new ListBoxDataSource("Ifj. Dr.", "Ifj. Dr.");
            public static readonly ListBoxDataSource ozv = new ListBoxDataSource("Özv.", "Özv.");
            public static readonly ListBoxDataSource ozvdr = new ListBoxDataSource("Özv. Dr.", "Özv. Dr.");
            public static readonly ListBoxDataSource prdr = new ListBoxDataSource("Pr. Dr.", "Pr. Dr.");
            public static readonly ListBoxDataSource prof = new ListBoxDataSource("Prof.", "Prof.");
            public static readonly ListBoxDataSource drhabil = new ListBoxDataSource("Dr.Habil", "Dr.Habil");
        }

        /// <summary>
        /// Codes run "0" to "11" as strings. The two-digit ones have the same ordinal sorting
        /// caveat as in KilepesOk.
        /// </summary>
        public class NyugdijKod08 : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource NemReszesul0 = new ListBoxDataSource("0", "nem részesül nyugellátásban/, korhatár előtti ellátásban/, rokkantsági ellátásban/, kivételes rokkantsági ellátásban/, rehabilitációs ellátásban");
            public static readonly ListBoxDataSource KorhaterElott1 = new ListBoxDataSource("1", "korhatár előtti ellátásban részesül");
            public static readonly ListBoxDataSource SzolgalatiJarandosag2 = new ListBoxDataSource("2", "szolgálati járandóságban részesül");
            public static readonly ListBoxDataSource Rehabilitacios2011_3 = new ListBoxDataSource("3", "rehabilitációs járadékban részesül a 2011. dec. 31-én hatályos jogszabályok alapján");
            public static readonly ListBoxDataSource Rehabilitacios4 = new ListBoxDataSource("4", "rehabilitációs ellátásban részesül");
            public static readonly ListBoxDataSource Rokkant5 = new ListBoxDataSource("5", "rokkantsági ellátásban/, kivételes rokkantsági ellátásban részesül");
            public static readonly ListBoxDataSource Banyasz6 = new ListBoxDataSource("6", "bányászok egészségkárosodási járadékában részesülő személy");
            public static readonly ListBoxDataSource NokKedvezmenyes7 = new ListBoxDataSource("7", "a nők kedvezményes öregségi nyugdíjában részesülő személy");
            public static readonly ListBoxDataSource KorhatertBetoltott8 = new ListBoxDataSource("8", "öregségi nyugdíjkorhatár fölötti öregségi nyugdíjas");
            public static readonly ListBoxDataSource AtmenetiBanyasz9 = new ListBoxDataSource("9", "átmeneti bányászjáradékban részesül");
            public static readonly ListBoxDataSource Balettmuvesz10 = new ListBoxDataSource("10", "táncművészeti járadékban részesül");
            public static readonly ListBoxDataSource Tartalékos11 = new ListBoxDataSource("11", "szolg. járandóságban részesülő (önk. tartalékos szolg. viszonyban áll...)");
        }

        public class HazastarsTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Nincs0 = new ListBoxDataSource("0", "nincs");
            public static readonly ListBoxDataSource Hazastars1 = new ListBoxDataSource("1", "házastárs");
            public static readonly ListBoxDataSource Elettars2 = new ListBoxDataSource("2", "élettárs");
        }

        /// <summary>
        /// All codes are two-digit strings. "98" and "99" break the steps of ten used by the other
        /// entries, and "31", "32" and "33" sit between "20" and "40".
        /// </summary>
        public class IskolaiVegzettseg : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Altalanos7o10 = new ListBoxDataSource("10", "Általános iskola 0-7 évfolyama");
            public static readonly ListBoxDataSource Altalanos20 = new ListBoxDataSource("20", "Általános iskola 8 évfolyama");
            public static readonly ListBoxDataSource Szakmunkas31 = new ListBoxDataSource("31", "Szakképzettség érettségi bizonyítvány nélkül(pl.szakmunkásképző, szakiskolai bizonyítvány)");
            public static readonly ListBoxDataSource Erettseg32 = new ListBoxDataSource("32", "Érettségi bizonyítvány szakképesítés nélkül(pl.gimnáziumi érettségi)");
            public static readonly ListBoxDataSource ErettsegiSzk33 = new ListBoxDataSource("33", "Érettségi bizonyítvány szakképesítéssel, képesítő bizonyítvány");
            public static readonly ListBoxDataSource Technikum40 = new ListBoxDataSource("40", "Érettségire épülő iskolarendszerben szerzett középfokú szakképesítő bizonyítvány");
            public static readonly ListBoxDataSource FelszofokuSzakk50 = new ListBoxDataSource("50", "Felsőoktatási(felsőfokú) szakképzésben szerzett oklevél");
            public static readonly ListBoxDataSource Fosikaola60 = new ListBoxDataSource("60", "Főiskolai vagy felsőfokú alapképzésben(BA/BsC) szerzett oklevél(vagy azzal egyenértékű oklevél)");
            public static readonly ListBoxDataSource Egyetem70 = new ListBoxDataSource("70", "Egyetemi vagy felsőfokú mesterképzésben(MA/MsC) vagy osztatlan képzésben szerzett oklevél");
            public static readonly ListBoxDataSource PhD80 = new ListBoxDataSource("80", "Tudományos fokozatot igazoló oklevél(PhD, DLA)");
            public static readonly ListBoxDataSource NeLegyenKitoltve = new ListBoxDataSource("98", "Ne szerepeljen a statisztikában");
            public static readonly ListBoxDataSource Ismeretlen = new ListBoxDataSource("99", "Ismeretlen");
        }

        /// <summary>
        /// "0" is declared last even though it is the lowest code. Any ordering by declaration and
        /// ordering by code will differ for this entry.
        /// </summary>
        public class NemRendszJelleg : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Jutalom1 = new ListBoxDataSource("1", "Jutalom");
            public static readonly ListBoxDataSource EvvegiReszesedes2 = new ListBoxDataSource("2", "Év végi részesedés");
            public static readonly ListBoxDataSource Premium3 = new ListBoxDataSource("3", "Prémium");
            public static readonly ListBoxDataSource Jutalek4 = new ListBoxDataSource("4", "Jutalék");
            public static readonly ListBoxDataSource SzabadsagMegv5 = new ListBoxDataSource("5", "Szabadságmegváltás");
            public static readonly ListBoxDataSource Vegkielegites6 = new ListBoxDataSource("6", "Végkielégítés");
            public static readonly ListBoxDataSource TulvettSzabadsag7 = new ListBoxDataSource("7", "Túlvett szabadság");
            public static readonly ListBoxDataSource Egyeb0 = new ListBoxDataSource("0", "Egyéb");
        }

        public class SZJALEnemvonhatoKod : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Osterm1 = new ListBoxDataSource("1", "Őstermelői kifizetés");
            public static readonly ListBoxDataSource NYESZ2 = new ListBoxDataSource("2", "NYESZ-R nem nyugdíjszolgáltatás");
            public static readonly ListBoxDataSource OKBP3 = new ListBoxDataSource("3", "ÖKBP egyéb jövedelem");
            public static readonly ListBoxDataSource MoNemadozott4 = new ListBoxDataSource("4", "Mo-on nem adóztatható jöv.");
            public static readonly ListBoxDataSource Nempenzb5 = new ListBoxDataSource("5", "Nem pénzben juttatott bevétel");
            public static readonly ListBoxDataSource Lakas6 = new ListBoxDataSource("6", "Lakásbérbeadás SZJA-tv. 17. § (5)");
            public static readonly ListBoxDataSource Egyebok7 = new ListBoxDataSource("7", "Egyéb okok");
        }

        /// <summary>
        /// Single-letter codes "B", "N" and "K", which only this set uses for these labels.
        /// </summary>
        public class LevonasBNK : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource BruttobolB = new ListBoxDataSource("B", "Bruttó");
            public static readonly ListBoxDataSource NetoobolN = new ListBoxDataSource("N", "Nettó");
            public static readonly ListBoxDataSource KifizetendobolK = new ListBoxDataSource("K", "Kifizetendő");
        }

        public class KoltseghelyTipusa : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Nincs1 = new ListBoxDataSource("1", "Nincs");
            public static readonly ListBoxDataSource Van2 = new ListBoxDataSource("2", "Igen");
            public static readonly ListBoxDataSource Kotelezo3 = new ListBoxDataSource("3", "Igen - kötelező");
        }

        public class TBKifizetoHely : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource AltalanosI = new ListBoxDataSource("I", "Általános");
            public static readonly ListBoxDataSource NemN = new ListBoxDataSource("N", "Nem");
        }

        /// <summary>
        /// Eight distinct single-letter codes. "E" and "M" here are unrelated to the same letters
        /// in other sets.
        /// </summary>
        public class FelszamolasTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource FelszamolasF = new ListBoxDataSource("F", "Felszámolás");
            public static readonly ListBoxDataSource VegelszamolasV = new ListBoxDataSource("V", "Végelszámolás");
            public static readonly ListBoxDataSource AtalakulasA = new ListBoxDataSource("A", "Átalakulás");
            public static readonly ListBoxDataSource SzuneteltetesS = new ListBoxDataSource("S", "Szüneteltetés");
            public static readonly ListBoxDataSource EgyeniVallakozoTevMegszuneseE = new ListBoxDataSource("E", "Egyéni vállalkozói tevékenység megszűnése");
            public static readonly ListBoxDataSource EgyebM = new ListBoxDataSource("M", "Egyéb megszűnés");
            public static readonly ListBoxDataSource KenyszertorlesD = new ListBoxDataSource("D", "Kényszertörlési eljárás");
            public static readonly ListBoxDataSource BeolvadasEUmasB = new ListBoxDataSource("B", "Beolvadás EU más tagállamában jegyzett társaságba");
        }

        public class NaptarTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Altalanos1 = new ListBoxDataSource("1", "Általános naptár");
            public static readonly ListBoxDataSource DolgozonkentEltero2 = new ListBoxDataSource("2", "Eltérő munkarend miatt dolgozónként külön naptár");
        }

        public class FelszamolasKod : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Kezdete1 = new ListBoxDataSource("1", "Eljárást megelőző időszak");
            public static readonly ListBoxDataSource Alatt2 = new ListBoxDataSource("2", "Eljárás ideje alatt");
            public static readonly ListBoxDataSource Vege3 = new ListBoxDataSource("3", "Eljárást lezáró");
        }

        public class EltartottMegosztasMod : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Nincs1 = new ListBoxDataSource("1", "Nincs");
            public static readonly ListBoxDataSource Osszeg2 = new ListBoxDataSource("2", "Összeg");
            public static readonly ListBoxDataSource GyerekekSzama3 = new ListBoxDataSource("3", "Gyermekek száma");
            public static readonly ListBoxDataSource OsszegSajatJogv4 = new ListBoxDataSource("4", "Saját jogviszonyok közötti megosztás");
        }

        /// <summary>
        /// Codes run "0" to "5". The labels for "4" and "5" build on those of "1" and "3", but each
        /// code stands alone.
        /// </summary>
        public class EltartottTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource NemSzamit0 = new ListBoxDataSource("0", "Kedvezménybe nem számít");
            public static readonly ListBoxDataSource Kedvezmenyezett1 = new ListBoxDataSource("1", "Kedvezményezett eltartott");
            public static readonly ListBoxDataSource Eltartott2 = new ListBoxDataSource("2", "Eltartott");
            public static readonly ListBoxDataSource Felvaltva3 = new ListBoxDataSource("3", "Felváltva gondozott gyermek");
            public static readonly ListBoxDataSource Beteg4 = new ListBoxDataSource("4", "Beteg gyermek");
            public static readonly ListBoxDataSource BetegFelvaltva5 = new ListBoxDataSource("5", "Felváltva gondozott beteg gyermek");
        }
        /// <summary>
        /// The codes are lowercase letters "a" to "d". Ordinal comparison is case-sensitive, so "A"
        /// would not match.
        /// </summary>
        public class EltartottJogJogcim : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource GyermekUtanA = new ListBoxDataSource("a", "Gyermek után családi pótlékra jogosult...");
            public static readonly ListBoxDataSource MagzatB = new ListBoxDataSource("b", "Várandós...");
            public static readonly ListBoxDataSource SajatJogonC = new ListBoxDataSource("c", "Családi pótlékra saját jogán jogosult...");
            public static readonly ListBoxDataSource RokkantsagiJarD = new ListBoxDataSource("d", "Rokkantsági járadékban részesül...");
        }

        public class CsaladVHazasMegosztasAdatlap : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Egyedul1 = new ListBoxDataSource("1", "Egyedül érvényesített");
            public static readonly ListBoxDataSource Megosztva2 = new ListBoxDataSource("2", "Közössen/Megosztva érv.");
        }

        public class GyermekKedvezmenyTipusa : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource CsakCsaladi_1 = new ListBoxDataSource("1", "Családi kedvezmény");
            public static readonly ListBoxDataSource Anyak4gyer_2 = new ListBoxDataSource("2", "Négy vagy több gyermeket nevelő anyák kedvezménye");
            public static readonly ListBoxDataSource CsaladiEsAnyak4gyer_3 = new ListBoxDataSource("3", "Együttesen családi és négy vagy több gyermeket nevelő anyák kedvezménye");
            public static readonly ListBoxDataSource Anyak30_4 = new ListBoxDataSource("4", "30 év alatti anyák kedvezménye");
            public static readonly ListBoxDataSource CsaladiEsAnyak30_5 = new ListBoxDataSource("5", "Együttesen családi kedvezmény és 30 év alatti anyák kedvezménye");
            public static readonly ListBoxDataSource Anyak4EsAnyak30_6 = new ListBoxDataSource("6", "Együttesen négy vagy több gyermeket nevelő anyák kedvezménye és 30 év alatti anyák kedvezménye");
            public static readonly ListBoxDataSource Osszes_7 = new ListBoxDataSource("7", "Együttesen négy vagy több gyermeket nevelő anyák kedvezménye,családi kedvezmény és 30 év alatti anyák kedvezménye");
        }
        /// <summary>
        /// Shares the codes "1" to "3", and the labels for "1" and "3", with
        /// Anyak30KedvezmenyTipusa near the end. That set has no "0" entry and a shorter label for
        /// "2".
        /// </summary>
        public class GyermekAnyak30KedvezmenyTipusa : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Nincs_0 = new ListBoxDataSource("0", "Nem számít");
            public static readonly ListBoxDataSource Gyermek_1 = new ListBoxDataSource("1", "2022. december 31. után született gyermek");
            public static readonly ListBoxDataSource Magzat_2 = new ListBoxDataSource("2", "Magzatra tekintettel, a várandóság 91. napja 2022. december 31. után kerül betöltésre");
            public static readonly ListBoxDataSource OrokbefogadottGyermek_3 = new ListBoxDataSource("3", "2022. december 31. után örökbefogadott gyermek");
        }

        /// <summary>
        /// The field Egyeb0 has the code "3", so any match for this entry must use "3".
        /// </summary>
        public class BerpotlekJelleg : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Tulora1 = new ListBoxDataSource("1", "Túlóra");
            public static readonly ListBoxDataSource Muszakpotlek2 = new ListBoxDataSource("2", "Műszakpótlék");
            public static readonly ListBoxDataSource Egyeb0 = new ListBoxDataSource("3", "Egyéb");
        }
        public class BerpotlekSzamitasModja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource FixOsszeg1 = new ListBoxDataSource("1", "Fix összeg");
            public static readonly ListBoxDataSource HaviOsszegNapArany2 = new ListBoxDataSource("2", "Havi összeg a ledolgozott napok arányában");
            public static readonly ListBoxDataSource Szazalek3 = new ListBoxDataSource("3", "Százalék");
            public static readonly ListBoxDataSource OrazberSzorzo4 = new ListBoxDataSource("4", "Óra x Órabér x Szorzó (pl. túlóra)");
            public static readonly ListBoxDataSource Napiosszeg5 = new ListBoxDataSource("5", "Napi összeg x Ledolgozott nap");
            public static readonly ListBoxDataSource HaviOsszegNapTavolletArany6 = new ListBoxDataSource("6", "Havi összeg a teljesített napok arányában");
            public static readonly ListBoxDataSource LedolgozottoraOsszegSzorzo7 = new ListBoxDataSource("7", "Ledolgozott óra x Összeg");
        }
        /// <summary>
        /// Codes run "0" to "5", where "0" is the not-counted entry.
        /// </summary>
        public class BerpotlekTavolletTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource NemSzamit0 = new ListBoxDataSource("0", "Nem számít be");
            public static readonly ListBoxDataSource MuszakEjszakai1 = new ListBoxDataSource("1", "műszak vagy éjszakai pótlék");
            public static readonly ListBoxDataSource UgyeletKeszenlet2 = new ListBoxDataSource("2", "ügyelet, készenlét");
            public static readonly ListBoxDataSource EgyebPotlek3 = new ListBoxDataSource("3", "egyéb pótlék");
            public static readonly ListBoxDataSource VasarnapiPotlek4 = new ListBoxDataSource("4", "vasárnapi pótlék Mt.151§(2)");
            public static readonly ListBoxDataSource Alapberbe5 = new ListBoxDataSource("5", "alapbér");
        }

        public class EgyebjutSzamitasiMod : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Osszevon1 = new ListBoxDataSource("1", "Összevonandó");
            public static readonly ListBoxDataSource NemOsszevon2 = new ListBoxDataSource("2", "Nem összevonandó");
            public static readonly ListBoxDataSource NemPenzbeli3 = new ListBoxDataSource("3", "Nem pénzbeli juttatások");
            public static readonly ListBoxDataSource FelszolgalasiDij4 = new ListBoxDataSource("4", "Felszolgálási díj");
            public static readonly ListBoxDataSource Ekho5 = new ListBoxDataSource("5", "Ekho");
            public static readonly ListBoxDataSource Adomentes6 = new ListBoxDataSource("6", "Adómentes");
        }

        /// <summary>
        /// The label of "4" cites a factor of 1.18, the same value as CegtelefonAdoSzorzo and
        /// RepiAdoSzorzo. This set only supplies the label.
        /// </summary>
        public class TermeszetbeniTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource BerenKivuli1 = new ListBoxDataSource("1", "Béren kívüli juttatás");
            public static readonly ListBoxDataSource SZEPKartya2 = new ListBoxDataSource("2", "SZÉP-kártya");
            public static readonly ListBoxDataSource EgyesMeghatarozott3 = new ListBoxDataSource("3", "Egyes meghatározott juttatás");
            public static readonly ListBoxDataSource Egyeb4 = new ListBoxDataSource("4", "Egyéb ( 08 6.sor ,adóalap = juttatás * 1,18)");
            public static readonly ListBoxDataSource AktivMagyarok5 = new ListBoxDataSource("5", "SZÉP-kártya Aktív Magyarok zseb");
            public static readonly ListBoxDataSource LakhatasiTamogatas6 = new ListBoxDataSource("6", "Lakhatási támogatás");


        }
        /// <summary>
        /// The field Evente1 has the code "E" and Havonta2 has "H". The digits in the field names
        /// are not the codes.
        /// </summary>
        public class EgyebjutGonygyolites : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Evente1 = new ListBoxDataSource("E", "Évente");
            public static readonly ListBoxDataSource Havonta2 = new ListBoxDataSource("H", "Havonta");
        }

        /// <summary>
        /// Each field name carries the three-digit number shown at the start of its label, while
        /// the code itself is "1" to "7".
        /// </summary>
        public class Egyebjut08Sor : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Sor_401 = new ListBoxDataSource("1", "401 -Ősterm. tevékenységre kif. összeg");
            public static readonly ListBoxDataSource Sor_403 = new ListBoxDataSource("2", "403 -EU-s személy munkaviszonyból származó jövedelme");
            public static readonly ListBoxDataSource Sor_404 = new ListBoxDataSource("3", "404 -EU-s személy részére kifizetett tiszteletdíj");
            public static readonly ListBoxDataSource Sor_406 = new ListBoxDataSource("4", "406 -EU-s személy részére kifizetett ingatlan-hasznosításból szárm.j.");
            public static readonly ListBoxDataSource Sor_365 = new ListBoxDataSource("5", "365 -Külföldről származó osztalék");
            public static readonly ListBoxDataSource Sor_368 = new ListBoxDataSource("6", "368 -Értékpapír-kölcsönzés");
            public static readonly ListBoxDataSource Sor_410 = new ListBoxDataSource("7", "410 -EU-s személy részére fizetett jogdíj");
        }

        public class TBellSZJAKoteles : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Nem0 = new ListBoxDataSource("0", "Nem");
            public static readonly ListBoxDataSource Igen1 = new ListBoxDataSource("1", "Igen");
        }
        /// <summary>
        /// Codes run "0" to "8", and "0" is declared last.
        /// </summary>
        public class TBellTappenzJellege : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource UzemiBaleset1 = new ListBoxDataSource("1", "Üzemi baleset");
            public static readonly ListBoxDataSource FoglMegbetegedes2 = new ListBoxDataSource("2", "Fogl. megbetegedés");
            public static readonly ListBoxDataSource KozutiBaleset3 = new ListBoxDataSource("3", "Közúti baleset");
            public static readonly ListBoxDataSource EgyebBaleset4 = new ListBoxDataSource("4", "Egyéb baleset");
            public static readonly ListBoxDataSource GyermekApolas5 = new ListBoxDataSource("5", "Beteg gyermek ápolása");
            public static readonly ListBoxDataSource Terhesseg6 = new ListBoxDataSource("6", "Terhesség, szülés miatt");
            public static readonly ListBoxDataSource Kozegeszsegugyi7 = new ListBoxDataSource("7", "Közegészségügyi ok");
            public static readonly ListBoxDataSource Keresokeptelen8 = new ListBoxDataSource("8", "Egyéb keresőképtelenség");
            public static readonly ListBoxDataSource BalesetiEvenTul0 = new ListBoxDataSource("0", "baleseti táppénz 1 éven túl");
        }

        public class SzerzodesTipusaEgyebSzamf : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Megbizasi1 = new ListBoxDataSource("1", "Megbízási szerződés");
            public static readonly ListBoxDataSource Felhasznalasi2 = new ListBoxDataSource("2", "Felhasználási szerződés");
        }

        /// <summary>
        /// Codes run "1" to "5" and then jump to "10" for the combined entry.
        /// </summary>
        public class OEPIgazolasTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Tappenz1 = new ListBoxDataSource("1", "Táppénz");
            public static readonly ListBoxDataSource Gyap2 = new ListBoxDataSource("2", "Gyermek ápolása címén igényelt táppénz (GYÁP)");
            public static readonly ListBoxDataSource BTP3 = new ListBoxDataSource("3", "Baleseti táppénz");
            public static readonly ListBoxDataSource CSED4 = new ListBoxDataSource("4", "Csecsemőgondozási díj (CSED)");
            public static readonly ListBoxDataSource GYED5 = new ListBoxDataSource("5", "Gyermekgondozási díj (GYED)");
            public static readonly ListBoxDataSource CSGY10 = new ListBoxDataSource("10", "Csecsemőgondozási díj és gyermekgondozási díj együttes igénylése");
        }

        public class OEPBekuldesTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource CegkapuC = new ListBoxDataSource("C", "Cégkapu");
            public static readonly ListBoxDataSource TermeszetesSzemelyT = new ListBoxDataSource("T", "Természetes szem.");
        }

        public class BankszamlaTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource AdoJArulekA = new ListBoxDataSource("A", "Adók, járulékok");
            public static readonly ListBoxDataSource EgyediE = new ListBoxDataSource("E", "Egyedi rögzített");
        }

        public class FelhasznaloCsoport : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Adminisztrator1 = new ListBoxDataSource("1", "Adminisztrátor");
            public static readonly ListBoxDataSource Berszamfejto2 = new ListBoxDataSource("2", "Bérszámfejtő");
            public static readonly ListBoxDataSource RiportKeszito3 = new ListBoxDataSource("3", "Riport készítő");
        }
    #endregion
        #region Nyomtatvanyok

        /// <summary>
        /// In each label, the first two characters of the code are dropped: "2508" is shown as
        /// "08", "2558" as "58" and "2508INT" as "08INT".
        /// </summary>
        public class NyomtatvanyTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Ny08 = new ListBoxDataSource("2508", "08");
            public static readonly ListBoxDataSource Ny58 = new ListBoxDataSource("2558", "58");
            public static readonly ListBoxDataSource Ny08INT = new ListBoxDataSource("2508INT", "08INT");
        }

        public class NyomtatasFizModSzures : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Mind1 = new ListBoxDataSource("1", "Mind");
            public static readonly ListBoxDataSource Atutalas2 = new ListBoxDataSource("2", "Átutalás");
            public static readonly ListBoxDataSource Keszpenz3 = new ListBoxDataSource("3", "Készpénz");
        }
        #endregion
    #region AFA
        /// <summary>
        /// BevallasGyakorisaga2 further down reuses "E" and "H" with the same labels, in reverse
        /// order and without "N".
        /// </summary>
        public class BevallasGyakorisaga : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Havi_H = new ListBoxDataSource("H", "Havi");
            public static readonly ListBoxDataSource Negyedeves_N = new ListBoxDataSource("N", "Negyedéves");
            public static readonly ListBoxDataSource Eves_E = new ListBoxDataSource("E", "Éves");
        }
        /// <summary>
        /// The codes are two-character strings "N1" to "N4", plus "E" for the yearly entry.
        /// </summary>
        public class KIVABevallasIdoszak : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Negyedev_N1 = new ListBoxDataSource("N1", "1. negyedéves előlegbevallás");
            public static readonly ListBoxDataSource Negyedev_N2 = new ListBoxDataSource("N2", "2. negyedéves előlegbevallás");
            public static readonly ListBoxDataSource Negyedev_N3 = new ListBoxDataSource("N3", "3. negyedéves előlegbevallás");
            public static readonly ListBoxDataSource Negyedev_N4 = new ListBoxDataSource("N4", "4. negyedéves előlegbevallás");
            public static readonly ListBoxDataSource Eves_E = new ListBoxDataSource("E", "Éves elszámolás");
        }
        #endregion
    #region Tarifa
        public class TarifaLetszam : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Letszam50felett = new ListBoxDataSource("1","50 fő felett");
            public static readonly ListBoxDataSource Letszam50alatt = new ListBoxDataSource("2", "legfeljebb 50 fő (teljes adatszolgáltatás)");
        }
        public class TarifaReszmunk : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Reszmunk10alatt = new ListBoxDataSource("1", "10 fő alatt");
            public static readonly ListBoxDataSource Reszmunk10felett = new ListBoxDataSource("2", "10 fő vagy felette");
        }
        public class TarifatulArany : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Arany100 = new ListBoxDataSource("1", "100 %");
            public static readonly ListBoxDataSource AranyTobbsegi = new ListBoxDataSource("2", "többségi");
            public static readonly ListBoxDataSource AranyAranyKisebbsegi = new ListBoxDataSource("3", "kisebbségi");
            public static readonly ListBoxDataSource Arany0 = new ListBoxDataSource("4", "0 %");
        }
        public class BevallasGyakorisaga2 : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Eves_E = new ListBoxDataSource("E", "Éves");
            public static readonly ListBoxDataSource Havi_H = new ListBoxDataSource("H", "Havi");
        }
        #endregion
        #region Egyszfogl
        /// <summary>
        /// Field suffixes "_O" and "_K" do not match the codes, which are "1" and "2".
        /// </summary>
        public class EgyszFoglJovedelemTetel : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Osszes_O = new ListBoxDataSource("1", "Összes");
            public static readonly ListBoxDataSource KetszerMinimal_K = new ListBoxDataSource("2", "Csak minimálbér 2-szerese feletti");
        }
        #endregion

        #region Adozasfokonyvbe
        /// <summary>
        /// Both of these sets use codes "0" to "3", but the labels for "0", "2" and "3" differ, so
        /// a stored code must be read with the set it came from.
        /// </summary>
        public class AdatadFokonyvbeMinovel : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Nincs_0 = new ListBoxDataSource("0", "Nincs");
            public static readonly ListBoxDataSource Munkaszam_1 = new ListBoxDataSource("1", "Munkaszám");
            public static readonly ListBoxDataSource KoltseghelyKod_2 = new ListBoxDataSource("2", "Költséghely kód");
            public static readonly ListBoxDataSource KoltsegviseloKod_3 = new ListBoxDataSource("3", "Költségviselő kód");
        }
        public class AdatadFokonyvbeMunkaszamKtghely : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Nincs_0 = new ListBoxDataSource("0", "egyik sem");
            public static readonly ListBoxDataSource Munkaszam_1 = new ListBoxDataSource("1", "Munkaszám");
            public static readonly ListBoxDataSource Koltseghely_2 = new ListBoxDataSource("2", "Költséghely ");
            public static readonly ListBoxDataSource Mindketo_3 = new ListBoxDataSource("3", "Mindkettő");
        }
        #endregion

        #region ElektroniusNyomtatvanyok
        public class AtveendoSzemlyek : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource CsakAktivJogviszony = new ListBoxDataSource("1", "Csak aktív jogviszonyos személyek");
            public static readonly ListBoxDataSource AktivJogviszonyesEgysz = new ListBoxDataSource("2", "Aktív jogviszonyos és egyszerűsített foglalkoztatott személyek");
            public static readonly ListBoxDataSource Mindenki = new ListBoxDataSource("3", "Minden személy");
        }
        public class PDFMeret : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Kicsi1 = new ListBoxDataSource("1", "kis méret (betűkészlet nélkül)");
            public static readonly ListBoxDataSource Normal2 = new ListBoxDataSource("2", "normál méret (betűkészlettel)");
        }
        public class NemMaganszemelyTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource KATA = new ListBoxDataSource("K", "Kisadózó vállalkozás");
            public static readonly ListBoxDataSource Tarsashsaz = new ListBoxDataSource("T", "Társasház");
        }
        #endregion

        #region Grafikonok
        /// <summary>
        /// The fields are declared with codes in the order "1", "2", "4", "5", "3", "6". Anything
        /// listed in declaration order will not be sorted by code.
        /// </summary>
        public class GrafikonTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Grafikon_SzamfejtettLetsz = new ListBoxDataSource("1", "Számfejtett létszám");
            public static readonly ListBoxDataSource Grafikon_BelepokAr = new ListBoxDataSource("2", "Belépők aránya");
            public static readonly ListBoxDataSource Grafikon_KelepokAr = new ListBoxDataSource("4", "Kilépők aránya");
            public static readonly ListBoxDataSource Grafikon_MunkeroForg = new ListBoxDataSource("5", "Munkaerő-forgalom");
            public static readonly ListBoxDataSource Grafikon_BerKozteher = new ListBoxDataSource("3", "Bérek és közterhek");
            public static readonly ListBoxDataSource Grafikon_SzamfejtettLetsz2 = new ListBoxDataSource("6", "Számfejtett létszám egysz.külön");
        }
        #endregion

        #region Könyvelők

        #endregion

        #region EMails
        public class EMailFeladoAlairasTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Felado_vallalat = new ListBoxDataSource("1","A vállalat neve");
            public static readonly ListBoxDataSource Felado_ugyintezo = new ListBoxDataSource("2", "A vállalat ügyintézőjének neve");
            public static readonly ListBoxDataSource Felado_fix = new ListBoxDataSource("3", "Fix 'Bérszámfejtés' szöveg");
            public static readonly ListBoxDataSource Felado_egyiksem = new ListBoxDataSource("4", "Egyik sem");
        }

        /// <summary>
        /// The codes run "1" to "5" in declaration order.
        /// </summary>
        public class SMTPSzolgaltatok : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Gmail = new ListBoxDataSource("1", "Gmail");
            public static readonly ListBoxDataSource Telekom = new ListBoxDataSource("2", "Telekom/t-online");
            public static readonly ListBoxDataSource UPC = new ListBoxDataSource("3", "UPC");
            public static readonly ListBoxDataSource Invitel = new ListBoxDataSource("4", "Invitel");
            public static readonly ListBoxDataSource Office365 = new ListBoxDataSource("5", "Microsoft/Office 365");
        }
        #endregion

        #region Boritek
        public class BoritekMeret : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource C5_C6_1 = new ListBoxDataSource("1", "C6/C5 114 x 229 mm");
            public static readonly ListBoxDataSource LC_6_2 = new ListBoxDataSource("2", "LC/6 114 x 162 mm");
        }
        #endregion

        #region kilepoAdatlap2021
        public class Nyelv : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Magyar = new ListBoxDataSource("M", "Magyar");
            public static readonly ListBoxDataSource Angol = new ListBoxDataSource("A", "Angol");
            public static readonly ListBoxDataSource Nemet = new ListBoxDataSource("N", "Német");
        }
        #endregion

        #region TBBevalloIgenynyom_2022
        #region Elhaltbiztknak
        /// <summary>
        /// The codes in these sets are English phrases that include spaces and capitals. They have
        /// to be matched as exact whole strings.
        /// </summary>
        public class TBKif_MAKOperationType : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Torles = new ListBoxDataSource("Delete Row", "Korábban szolg.adat törlése");
            public static readonly ListBoxDataSource Uj = new ListBoxDataSource("New Row", "Új ellátási adat");
        }
        /// <summary>
        /// Eight entries. Several of their codes, such as "CSED", "GYED" and "Sick Pay", also
        /// appear in TBKif_MAKEntitlement.
        /// </summary>
        public class TBKif_MAKBenefitPlanType : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource BalesetiTP1 = new ListBoxDataSource("Accidental Sick Pay", "Baleseti táppénz");
            public static readonly ListBoxDataSource CSED2 = new ListBoxDataSource("CSED", "CSED");
            public static readonly ListBoxDataSource GYED3 = new ListBoxDataSource("GYED", "GYED");
            public static readonly ListBoxDataSource GYAP4 = new ListBoxDataSource("GYAP", "GYÁP");
            public static readonly ListBoxDataSource Hallgatoi5 = new ListBoxDataSource("Student GYED", "Hallgatói GYED");
            public static readonly ListBoxDataSource Neveloszuloi6 = new ListBoxDataSource("Foster Parent GYED", "Nevelőszülői GYED");
            public static readonly ListBoxDataSource TP7 = new ListBoxDataSource("Sick Pay", "Táppénz");
            public static readonly ListBoxDataSource OrokbefogadoiDij8 = new ListBoxDataSource("Adoption Fee", "Örökbefogadói díj");
        }
        #endregion
        #region Passzivtagnak
        /// <summary>
        /// Three sets use "Yes" and "No" as codes, with the same pair of labels. The capitalised
        /// spelling has to match exactly.
        /// </summary>
        public class TBKif_MAKPassiveBenefit : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Yes = new ListBoxDataSource("Yes", "Igen");
            public static readonly ListBoxDataSource No = new ListBoxDataSource("No", "Nem");
        }
        #endregion
        #region BiztosNEMTagnak
        public class TBKif_MAKEmploymentWBenefit : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Yes = new ListBoxDataSource("Yes", "Igen");
            public static readonly ListBoxDataSource No = new ListBoxDataSource("No", "Nem");
        }

        public class TBKif_VisszafizetoSzemelyLista : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Maga1 = new ListBoxDataSource("1", "Ellátásban részesülő személy");
            public static readonly ListBoxDataSource Masik2 = new ListBoxDataSource("2", "Másik személy");
        }
        #endregion
        #region B0302
        public class TBKif_MAKSickpayUBDecision : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Yes = new ListBoxDataSource("Yes", "Igen");
            public static readonly ListBoxDataSource No = new ListBoxDataSource("No", "Nem");
        }
        #endregion
        #region Befizettnek
        /// <summary>
        /// The field Yes holds "F" and No holds "M", so the field names do not reflect the codes.
        /// Use the code strings when matching.
        /// </summary>
        public class TBKif_MF : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Yes = new ListBoxDataSource("F", "Nő");
            public static readonly ListBoxDataSource No = new ListBoxDataSource("M", "Férfi");
        }
        #endregion
        #region TBKifTorzsadatNyomtatvany
        /// <summary>
        /// "EMPTY" is an ordinary non-empty code string for the none entry. It is not the same as a
        /// null or empty value.
        /// </summary>
        public class TBKif_MAKType : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource EMPTY = new ListBoxDataSource("EMPTY", "Egyik sem");
            public static readonly ListBoxDataSource Csaladi = new ListBoxDataSource("CST Benefit", "Családtámogatási ellátás");
            public static readonly ListBoxDataSource Penzbeli = new ListBoxDataSource("EPELL Benefit", "Pénzbeli egészségbizt. ellátás");
        }
        /// <summary>
        /// Plain and hospital variants share the same leading number, for example "100" and "100
        /// Hospital". Prefix or StartsWith matching would therefore confuse them.
        /// </summary>
        public class TBKif_MAKBenefitPercent : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Kod1 = new ListBoxDataSource("100", "100 százalék");
            public static readonly ListBoxDataSource Kod2 = new ListBoxDataSource("100 Hospital", "100 százalék (kórházi)");
            public static readonly ListBoxDataSource Sz50 = new ListBoxDataSource("50", "50 százalék");
            public static readonly ListBoxDataSource Sz50Korh = new ListBoxDataSource("50 Hospital", "50 százalék (kórházi)");
            public static readonly ListBoxDataSource Sz60 = new ListBoxDataSource("60", "60 százalék");
            public static readonly ListBoxDataSource Kod6 = new ListBoxDataSource("90", "90 százalék");
            public static readonly ListBoxDataSource Kod7 = new ListBoxDataSource("90 Hospital", "90 százalék (kórházi)");
        }
        
        /// <summary>
        /// The fields go from Kod9 directly to Kod11; there is no Kod10 in this set.
        /// </summary>
        public class TBKif_MAKCalcRule : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Kod1 = new ListBoxDataSource("daily income 180", "180 napi jövedelem");
            public static readonly ListBoxDataSource Kod2 = new ListBoxDataSource("daily income 30-179", "30-179 napi jövedelem");
            public static readonly ListBoxDataSource Kod3 = new ListBoxDataSource("daily income 120", "120 napi jövedelem");
            public static readonly ListBoxDataSource Kod4 = new ListBoxDataSource("daily income 30-119", "30-119 napi jövedelem");
            public static readonly ListBoxDataSource Kod5 = new ListBoxDataSource("contract", "Szerződés szerinti jövedelem");
            public static readonly ListBoxDataSource Kod6 = new ListBoxDataSource("guaranteed minimum wage", "Garantált bérminimum");
            public static readonly ListBoxDataSource Kod7 = new ListBoxDataSource("student gyed amount", "Hallgatói gyed összege");
            public static readonly ListBoxDataSource Kod8 = new ListBoxDataSource("minimum wage", "Minimálbér");
            public static readonly ListBoxDataSource Kod9 = new ListBoxDataSource("minimum wage 55 percent", "Minimálbér 55 százaléka");
            public static readonly ListBoxDataSource Kod11 = new ListBoxDataSource("double minimum wage", "Minimálbér kétszerese");
            public static readonly ListBoxDataSource Kod12 = new ListBoxDataSource("social benchmark 150", "Szociális vetítési alap 150");
            public static readonly ListBoxDataSource Kod13 = new ListBoxDataSource("benefit rule", "Kedvezményszabály");
        }

        public class TBKif_MAKEmployment : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Egyhazi = new ListBoxDataSource("Church Service", "Egyházi szolgálati jogviszony");
            public static readonly ListBoxDataSource EgyebJogviszony = new ListBoxDataSource("Other", "Munkavégzésre irányuló egyéb jogviszony");
            public static readonly ListBoxDataSource EgyeniVallakozo = new ListBoxDataSource("Entrepreneur", "Egyéni vállalkozó");
            public static readonly ListBoxDataSource Kata = new ListBoxDataSource("KATA", "Főállású kisadózóként bejelentett egyéni vállalkozó");
            public static readonly ListBoxDataSource Munkaviszony = new ListBoxDataSource("Employment", "Munkaviszony");
            public static readonly ListBoxDataSource Kod6 = new ListBoxDataSource("Foster Parent", "Nevelőszülői fogl. jogviszony");
            public static readonly ListBoxDataSource TarsasVallakozo = new ListBoxDataSource("Social Entrepreneur", "Társas vállalkozó");
            public static readonly ListBoxDataSource Szovetkezet = new ListBoxDataSource("Contributor", "Szövetkezet tevékenységében személyesen közreműködő tag");
            public static readonly ListBoxDataSource Kod9 = new ListBoxDataSource("Project Evaluation", "Állami projektértékelői jogv.");
        }

        /// <summary>
        /// Codes skip "6": Kod6 holds "7", Kod7 "8" and Kod8 "9", so the field numbers differ from
        /// the codes after BetegGyermek5.
        /// </summary>
        public class TBKif_MAKCodeforNoEarnings : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Kod1 = new ListBoxDataSource("1", "Üzemi baleset");
            public static readonly ListBoxDataSource Kod2 = new ListBoxDataSource("2", "Foglalkozási megbetegedés");
            public static readonly ListBoxDataSource Kod3 = new ListBoxDataSource("3", "Közúti baleset");
            public static readonly ListBoxDataSource Kod4 = new ListBoxDataSource("4", "Egyéb baleset");
            public static readonly ListBoxDataSource BetegGyermek5 = new ListBoxDataSource("5", "Beteg gyermek ápolása");
            public static readonly ListBoxDataSource Kod6 = new ListBoxDataSource("7", "Közegészségügyi okból foglalkozástól eltiltás vagy hatósági elkülönítés");
            public static readonly ListBoxDataSource Kod7 = new ListBoxDataSource("8", "Egyéb keresőképtelenség");
            public static readonly ListBoxDataSource Kod8 = new ListBoxDataSource("9", "Veszélyeztetett várandósság");
        }

        public class TBKif_MAKAccSickpayType : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Kod1 = new ListBoxDataSource("Occupational disease", "Foglalkozási megbetegedés");
            public static readonly ListBoxDataSource Kod2 = new ListBoxDataSource("Public work accident", "Közcélú munka végzése során bekövetkezett baleset");
            public static readonly ListBoxDataSource Kod3 = new ListBoxDataSource("Work accident", "Üzemi baleset (munkabaleset)");
            public static readonly ListBoxDataSource Kod4 = new ListBoxDataSource("Accident during health care", "Egyes társadalombiztosítási ellátások igénybevétele során bekövetkezett baleset");
            public static readonly ListBoxDataSource Kod5 = new ListBoxDataSource("Road accident", "Úti (üzemi) baleset");
        }

        /// <summary>
        /// Repeats the codes of TBKif_MAKBenefitPlanType and adds "GYES" and "GYET", so the two
        /// sets are not interchangeable.
        /// </summary>
        public class TBKif_MAKEntitlement : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Kod1 = new ListBoxDataSource("Accidental Sick Pay", "Baleseti táppénz");
            public static readonly ListBoxDataSource Kod2 = new ListBoxDataSource("CSED", "Csecsemőgondozási díj");
            public static readonly ListBoxDataSource Kod3 = new ListBoxDataSource("GYED", "GYED");
            public static readonly ListBoxDataSource GYES4 = new ListBoxDataSource("GYES", "GYES");
            public static readonly ListBoxDataSource GYET5 = new ListBoxDataSource("GYET", "GYET");
            public static readonly ListBoxDataSource Kod6 = new ListBoxDataSource("GYAP", "GYÁP");
            public static readonly ListBoxDataSource Kod7 = new ListBoxDataSource("Student GYED", "Hallgatói GYED");
            public static readonly ListBoxDataSource Kod8 = new ListBoxDataSource("Foster Parent GYED", "Nevelőszülői GYED");
            public static readonly ListBoxDataSource Kod9 = new ListBoxDataSource("Sick Pay", "Táppénz");
            public static readonly ListBoxDataSource Kod10 = new ListBoxDataSource("Adoption Fee", "Örökbefogadói díj");
        }

        /// <summary>
        /// Every code starts with "MAKTotal" and has no spaces, unlike the other TBKif sets.
        /// </summary>
        public class TBKif_BevallasKod : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Kod1 = new ListBoxDataSource("MAKTotalCSED", "Csecsemőgondozási díj (CSED)");
            public static readonly ListBoxDataSource Kod2 = new ListBoxDataSource("MAKTotalGYED", "Gyermekgondozási díj (GYED)");
            public static readonly ListBoxDataSource Kod3 = new ListBoxDataSource("MAKTotalStudentGYED", "Hallgatói GYED");
            public static readonly ListBoxDataSource Kod4 = new ListBoxDataSource("MAKTotalFosterParentGYED", "Nevelőszülői GYED");
            public static readonly ListBoxDataSource Kod5 = new ListBoxDataSource("MAKTotalAdoptionFee", "Örökbefogadói díj");
            public static readonly ListBoxDataSource Kod6 = new ListBoxDataSource("MAKTotalSickpay", "Táppénz");
            public static readonly ListBoxDataSource Kod7 = new ListBoxDataSource("MAKTotalUBDecSickpay", "ÜB elbírálásáig folyósított táppénz");
            public static readonly ListBoxDataSource Kod8 = new ListBoxDataSource("MAKTotalSevenCodeSickpay", "7-es kódos táppénz");
            public static readonly ListBoxDataSource Kod9 = new ListBoxDataSource("MAKTotalGYAP", "Gyermekápolási táppénz (GYÁP)");
            public static readonly ListBoxDataSource Kod10 = new ListBoxDataSource("MAKTotalAccidentalSickpay", "Baleseti táppénz");
            public static readonly ListBoxDataSource Kod11 = new ListBoxDataSource("MAKTotalPostalCharges", "Postaköltség");
        }
        #endregion
        #endregion
        #region SZJA2025
        #region SZJA08
        /// <summary>
        /// "0" is declared last, after "1" to "3".
        /// </summary>
        public class SZJAElsohazasKod : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource TeljesEn1 = new ListBoxDataSource("1", "A kedvezmény teljes összegét én érvényesítem");
            public static readonly ListBoxDataSource TeljesO2 = new ListBoxDataSource("2", "A teljes összeget a házastársam érvényesíti");
            public static readonly ListBoxDataSource Megosztva3 = new ListBoxDataSource("3", "A kedvezményt házastársammal megosztva /, vele közösen érvényesítem");
            public static readonly ListBoxDataSource NemJogosult = new ListBoxDataSource("0", "Az első házasok kedvezményére nem voltam jogosult");
        }
        #endregion
        #endregion
        #region SZJA58
        public class SZJAIgazolasTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Munkaltatoi_M = new ListBoxDataSource("M", "munkáltatói");
            public static readonly ListBoxDataSource Kifizetoi_K = new ListBoxDataSource("K", "kifizetői");
            public static readonly ListBoxDataSource Egyeb_E = new ListBoxDataSource("E", "egyéb");
        }
        #endregion
        #region 71SZJA
        /// <summary>
        /// The field Helyesbites_h ends in a lowercase letter but its code is uppercase "H".
        /// </summary>
        public class SZJASzolgaltatasJelleg : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Eredeti_E = new ListBoxDataSource("E", "eredeti");
            public static readonly ListBoxDataSource Helyesbites_h = new ListBoxDataSource("H", "helyesbítés");
        }
        #endregion
        #region 13-as kedvi 30 év alatti

        /// <summary>
        /// Codes "1" to "3" match GyermekAnyak30KedvezmenyTipusa, which also has "0". The label for
        /// "2" is shorter here.
        /// </summary>
        public class Anyak30KedvezmenyTipusa : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Gyermek_1 = new ListBoxDataSource("1", "2022. december 31. után született gyermek");
            public static readonly ListBoxDataSource Magzat_2 = new ListBoxDataSource("2", "Magzatra tekintettel");
            public static readonly ListBoxDataSource Orokbefogadott_3 = new ListBoxDataSource("3", "2022. december 31. után örökbefogadott gyermek");
        }
        #endregion

        #region SZJAK71JEGYZOKONYV
        /// <summary>
        /// Codes "1" to "7"; the trailing digit in each field name repeats the code.
        /// </summary>
        public class SZJAK71 : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource SZJAK71_1 = new ListBoxDataSource("1", "értékpapírt bocsátott ki");
            public static readonly ListBoxDataSource SZJAK71_2 = new ListBoxDataSource("2", "megemelte az értékpapír névértékét");
            public static readonly ListBoxDataSource SZJAK71_3 = new ListBoxDataSource("3", "kibocsátott értékpapír átruházásra került");
            public static readonly ListBoxDataSource SZJAK71_4 = new ListBoxDataSource("4", "kibocsátott értékpapír bevonásra került");
            public static readonly ListBoxDataSource SZJAK71_5 = new ListBoxDataSource("5", "kibocsátott értékpapír átalakításra került");
            public static readonly ListBoxDataSource SZJAK71_6 = new ListBoxDataSource("6", "kibocsátott értékpapír kicserélésre került");
            public static readonly ListBoxDataSource SZJAK71_7 = new ListBoxDataSource("7", "az értékpapírt a társaság által ki nem...");
        }

        public class SZJAK91Jogviszony : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource SZJAK91_Szemelyes_1 = new ListBoxDataSource("1", "személyes közreműködés");
            public static readonly ListBoxDataSource SZJAK91_Megbizasi_2 = new ListBoxDataSource("2", "megbízási jogviszony");
        }
        #endregion

        #region Ellenorzo

        #region Torzsdiiva
        #endregion
        #endregion

        
    }
}

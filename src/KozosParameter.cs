using System;
using System.Linq;
using System.Text;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    /// <summary>
    /// Kozös paraméterek 
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "PellaLorBerModel", Name = "KozosParameter")]
    [DataContractAttribute(IsReference = true)]
    public class KozosParameter : EntityObject
    {
        /// <summary>
        /// (string) SMTP szerver neve
        /// </summary>
        public const string SMTPSrvNev = "SMTPSrvNev";
        /// <summary>
        /// (Integer) SMTP szerver Port         Integer
        /// </summary>
        public const string SMTPPort = "SMTPPort";
        /// <summary>
        /// (Boolean) SSL          Boolean
        /// </summary>
        public const string SMTPSSL = "SMTPSSL";
        /// <summary>
        /// (Boolean) TLS1.2 használata
        /// </summary>
        public const string SMTPTLS12 = "SMTPTLS12";
        /// <summary>
        /// (string) Küldő e-mail címe
        /// </summary>
        public const string SMTPFeladoCim = "SMTPFeladoCim";
        /// <summary>
        /// (string) Küldő neve         string
        /// </summary>
        public const string SMTPFeladoNev = "SMTPFeladoNev";
        /// <summary>
        /// (string) Bejelentkezési név         string
        /// </summary>
        public const string SMTPLogin = "SMTPLogin";
        /// <summary>
        /// Jelszó
        /// </summary>
        public const string SMTPPwd = "SMTPPwd";
        /// <summary>
        /// (Integer) Feladó típusa
        /// </summary>
        public const string EMailFeladoTipus = "EMailFeladoTipus";
        /// <summary>
        /// E-mail másolat küldése a cégnek (T/N)
        /// </summary>
        public const string EMailMasolatCegnek = "EMailMasolatCegnek";
        /// <summary>
        /// Berlap titkosítása küldés esetén PDF (T/N)
        /// </summary>
        public const string EMailBerlapTitkositas = "EMailBerlapTitkositas";
        /// <summary>
        /// E-mail üzenet lábléc.
        /// </summary>
        public const string EMailLablec = "EMailLablec";
        /// <summary>
        /// (Integer; perc) E-mail intervallum
        /// </summary>
        public const string EMailIntervallum = "EMailIntervallum";
        /// <summary>
        /// PDF mentés mérete
        /// </summary>
        public const string PDFMeret = "PDFMeret";
        /// <summary>
        /// A legutolsó visszaállítási pont adatai
        /// </summary>
        public const string BackupData = "BCKDA";
        /// <summary>
        /// (string) NAV M2M webservice felhasználónév
        /// </summary>
        public const string NAVM2MFelhasznaloNev = "NAVM2MFelhasznaloNev";
        /// <summary>
        /// (string) NAV M2M webservice aláíró kulcs
        /// </summary>
        public const string NAVM2MAlairoKulcs = "NAVM2MAlairoKulcs";

        /// <summary>
        /// Parameter names for automatic backup: the name of the machine doing it and the time of
        /// the last run.
        /// </summary>
        public const string AutoMentesPCNev = "AutoMentesPCNev";

        public const string AutoMentesUtolsoMentes = "AutoMentesUtolsoMentes";

        /// <summary>
        /// Logger named after this class for log4net output.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Lekérdez
        /// </summary>
        /// <param name="nev">A lekérdezendő paraméter neve</param>
        /// <param name="kodolt">Base64 kódolt</param>
        /// <returns>A lekérdezett paraméter értéke, vagy null </returns>
        public static string Lekerdez(string nev, Boolean kodolt = false)
        {
            string ret = null;
            // Only the first row with a matching name is used; names are not enforced unique by
            // this class, so a duplicate row would be ignored silently.
            KozosParameter par = Adatbazis.DB.PellaLorBer.KozosParameter
                .FirstOrDefault(p => p.Nev == nev);
            // A missing parameter yields null, so callers must treat null as "never saved" and
            // apply their own default.
            if (par != null)
            {
                // With kodolt true a stored value that is not valid Base64 makes
                // Convert.FromBase64String throw a FormatException, which is not caught here. A
                // null stored value also throws rather than returning null.
                if (kodolt)
                    ret = Encoding.UTF8.GetString(Convert.FromBase64String(par.SErtek));
                else
                    ret = par.SErtek;
            }
            return ret;
        }

        /// <summary>
        /// Lekérdezi a paraméter utolsó módosításának dátumát
        /// </summary>
        /// <param name="nev"></param>
        /// <returns></returns>
        public static DateTime? LekerdezDatum(string nev)
        {
            // Returns null both when the parameter does not exist and when it exists but has never
            // had MODDATE set.
            DateTime? ret = null;
            KozosParameter par = Adatbazis.DB.PellaLorBer.KozosParameter
                .FirstOrDefault(p => p.Nev == nev);
            if (par != null)
                ret = par.MODDATE;
            return ret;
        }

        /// <summary>
        /// Elment valamilyen paratmétert
        /// </summary>
        /// <param name="nev">Paraméter neve</param>
        /// <param name="ertek">Paraméter értéke</param>
        /// <param name="kodolt">Base64 kódolt formátumban</param>
        /// <param name="DBSave">true esetén elmenti is azonnal öt</param>
        /// <returns>Sikeres volt-e az elmentés</returns>
        public static Boolean Elment(string nev, string ertek, Boolean kodolt = false, Boolean DBSave = false)
        {
            // Without a logged-in user nothing is staged and false is returned, because MODNEV is
            // filled from Globalis.Felhasznalo and every save must record who made it.
            if (Globalis.Felhasznalo == null)
                return false;

            Boolean ret = false;

            KozosParameter par = Adatbazis.DB.PellaLorBer.KozosParameter
                .FirstOrDefault(p => p.Nev == nev);
            // A new row is added to the context on the first save of a name, so Elment also
            // creates parameters, not only updates them. ID is left at zero here and set by the
            // database on save.
            if (par == null)
            {
                par = new KozosParameter();
                par.Nev = nev;
                // AddObject only stages the insert; if the save never happens, a second Elment
                // with the same name in the same context may not find this pending row through the
                // query and could stage a duplicate.
                Adatbazis.DB.PellaLorBer.KozosParameter.AddObject(par);
            }

            // Encoding happens after the lookup by name, so only the stored value is Base64, never
            // the name. A value saved with kodolt true must be read back with kodolt true; for
            // example "ab" is stored as "YWI=".
            if (kodolt)
                ertek = Convert.ToBase64String(
                    Encoding.UTF8.GetBytes(ertek));

            par.SErtek = ertek;
            // MODDATE uses local time, not UTC, so LekerdezDatum returns the local time of the
            // last Elment on whichever machine made it.
            par.MODDATE = DateTime.Now;
            par.MODNEV = Globalis.Felhasznalo.Nev;

            // Elment only stages the change unless DBSave is true; with the default false the
            // method returns false even though the entity was updated in the context, so a false
            // result does not by itself mean failure. A later SaveDB call on the same context
            // persists it.
            if (DBSave)
                ret = Adatbazis.DB.SaveDB(true, true, false);

            return ret;
        }

        ////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Создание нового объекта "KozosParameter".
        /// </summary>
        /// <param name="id">Исходное значение свойства "ID".</param>
        public static KozosParameter CreateKozosParameter(global::System.Int32 id)
        {
            // Factory for a new entity with only the key set; the other properties stay null.
            KozosParameter kozosParameter = new KozosParameter();
            kozosParameter.ID = id;
            return kozosParameter;
        }

        /// <summary>
        /// Нет доступной документации.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Change notification is raised only when the key really changes, so the context
                // does not see a spurious key modification.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        /// <summary>
        /// Нет доступной документации.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Nev
        {
            get
            {
                return _Nev;
            }
            set
            {
                ReportPropertyChanging("Nev");
                // The true argument allows null, matching IsNullable = true in the mapping; the
                // value is stored as given.
                _Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nev");
            }
        }
        private global::System.String _Nev;

        /// <summary>
        /// Нет доступной документации.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String SErtek
        {
            get
            {
                return _SErtek;
            }
            set
            {
                ReportPropertyChanging("SErtek");
                _SErtek = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SErtek");
            }
        }
        private global::System.String _SErtek;

        /// <summary>
        /// Нет доступной документации.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DErtek
        {
            get
            {
                return _DErtek;
            }
            set
            {
                ReportPropertyChanging("DErtek");
                _DErtek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DErtek");
            }
        }
        private Nullable<global::System.Decimal> _DErtek;

        /// <summary>
        /// Нет доступной документации.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DatumErtek
        {
            get
            {
                return _DatumErtek;
            }
            set
            {
                ReportPropertyChanging("DatumErtek");
                _DatumErtek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatumErtek");
            }
        }
        private Nullable<global::System.DateTime> _DatumErtek;

        /// <summary>
        /// Нет доступной документации.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;

        /// <summary>
        /// Нет доступной документации.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    }
}

namespace Ber.ElozoEviDB {
    using System;
    
    
    /// <summary>
    /// There are no comments for Ber.ElozoEviDB.SZAMFEJT in the schema.
    /// </summary>
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// There are no comments for KIFNAP in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> KIFNAP {
            get {
                return this._KIFNAP;
            }
            set {
                this.ReportPropertyChanging("KIFNAP");
                this._KIFNAP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIFNAP");
            }
        }
    
        /// <summary>
        /// There are no comments for HETIMIDO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HETIMIDO {
            get {
                return this._HETIMIDO;
            }
            set {
                this.ReportPropertyChanging("HETIMIDO");
                this._HETIMIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HETIMIDO");
            }
        }
    
        /// <summary>
        /// There are no comments for ELTEROMUNK in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ELTEROMUNK {
            get {
                return this._ELTEROMUNK;
            }
            set {
                this.ReportPropertyChanging("ELTEROMUNK");
                this._ELTEROMUNK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ELTEROMUNK");
            }
        }
    
        /// <summary>
        /// There are no comments for KERETHO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> KERETHO {
            get {
                return this._KERETHO;
            }
            set {
                this.ReportPropertyChanging("KERETHO");
                this._KERETHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KERETHO");
            }
        }
    
        /// <summary>
        /// There are no comments for FOGJEL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FOGJEL {
            get {
                return this._FOGJEL;
            }
            set {
                this.ReportPropertyChanging("FOGJEL");
                this._FOGJEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FOGJEL");
            }
        }
    
        /// <summary>
        /// There are no comments for FOGMOD in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FOGMOD {
            get {
                return this._FOGMOD;
            }
            set {
                this.ReportPropertyChanging("FOGMOD");
                this._FOGMOD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FOGMOD");
            }
        }
    
        /// <summary>
        /// There are no comments for BERFIZMOD in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BERFIZMOD {
            get {
                return this._BERFIZMOD;
            }
            set {
                this.ReportPropertyChanging("BERFIZMOD");
                this._BERFIZMOD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BERFIZMOD");
            }
        }
    
        /// <summary>
        /// There are no comments for MODDATE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
    
        /// <summary>
        /// There are no comments for MODNEV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
    
        /// <summary>
        /// There are no comments for TBEllEBLevontSZJA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TBEllEBLevontSZJA {
            get {
                return this._TBEllEBLevontSZJA;
            }
            set {
                this.ReportPropertyChanging("TBEllEBLevontSZJA");
                this._TBEllEBLevontSZJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontSZJA");
            }
        }
    
        /// <summary>
        /// There are no comments for TBEllEBLevontNyugdijJar in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TBEllEBLevontNyugdijJar {
            get {
                return this._TBEllEBLevontNyugdijJar;
            }
            set {
                this.ReportPropertyChanging("TBEllEBLevontNyugdijJar");
                this._TBEllEBLevontNyugdijJar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontNyugdijJar");
            }
        }
    
        /// <summary>
        /// There are no comments for TBEllEBLevontTagdij in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TBEllEBLevontTagdij {
            get {
                return this._TBEllEBLevontTagdij;
            }
            set {
                this.ReportPropertyChanging("TBEllEBLevontTagdij");
                this._TBEllEBLevontTagdij = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontTagdij");
            }
        }
    
        /// <summary>
        /// There are no comments for BerezesiForma in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BerezesiForma {
            get {
                return this._BerezesiForma;
            }
            set {
                this.ReportPropertyChanging("BerezesiForma");
                this._BerezesiForma = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BerezesiForma");
            }
        }
    
        /// <summary>
        /// There are no comments for NevTitulus in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NevTitulus {
            get {
                return this._NevTitulus;
            }
            set {
                this.ReportPropertyChanging("NevTitulus");
                this._NevTitulus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NevTitulus");
            }
        }
    
        /// <summary>
        /// There are no comments for NevVezeteknev in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NevVezeteknev {
            get {
                return this._NevVezeteknev;
            }
            set {
                this.ReportPropertyChanging("NevVezeteknev");
                this._NevVezeteknev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevVezeteknev");
            }
        }
    
        /// <summary>
        /// There are no comments for NevUtonev in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NevUtonev {
            get {
                return this._NevUtonev;
            }
            set {
                this.ReportPropertyChanging("NevUtonev");
                this._NevUtonev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevUtonev");
            }
        }
    
        /// <summary>
        /// There are no comments for Adoazonosito in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Adoazonosito {
            get {
                return this._Adoazonosito;
            }
            set {
                this.ReportPropertyChanging("Adoazonosito");
                this._Adoazonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Adoazonosito");
            }
        }
    
        /// <summary>
        /// There are no comments for Belepes in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Belepes {
            get {
                return this._Belepes;
            }
            set {
                this.ReportPropertyChanging("Belepes");
                this._Belepes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Belepes");
            }
        }
    
        /// <summary>
        /// There are no comments for Kilepes in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Kilepes {
            get {
                return this._Kilepes;
            }
            set {
                this.ReportPropertyChanging("Kilepes");
                this._Kilepes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Kilepes");
            }
        }
    
        /// <summary>
        /// There are no comments for UtolsoMunkanap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UtolsoMunkanap {
            get {
                return this._UtolsoMunkanap;
            }
            set {
                this.ReportPropertyChanging("UtolsoMunkanap");
                this._UtolsoMunkanap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UtolsoMunkanap");
            }
        }
    
        /// <summary>
        /// There are no comments for KifizetesNapjaString in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KifizetesNapjaString {
            get {
                return this._KifizetesNapjaString;
            }
            set {
                this.ReportPropertyChanging("KifizetesNapjaString");
                this._KifizetesNapjaString = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KifizetesNapjaString");
            }
        }
    
        /// <summary>
        /// There are no comments for HaviBer in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HaviBer {
            get {
                return this._HaviBer;
            }
            set {
                this.ReportPropertyChanging("HaviBer");
                this._HaviBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HaviBer");
            }
        }
    
        /// <summary>
        /// There are no comments for OraBer in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OraBer {
            get {
                return this._OraBer;
            }
            set {
                this.ReportPropertyChanging("OraBer");
                this._OraBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraBer");
            }
        }
    
        /// <summary>
        /// There are no comments for BetegszabadsagSzorzo in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetegszabadsagSzorzo {
            get {
                return this._BetegszabadsagSzorzo;
            }
            set {
                this.ReportPropertyChanging("BetegszabadsagSzorzo");
                this._BetegszabadsagSzorzo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagSzorzo");
            }
        }
    
        /// <summary>
        /// There are no comments for BetegszabadsagKorrekcioPenz in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetegszabadsagKorrekcioPenz {
            get {
                return this._BetegszabadsagKorrekcioPenz;
            }
            set {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioPenz");
                this._BetegszabadsagKorrekcioPenz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioPenz");
            }
        }
    
        /// <summary>
        /// There are no comments for BetegszabadsagKorrekcioNap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BetegszabadsagKorrekcioNap {
            get {
                return this._BetegszabadsagKorrekcioNap;
            }
            set {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioNap");
                this._BetegszabadsagKorrekcioNap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioNap");
            }
        }
    
        /// <summary>
        /// There are no comments for TeljesitmenySzazalek in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TeljesitmenySzazalek {
            get {
                return this._TeljesitmenySzazalek;
            }
            set {
                this.ReportPropertyChanging("TeljesitmenySzazalek");
                this._TeljesitmenySzazalek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenySzazalek");
            }
        }
    
        /// <summary>
        /// There are no comments for TeljesitmenyBer in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TeljesitmenyBer {
            get {
                return this._TeljesitmenyBer;
            }
            set {
                this.ReportPropertyChanging("TeljesitmenyBer");
                this._TeljesitmenyBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenyBer");
            }
        }
    
        /// <summary>
        /// There are no comments for NemFizTavolletNapokSzama in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemFizTavolletNapokSzama {
            get {
                return this._NemFizTavolletNapokSzama;
            }
            set {
                this.ReportPropertyChanging("NemFizTavolletNapokSzama");
                this._NemFizTavolletNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavolletNapokSzama");
            }
        }
    
        /// <summary>
        /// There are no comments for FizTavolletNapokSzama in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FizTavolletNapokSzama {
            get {
                return this._FizTavolletNapokSzama;
            }
            set {
                this.ReportPropertyChanging("FizTavolletNapokSzama");
                this._FizTavolletNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletNapokSzama");
            }
        }
    
        /// <summary>
        /// There are no comments for FizTavolletBere in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FizTavolletBere {
            get {
                return this._FizTavolletBere;
            }
            set {
                this.ReportPropertyChanging("FizTavolletBere");
                this._FizTavolletBere = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletBere");
            }
        }
    
        /// <summary>
        /// There are no comments for BetegSzabEllatasDija in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetegSzabEllatasDija {
            get {
                return this._BetegSzabEllatasDija;
            }
            set {
                this.ReportPropertyChanging("BetegSzabEllatasDija");
                this._BetegSzabEllatasDija = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegSzabEllatasDija");
            }
        }
    
        /// <summary>
        /// There are no comments for LedolgozottNapokSzama in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LedolgozottNapokSzama {
            get {
                return this._LedolgozottNapokSzama;
            }
            set {
                this.ReportPropertyChanging("LedolgozottNapokSzama");
                this._LedolgozottNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottNapokSzama");
            }
        }
    
        /// <summary>
        /// There are no comments for LedolgozottOrakSzama in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LedolgozottOrakSzama {
            get {
                return this._LedolgozottOrakSzama;
            }
            set {
                this.ReportPropertyChanging("LedolgozottOrakSzama");
                this._LedolgozottOrakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottOrakSzama");
            }
        }
    
        /// <summary>
        /// There are no comments for BerpotlekokBere in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BerpotlekokBere {
            get {
                return this._BerpotlekokBere;
            }
            set {
                this.ReportPropertyChanging("BerpotlekokBere");
                this._BerpotlekokBere = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerpotlekokBere");
            }
        }
    
        /// <summary>
        /// There are no comments for OsszesBer in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OsszesBer {
            get {
                return this._OsszesBer;
            }
            set {
                this.ReportPropertyChanging("OsszesBer");
                this._OsszesBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesBer");
            }
        }
    
        /// <summary>
        /// There are no comments for KeziLedolgozottNapokSzama in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziLedolgozottNapokSzama {
            get {
                return this._KeziLedolgozottNapokSzama;
            }
            set {
                this.ReportPropertyChanging("KeziLedolgozottNapokSzama");
                this._KeziLedolgozottNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottNapokSzama");
            }
        }
    
        /// <summary>
        /// There are no comments for KeziLedolgozottOrakSzama in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziLedolgozottOrakSzama {
            get {
                return this._KeziLedolgozottOrakSzama;
            }
            set {
                this.ReportPropertyChanging("KeziLedolgozottOrakSzama");
                this._KeziLedolgozottOrakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottOrakSzama");
            }
        }
    
        /// <summary>
        /// There are no comments for KifizetedoOsszeg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KifizetedoOsszeg {
            get {
                return this._KifizetedoOsszeg;
            }
            set {
                this.ReportPropertyChanging("KifizetedoOsszeg");
                this._KifizetedoOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KifizetedoOsszeg");
            }
        }
    
        /// <summary>
        /// There are no comments for Jovedelem in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Jovedelem {
            get {
                return this._Jovedelem;
            }
            set {
                this.ReportPropertyChanging("Jovedelem");
                this._Jovedelem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Jovedelem");
            }
        }
    
        /// <summary>
        /// There are no comments for EgyebJuttatasokDijaAdoAlap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAdoAlap {
            get {
                return this._EgyebJuttatasokDijaAdoAlap;
            }
            set {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAdoAlap");
                this._EgyebJuttatasokDijaAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAdoAlap");
            }
        }
    
        /// <summary>
        /// There are no comments for EgyebJuttatasokDijaNemAdoAlap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaNemAdoAlap {
            get {
                return this._EgyebJuttatasokDijaNemAdoAlap;
            }
            set {
                this.ReportPropertyChanging("EgyebJuttatasokDijaNemAdoAlap");
                this._EgyebJuttatasokDijaNemAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaNemAdoAlap");
            }
        }
    
        /// <summary>
        /// There are no comments for NemRendszeresJovedelemDija in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDija {
            get {
                return this._NemRendszeresJovedelemDija;
            }
            set {
                this.ReportPropertyChanging("NemRendszeresJovedelemDija");
                this._NemRendszeresJovedelemDija = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDija");
            }
        }
    
        /// <summary>
        /// There are no comments for LevonasokDijaAdoAlap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LevonasokDijaAdoAlap {
            get {
                return this._LevonasokDijaAdoAlap;
            }
            set {
                this.ReportPropertyChanging("LevonasokDijaAdoAlap");
                this._LevonasokDijaAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaAdoAlap");
            }
        }
    
        /// <summary>
        /// There are no comments for LevonasokDijaNemAdoAlap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LevonasokDijaNemAdoAlap {
            get {
                return this._LevonasokDijaNemAdoAlap;
            }
            set {
                this.ReportPropertyChanging("LevonasokDijaNemAdoAlap");
                this._LevonasokDijaNemAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaNemAdoAlap");
            }
        }
    
        /// <summary>
        /// There are no comments for OsszevontAdoAlap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OsszevontAdoAlap {
            get {
                return this._OsszevontAdoAlap;
            }
            set {
                this.ReportPropertyChanging("OsszevontAdoAlap");
                this._OsszevontAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszevontAdoAlap");
            }
        }
    
        /// <summary>
        /// There are no comments for EltartottakSzama in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EltartottakSzama {
            get {
                return this._EltartottakSzama;
            }
            set {
                this.ReportPropertyChanging("EltartottakSzama");
                this._EltartottakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottakSzama");
            }
        }
    
        /// <summary>
        /// There are no comments for KedvezEltartottakSzama in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KedvezEltartottakSzama {
            get {
                return this._KedvezEltartottakSzama;
            }
            set {
                this.ReportPropertyChanging("KedvezEltartottakSzama");
                this._KedvezEltartottakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KedvezEltartottakSzama");
            }
        }
    
        /// <summary>
        /// There are no comments for EltartottKedvMegosztasMod in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EltartottKedvMegosztasMod {
            get {
                return this._EltartottKedvMegosztasMod;
            }
            set {
                this.ReportPropertyChanging("EltartottKedvMegosztasMod");
                this._EltartottKedvMegosztasMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EltartottKedvMegosztasMod");
            }
        }
    
        /// <summary>
        /// There are no comments for EltartottKedvMegosztasErteke in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EltartottKedvMegosztasErteke {
            get {
                return this._EltartottKedvMegosztasErteke;
            }
            set {
                this.ReportPropertyChanging("EltartottKedvMegosztasErteke");
                this._EltartottKedvMegosztasErteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvMegosztasErteke");
            }
        }
    
        /// <summary>
        /// There are no comments for EltartottKedvIgenybeNemVettErteke in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EltartottKedvIgenybeNemVettErteke {
            get {
                return this._EltartottKedvIgenybeNemVettErteke;
            }
            set {
                this.ReportPropertyChanging("EltartottKedvIgenybeNemVettErteke");
                this._EltartottKedvIgenybeNemVettErteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvIgenybeNemVettErteke");
            }
        }
    
        /// <summary>
        /// There are no comments for JarSzemelyiKedv in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool JarSzemelyiKedv {
            get {
                return this._JarSzemelyiKedv;
            }
            set {
                this.ReportPropertyChanging("JarSzemelyiKedv");
                this._JarSzemelyiKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JarSzemelyiKedv");
            }
        }
    
        /// <summary>
        /// There are no comments for SzemelyiKedvKezdete in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> SzemelyiKedvKezdete {
            get {
                return this._SzemelyiKedvKezdete;
            }
            set {
                this.ReportPropertyChanging("SzemelyiKedvKezdete");
                this._SzemelyiKedvKezdete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvKezdete");
            }
        }
    
        /// <summary>
        /// There are no comments for SzemelyiKedvVege in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> SzemelyiKedvVege {
            get {
                return this._SzemelyiKedvVege;
            }
            set {
                this.ReportPropertyChanging("SzemelyiKedvVege");
                this._SzemelyiKedvVege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvVege");
            }
        }
    
        /// <summary>
        /// There are no comments for EltartottKedvezmenyErteke in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EltartottKedvezmenyErteke {
            get {
                return this._EltartottKedvezmenyErteke;
            }
            set {
                this.ReportPropertyChanging("EltartottKedvezmenyErteke");
                this._EltartottKedvezmenyErteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvezmenyErteke");
            }
        }
    
        /// <summary>
        /// There are no comments for SZJAMerteke in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SZJAMerteke {
            get {
                return this._SZJAMerteke;
            }
            set {
                this.ReportPropertyChanging("SZJAMerteke");
                this._SZJAMerteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMerteke");
            }
        }
    
        /// <summary>
        /// There are no comments for EltartottKedvOEPErvenyesiti in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EltartottKedvOEPErvenyesiti {
            get {
                return this._EltartottKedvOEPErvenyesiti;
            }
            set {
                this.ReportPropertyChanging("EltartottKedvOEPErvenyesiti");
                this._EltartottKedvOEPErvenyesiti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvOEPErvenyesiti");
            }
        }
    }
}

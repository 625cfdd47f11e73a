using System;

namespace Ber.ElozoEviDB
{
    #region Metódusok

    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="NAPTAR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class NAPTAR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory metódusok
    
        /// <summary>
        /// Na új NAPTAR objektumot létrehozni
        /// </summary>
        /// <param name="id">Beállítási tulajdonság az ID tulajdonság számára</param>
        /// <param name="eV">Beállítási tulajdonság az EV tulajdonság számára</param>
        /// <param name="hONAP">Beállítási tulajdonság a HONAP tulajdonság számára</param>
        /// <param name="vAzon">Beállítási tulajdonság a VAzon tulajdonság számára</param>
        public static NAPTAR CreateNAPTAR(global::System.Int32 id, global::System.Int16 eV, global::System.Int16 hONAP, global::System.String vAzon)
        {
            NAPTAR nAPTAR = new NAPTAR();
            nAPTAR.ID = id;
            nAPTAR.EV = eV;
            nAPTAR.HONAP = hONAP;
            nAPTAR.VAzon = vAzon;
            return nAPTAR;
        }
        #endregion
        #region Primitíven kezelt tulajdonságok
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 EV
        {
            get
            {
                return _EV;
            }
            set
            {
                OnEVChanging(value);
                ReportPropertyChanging("EV");
                _EV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EV");
                OnEVChanged();
            }
        }
        private global::System.Int16 _EV;
        partial void OnEVChanging(global::System.Int16 value);
        partial void OnEVChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 HONAP
        {
            get
            {
                return _HONAP;
            }
            set
            {
                OnHONAPChanging(value);
                ReportPropertyChanging("HONAP");
                _HONAP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HONAP");
                OnHONAPChanged();
            }
        }
        private global::System.Int16 _HONAP;
        partial void OnHONAPChanging(global::System.Int16 value);
        partial void OnHONAPChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N1
        {
            get
            {
                return _N1;
            }
            set
            {
                OnN1Changing(value);
                ReportPropertyChanging("N1");
                _N1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N1");
                OnN1Changed();
            }
        }
        private global::System.String _N1;
        partial void OnN1Changing(global::System.String value);
        partial void OnN1Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N2
        {
            get
            {
                return _N2;
            }
            set
            {
                OnN2Changing(value);
                ReportPropertyChanging("N2");
                _N2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N2");
                OnN2Changed();
            }
        }
        private global::System.String _N2;
        partial void OnN2Changing(global::System.String value);
        partial void OnN2Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N3
        {
            get
            {
                return _N3;
            }
            set
            {
                OnN3Changing(value);
                ReportPropertyChanging("N3");
                _N3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N3");
                OnN3Changed();
            }
        }
        private global::System.String _N3;
        partial void OnN3Changing(global::System.String value);
        partial void OnN3Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N4
        {
            get
            {
                return _N4;
            }
            set
            {
                OnN4Changing(value);
                ReportPropertyChanging("N4");
                _N4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N4");
                OnN4Changed();
            }
        }
        private global::System.String _N4;
        partial void OnN4Changing(global::System.String value);
        partial void OnN4Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N5
        {
            get
            {
                return _N5;
            }
            set
            {
                OnN5Changing(value);
                ReportPropertyChanging("N5");
                _N5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N5");
                OnN5Changed();
            }
        }
        private global::System.String _N5;
        partial void OnN5Changing(global::System.String value);
        partial void OnN5Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N6
        {
            get
            {
                return _N6;
            }
            set
            {
                OnN6Changing(value);
                ReportPropertyChanging("N6");
                _N6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N6");
                OnN6Changed();
            }
        }
        private global::System.String _N6;
        partial void OnN6Changing(global::System.String value);
        partial void OnN6Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N7
        {
            get
            {
                return _N7;
            }
            set
            {
                OnN7Changing(value);
                ReportPropertyChanging("N7");
                _N7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N7");
                OnN7Changed();
            }
        }
        private global::System.String _N7;
        partial void OnN7Changing(global::System.String value);
        partial void OnN7Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N8
        {
            get
            {
                return _N8;
            }
            set
            {
                OnN8Changing(value);
                ReportPropertyChanging("N8");
                _N8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N8");
                OnN8Changed();
            }
        }
        private global::System.String _N8;
        partial void OnN8Changing(global::System.String value);
        partial void OnN8Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N9
        {
            get
            {
                return _N9;
            }
            set
            {
                OnN9Changing(value);
                ReportPropertyChanging("N9");
                _N9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N9");
                OnN9Changed();
            }
        }
        private global::System.String _N9;
        partial void OnN9Changing(global::System.String value);
        partial void OnN9Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N10
        {
            get
            {
                return _N10;
            }
            set
            {
                OnN10Changing(value);
                ReportPropertyChanging("N10");
                _N10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N10");
                OnN10Changed();
            }
        }
        private global::System.String _N10;
        partial void OnN10Changing(global::System.String value);
        partial void OnN10Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N11
        {
            get
            {
                return _N11;
            }
            set
            {
                OnN11Changing(value);
                ReportPropertyChanging("N11");
                _N11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N11");
                OnN11Changed();
            }
        }
        private global::System.String _N11;
        partial void OnN11Changing(global::System.String value);
        partial void OnN11Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N12
        {
            get
            {
                return _N12;
            }
            set
            {
                OnN12Changing(value);
                ReportPropertyChanging("N12");
                _N12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N12");
                OnN12Changed();
            }
        }
        private global::System.String _N12;
        partial void OnN12Changing(global::System.String value);
        partial void OnN12Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N13
        {
            get
            {
                return _N13;
            }
            set
            {
                OnN13Changing(value);
                ReportPropertyChanging("N13");
                _N13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N13");
                OnN13Changed();
            }
        }
        private global::System.String _N13;
        partial void OnN13Changing(global::System.String value);
        partial void OnN13Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N14
        {
            get
            {
                return _N14;
            }
            set
            {
                OnN14Changing(value);
                ReportPropertyChanging("N14");
                _N14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N14");
                OnN14Changed();
            }
        }
        private global::System.String _N14;
        partial void OnN14Changing(global::System.String value);
        partial void OnN14Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N15
        {
            get
            {
                return _N15;
            }
            set
            {
                OnN15Changing(value);
                ReportPropertyChanging("N15");
                _N15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N15");
                OnN15Changed();
            }
        }
        private global::System.String _N15;
        partial void OnN15Changing(global::System.String value);
        partial void OnN15Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N16
        {
            get
            {
                return _N16;
            }
            set
            {
                OnN16Changing(value);
                ReportPropertyChanging("N16");
                _N16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N16");
                OnN16Changed();
            }
        }
        private global::System.String _N16;
        partial void OnN16Changing(global::System.String value);
        partial void OnN16Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N17
        {
            get
            {
                return _N17;
            }
            set
            {
                OnN17Changing(value);
                ReportPropertyChanging("N17");
                _N17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N17");
                OnN17Changed();
            }
        }
        private global::System.String _N17;
        partial void OnN17Changing(global::System.String value);
        partial void OnN17Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N18
        {
            get
            {
                return _N18;
            }
            set
            {
                OnN18Changing(value);
                ReportPropertyChanging("N18");
                _N18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N18");
                OnN18Changed();
            }
        }
        private global::System.String _N18;
        partial void OnN18Changing(global::System.String value);
        partial void OnN18Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N19
        {
            get
            {
                return _N19;
            }
            set
            {
                OnN19Changing(value);
                ReportPropertyChanging("N19");
                _N19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N19");
                OnN19Changed();
            }
        }
        private global::System.String _N19;
        partial void OnN19Changing(global::System.String value);
        partial void OnN19Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N20
        {
            get
            {
                return _N20;
            }
            set
            {
                OnN20Changing(value);
                ReportPropertyChanging("N20");
                _N20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N20");
                OnN20Changed();
            }
        }
        private global::System.String _N20;
        partial void OnN20Changing(global::System.String value);
        partial void OnN20Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N21
        {
            get
            {
                return _N21;
            }
            set
            {
                OnN21Changing(value);
                ReportPropertyChanging("N21");
                _N21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N21");
                OnN21Changed();
            }
        }
        private global::System.String _N21;
        partial void OnN21Changing(global::System.String value);
        partial void OnN21Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N22
        {
            get
            {
                return _N22;
            }
            set
            {
                OnN22Changing(value);
                ReportPropertyChanging("N22");
                _N22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N22");
                OnN22Changed();
            }
        }
        private global::System.String _N22;
        partial void OnN22Changing(global::System.String value);
        partial void OnN22Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N23
        {
            get
            {
                return _N23;
            }
            set
            {
                OnN23Changing(value);
                ReportPropertyChanging("N23");
                _N23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N23");
                OnN23Changed();
            }
        }
        private global::System.String _N23;
        partial void OnN23Changing(global::System.String value);
        partial void OnN23Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N24
        {
            get
            {
                return _N24;
            }
            set
            {
                OnN24Changing(value);
                ReportPropertyChanging("N24");
                _N24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N24");
                OnN24Changed();
            }
        }
        private global::System.String _N24;
        partial void OnN24Changing(global::System.String value);
        partial void OnN24Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N25
        {
            get
            {
                return _N25;
            }
            set
            {
                OnN25Changing(value);
                ReportPropertyChanging("N25");
                _N25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N25");
                OnN25Changed();
            }
        }
        private global::System.String _N25;
        partial void OnN25Changing(global::System.String value);
        partial void OnN25Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N26
        {
            get
            {
                return _N26;
            }
            set
            {
                OnN26Changing(value);
                ReportPropertyChanging("N26");
                _N26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N26");
                OnN26Changed();
            }
        }
        private global::System.String _N26;
        partial void OnN26Changing(global::System.String value);
        partial void OnN26Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N27
        {
            get
            {
                return _N27;
            }
            set
            {
                OnN27Changing(value);
                ReportPropertyChanging("N27");
                _N27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N27");
                OnN27Changed();
            }
        }
        private global::System.String _N27;
        partial void OnN27Changing(global::System.String value);
        partial void OnN27Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N28
        {
            get
            {
                return _N28;
            }
            set
            {
                OnN28Changing(value);
                ReportPropertyChanging("N28");
                _N28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N28");
                OnN28Changed();
            }
        }
        private global::System.String _N28;
        partial void OnN28Changing(global::System.String value);
        partial void OnN28Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N29
        {
            get
            {
                return _N29;
            }
            set
            {
                OnN29Changing(value);
                ReportPropertyChanging("N29");
                _N29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N29");
                OnN29Changed();
            }
        }
        private global::System.String _N29;
        partial void OnN29Changing(global::System.String value);
        partial void OnN29Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N30
        {
            get
            {
                return _N30;
            }
            set
            {
                OnN30Changing(value);
                ReportPropertyChanging("N30");
                _N30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N30");
                OnN30Changed();
            }
        }
        private global::System.String _N30;
        partial void OnN30Changing(global::System.String value);
        partial void OnN30Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N31
        {
            get
            {
                return _N31;
            }
            set
            {
                OnN31Changing(value);
                ReportPropertyChanging("N31");
                _N31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N31");
                OnN31Changed();
            }
        }
        private global::System.String _N31;
        partial void OnN31Changing(global::System.String value);
        partial void OnN31Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();

        #endregion
        #region Navigációs tulajdonságok
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_NAPTAT_VALLALAT", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NAPTAT_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NAPTAT_VALLALAT", "VALLAL").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NAPTAT_VALLALAT", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NAPTAT_VALLALAT", "VALLAL", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

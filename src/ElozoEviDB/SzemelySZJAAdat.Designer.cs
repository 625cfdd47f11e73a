using System;

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// Egy személy SZJA adatait tartalmazó objektum
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SzemelySZJAAdat")]
    [global::System.Serializable()]
    public partial class SzemelySZJAAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SzemelySZJAAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="igazolasTipus">Initial value of the IgazolasTipus property.</param>
        /// <param name="jelleg">Initial value of the Jelleg property.</param>
        /// <param name="vanHozottAdat">Initial value of the VanHozottAdat property.</param>
        /// <param name="rendelkezoNyilatkozatokSzama">Initial value of the RendelkezoNyilatkozatokSzama property.</param>
        /// <param name="k71Helyesbit">Initial value of the K71Helyesbit property.</param>
        /// <param name="k91Helyesbit">Initial value of the K91Helyesbit property.</param>
        /// <param name="k71Nevertek1">Initial value of the K71Nevertek1 property.</param>
        /// <param name="k71Nevertek2">Initial value of the K71Nevertek2 property.</param>
        /// <param name="k71Nevertek3">Initial value of the K71Nevertek3 property.</param>
        /// <param name="k71Atalakit1">Initial value of the K71Atalakit1 property.</param>
        /// <param name="k71Atalakit2">Initial value of the K71Atalakit2 property.</param>
        /// <param name="k71Atalakit3">Initial value of the K71Atalakit3 property.</param>
        /// <param name="k91Jogviszony">Initial value of the K91Jogviszony property.</param>
        /// <param name="k91Hatar60N1">Initial value of the K91Hatar60N1 property.</param>
        /// <param name="k91Hatar250N1">Initial value of the K91Hatar250N1 property.</param>
        /// <param name="k91Hatar500N1">Initial value of the K91Hatar500N1 property.</param>
        /// <param name="k91Hatar60N2">Initial value of the K91Hatar60N2 property.</param>
        /// <param name="k91Hatar250N2">Initial value of the K91Hatar250N2 property.</param>
        /// <param name="k91Hatar500N2">Initial value of the K91Hatar500N2 property.</param>
        /// <param name="k91Hatar60N3">Initial value of the K91Hatar60N3 property.</param>
        /// <param name="k91Hatar250N3">Initial value of the K91Hatar250N3 property.</param>
        /// <param name="k91Hatar500N3">Initial value of the K91Hatar500N3 property.</param>
        /// <param name="k91Hatar60N4">Initial value of the K91Hatar60N4 property.</param>
        /// <param name="k91Hatar250N4">Initial value of the K91Hatar250N4 property.</param>
        /// <param name="k91Hatar500N4">Initial value of the K91Hatar500N4 property.</param>
        /// <param name="munkaltatoNemVallaja">Initial value of the MunkaltatoNemVallaja property.</param>
        /// <param name="lakasKedvNyilatkozat">Initial value of the LakasKedvNyilatkozat property.</param>
        /// <param name="sZJAAdatLekeresDatum">Initial value of the SZJAAdatLekeresDatum property.</param>
        public static SzemelySZJAAdat CreateSzemelySZJAAdat(global::System.Int32 id, global::System.Int32 sZEMELYAZ, global::System.String igazolasTipus, global::System.String jelleg, global::System.Boolean vanHozottAdat, global::System.Int32 rendelkezoNyilatkozatokSzama, global::System.Boolean k71Helyesbit, global::System.Boolean k91Helyesbit, global::System.Decimal k71Nevertek1, global::System.Decimal k71Nevertek2, global::System.Decimal k71Nevertek3, global::System.Boolean k71Atalakit1, global::System.Boolean k71Atalakit2, global::System.Boolean k71Atalakit3, global::System.String k91Jogviszony, global::System.Decimal k91Hatar60N1, global::System.Decimal k91Hatar250N1, global::System.Decimal k91Hatar500N1, global::System.Decimal k91Hatar60N2, global::System.Decimal k91Hatar250N2, global::System.Decimal k91Hatar500N2, global::System.Decimal k91Hatar60N3, global::System.Decimal k91Hatar250N3, global::System.Decimal k91Hatar500N3, global::System.Decimal k91Hatar60N4, global::System.Decimal k91Hatar250N4, global::System.Decimal k91Hatar500N4, global::System.Boolean munkaltatoNemVallaja, global::System.Boolean lakasKedvNyilatkozat, global::System.DateTime sZJAAdatLekeresDatum)
        {
            SzemelySZJAAdat szemelySZJAAdat = new SzemelySZJAAdat();
            szemelySZJAAdat.ID = id;
            szemelySZJAAdat.SZEMELYAZ = sZEMELYAZ;
            szemelySZJAAdat.IgazolasTipus = igazolasTipus;
            szemelySZJAAdat.Jelleg = jelleg;
            szemelySZJAAdat.VanHozottAdat = vanHozottAdat;
            szemelySZJAAdat.RendelkezoNyilatkozatokSzama = rendelkezoNyilatkozatokSzama;
            szemelySZJAAdat.K71Helyesbit = k71Helyesbit;
            szemelySZJAAdat.K91Helyesbit = k91Helyesbit;
            szemelySZJAAdat.K71Nevertek1 = k71Nevertek1;
            szemelySZJAAdat.K71Nevertek2 = k71Nevertek2;
            szemelySZJAAdat.K71Nevertek3 = k71Nevertek3;
            szemelySZJAAdat.K71Atalakit1 = k71Atalakit1;
            szemelySZJAAdat.K71Atalakit2 = k71Atalakit2;
            szemelySZJAAdat.K71Atalakit3 = k71Atalakit3;
            szemelySZJAAdat.K91Jogviszony = k91Jogviszony;
            szemelySZJAAdat.K91Hatar60N1 = k91Hatar60N1;
            szemelySZJAAdat.K91Hatar250N1 = k91Hatar250N1;
            szemelySZJAAdat.K91Hatar500N1 = k91Hatar500N1;
            szemelySZJAAdat.K91Hatar60N2 = k91Hatar60N2;
            szemelySZJAAdat.K91Hatar250N2 = k91Hatar250N2;
            szemelySZJAAdat.K91Hatar500N2 = k91Hatar500N2;
            szemelySZJAAdat.K91Hatar60N3 = k91Hatar60N3;
            szemelySZJAAdat.K91Hatar250N3 = k91Hatar250N3;
            szemelySZJAAdat.K91Hatar500N3 = k91Hatar500N3;
            szemelySZJAAdat.K91Hatar60N4 = k91Hatar60N4;
            szemelySZJAAdat.K91Hatar250N4 = k91Hatar250N4;
            szemelySZJAAdat.K91Hatar500N4 = k91Hatar500N4;
            szemelySZJAAdat.MunkaltatoNemVallaja = munkaltatoNemVallaja;
            szemelySZJAAdat.LakasKedvNyilatkozat = lakasKedvNyilatkozat;
            szemelySZJAAdat.SZJAAdatLekeresDatum = sZJAAdatLekeresDatum;
            return szemelySZJAAdat;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// Gets or sets the ID property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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

        /// <summary>
        /// Gets or sets the SZEMELYAZ property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();

        /// <summary>
        /// Gets or sets the IgazolasTipus property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String IgazolasTipus
        {
            get
            {
                return _IgazolasTipus;
            }
            set
            {
                OnIgazolasTipusChanging(value);
                ReportPropertyChanging("IgazolasTipus");
                _IgazolasTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IgazolasTipus");
                OnIgazolasTipusChanged();
            }
        }
        private global::System.String _IgazolasTipus;
        partial void OnIgazolasTipusChanging(global::System.String value);
        partial void OnIgazolasTipusChanged();

        /// <summary>
        /// Gets or sets the Jelleg property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Jelleg
        {
            get
            {
                return _Jelleg;
            }
            set
            {
                OnJellegChanging(value);
                ReportPropertyChanging("Jelleg");
                _Jelleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Jelleg");
                OnJellegChanged();
            }
        }
        private global::System.String _Jelleg;
        partial void OnJellegChanging(global::System.String value);
        partial void OnJellegChanged();

        /// <summary>
        /// Gets or sets the VanHozottAdat property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean VanHozottAdat
        {
            get
            {
                return _VanHozottAdat;
            }
            set
            {
                OnVanHozottAdatChanging(value);
                ReportPropertyChanging("VanHozottAdat");
                _VanHozottAdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VanHozottAdat");
                OnVanHozottAdatChanged();
            }
        }
        private global::System.Boolean _VanHozottAdat;
        partial void OnVanHozottAdatChanging(global::System.Boolean value);
        partial void OnVanHozottAdatChanged();

        /// <summary>
        /// Gets or sets the RendelkezoNyilatkozatokSzama property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 RendelkezoNyilatkozatokSzama
        {
            get
            {
                return _RendelkezoNyilatkozatokSzama;
            }
            set
            {
                OnRendelkezoNyilatkozatokSzamaChanging(value);
                ReportPropertyChanging("RendelkezoNyilatkozatokSzama");
                _RendelkezoNyilatkozatokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendelkezoNyilatkozatokSzama");
                OnRendelkezoNyilatkozatokSzamaChanged();
            }
        }
        private global::System.Int32 _RendelkezoNyilatkozatokSzama;
        partial void OnRendelkezoNyilatkozatokSzamaChanging(global::System.Int32 value);
        partial void OnRendelkezoNyilatkozatokSzamaChanged();

        /// <summary>
        /// Gets or sets the K71Helyesbit property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean K71Helyesbit
        {
            get
            {
                return _K71Helyesbit;
            }
            set
            {
                OnK71HelyesbitChanging(value);
                ReportPropertyChanging("K71Helyesbit");
                _K71Helyesbit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Helyesbit");
                OnK71HelyesbitChanged();
            }
        }
        private global::System.Boolean _K71Helyesbit;
        partial void OnK71HelyesbitChanging(global::System.Boolean value);
        partial void OnK71HelyesbitChanged();

        /// <summary>
        /// Gets or sets the K91Helyesbit property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean K91Helyesbit
        {
            get
            {
                return _K91Helyesbit;
            }
            set
            {
                OnK91HelyesbitChanging(value);
                ReportPropertyChanging("K91Helyesbit");
                _K91Helyesbit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Helyesbit");
                OnK91HelyesbitChanged();
            }
        }
        private global::System.Boolean _K91Helyesbit;
        partial void OnK91HelyesbitChanging(global::System.Boolean value);
        partial void OnK91HelyesbitChanged();

        /// <summary>
        /// Gets or sets the K71Kod1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String K71Kod1
        {
            get
            {
                return _K71Kod1;
            }
            set
            {
                OnK71Kod1Changing(value);
                ReportPropertyChanging("K71Kod1");
                _K71Kod1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod1");
                OnK71Kod1Changed();
            }
        }
        private global::System.String _K71Kod1;
        partial void OnK71Kod1Changing(global::System.String value);
        partial void OnK71Kod1Changed();

        /// <summary>
        /// Gets or sets the K71Kod2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String K71Kod2
        {
            get
            {
                return _K71Kod2;
            }
            set
            {
                OnK71Kod2Changing(value);
                ReportPropertyChanging("K71Kod2");
                _K71Kod2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod2");
                OnK71Kod2Changed();
            }
        }
        private global::System.String _K71Kod2;
        partial void OnK71Kod2Changing(global::System.String value);
        partial void OnK71Kod2Changed();

        /// <summary>
        /// Gets or sets the K71Kod3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String K71Kod3
        {
            get
            {
                return _K71Kod3;
            }
            set
            {
                OnK71Kod3Changing(value);
                ReportPropertyChanging("K71Kod3");
                _K71Kod3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod3");
                OnK71Kod3Changed();
            }
        }
        private global::System.String _K71Kod3;
        partial void OnK71Kod3Changing(global::System.String value);
        partial void OnK71Kod3Changed();

        /// <summary>
        /// Gets or sets the K71Nev1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String K71Nev1
        {
            get
            {
                return _K71Nev1;
            }
            set
            {
                OnK71Nev1Changing(value);
                ReportPropertyChanging("K71Nev1");
                _K71Nev1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev1");
                OnK71Nev1Changed();
            }
        }
        private global::System.String _K71Nev1;
        partial void OnK71Nev1Changing(global::System.String value);
        partial void OnK71Nev1Changed();

        /// <summary>
        /// Gets or sets the K71Nev2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String K71Nev2
        {
            get
            {
                return _K71Nev2;
            }
            set
            {
                OnK71Nev2Changing(value);
                ReportPropertyChanging("K71Nev2");
                _K71Nev2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev2");
                OnK71Nev2Changed();
            }
        }
        private global::System.String _K71Nev2;
        partial void OnK71Nev2Changing(global::System.String value);
        partial void OnK71Nev2Changed();

        /// <summary>
        /// Gets or sets the K71Nev3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String K71Nev3
        {
            get
            {
                return _K71Nev3;
            }
            set
            {
                OnK71Nev3Changing(value);
                ReportPropertyChanging("K71Nev3");
                _K71Nev3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev3");
                OnK71Nev3Changed();
            }
        }
        private global::System.String _K71Nev3;
        partial void OnK71Nev3Changing(global::System.String value);
        partial void OnK71Nev3Changed();

        /// <summary>
        /// Gets or sets the K71Nevertek1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K71Nevertek1
        {
            get
            {
                return _K71Nevertek1;
            }
            set
            {
                OnK71Nevertek1Changing(value);
                ReportPropertyChanging("K71Nevertek1");
                _K71Nevertek1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek1");
                OnK71Nevertek1Changed();
            }
        }
        private global::System.Decimal _K71Nevertek1;
        partial void OnK71Nevertek1Changing(global::System.Decimal value);
        partial void OnK71Nevertek1Changed();

        /// <summary>
        /// Gets or sets the K71Nevertek2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K71Nevertek2
        {
            get
            {
                return _K71Nevertek2;
            }
            set
            {
                OnK71Nevertek2Changing(value);
                ReportPropertyChanging("K71Nevertek2");
                _K71Nevertek2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek2");
                OnK71Nevertek2Changed();
            }
        }
        private global::System.Decimal _K71Nevertek2;
        partial void OnK71Nevertek2Changing(global::System.Decimal value);
        partial void OnK71Nevertek2Changed();

        /// <summary>
        /// Gets or sets the K71Nevertek3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K71Nevertek3
        {
            get
            {
                return _K71Nevertek3;
            }
            set
            {
                OnK71Nevertek3Changing(value);
                ReportPropertyChanging("K71Nevertek3");
                _K71Nevertek3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek3");
                OnK71Nevertek3Changed();
            }
        }
        private global::System.Decimal _K71Nevertek3;
        partial void OnK71Nevertek3Changing(global::System.Decimal value);
        partial void OnK71Nevertek3Changed();

        /// <summary>
        /// Gets or sets the K71Kovetoen1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String K71Kovetoen1
        {
            get
            {
                return _K71Kovetoen1;
            }
            set
            {
                OnK71Kovetoen1Changing(value);
                ReportPropertyChanging("K71Kovetoen1");
                _K71Kovetoen1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen1");
                OnK71Kovetoen1Changed();
            }
        }
        private global::System.String _K71Kovetoen1;
        partial void OnK71Kovetoen1Changing(global::System.String value);
        partial void OnK71Kovetoen1Changed();

        /// <summary>
        /// Gets or sets the K71Kovetoen2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String K71Kovetoen2
        {
            get
            {
                return _K71Kovetoen2;
            }
            set
            {
                OnK71Kovetoen2Changing(value);
                ReportPropertyChanging("K71Kovetoen2");
                _K71Kovetoen2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen2");
                OnK71Kovetoen2Changed();
            }
        }
        private global::System.String _K71Kovetoen2;
        partial void OnK71Kovetoen2Changing(global::System.String value);
        partial void OnK71Kovetoen2Changed();

        /// <summary>
        /// Gets or sets the K71Kovetoen3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String K71Kovetoen3
        {
            get
            {
                return _K71Kovetoen3;
            }
            set
            {
                OnK71Kovetoen3Changing(value);
                ReportPropertyChanging("K71Kovetoen3");
                _K71Kovetoen3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen3");
                OnK71Kovetoen3Changed();
            }
        }
        private global::System.String _K71Kovetoen3;
        partial void OnK71Kovetoen3Changing(global::System.String value);
        partial void OnK71Kovetoen3Changed();

        /// <summary>
        /// Gets or sets the K71Atalakit1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean K71Atalakit1
        {
            get
            {
                return _K71Atalakit1;
            }
            set
            {
                OnK71Atalakit1Changing(value);
                ReportPropertyChanging("K71Atalakit1");
                _K71Atalakit1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit1");
                OnK71Atalakit1Changed();
            }
        }
        private global::System.Boolean _K71Atalakit1;
        partial void OnK71Atalakit1Changing(global::System.Boolean value);
        partial void OnK71Atalakit1Changed();

        /// <summary>
        /// Gets or sets the K71Atalakit2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean K71Atalakit2
        {
            get
            {
                return _K71Atalakit2;
            }
            set
            {
                OnK71Atalakit2Changing(value);
                ReportPropertyChanging("K71Atalakit2");
                _K71Atalakit2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit2");
                OnK71Atalakit2Changed();
            }
        }
        private global::System.Boolean _K71Atalakit2;
        partial void OnK71Atalakit2Changing(global::System.Boolean value);
        partial void OnK71Atalakit2Changed();

        /// <summary>
        /// Gets or sets the K71Atalakit3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean K71Atalakit3
        {
            get
            {
                return _K71Atalakit3;
            }
            set
            {
                OnK71Atalakit3Changing(value);
                ReportPropertyChanging("K71Atalakit3");
                _K71Atalakit3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit3");
                OnK71Atalakit3Changed();
            }
        }
        private global::System.Boolean _K71Atalakit3;
        partial void OnK71Atalakit3Changing(global::System.Boolean value);
        partial void OnK71Atalakit3Changed();

        /// <summary>
        /// Gets or sets the K91Jogviszony property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String K91Jogviszony
        {
            get
            {
                return _K91Jogviszony;
            }
            set
            {
                OnK91JogviszonyChanging(value);
                ReportPropertyChanging("K91Jogviszony");
                _K91Jogviszony = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("K91Jogviszony");
                OnK91JogviszonyChanged();
            }
        }
        private global::System.String _K91Jogviszony;
        partial void OnK91JogviszonyChanging(global::System.String value);
        partial void OnK91JogviszonyChanged();

        /// <summary>
        /// Gets or sets the K91Hatar60N1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar60N1
        {
            get
            {
                return _K91Hatar60N1;
            }
            set
            {
                OnK91Hatar60N1Changing(value);
                ReportPropertyChanging("K91Hatar60N1");
                _K91Hatar60N1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N1");
                OnK91Hatar60N1Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N1;
        partial void OnK91Hatar60N1Changing(global::System.Decimal value);
        partial void OnK91Hatar60N1Changed();

        /// <summary>
        /// Gets or sets the K91Hatar250N1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar250N1
        {
            get
            {
                return _K91Hatar250N1;
            }
            set
            {
                OnK91Hatar250N1Changing(value);
                ReportPropertyChanging("K91Hatar250N1");
                _K91Hatar250N1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar250N1");
                OnK91Hatar250N1Changed();
            }
        }
        private global::System.Decimal _K91Hatar250N1;
        partial void OnK91Hatar250N1Changing(global::System.Decimal value);
        partial void OnK91Hatar250N1Changed();

        /// <summary>
        /// Gets or sets the K91Hatar500N1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar500N1
        {
            get
            {
                return _K91Hatar500N1;
            }
            set
            {
                OnK91Hatar500N1Changing(value);
                ReportPropertyChanging("K91Hatar500N1");
                _K91Hatar500N1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar500N1");
                OnK91Hatar500N1Changed();
            }
        }
        private global::System.Decimal _K91Hatar500N1;
        partial void OnK91Hatar500N1Changing(global::System.Decimal value);
        partial void OnK91Hatar500N1Changed();

        /// <summary>
        /// Gets or sets the K91Hatar60N2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar60N2
        {
            get
            {
                return _K91Hatar60N2;
            }
            set
            {
                OnK91Hatar60N2Changing(value);
                ReportPropertyChanging("K91Hatar60N2");
                _K91Hatar60N2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N2");
                OnK91Hatar60N2Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N2;
        partial void OnK91Hatar60N2Changing(global::System.Decimal value);
        partial void OnK91Hatar60N2Changed();

        /// <summary>
        /// Gets or sets the K91Hatar250N2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar250N2
        {
            get
            {
                return _K91Hatar250N2;
            }
            set
            {
                OnK91Hatar250N2Changing(value);
                ReportPropertyChanging("K91Hatar250N2");
                _K91Hatar250N2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar250N2");
                OnK91Hatar250N2Changed();
            }
        }
        private global::System.Decimal _K91Hatar250N2;
        partial void OnK91Hatar250N2Changing(global::System.Decimal value);
        partial void OnK91Hatar250N2Changed();

        /// <summary>
        /// Gets or sets the K91Hatar500N2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar500N2
        {
            get
            {
                return _K91Hatar500N2;
            }
            set
            {
                OnK91Hatar500N2Changing(value);
                ReportPropertyChanging("K91Hatar500N2");
                _K91Hatar500N2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar500N2");
                OnK91Hatar500N2Changed();
            }
        }
        private global::System.Decimal _K91Hatar500N2;
        partial void OnK91Hatar500N2Changing(global::System.Decimal value);
        partial void OnK91Hatar500N2Changed();

        /// <summary>
        /// Gets or sets the K91Hatar60N3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar60N3
        {
            get
            {
                return _K91Hatar60N3;
            }
            set
            {
                OnK91Hatar60N3Changing(value);
                ReportPropertyChanging("K91Hatar60N3");
                _K91Hatar60N3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N3");
                OnK91Hatar60N3Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N3;
        partial void OnK91Hatar60N3Changing(global::System.Decimal value);
        partial void OnK91Hatar60N3Changed();

        /// <summary>
        /// Gets or sets the K91Hatar250N3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar250N3
        {
            get
            {
                return _K91Hatar250N3;
            }
            set
            {
                OnK91Hatar250N3Changing(value);
                ReportPropertyChanging("K91Hatar250N3");
                _K91Hatar250N3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar250N3");
                OnK91Hatar250N3Changed();
            }
        }
        private global::System.Decimal _K91Hatar250N3;
        partial void OnK91Hatar250N3Changing(global::System.Decimal value);
        partial void OnK91Hatar250N3Changed();

        /// <summary>
        /// Gets or sets the K91Hatar500N3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar500N3
        {
            get
            {
                return _K91Hatar500N3;
            }
            set
            {
                OnK91Hatar500N3Changing(value);
                ReportPropertyChanging("K91Hatar500N3");
                _K91Hatar500N3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar500N3");
                OnK91Hatar500N3Changed();
            }
        }
        private global::System.Decimal _K91Hatar500N3;
        partial void OnK91Hatar500N3Changing(global::System.Decimal value);
        partial void OnK91Hatar500N3Changed();

        /// <summary>
        /// Gets or sets the K91Hatar60N4 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar60N4
        {
            get
            {
                return _K91Hatar60N4;
            }
            set
            {
                OnK91Hatar60N4Changing(value);
                ReportPropertyChanging("K91Hatar60N4");
                _K91Hatar60N4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N4");
                OnK91Hatar60N4Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N4;
        partial void OnK91Hatar60N4Changing(global::System.Decimal value);
        partial void OnK91Hatar60N4Changed();

        /// <summary>
        /// Gets or sets the K91Hatar250N4 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar250N4
        {
            get
            {
                return _K91Hatar250N4;
            }
            set
            {
                OnK91Hatar250N4Changing(value);
                ReportPropertyChanging("K91Hatar250N4");
                _K91Hatar250N4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar250N4");
                OnK91Hatar250N4Changed();
            }
        }
        private global::System.Decimal _K91Hatar250N4;
        partial void OnK91Hatar250N4Changing(global::System.Decimal value);
        partial void OnK91Hatar250N4Changed();

        /// <summary>
        /// Gets or sets the K91Hatar500N4 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal K91Hatar500N4
        {
            get
            {
                return _K91Hatar500N4;
            }
            set
            {
                OnK91Hatar500N4Changing(value);
                ReportPropertyChanging("K91Hatar500N4");
                _K91Hatar500N4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar500N4");
                OnK91Hatar500N4Changed();
            }
        }
        private global::System.Decimal _K91Hatar500N4;
        partial void OnK91Hatar500N4Changing(global::System.Decimal value);
        partial void OnK91Hatar500N4Changed();

        /// <summary>
        /// Gets or sets the MunkaltatoNemVallaja property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean MunkaltatoNemVallaja
        {
            get
            {
                return _MunkaltatoNemVallaja;
            }
            set
            {
                OnMunkaltatoNemVallajaChanging(value);
                ReportPropertyChanging("MunkaltatoNemVallaja");
                _MunkaltatoNemVallaja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaltatoNemVallaja");
                OnMunkaltatoNemVallajaChanged();
            }
        }
        private global::System.Boolean _MunkaltatoNemVallaja;
        partial void OnMunkaltatoNemVallajaChanging(global::System.Boolean value);
        partial void OnMunkaltatoNemVallajaChanged();

        /// <summary>
        /// Gets or sets the LakasKedvNyilatkozat property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean LakasKedvNyilatkozat
        {
            get
            {
                return _LakasKedvNyilatkozat;
            }
            set
            {
                OnLakasKedvNyilatkozatChanging(value);
                ReportPropertyChanging("LakasKedvNyilatkozat");
                _LakasKedvNyilatkozat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LakasKedvNyilatkozat");
                OnLakasKedvNyilatkozatChanged();
            }
        }
        private global::System.Boolean _LakasKedvNyilatkozat;
        partial void OnLakasKedvNyilatkozatChanging(global::System.Boolean value);
        partial void OnLakasKedvNyilatkozatChanged();

        /// <summary>
        /// Gets or sets the SZJAAdatLekeresDatum property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SZJAAdatLekeresDatum
        {
            get
            {
                return _SZJAAdatLekeresDatum;
            }
            set
            {
                OnSZJAAdatLekeresDatumChanging(value);
                ReportPropertyChanging("SZJAAdatLekeresDatum");
                _SZJAAdatLekeresDatum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAAdatLekeresDatum");
                OnSZJAAdatLekeresDatumChanged();
            }
        }
        private global::System.DateTime _SZJAAdatLekeresDatum;
        partial void OnSZJAAdatLekeresDatumChanging(global::System.DateTime value);
        partial void OnSZJAAdatLekeresDatumChanged();

        /// <summary>
        /// Gets or sets the ExtraDatum property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExtraDatum
        {
            get
            {
                return _ExtraDatum;
            }
            set
            {
                OnExtraDatumChanging(value);
                ReportPropertyChanging("ExtraDatum");
                _ExtraDatum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraDatum");
                OnExtraDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExtraDatum;
        partial void OnExtraDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnExtraDatumChanged();

        /// <summary>
        /// Gets or sets the ExtraString1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ExtraString1
        {
            get
            {
                return _ExtraString1;
            }
            set
            {
                OnExtraString1Changing(value);
                ReportPropertyChanging("ExtraString1");
                _ExtraString1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExtraString1");
                OnExtraString1Changed();
            }
        }
        private global::System.String _ExtraString1;
        partial void OnExtraString1Changing(global::System.String value);
        partial void OnExtraString1Changed();

        /// <summary>
        /// Gets or sets the ExtraString2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ExtraString2
        {
            get
            {
                return _ExtraString2;
            }
            set
            {
                OnExtraString2Changing(value);
                ReportPropertyChanging("ExtraString2");
                _ExtraString2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExtraString2");
                OnExtraString2Changed();
            }
        }
        private global::System.String _ExtraString2;
        partial void OnExtraString2Changing(global::System.String value);
        partial void OnExtraString2Changed();

        /// <summary>
        /// Gets or sets the ExtraString3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ExtraString3
        {
            get
            {
                return _ExtraString3;
            }
            set
            {
                OnExtraString3Changing(value);
                ReportPropertyChanging("ExtraString3");
                _ExtraString3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExtraString3");
                OnExtraString3Changed();
            }
        }
        private global::System.String _ExtraString3;
        partial void OnExtraString3Changing(global::System.String value);
        partial void OnExtraString3Changed();

        /// <summary>
        /// Gets or sets the ExtraDecimal1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> ExtraDecimal1
        {
            get
            {
                return _ExtraDecimal1;
            }
            set
            {
                OnExtraDecimal1Changing(value);
                ReportPropertyChanging("ExtraDecimal1");
                _ExtraDecimal1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraDecimal1");
                OnExtraDecimal1Changed();
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal1;
        partial void OnExtraDecimal1Changing(Nullable<global::System.Decimal> value);
        partial void OnExtraDecimal1Changed();

        /// <summary>
        /// Gets or sets the ExtraDecimal2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> ExtraDecimal2
        {
            get
            {
                return _ExtraDecimal2;
            }
            set
            {
                OnExtraDecimal2Changing(value);
                ReportPropertyChanging("ExtraDecimal2");
                _ExtraDecimal2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraDecimal2");
                OnExtraDecimal2Changed();
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal2;
        partial void OnExtraDecimal2Changing(Nullable<global::System.Decimal> value);
        partial void OnExtraDecimal2Changed();

        /// <summary>
        /// Gets or sets the ExtraDecimal3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> ExtraDecimal3
        {
            get
            {
                return _ExtraDecimal3;
            }
            set
            {
                OnExtraDecimal3Changing(value);
                ReportPropertyChanging("ExtraDecimal3");
                _ExtraDecimal3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraDecimal3");
                OnExtraDecimal3Changed();
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal3;
        partial void OnExtraDecimal3Changing(Nullable<global::System.Decimal> value);
        partial void OnExtraDecimal3Changed();

        /// <summary>
        /// Gets or sets the ExtraBit1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> ExtraBit1
        {
            get
            {
                return _ExtraBit1;
            }
            set
            {
                OnExtraBit1Changing(value);
                ReportPropertyChanging("ExtraBit1");
                _ExtraBit1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraBit1");
                OnExtraBit1Changed();
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit1;
        partial void OnExtraBit1Changing(Nullable<global::System.Boolean> value);
        partial void OnExtraBit1Changed();

        /// <summary>
        /// Gets or sets the ExtraBit2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> ExtraBit2
        {
            get
            {
                return _ExtraBit2;
            }
            set
            {
                OnExtraBit2Changing(value);
                ReportPropertyChanging("ExtraBit2");
                _ExtraBit2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraBit2");
                OnExtraBit2Changed();
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit2;
        partial void OnExtraBit2Changing(Nullable<global::System.Boolean> value);
        partial void OnExtraBit2Changed();

        /// <summary>
        /// Gets or sets the ExtraBit3 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> ExtraBit3
        {
            get
            {
                return _ExtraBit3;
            }
            set
            {
                OnExtraBit3Changing(value);
                ReportPropertyChanging("ExtraBit3");
                _ExtraBit3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraBit3");
                OnExtraBit3Changed();
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit3;
        partial void OnExtraBit3Changing(Nullable<global::System.Boolean> value);
        partial void OnExtraBit3Changed();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Gets or sets the SZEMELY property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SzemelySZJAAdat__000000000000109E", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK__SzemelySZJAAdat__000000000000109E", "SZEMELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK__SzemelySZJAAdat__000000000000109E", "SZEMELY").Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the reference to the related SZEMELY.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK__SzemelySZJAAdat__000000000000109E", "SZEMELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK__SzemelySZJAAdat__000000000000109E", "SZEMELY", value);
                }
            }
        }

        #endregion

    }
}

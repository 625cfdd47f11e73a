/*
 * Defines two Entity Framework entity classes, Vegzettseg and VERZIO, both built on EntityObject.
 * Each scalar setter wraps its assignment in ReportPropertyChanging and ReportPropertyChanged, so
 * the object context's change tracking and the property change events see every edit.
 * StructuralObject.SetValidValue checks the value before storing it, and the string overloads are
 * passed true, so null is accepted for those nullable columns. The static Create methods set only
 * the non-nullable fields. Vegzettseg points to one SZEMELY through a model relationship, either
 * as the related object itself or as its EntityReference. Both classes are marked for binary
 * serialization and for data contract serialization with reference preservation.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="Vegzettseg")]
    [DataContractAttribute(IsReference=true)]
    public class Vegzettseg : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Vegzettseg object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        public static Vegzettseg CreateVegzettseg(global::System.Int32 id, global::System.Int32 sZEMELYAZ)
        {
            // Only ID and SZEMELYAZ are set; the nullable string and date fields stay null until
            // assigned.
            Vegzettseg vegzettseg = new Vegzettseg();
            vegzettseg.ID = id;
            vegzettseg.SZEMELYAZ = sZEMELYAZ;
            return vegzettseg;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Key setters skip notification when the same value is assigned, so writing back
                // an unchanged key reports no change; non-key setters below report on every
                // assignment.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                // Reported even when the value is the same, unlike the key setter above.
                this.ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZEMELYAZ");
            }
        }
        private global::System.Int32 _SZEMELYAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Megnevezes
        {
            get
            {
                return _Megnevezes;
            }
            set
            {
                this.ReportPropertyChanging("Megnevezes");
                // The second argument marks the column as nullable, so null is stored rather than
                // rejected.
                _Megnevezes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Megnevezes");
            }
        }
        private global::System.String _Megnevezes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IntezmenyNev
        {
            get
            {
                return _IntezmenyNev;
            }
            set
            {
                this.ReportPropertyChanging("IntezmenyNev");
                _IntezmenyNev = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IntezmenyNev");
            }
        }
        private global::System.String _IntezmenyNev;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OkiratSzam
        {
            get
            {
                return _OkiratSzam;
            }
            set
            {
                this.ReportPropertyChanging("OkiratSzam");
                _OkiratSzam = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OkiratSzam");
            }
        }
        private global::System.String _OkiratSzam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        /// <summary>
        /// Backing field for MODNEV; like the other fields it is touched only through the property
        /// so changes are always reported.
        /// </summary>
        private global::System.String _MODNEV;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__Vegzettseg__0000000000001045", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                // Reads the related reference by relationship name and role; Value is null when no
                // person is linked or the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK__Vegzettseg__0000000000001045", "SZEMELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK__Vegzettseg__0000000000001045", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK__Vegzettseg__0000000000001045", "SZEMELY");
            }
            set
            {
                // A null assignment is ignored, so this setter can attach a reference but never
                // clear one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerModel.FK__Vegzettseg__0000000000001045", "SZEMELY", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="VERZIO")]
    [DataContractAttribute(IsReference=true)]
    public class VERZIO : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new VERZIO object.
        /// </summary>
        /// <param name="verzio1">Initial value of the Verzio1 property.</param>
        /// <param name="ev">Initial value of the Ev property.</param>
        /// <param name="utolsoLekezeltUzenetSzama">Initial value of the UtolsoLekezeltUzenetSzama property.</param>
        public static VERZIO CreateVERZIO(global::System.Int32 verzio1, global::System.Int32 ev, global::System.Int32 utolsoLekezeltUzenetSzama)
        {
            // Sets all three non-nullable columns; VERZIO has no navigation properties.
            VERZIO vERZIO = new VERZIO();
            vERZIO.Verzio1 = verzio1;
            vERZIO.Ev = ev;
            vERZIO.UtolsoLekezeltUzenetSzama = utolsoLekezeltUzenetSzama;
            return vERZIO;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Verzio1
        {
            get
            {
                return _Verzio1;
            }
            set
            {
                // Same equality guard as the Vegzettseg key, since Verzio1 is this entity's key.
                if (_Verzio1 != value)
                {
                    this.ReportPropertyChanging("Verzio1");
                    _Verzio1 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Verzio1");
                }
            }
        }
        private global::System.Int32 _Verzio1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Ev
        {
            get
            {
                return _Ev;
            }
            set
            {
                // Ev is a required integer, so SetValidValue is called without a nullable flag.
                this.ReportPropertyChanging("Ev");
                _Ev = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ev");
            }
        }
        private global::System.Int32 _Ev;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UtolsoLekezeltUzenetSzama
        {
            get
            {
                return _UtolsoLekezeltUzenetSzama;
            }
            set
            {
                // Reported on every assignment, even when the number is unchanged.
                this.ReportPropertyChanging("UtolsoLekezeltUzenetSzama");
                _UtolsoLekezeltUzenetSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UtolsoLekezeltUzenetSzama");
            }
        }
        /// <summary>
        /// Backing field; all reads and writes go through UtolsoLekezeltUzenetSzama so the change
        /// tracker stays in step.
        /// </summary>
        private global::System.Int32 _UtolsoLekezeltUzenetSzama;

        #endregion

    }
}

/*
 * Represents a Kontir element entity mapped by the Entity Framework model. It is keyed by the
 * string Azonosito, has nullable scalar columns with change notification, and has a related
 * KontirElemAdat collection. Its descriptive and layout properties are not stored on the entity:
 * each getter looks up the row with the same Azonosito in a static list that all instances share,
 * taken from CSVReader.KonstansKontirElem. The key must therefore be set, through CreateKontirElem
 * or the Azonosito setter, before any of those lookup properties is read. Changing Azonosito
 * changes what they all return.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="KontirElem")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class KontirElem : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Shared by every KontirElem instance; stays null until ElemLista is first read.
        /// </summary>
        private static List<Konstans.KonstansKontirElem> _elemLista;

        /// <summary>
        /// On the first read, this loader copies the reference from CSVReader.KonstansKontirElem,
        /// and later reads reuse it. If that source yields null, the field stays null and the next
        /// read asks again.
        /// </summary>
        private static List<Konstans.KonstansKontirElem> ElemLista
        {
            get
            {
                if (_elemLista == null)
                {
                    _elemLista = CSVReader.KonstansKontirElem;
                }

                return _elemLista;
            }
        }

        /// <summary>
        /// Builds a report sort key from the Sorszam of the matching constant row. Five spaces are
        /// prepended before the call to Segedeszkoz.Right with length 5, so Sorszam 12 passes the
        /// string "     12" to it.
        /// </summary>
        public string RiportSorrend
        {
            get
            {
                // First throws InvalidOperationException when no constant row has this Azonosito,
                // as it does in every lookup property below. When several rows share the key, the
                // earliest in list order wins.
                return Segedeszkoz.Right("     " + ElemLista
                                         .First(e => e.Azonosito == Azonosito).Sorszam.ToString(), 5);
            }
        }
        public string MegnevezesHosszu
        {
            get {
                        // The lookup runs again on every read, and nothing is cached per instance,
                        // so a changed Azonosito takes effect at once.
                        return ElemLista.First(e => e.Azonosito == Azonosito).MegnevezesHosszu;
                }
        }

        public string MegnevezesAlloRiport
        {
            get {
            
                    return ElemLista.First(e => e.Azonosito == Azonosito).MegnevezesAlloRiport;
                }
        }

        public string MegnevezesFekvoRiport
        {
            get {
            
                    return ElemLista.First(e => e.Azonosito == Azonosito).MegnevezesFekvoRiport;
                }
        }

        public string MegnevezesKontir

        {
            get {
              
                    return ElemLista.First(e => e.Azonosito == Azonosito).MegnevezesKontir;

                }
        }

        /// <summary>
        /// Returns the constant row's visibility value as stored. There is no setter, so it cannot
        /// differ from the constant list.
        /// </summary>
        public OsszesitoSzamitas.Latszik Lathatosag
        {
            get
            {
               
                    return ElemLista.First(e => e.Azonosito == Azonosito).Lathatosag;
                }
        }
    
        public bool Kiemelt
        {
            get
            {
                return ElemLista.First(e => e.Azonosito == Azonosito).Kiemelt;
            }
        }
        
        /// <summary>
        /// Like the other lookup properties, this flag comes only from the constant list and cannot
        /// be set on the entity.
        /// </summary>
        public bool CsakTeljesVerzioban
        {
            get { return ElemLista.First(e => e.Azonosito == Azonosito).CsakTeljesVerzioban;}
        }
        
        /// <summary>
        /// Create a new KontirElem object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        public static KontirElem CreateKontirElem(string azonosito)
        {
            // Only the key is set; every nullable column starts null and the navigation collection
            // is left to the RelationshipManager.
            KontirElem kontirElem = new KontirElem();
            kontirElem.Azonosito = azonosito;
            return kontirElem;
        }
        /// <summary>
        /// There are no comments for Property Azonosito in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // Change notifications fire only on a real change, so assigning the same key again
                // leaves the change tracker untouched.
                if (_Azonosito != value)
                {
                    ReportPropertyChanging("Azonosito");
                    // Passing false as the nullable flag makes SetValidValue reject null, which
                    // matches IsNullable=false on this key property.
                    _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Azonosito");
                }
            }
        }
        private string _Azonosito;
    
        /// <summary>
        /// There are no comments for Property Megnevezes in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Megnevezes
        {
            get
            {
                return _Megnevezes;
            }
            set
            {
                // Unlike Azonosito, this setter reports a change on every assignment, even when
                // the new value equals the old. The other scalar setters below behave the same
                // way.
                ReportPropertyChanging("Megnevezes");
                // Passing true lets null through, which matches IsNullable=true in the attribute.
                _Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megnevezes");
            }
        }
        private string _Megnevezes;
    
        /// <summary>
        /// There are no comments for Property Fejlecsor in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Fejlecsor
        {
            get
            {
                return _Fejlecsor;
            }
            set
            {
                ReportPropertyChanging("Fejlecsor");
                // The bool? overload takes no nullable flag, so null is stored as given.
                _Fejlecsor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fejlecsor");
            }
        }
        private Nullable<bool> _Fejlecsor;
    
        /// <summary>
        /// There are no comments for Property Adatbevitel in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Adatbevitel
        {
            get
            {
                return _Adatbevitel;
            }
            set
            {
                ReportPropertyChanging("Adatbevitel");
                _Adatbevitel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Adatbevitel");
            }
        }    
        private Nullable<bool> _Adatbevitel;
    
        /// <summary>
        /// There are no comments for Property Dinamikus in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Dinamikus
        {
            get
            {
                return _Dinamikus;
            }
            set
            {
                ReportPropertyChanging("Dinamikus");
                _Dinamikus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dinamikus");
            }
        }
        private Nullable<bool> _Dinamikus;

        /// <summary>
        /// There are no comments for Property AdonemKod in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdonemKod
        {
            get
            {
                return _AdonemKod;
            }
            set
            {
                ReportPropertyChanging("AdonemKod");
                _AdonemKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdonemKod");
            }
        }
        private string _AdonemKod;

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for KontirElemAdat in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KontirElemAdat_KontirElem", "KontirElemAdat")]
        public global::System.Data.Objects.DataClasses.EntityCollection<KontirElemAdat> KontirElemAdat
        {
            get
            {
                // Returns the collection that the RelationshipManager holds for the
                // FK_KontirElemAdat_KontirElem association, with KontirElemAdat as the target
                // role. Both strings must match the model exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat");
            }
            set
            {
                // A null assignment is ignored, so the existing related collection stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat", value);
                }
            }
        }

        #endregion

    }
}

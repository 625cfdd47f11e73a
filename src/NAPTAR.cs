/*
 * Maps one row of the PellaLorBerModel entity NAPTAR onto an Entity Framework EntityObject. It
 * holds an integer key, EV and HONAP as shorts, thirty-one nullable string columns N1 to N31, a
 * nullable DateTime MODDATE, the strings MODNEV and VAzon, and a reference to a VALLAL entity.
 * Every scalar setter reports to the object context before and after it writes its backing field,
 * so the change tracker can record the original and new values; writing a field directly skips
 * this. StructuralObject.SetValidValue lets null through for every string here except VAzon. The
 * VALLAL properties hold no state of their own and share the EntityReference that the
 * RelationshipManager stores under FK_NAPTAT_VALLALAT.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Data contract serialization keeps object identity here, so a NAPTAR and the VALLAL it refers
    /// to serialize as a graph, while the XML and SOAP serializers leave VALLAL out.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PellaLorBerModel", Name="NAPTAR")]
    public class NAPTAR : EntityObject
    {
        /// <summary>
        /// The four parameters are exactly the non-nullable scalars; N1 to N31, MODDATE and MODNEV
        /// start as null and the VALLAL reference starts empty. Assignments run in initializer
        /// order, so CreateNAPTAR(5, 10, 2, null) sets ID, EV and HONAP and then throws
        /// ConstraintException from the VAzon setter, and the caller never receives the object. eV
        /// and hONAP are not range-checked, so a HONAP of -1 or 13 is stored as given.
        /// </summary>
        public static NAPTAR CreateNAPTAR(int id, short eV, short hONAP, string vAzon)
        {
            return new NAPTAR {ID = id, EV = eV, HONAP = hONAP, VAzon = vAzon};
        }


        private int _ID;

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Skipping the notifications when the value is unchanged keeps an attached entity
                // from reporting a change to its key, which Entity Framework can reject with an
                // exception.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }


        private short _EV;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public short EV
        {
            get
            {
                return _EV;
            }
            set
            {
                // For a short, SetValidValue returns the value unchanged, and there is no equality
                // guard, so assigning the current EV again still raises both notifications and
                // reaches the tracker.
                ReportPropertyChanging("EV");
                _EV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EV");
            }
        }


        private short _HONAP;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public short HONAP
        {
            get
            {
                return _HONAP;
            }
            set
            {
                // ReportPropertyChanging runs before the write so the tracker can capture the old
                // HONAP. Entity Framework throws if ReportPropertyChanged arrives without a
                // matching Changing call first, so the pair must stay in this order around the
                // assignment.
                ReportPropertyChanging("HONAP");
                _HONAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HONAP");
            }
        }


        private string _N1;

        /// <summary>
        /// IsNullable=true here matches the true passed to SetValidValue in the setter below; the
        /// model metadata and the runtime check agree only while both are changed together.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N1
        {
            get
            {
                return _N1;
            }
            set
            {
                ReportPropertyChanging("N1");
                // Passing true tells SetValidValue the column is nullable, so null is stored
                // without an exception; N2 to N31 repeat exactly this call shape.
                _N1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N1");
            }
        }


        private string _N2;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N2
        {
            get
            {
                return _N2;
            }
            set
            {
                ReportPropertyChanging("N2");
                _N2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N2");
            }
        }


        private string _N3;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N3
        {
            get
            {
                // Getters return the backing field directly; reading raises no notification and
                // touches neither the context nor the database.
                return _N3;
            }
            set
            {
                ReportPropertyChanging("N3");
                _N3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N3");
            }
        }


        private string _N4;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N4
        {
            get
            {
                return _N4;
            }
            set
            {
                // The name string passed to both report calls must match the property name
                // exactly, because the tracker finds the member by that name; a copied setter
                // whose string still says another N column would record the change against the
                // wrong property.
                ReportPropertyChanging("N4");
                _N4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N4");
            }
        }


        private string _N5;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N5
        {
            get
            {
                return _N5;
            }
            set
            {
                ReportPropertyChanging("N5");
                _N5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N5");
            }
        }


        private string _N6;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N6
        {
            get
            {
                return _N6;
            }
            set
            {
                ReportPropertyChanging("N6");
                _N6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N6");
            }
        }


        private string _N7;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N7
        {
            get
            {
                return _N7;
            }
            set
            {
                ReportPropertyChanging("N7");
                _N7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N7");
            }
        }


        private string _N8;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N8
        {
            get
            {
                return _N8;
            }
            set
            {
                ReportPropertyChanging("N8");
                // Each of N1 to N31 has its own backing field, so code that treats them as a
                // sequence has to name every property; nothing in this class indexes them or reads
                // them together.
                _N8 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N8");
            }
        }


        private string _N9;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N9
        {
            get
            {
                return _N9;
            }
            set
            {
                ReportPropertyChanging("N9");
                _N9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N9");
            }
        }


        private string _N10;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N10
        {
            get
            {
                return _N10;
            }
            set
            {
                ReportPropertyChanging("N10");
                _N10 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N10");
            }
        }


        private string _N11;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N11
        {
            get
            {
                return _N11;
            }
            set
            {
                ReportPropertyChanging("N11");
                _N11 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N11");
            }
        }


        private string _N12;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N12
        {
            get
            {
                return _N12;
            }
            set
            {
                ReportPropertyChanging("N12");
                // DataMember on every N property means the data contract serializer writes all
                // thirty-one, including the ones that hold null.
                _N12 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N12");
            }
        }


        private string _N13;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N13
        {
            get
            {
                return _N13;
            }
            set
            {
                ReportPropertyChanging("N13");
                _N13 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N13");
            }
        }


        private string _N14;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N14
        {
            get
            {
                return _N14;
            }
            set
            {
                ReportPropertyChanging("N14");
                _N14 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N14");
            }
        }


        private string _N15;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N15
        {
            get
            {
                return _N15;
            }
            set
            {
                ReportPropertyChanging("N15");
                _N15 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N15");
            }
        }


        private string _N16;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N16
        {
            get
            {
                return _N16;
            }
            set
            {
                ReportPropertyChanging("N16");
                // No length or content check is made on these strings here; whatever the caller
                // assigns is kept in the field until the context saves it.
                _N16 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N16");
            }
        }


        private string _N17;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N17
        {
            get
            {
                return _N17;
            }
            set
            {
                ReportPropertyChanging("N17");
                _N17 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N17");
            }
        }


        private string _N18;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N18
        {
            get
            {
                return _N18;
            }
            set
            {
                ReportPropertyChanging("N18");
                _N18 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N18");
            }
        }


        private string _N19;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N19
        {
            get
            {
                return _N19;
            }
            set
            {
                ReportPropertyChanging("N19");
                _N19 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N19");
            }
        }


        private string _N20;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N20
        {
            get
            {
                return _N20;
            }
            set
            {
                ReportPropertyChanging("N20");
                // Unlike ID, none of the N setters compares the new value with the old one, so
                // assigning an unchanged string still sends both notifications to the tracker.
                _N20 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N20");
            }
        }


        private string _N21;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N21
        {
            get
            {
                return _N21;
            }
            set
            {
                ReportPropertyChanging("N21");
                _N21 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N21");
            }
        }


        private string _N22;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N22
        {
            get
            {
                return _N22;
            }
            set
            {
                ReportPropertyChanging("N22");
                _N22 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N22");
            }
        }


        private string _N23;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N23
        {
            get
            {
                return _N23;
            }
            set
            {
                ReportPropertyChanging("N23");
                _N23 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N23");
            }
        }


        private string _N24;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N24
        {
            get
            {
                return _N24;
            }
            set
            {
                ReportPropertyChanging("N24");
                _N24 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N24");
            }
        }


        private string _N25;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N25
        {
            get
            {
                return _N25;
            }
            set
            {
                ReportPropertyChanging("N25");
                _N25 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N25");
            }
        }


        private string _N26;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N26
        {
            get
            {
                return _N26;
            }
            set
            {
                ReportPropertyChanging("N26");
                _N26 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N26");
            }
        }


        private string _N27;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N27
        {
            get
            {
                return _N27;
            }
            set
            {
                ReportPropertyChanging("N27");
                _N27 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N27");
            }
        }


        private string _N28;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N28
        {
            get
            {
                return _N28;
            }
            set
            {
                ReportPropertyChanging("N28");
                _N28 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N28");
            }
        }


        private string _N29;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N29
        {
            get
            {
                return _N29;
            }
            set
            {
                ReportPropertyChanging("N29");
                _N29 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N29");
            }
        }


        private string _N30;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N30
        {
            get
            {
                return _N30;
            }
            set
            {
                ReportPropertyChanging("N30");
                // The setter order is the same as for every other scalar here: Changing, then the
                // validated write, then Changed. A future edit that adds a guard or conversion
                // belongs between the two report calls so the tracker still sees the paired
                // notifications.
                _N30 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N30");
            }
        }


        private string _N31;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string N31
        {
            get
            {
                return _N31;
            }
            set
            {
                ReportPropertyChanging("N31");
                // N31 is the last of the run; it has the same nullable contract as N1, so a null
                // assignment is accepted and stored.
                _N31 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N31");
            }
        }


        private Nullable<System.DateTime> _MODDATE;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                // The Nullable<DateTime> overload of SetValidValue passes null through. Nothing in
                // this class fills MODDATE or MODNEV on its own, so both change only when a caller
                // assigns them, and the factory leaves them null.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }


        private string _MODNEV;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                // MODNEV is nullable like the N columns, so clearing it with null is accepted.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }


        private string _VAzon;

        /// <summary>
        /// IsNullable=false here and the false passed to SetValidValue below together make VAzon
        /// required; the factory takes it as a parameter for that reason.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                // Passing false makes SetValidValue throw ConstraintException for null.
                // ReportPropertyChanging has already run by then, so the field keeps its old value
                // and ReportPropertyChanged is not reached for that attempt.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_NAPTAT_VALLALAT", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Reading Value returns the VALLAL held in the shared reference, or null if it
                // holds none. Assigning an entity replaces the relationship, and assigning null
                // removes it, so VALLAL and VALLALReference always reflect the same state.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_NAPTAT_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_NAPTAT_VALLALAT", "VALLAL").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can use Load or EntityKey without
                // going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_NAPTAT_VALLALAT", "VALLAL");
            }
            set
            {
                // A null reference is ignored instead of clearing the relationship. A non-null
                // reference, such as one produced by the data contract serializer, is handed to
                // InitializeRelatedReference so it becomes the reference this entity uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_NAPTAT_VALLALAT", "VALLAL", value);
                }
            }
        }
    }
}

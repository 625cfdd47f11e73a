#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    #region Entities

    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FelmentesiIdoreEsoUnnepnapOrakOraberesnek
        {
            get
            {
                return _FelmentesiIdoreEsoUnnepnapOrakOraberesnek;
            }
            set
            {
                this.ReportPropertyChanging("FelmentesiIdoreEsoUnnepnapOrakOraberesnek");
                _FelmentesiIdoreEsoUnnepnapOrakOraberesnek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelmentesiIdoreEsoUnnepnapOrakOraberesnek");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacraGyerKedvKerelemDatum
        {
            get
            {
                return _MunkaeroPiacraGyerKedvKerelemDatum;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacraGyerKedvKerelemDatum");
                _MunkaeroPiacraGyerKedvKerelemDatum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraGyerKedvKerelemDatum");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KoronaAlkalmazottNovEgyenilegNemErvenyesit
        {
            get
            {
                return _KoronaAlkalmazottNovEgyenilegNemErvenyesit;
            }
            set
            {
                this.ReportPropertyChanging("KoronaAlkalmazottNovEgyenilegNemErvenyesit");
                _KoronaAlkalmazottNovEgyenilegNemErvenyesit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KoronaAlkalmazottNovEgyenilegNemErvenyesit");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzochjBerenKivuliAlap
        {
            get
            {
                return _SzochjBerenKivuliAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochjBerenKivuliAlap");
                _SzochjBerenKivuliAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjBerenKivuliAlap");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzochjNEMBerenKivuliAlap
        {
            get
            {
                return _SzochjNEMBerenKivuliAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochjNEMBerenKivuliAlap");
                _SzochjNEMBerenKivuliAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjNEMBerenKivuliAlap");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MIdo08Arany1
        {
            get
            {
                return _MIdo08Arany1;
            }
            set
            {
                this.ReportPropertyChanging("MIdo08Arany1");
                _MIdo08Arany1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MIdo08Arany1");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MIdo08Arany2
        {
            get
            {
                return _MIdo08Arany2;
            }
            set
            {
                this.ReportPropertyChanging("MIdo08Arany2");
                _MIdo08Arany2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MIdo08Arany2");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MIdo08Arany3
        {
            get
            {
                return _MIdo08Arany3;
            }
            set
            {
                this.ReportPropertyChanging("MIdo08Arany3");
                _MIdo08Arany3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MIdo08Arany3");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FiatalKedvezmenySZJAKedvOsszeg
        {
            get
            {
                return _FiatalKedvezmenySZJAKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("FiatalKedvezmenySZJAKedvOsszeg");
                _FiatalKedvezmenySZJAKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenySZJAKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FiatalKedvezmenyEnged
        {
            get
            {
                return _FiatalKedvezmenyEnged;
            }
            set
            {
                this.ReportPropertyChanging("FiatalKedvezmenyEnged");
                _FiatalKedvezmenyEnged = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenyEnged");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FiatalKedvezmenyKezdete
        {
            get
            {
                return _FiatalKedvezmenyKezdete;
            }
            set
            {
                this.ReportPropertyChanging("FiatalKedvezmenyKezdete");
                _FiatalKedvezmenyKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenyKezdete");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FiatalKedvezmenyVege
        {
            get
            {
                return _FiatalKedvezmenyVege;
            }
            set
            {
                this.ReportPropertyChanging("FiatalKedvezmenyVege");
                _FiatalKedvezmenyVege = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenyVege");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FiatalKedvezmenyMaxOsszeg
        {
            get
            {
                return _FiatalKedvezmenyMaxOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("FiatalKedvezmenyMaxOsszeg");
                _FiatalKedvezmenyMaxOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenyMaxOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebOsztalekElolegAlapja
        {
            get
            {
                return _EgyebOsztalekElolegAlapja;
            }
            set
            {
                this.ReportPropertyChanging("EgyebOsztalekElolegAlapja");
                _EgyebOsztalekElolegAlapja = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebOsztalekElolegAlapja");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AtalanyadozoTargyhaviAdomentesAlap
        {
            get
            {
                return _AtalanyadozoTargyhaviAdomentesAlap;
            }
            set
            {
                this.ReportPropertyChanging("AtalanyadozoTargyhaviAdomentesAlap");
                _AtalanyadozoTargyhaviAdomentesAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AtalanyadozoTargyhaviAdomentesAlap");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzochoTvCsokkKedv
        {
            get
            {
                return _SzochoTvCsokkKedv;
            }
            set
            {
                this.ReportPropertyChanging("SzochoTvCsokkKedv");
                _SzochoTvCsokkKedv = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzochoTvCsokkKedv");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerint
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerint;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerint");
                _SzakkepzesiSzerzodesMtSzerint = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerint");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiSzerzodesMtSzerintBere
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerintBere;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintBere");
                _SzakkepzesiSzerzodesMtSzerintBere = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintBere");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerintBereKezi
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerintBereKezi;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintBereKezi");
                _SzakkepzesiSzerzodesMtSzerintBereKezi = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintBereKezi");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesNemDualis
        {
            get
            {
                return _SzakkepzesiSzerzodesNemDualis;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesNemDualis");
                _SzakkepzesiSzerzodesNemDualis = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesNemDualis");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Anya30KedvezmenySZJAKedvOsszeg
        {
            get
            {
                return _Anya30KedvezmenySZJAKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("Anya30KedvezmenySZJAKedvOsszeg");
                _Anya30KedvezmenySZJAKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenySZJAKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Anya30KedvezmenyEnged
        {
            get
            {
                return _Anya30KedvezmenyEnged;
            }
            set
            {
                this.ReportPropertyChanging("Anya30KedvezmenyEnged");
                _Anya30KedvezmenyEnged = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenyEnged");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Anya30KedvezmenyKezdete
        {
            get
            {
                return _Anya30KedvezmenyKezdete;
            }
            set
            {
                this.ReportPropertyChanging("Anya30KedvezmenyKezdete");
                _Anya30KedvezmenyKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenyKezdete");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Anya30KedvezmenyVege
        {
            get
            {
                return _Anya30KedvezmenyVege;
            }
            set
            {
                this.ReportPropertyChanging("Anya30KedvezmenyVege");
                _Anya30KedvezmenyVege = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenyVege");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Anya30KedvezmenyMaxOsszeg
        {
            get
            {
                return _Anya30KedvezmenyMaxOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("Anya30KedvezmenyMaxOsszeg");
                _Anya30KedvezmenyMaxOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenyMaxOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KedvezBetegEltartottakSzama
        {
            get
            {
                return _KedvezBetegEltartottakSzama;
            }
            set
            {
                this.ReportPropertyChanging("KedvezBetegEltartottakSzama");
                _KedvezBetegEltartottakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KedvezBetegEltartottakSzama");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerintSzochomentes
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerintSzochomentes;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintSzochomentes");
                _SzakkepzesiSzerzodesMtSzerintSzochomentes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintSzochomentes");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VallSZJAOsszegEloleg
        {
            get
            {
                return _VallSZJAOsszegEloleg;
            }
            set
            {
                this.ReportPropertyChanging("VallSZJAOsszegEloleg");
                _VallSZJAOsszegEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallSZJAOsszegEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VallSzocHoOsszegEloleg
        {
            get
            {
                return _VallSzocHoOsszegEloleg;
            }
            set
            {
                this.ReportPropertyChanging("VallSzocHoOsszegEloleg");
                _VallSzocHoOsszegEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallSzocHoOsszegEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VallTbJarulekOsszegEloleg
        {
            get
            {
                return _VallTbJarulekOsszegEloleg;
            }
            set
            {
                this.ReportPropertyChanging("VallTbJarulekOsszegEloleg");
                _VallTbJarulekOsszegEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallTbJarulekOsszegEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> VallAdoElolegHavonta
        {
            get
            {
                return _VallAdoElolegHavonta;
            }
            set
            {
                this.ReportPropertyChanging("VallAdoElolegHavonta");
                _VallAdoElolegHavonta = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallAdoElolegHavonta");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesTipus
        {
            get
            {
                return _SzakkepzesiSzerzodesTipus;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesTipus");
                _SzakkepzesiSzerzodesTipus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesTipus");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AtalanyadozoGonygyolitettJarulekAlap
        {
            get
            {
                return _AtalanyadozoGonygyolitettJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("AtalanyadozoGonygyolitettJarulekAlap");
                _AtalanyadozoGonygyolitettJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AtalanyadozoGonygyolitettJarulekAlap");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAMunkaltatoNemBerenkivuliHatarFelett
        {
            get
            {
                return _SZJAMunkaltatoNemBerenkivuliHatarFelett;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMunkaltatoNemBerenkivuliHatarFelett");
                _SZJAMunkaltatoNemBerenkivuliHatarFelett = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoNemBerenkivuliHatarFelett");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg
        {
            get
            {
                return _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
                _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzochjNEMBerenKivuliHatarFelettAlap
        {
            get
            {
                return _SzochjNEMBerenKivuliHatarFelettAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochjNEMBerenKivuliHatarFelettAlap");
                _SzochjNEMBerenKivuliHatarFelettAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjNEMBerenKivuliHatarFelettAlap");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg
        {
            get
            {
                return _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
                _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Pedagogus
        {
            get
            {
                return _Pedagogus;
            }
            set
            {
                this.ReportPropertyChanging("Pedagogus");
                _Pedagogus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Pedagogus");
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZAMFEJT_LEVONAS", "Levonas")]
        public Levonas Levonas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Levonas> LevonasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "Levonas", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_NORA_SZAMFEJT", "NORA")]
        public NORA NORA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerModel.FK_NORA_SZAMFEJT", "NORA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerModel.FK_NORA_SZAMFEJT", "NORA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NORA> NORAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerModel.FK_NORA_SZAMFEJT", "NORA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NORA>("PellaLorBerModel.FK_NORA_SZAMFEJT", "NORA", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591

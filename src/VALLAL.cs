/*
 * Defines the Entity Framework entity VALLAL as an EntityObject. It has a string key, VAzon,
 * dozens of scalar columns kept in private fields, and sixteen navigation collections to dependent
 * entity types. Every scalar setter takes the same path: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, the field assignment,
 * ReportPropertyChanged, then a partial Changed hook; only the key's setter first checks whether
 * the value differs. CreateVALLAL builds a detached instance with all ten non-nullable columns set
 * through those setters. Navigation getters keep nothing in fields and ask the entity's
 * RelationshipManager for the collection named by a model relationship string.
 */
using System;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Ber
{
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="VALLAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VALLAL : EntityObject
    {
        /// <summary>
        /// Builds a new detached VALLAL with every non-nullable column filled. It does not add the
        /// instance to any ObjectContext, so the caller must still add or attach it before
        /// SaveChanges can persist it.
        /// </summary>
        public static VALLAL CreateVALLAL(global::System.String vAzon, global::System.String vNEV, global::System.String vTIPUS, global::System.String mEP, global::System.Int32 adofizetesModja, global::System.Boolean vanBevEllenjegyz, global::System.String bevEllenjegyzNev, global::System.String bevEllenjegyzAdoszm, global::System.String bevEllenjegyzIgszam, global::System.Int32 utolsoLekezeltUzenetSzama)
        {
            // Each assignment below goes through the public setter rather than the field. Every
            // value is therefore validated and every partial hook runs. For example, passing null
            // for vNEV makes SetValidValue(value, false) throw a ConstraintException, and no
            // instance is returned.
            VALLAL vALLAL = new VALLAL();
            // The key is set first. Because the object is detached, the key-change restriction
            // that applies to loaded entities does not come into play here.
            vALLAL.VAzon = vAzon;
            vALLAL.VNEV = vNEV;
            vALLAL.VTIPUS = vTIPUS;
            vALLAL.MEP = mEP;
            vALLAL.AdofizetesModja = adofizetesModja;
            // vanBevEllenjegyz is stored independently of the three BevEllenjegyz strings that
            // follow. Even when it is false, those strings must be non-null, or their setters
            // throw.
            vALLAL.VanBevEllenjegyz = vanBevEllenjegyz;
            vALLAL.BevEllenjegyzNev = bevEllenjegyzNev;
            vALLAL.BevEllenjegyzAdoszm = bevEllenjegyzAdoszm;
            vALLAL.BevEllenjegyzIgszam = bevEllenjegyzIgszam;
            // Callers that build a VALLAL with new VALLAL() instead of this method get 0 here and
            // in AdofizetesModja, false in VanBevEllenjegyz, and null in the required strings
            // until those setters are called.
            vALLAL.UtolsoLekezeltUzenetSzama = utolsoLekezeltUzenetSzama;
            return vALLAL;
        }
        /// <summary>
        /// EntityKeyProperty=true makes VAzon the entity key. The ObjectStateManager identifies
        /// tracked VALLAL instances by this value, so attaching two instances with equal VAzon
        /// values to one context fails.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                // This equality guard appears only in the key setter. For an entity loaded from
                // the store, ReportPropertyChanging on a key property throws
                // InvalidOperationException. Skipping equal values lets code reassign the same key
                // without tripping that check. The comparison is ordinal, so changing "abc" to
                // "ABC" still counts as a change and still goes through the notifications.
                if (_VAzon != value)
                {
                    // The hook runs before any notification. An implementation that throws leaves
                    // both the field and the change tracker untouched.
                    VAzonChanging(value);
                    // The string passed here must equal the property name, because the change
                    // tracker looks the member up by name. The call also records the current value
                    // as the original before the field changes, which is why it has to come before
                    // the assignment.
                    ReportPropertyChanging("VAzon");
                    // IsNullable false means a null key throws a ConstraintException here, after
                    // the Changing notification but before the field is touched.
                    _VAzon = StructuralObject.SetValidValue(value, false);
                    // Marks VAzon as changed and raises PropertyChanged for bound listeners. The
                    // Changed hook below runs after this and sees the new value.
                    ReportPropertyChanged("VAzon");
                    VAzonChanged();
                }
            }
        }
        /// <summary>
        /// Starts out null on an instance made with new VALLAL(). The entity has no usable key
        /// until this field is set.
        /// </summary>
        private global::System.String _VAzon;
        /// <summary>
        /// Partial method hook for custom validation of a proposed key. If no part of the partial
        /// class supplies a body, the compiler removes the call together with the evaluation of its
        /// argument.
        /// </summary>
        partial void VAzonChanging(global::System.String value);
        /// <summary>
        /// Runs after the new key is stored and reported. Code here reads _VAzon with its new
        /// value.
        /// </summary>
        partial void VAzonChanged();
    
        /// <summary>
        /// A required string column. Unlike VAzon, its setter has no equality check, so assigning
        /// the value it already holds still runs both hooks and both change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VNEV
        {
            get
            {
                return _VNEV;
            }
            set
            {
                // DataContractSerializer sets DataMember properties through their setters. A
                // serialized payload with a null VNEV therefore makes this setter chain throw
                // during deserialization, not just during normal assignment.
                VNEVChanging(value);
                ReportPropertyChanging("VNEV");
                _VNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VNEV");
                VNEVChanged();
            }
        }
        private global::System.String _VNEV;
        partial void VNEVChanging(global::System.String value);
        partial void VNEVChanged();
    
        /// <summary>
        /// Required like VNEV. It is filled by CreateVALLAL, and SetValidValue(value, false) below
        /// rejects only null; any other string, of any length, passes this class untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VTIPUS
        {
            get
            {
                return _VTIPUS;
            }
            set
            {
                VTIPUSChanging(value);
                ReportPropertyChanging("VTIPUS");
                _VTIPUS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VTIPUS");
                VTIPUSChanged();
            }
        }
        private global::System.String _VTIPUS;
        partial void VTIPUSChanging(global::System.String value);
        partial void VTIPUSChanged();
    
        /// <summary>
        /// This property starts a run of nullable string columns (VKEPV through AJTO) whose setters
        /// pass true to SetValidValue. Null is stored as is, and no format or length check happens
        /// in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VKEPV
        {
            get
            {
                return _VKEPV;
            }
            set
            {
                VKEPVChanging(value);
                ReportPropertyChanging("VKEPV");
                // With isNullable true, SetValidValue returns the value unchanged, null included.
                // Any length limit from the store schema is not enforced at this point.
                _VKEPV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VKEPV");
                VKEPVChanged();
            }
        }
        private global::System.String _VKEPV;
        partial void VKEPVChanging(global::System.String value);
        partial void VKEPVChanged();
    
        /// <summary>
        /// IRSZAM is the first of the nine columns whose names recur later with an L prefix
        /// (LIRSZAM through LAJTO). The two sets are stored separately, and no setter copies one
        /// into the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                IRSZAMChanging(value);
                ReportPropertyChanging("IRSZAM");
                // Same nullable handling as VKEPV. An empty string and null are stored as
                // different values, and nothing here turns one into the other.
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
                IRSZAMChanged();
            }
        }
        private global::System.String _IRSZAM;
        partial void IRSZAMChanging(global::System.String value);
        partial void IRSZAMChanged();
    
        /// <summary>
        /// Nullable string. Its notification name "HELYSEG" must stay in step with the property
        /// name if the model property is ever renamed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG
        {
            get
            {
                return _HELYSEG;
            }
            set
            {
                HELYSEGChanging(value);
                ReportPropertyChanging("HELYSEG");
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
                HELYSEGChanged();
            }
        }
        private global::System.String _HELYSEG;
        partial void HELYSEGChanging(global::System.String value);
        partial void HELYSEGChanged();
    
        /// <summary>
        /// Nullable string following the same hook and notification order as the rest of the block.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UTCA
        {
            get
            {
                return _UTCA;
            }
            set
            {
                UTCAChanging(value);
                ReportPropertyChanging("UTCA");
                _UTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UTCA");
                UTCAChanged();
            }
        }
        private global::System.String _UTCA;
        partial void UTCAChanging(global::System.String value);
        partial void UTCAChanged();
    
        /// <summary>
        /// Nullable string. The Changing hook receives the proposed value while _KOZTER still holds
        /// the old one, so a custom implementation can compare the two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER
        {
            get
            {
                return _KOZTER;
            }
            set
            {
                KOZTERChanging(value);
                ReportPropertyChanging("KOZTER");
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
                KOZTERChanged();
            }
        }
        private global::System.String _KOZTER;
        partial void KOZTERChanging(global::System.String value);
        partial void KOZTERChanged();
    
        /// <summary>
        /// Stored as a string rather than a number. Any value accepted by the model, including text
        /// with letters, passes through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM
        {
            get
            {
                return _HAZSZAM;
            }
            set
            {
                HAZSZAMChanging(value);
                ReportPropertyChanging("HAZSZAM");
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
                HAZSZAMChanged();
            }
        }
        private global::System.String _HAZSZAM;
        partial void HAZSZAMChanging(global::System.String value);
        partial void HAZSZAMChanged();
    
        /// <summary>
        /// Nullable string with no cross-field rule. Setting EPULET does not require or clear any
        /// of the other address-like columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPULET
        {
            get
            {
                return _EPULET;
            }
            set
            {
                EPULETChanging(value);
                ReportPropertyChanging("EPULET");
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
                EPULETChanged();
            }
        }
        private global::System.String _EPULET;
        partial void EPULETChanging(global::System.String value);
        partial void EPULETChanged();
    
        /// <summary>
        /// Nullable string handled exactly like its neighbours. Note that LEPCSO here and LLEPCSO
        /// further down are distinct properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO
        {
            get
            {
                return _LEPCSO;
            }
            set
            {
                LEPCSOChanging(value);
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
                LEPCSOChanged();
            }
        }
        private global::System.String _LEPCSO;
        partial void LEPCSOChanging(global::System.String value);
        partial void LEPCSOChanged();
    
        /// <summary>
        /// Nullable string. Its L-prefixed counterpart is LEMELET, which has its own field and
        /// hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMELET
        {
            get
            {
                return _EMELET;
            }
            set
            {
                EMELETChanging(value);
                ReportPropertyChanging("EMELET");
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
                EMELETChanged();
            }
        }
        private global::System.String _EMELET;
        partial void EMELETChanging(global::System.String value);
        partial void EMELETChanged();
    
        /// <summary>
        /// Nullable string that closes the first block of address-like columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AJTO
        {
            get
            {
                return _AJTO;
            }
            set
            {
                AJTOChanging(value);
                ReportPropertyChanging("AJTO");
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
                AJTOChanged();
            }
        }
        private global::System.String _AJTO;
        partial void AJTOChanging(global::System.String value);
        partial void AJTOChanged();
    
        /// <summary>
        /// A three-state flag: null, true, or false. Code that tests VANLEVCIM == true treats null
        /// like false. The setter does not gate the L-prefixed columns below, which can hold values
        /// whatever this flag says.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> VANLEVCIM
        {
            get
            {
                return _VANLEVCIM;
            }
            set
            {
                VANLEVCIMChanging(value);
                ReportPropertyChanging("VANLEVCIM");
                // The Nullable<bool> overload of SetValidValue does no null check, so null is a
                // legal stored value here.
                _VANLEVCIM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VANLEVCIM");
                VANLEVCIMChanged();
            }
        }
        private Nullable<global::System.Boolean> _VANLEVCIM;
        partial void VANLEVCIMChanging(Nullable<global::System.Boolean> value);
        partial void VANLEVCIMChanged();
    
        /// <summary>
        /// Start of the L-prefixed block, LIRSZAM through LAJTO. All nine columns are nullable
        /// strings, mirroring IRSZAM through AJTO one for one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LIRSZAM
        {
            get
            {
                return _LIRSZAM;
            }
            set
            {
                LIRSZAMChanging(value);
                ReportPropertyChanging("LIRSZAM");
                // Nothing here checks VANLEVCIM before storing, so a value can be written while
                // the flag is false or null.
                _LIRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LIRSZAM");
                LIRSZAMChanged();
            }
        }
        private global::System.String _LIRSZAM;
        partial void LIRSZAMChanging(global::System.String value);
        partial void LIRSZAMChanged();
    
        /// <summary>
        /// Nullable string in the L-prefixed block, kept independently of HELYSEG.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LHELYSEG
        {
            get
            {
                return _LHELYSEG;
            }
            set
            {
                LHELYSEGChanging(value);
                ReportPropertyChanging("LHELYSEG");
                _LHELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHELYSEG");
                LHELYSEGChanged();
            }
        }
        private global::System.String _LHELYSEG;
        partial void LHELYSEGChanging(global::System.String value);
        partial void LHELYSEGChanged();
    
        /// <summary>
        /// Nullable string in the L-prefixed block, kept independently of UTCA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LUTCA
        {
            get
            {
                return _LUTCA;
            }
            set
            {
                LUTCAChanging(value);
                ReportPropertyChanging("LUTCA");
                _LUTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LUTCA");
                LUTCAChanged();
            }
        }
        private global::System.String _LUTCA;
        partial void LUTCAChanging(global::System.String value);
        partial void LUTCAChanged();
    
        /// <summary>
        /// Nullable string in the L-prefixed block, kept independently of KOZTER.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LKOZTER
        {
            get
            {
                return _LKOZTER;
            }
            set
            {
                LKOZTERChanging(value);
                ReportPropertyChanging("LKOZTER");
                _LKOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LKOZTER");
                LKOZTERChanged();
            }
        }
        private global::System.String _LKOZTER;
        partial void LKOZTERChanging(global::System.String value);
        partial void LKOZTERChanged();
    
        /// <summary>
        /// Nullable string in the L-prefixed block, kept independently of HAZSZAM.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LHAZSZAM
        {
            get
            {
                return _LHAZSZAM;
            }
            set
            {
                LHAZSZAMChanging(value);
                ReportPropertyChanging("LHAZSZAM");
                _LHAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHAZSZAM");
                LHAZSZAMChanged();
            }
        }
        private global::System.String _LHAZSZAM;
        partial void LHAZSZAMChanging(global::System.String value);
        partial void LHAZSZAMChanged();
    
        /// <summary>
        /// Nullable string in the L-prefixed block, kept independently of EPULET.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPULET
        {
            get
            {
                return _LEPULET;
            }
            set
            {
                LEPULETChanging(value);
                ReportPropertyChanging("LEPULET");
                _LEPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPULET");
                LEPULETChanged();
            }
        }
        private global::System.String _LEPULET;
        partial void LEPULETChanging(global::System.String value);
        partial void LEPULETChanged();
    
        /// <summary>
        /// Nullable string in the L-prefixed block, kept independently of LEPCSO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LLEPCSO
        {
            get
            {
                return _LLEPCSO;
            }
            set
            {
                LLEPCSOChanging(value);
                ReportPropertyChanging("LLEPCSO");
                _LLEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LLEPCSO");
                LLEPCSOChanged();
            }
        }
        private global::System.String _LLEPCSO;
        partial void LLEPCSOChanging(global::System.String value);
        partial void LLEPCSOChanged();
    
        /// <summary>
        /// Nullable string in the L-prefixed block, kept independently of EMELET.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEMELET
        {
            get
            {
                return _LEMELET;
            }
            set
            {
                LEMELETChanging(value);
                ReportPropertyChanging("LEMELET");
                _LEMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEMELET");
                LEMELETChanged();
            }
        }
        private global::System.String _LEMELET;
        partial void LEMELETChanging(global::System.String value);
        partial void LEMELETChanged();
    
        /// <summary>
        /// Last member of the L-prefixed block. It is nullable like the rest.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LAJTO
        {
            get
            {
                return _LAJTO;
            }
            set
            {
                LAJTOChanging(value);
                ReportPropertyChanging("LAJTO");
                _LAJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LAJTO");
                LAJTOChanged();
            }
        }
        private global::System.String _LAJTO;
        partial void LAJTOChanging(global::System.String value);
        partial void LAJTOChanged();
    
        /// <summary>
        /// Nullable string. It is stored as text, so leading zeros or separators in the value are
        /// kept exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADOSZAM
        {
            get
            {
                return _ADOSZAM;
            }
            set
            {
                ADOSZAMChanging(value);
                ReportPropertyChanging("ADOSZAM");
                _ADOSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADOSZAM");
                ADOSZAMChanged();
            }
        }
        private global::System.String _ADOSZAM;
        partial void ADOSZAMChanging(global::System.String value);
        partial void ADOSZAMChanged();
    
        /// <summary>
        /// Nullable string with no validation in this class beyond the nullable pass-through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBTORZSSZ
        {
            get
            {
                return _TBTORZSSZ;
            }
            set
            {
                TBTORZSSZChanging(value);
                ReportPropertyChanging("TBTORZSSZ");
                _TBTORZSSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBTORZSSZ");
                TBTORZSSZChanged();
            }
        }
        private global::System.String _TBTORZSSZ;
        partial void TBTORZSSZChanging(global::System.String value);
        partial void TBTORZSSZChanged();
    
        /// <summary>
        /// One of the ten non-nullable columns set by CreateVALLAL. Assigning null later throws a
        /// ConstraintException from SetValidValue, after ReportPropertyChanging has already run.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MEP
        {
            get
            {
                return _MEP;
            }
            set
            {
                MEPChanging(value);
                ReportPropertyChanging("MEP");
                // On that failure the field keeps its old value, and ReportPropertyChanged and the
                // Changed hook are skipped, so listeners see a Changing event with no matching
                // Changed event.
                _MEP = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MEP");
                MEPChanged();
            }
        }
        private global::System.String _MEP;
        partial void MEPChanging(global::System.String value);
        partial void MEPChanged();
    
        /// <summary>
        /// Nullable string. Stored verbatim, so length or format rules live only in the model or
        /// the database.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KSHSZAM
        {
            get
            {
                return _KSHSZAM;
            }
            set
            {
                KSHSZAMChanging(value);
                ReportPropertyChanging("KSHSZAM");
                _KSHSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KSHSZAM");
                KSHSZAMChanged();
            }
        }
        private global::System.String _KSHSZAM;
        partial void KSHSZAMChanging(global::System.String value);
        partial void KSHSZAMChanged();
    
        /// <summary>
        /// Nullable string with the usual hook and notification sequence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFON
        {
            get
            {
                return _TELEFON;
            }
            set
            {
                TELEFONChanging(value);
                ReportPropertyChanging("TELEFON");
                _TELEFON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFON");
                TELEFONChanged();
            }
        }
        private global::System.String _TELEFON;
        partial void TELEFONChanging(global::System.String value);
        partial void TELEFONChanged();
    
        /// <summary>
        /// Nullable string. It shares no logic with UgyintezoEmail further down, even though both
        /// are plain nullable text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UGYINT
        {
            get
            {
                return _UGYINT;
            }
            set
            {
                UGYINTChanging(value);
                ReportPropertyChanging("UGYINT");
                _UGYINT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UGYINT");
                UGYINTChanged();
            }
        }
        private global::System.String _UGYINT;
        partial void UGYINTChanging(global::System.String value);
        partial void UGYINTChanged();
    
        /// <summary>
        /// Nullable string. It has no link to the TBKifhelyCegAdat navigation collection; the
        /// relationship there is defined by the model association, not by this column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBKIFHELY
        {
            get
            {
                return _TBKIFHELY;
            }
            set
            {
                TBKIFHELYChanging(value);
                ReportPropertyChanging("TBKIFHELY");
                _TBKIFHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBKIFHELY");
                TBKIFHELYChanged();
            }
        }
        private global::System.String _TBKIFHELY;
        partial void TBKIFHELYChanging(global::System.String value);
        partial void TBKIFHELYChanged();
    
        /// <summary>
        /// Nullable string, even though other columns of this entity use numeric or boolean types.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KELLKTG
        {
            get
            {
                return _KELLKTG;
            }
            set
            {
                KELLKTGChanging(value);
                ReportPropertyChanging("KELLKTG");
                _KELLKTG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KELLKTG");
                KELLKTGChanged();
            }
        }
        private global::System.String _KELLKTG;
        partial void KELLKTGChanging(global::System.String value);
        partial void KELLKTGChanged();
    
        /// <summary>
        /// Nullable string with the standard pass-through validation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBFOLYO
        {
            get
            {
                return _TBFOLYO;
            }
            set
            {
                TBFOLYOChanging(value);
                ReportPropertyChanging("TBFOLYO");
                _TBFOLYO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBFOLYO");
                TBFOLYOChanged();
            }
        }
        private global::System.String _TBFOLYO;
        partial void TBFOLYOChanging(global::System.String value);
        partial void TBFOLYOChanged();
    
        /// <summary>
        /// Nullable decimal. The Nullable&lt;decimal&gt; SetValidValue overload returns the value
        /// as given, with no scale or precision check, so rounding to the column's scale, if any,
        /// happens outside this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BETSZABSZ
        {
            get
            {
                return _BETSZABSZ;
            }
            set
            {
                BETSZABSZChanging(value);
                ReportPropertyChanging("BETSZABSZ");
                _BETSZABSZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BETSZABSZ");
                BETSZABSZChanged();
            }
        }
        private Nullable<global::System.Decimal> _BETSZABSZ;
        partial void BETSZABSZChanging(Nullable<global::System.Decimal> value);
        partial void BETSZABSZChanged();
    
        /// <summary>
        /// Nullable DateTime. The setter makes no range or time-of-day check and stores whatever
        /// DateTime, including its Kind, the caller supplies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ALAKUL
        {
            get
            {
                return _ALAKUL;
            }
            set
            {
                ALAKULChanging(value);
                ReportPropertyChanging("ALAKUL");
                _ALAKUL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALAKUL");
                ALAKULChanged();
            }
        }
        private Nullable<global::System.DateTime> _ALAKUL;
        partial void ALAKULChanging(Nullable<global::System.DateTime> value);
        partial void ALAKULChanged();
    
        /// <summary>
        /// Nullable Int16, holding -32768 to 32767. An int must be cast explicitly before
        /// assignment, and an unchecked cast wraps: (short)40000 becomes -25536 and is stored
        /// without complaint.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> NAPTARKUL
        {
            get
            {
                return _NAPTARKUL;
            }
            set
            {
                NAPTARKULChanging(value);
                ReportPropertyChanging("NAPTARKUL");
                _NAPTARKUL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAPTARKUL");
                NAPTARKULChanged();
            }
        }
        private Nullable<global::System.Int16> _NAPTARKUL;
        partial void NAPTARKULChanging(Nullable<global::System.Int16> value);
        partial void NAPTARKULChanged();
    
        /// <summary>
        /// Another nullable Int16 with the same range and wrap-around behaviour on casts as
        /// NAPTARKUL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> MAXTORA
        {
            get
            {
                return _MAXTORA;
            }
            set
            {
                MAXTORAChanging(value);
                ReportPropertyChanging("MAXTORA");
                _MAXTORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAXTORA");
                MAXTORAChanged();
            }
        }
        private Nullable<global::System.Int16> _MAXTORA;
        partial void MAXTORAChanging(Nullable<global::System.Int16> value);
        partial void MAXTORAChanged();
    
        /// <summary>
        /// Nullable string with pass-through validation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EBNYILV
        {
            get
            {
                return _EBNYILV;
            }
            set
            {
                EBNYILVChanging(value);
                ReportPropertyChanging("EBNYILV");
                _EBNYILV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBNYILV");
                EBNYILVChanged();
            }
        }
        private global::System.String _EBNYILV;
        partial void EBNYILVChanging(global::System.String value);
        partial void EBNYILVChanged();
    
        /// <summary>
        /// Nullable string with pass-through validation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FELVEG
        {
            get
            {
                return _FELVEG;
            }
            set
            {
                FELVEGChanging(value);
                ReportPropertyChanging("FELVEG");
                _FELVEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FELVEG");
                FELVEGChanged();
            }
        }
        private global::System.String _FELVEG;
        partial void FELVEGChanging(global::System.String value);
        partial void FELVEGChanged();
    
        /// <summary>
        /// Nullable Int16. Null and 0 are different stored values, so callers that need a default
        /// must choose one explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FELSZKOD
        {
            get
            {
                return _FELSZKOD;
            }
            set
            {
                FELSZKODChanging(value);
                ReportPropertyChanging("FELSZKOD");
                _FELSZKOD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FELSZKOD");
                FELSZKODChanged();
            }
        }
        private Nullable<global::System.Int16> _FELSZKOD;
        partial void FELSZKODChanging(Nullable<global::System.Int16> value);
        partial void FELSZKODChanged();
    
        /// <summary>
        /// Nullable DateTime. Null is a valid state, and no setter here derives it from ALAKUL or
        /// any other column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CEGVEGE
        {
            get
            {
                return _CEGVEGE;
            }
            set
            {
                CEGVEGEChanging(value);
                ReportPropertyChanging("CEGVEGE");
                _CEGVEGE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CEGVEGE");
                CEGVEGEChanged();
            }
        }
        private Nullable<global::System.DateTime> _CEGVEGE;
        partial void CEGVEGEChanging(Nullable<global::System.DateTime> value);
        partial void CEGVEGEChanged();
    
        /// <summary>
        /// Nullable string. The setter checks no address format; any text or null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                EMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                EMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void EMAILChanging(global::System.String value);
        partial void EMAILChanged();
    
        /// <summary>
        /// Nullable string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MJNEV
        {
            get
            {
                return _MJNEV;
            }
            set
            {
                MJNEVChanging(value);
                ReportPropertyChanging("MJNEV");
                _MJNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MJNEV");
                MJNEVChanged();
            }
        }
        private global::System.String _MJNEV;
        partial void MJNEVChanging(global::System.String value);
        partial void MJNEVChanged();
    
        /// <summary>
        /// Nullable string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MJBEOSZT
        {
            get
            {
                return _MJBEOSZT;
            }
            set
            {
                MJBEOSZTChanging(value);
                ReportPropertyChanging("MJBEOSZT");
                _MJBEOSZT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MJBEOSZT");
                MJBEOSZTChanged();
            }
        }
        private global::System.String _MJBEOSZT;
        partial void MJBEOSZTChanging(global::System.String value);
        partial void MJBEOSZTChanged();
    
        /// <summary>
        /// Nullable Int16 that the setter accepts across its full range, including negatives.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> LEZARTHO
        {
            get
            {
                return _LEZARTHO;
            }
            set
            {
                LEZARTHOChanging(value);
                ReportPropertyChanging("LEZARTHO");
                _LEZARTHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEZARTHO");
                LEZARTHOChanged();
            }
        }
        private Nullable<global::System.Int16> _LEZARTHO;
        partial void LEZARTHOChanging(Nullable<global::System.Int16> value);
        partial void LEZARTHOChanged();
    
        /// <summary>
        /// Nullable DateTime. None of the setters in this class assigns it, so it changes only when
        /// a caller sets it.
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
                MODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                MODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void MODDATEChanging(Nullable<global::System.DateTime> value);
        partial void MODDATEChanged();
    
        /// <summary>
        /// Nullable string. Like MODDATE, it is not filled automatically by any setter here.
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
                MODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                MODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void MODNEVChanging(global::System.String value);
        partial void MODNEVChanged();
    
        /// <summary>
        /// Required Int32. It is 0 on a bare instance. SetValidValue(int) does no checking, so any
        /// integer code is accepted and allowed values must be enforced elsewhere.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AdofizetesModja
        {
            get
            {
                return _AdofizetesModja;
            }
            set
            {
                AdofizetesModjaChanging(value);
                ReportPropertyChanging("AdofizetesModja");
                _AdofizetesModja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdofizetesModja");
                AdofizetesModjaChanged();
            }
        }
        private global::System.Int32 _AdofizetesModja;
        partial void AdofizetesModjaChanging(global::System.Int32 value);
        partial void AdofizetesModjaChanged();
    
        /// <summary>
        /// First of three nullable TBj56A strings, each with its own field and hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBj56ATipus
        {
            get
            {
                return _TBj56ATipus;
            }
            set
            {
                TBj56ATipusChanging(value);
                ReportPropertyChanging("TBj56ATipus");
                _TBj56ATipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBj56ATipus");
                TBj56ATipusChanged();
            }
        }
        private global::System.String _TBj56ATipus;
        partial void TBj56ATipusChanging(global::System.String value);
        partial void TBj56ATipusChanged();
    
        /// <summary>
        /// Nullable string. No uniqueness or format is enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBj56AAzonosito
        {
            get
            {
                return _TBj56AAzonosito;
            }
            set
            {
                TBj56AAzonositoChanging(value);
                ReportPropertyChanging("TBj56AAzonosito");
                _TBj56AAzonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBj56AAzonosito");
                TBj56AAzonositoChanged();
            }
        }
        private global::System.String _TBj56AAzonosito;
        partial void TBj56AAzonositoChanging(global::System.String value);
        partial void TBj56AAzonositoChanged();
    
        /// <summary>
        /// Nullable string. It is set independently of TBj56ATipus and TBj56AAzonosito.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBj56AAllam
        {
            get
            {
                return _TBj56AAllam;
            }
            set
            {
                TBj56AAllamChanging(value);
                ReportPropertyChanging("TBj56AAllam");
                _TBj56AAllam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBj56AAllam");
                TBj56AAllamChanged();
            }
        }
        private global::System.String _TBj56AAllam;
        partial void TBj56AAllamChanging(global::System.String value);
        partial void TBj56AAllamChanged();
    
        /// <summary>
        /// Required bool, false on a bare instance. Its value does not relax the non-null rule on
        /// the three BevEllenjegyz strings below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VanBevEllenjegyz
        {
            get
            {
                return _VanBevEllenjegyz;
            }
            set
            {
                VanBevEllenjegyzChanging(value);
                ReportPropertyChanging("VanBevEllenjegyz");
                _VanBevEllenjegyz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VanBevEllenjegyz");
                VanBevEllenjegyzChanged();
            }
        }
        private global::System.Boolean _VanBevEllenjegyz;
        partial void VanBevEllenjegyzChanging(global::System.Boolean value);
        partial void VanBevEllenjegyzChanged();
    
        /// <summary>
        /// Required string. Even when VanBevEllenjegyz is false, null is rejected here with a
        /// ConstraintException; only non-null values are stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BevEllenjegyzNev
        {
            get
            {
                return _BevEllenjegyzNev;
            }
            set
            {
                BevEllenjegyzNevChanging(value);
                ReportPropertyChanging("BevEllenjegyzNev");
                _BevEllenjegyzNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BevEllenjegyzNev");
                BevEllenjegyzNevChanged();
            }
        }
        private global::System.String _BevEllenjegyzNev;
        partial void BevEllenjegyzNevChanging(global::System.String value);
        partial void BevEllenjegyzNevChanged();
    
        /// <summary>
        /// Required string with the same non-null rule as BevEllenjegyzNev.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BevEllenjegyzAdoszm
        {
            get
            {
                return _BevEllenjegyzAdoszm;
            }
            set
            {
                BevEllenjegyzAdoszmChanging(value);
                ReportPropertyChanging("BevEllenjegyzAdoszm");
                _BevEllenjegyzAdoszm = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BevEllenjegyzAdoszm");
                BevEllenjegyzAdoszmChanged();
            }
        }
        private global::System.String _BevEllenjegyzAdoszm;
        partial void BevEllenjegyzAdoszmChanging(global::System.String value);
        partial void BevEllenjegyzAdoszmChanged();
    
        /// <summary>
        /// Required string. It is the last of the three strings tied by name to VanBevEllenjegyz
        /// and is validated the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BevEllenjegyzIgszam
        {
            get
            {
                return _BevEllenjegyzIgszam;
            }
            set
            {
                BevEllenjegyzIgszamChanging(value);
                ReportPropertyChanging("BevEllenjegyzIgszam");
                _BevEllenjegyzIgszam = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BevEllenjegyzIgszam");
                BevEllenjegyzIgszamChanged();
            }
        }
        private global::System.String _BevEllenjegyzIgszam;
        partial void BevEllenjegyzIgszamChanging(global::System.String value);
        partial void BevEllenjegyzIgszamChanged();
    
        /// <summary>
        /// Required Int32, 0 on a bare instance. The setter accepts any value, including one lower
        /// than the current value, so any ordering of these numbers must be kept by the callers.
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
                UtolsoLekezeltUzenetSzamaChanging(value);
                ReportPropertyChanging("UtolsoLekezeltUzenetSzama");
                _UtolsoLekezeltUzenetSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoLekezeltUzenetSzama");
                UtolsoLekezeltUzenetSzamaChanged();
            }
        }
        private global::System.Int32 _UtolsoLekezeltUzenetSzama;
        partial void UtolsoLekezeltUzenetSzamaChanging(global::System.Int32 value);
        partial void UtolsoLekezeltUzenetSzamaChanged();
    
        /// <summary>
        /// Nullable string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EgyszAlapertFoglMod
        {
            get
            {
                return _EgyszAlapertFoglMod;
            }
            set
            {
                EgyszAlapertFoglModChanging(value);
                ReportPropertyChanging("EgyszAlapertFoglMod");
                _EgyszAlapertFoglMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyszAlapertFoglMod");
                EgyszAlapertFoglModChanged();
            }
        }
        private global::System.String _EgyszAlapertFoglMod;
        partial void EgyszAlapertFoglModChanging(global::System.String value);
        partial void EgyszAlapertFoglModChanged();
    
        /// <summary>
        /// Nullable string. It is text, so separators within the value are kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cegjegyzekszam
        {
            get
            {
                return _Cegjegyzekszam;
            }
            set
            {
                CegjegyzekszamChanging(value);
                ReportPropertyChanging("Cegjegyzekszam");
                _Cegjegyzekszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cegjegyzekszam");
                CegjegyzekszamChanged();
            }
        }
        private global::System.String _Cegjegyzekszam;
        partial void CegjegyzekszamChanging(global::System.String value);
        partial void CegjegyzekszamChanged();
    
        /// <summary>
        /// Nullable DateTime with no range check in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CsoportosBeremelesDatum
        {
            get
            {
                return _CsoportosBeremelesDatum;
            }
            set
            {
                CsoportosBeremelesDatumChanging(value);
                ReportPropertyChanging("CsoportosBeremelesDatum");
                _CsoportosBeremelesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsoportosBeremelesDatum");
                CsoportosBeremelesDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _CsoportosBeremelesDatum;
        partial void CsoportosBeremelesDatumChanging(Nullable<global::System.DateTime> value);
        partial void CsoportosBeremelesDatumChanged();
    
        /// <summary>
        /// Nullable string, separate from TELEFON further up.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MunkaltatoiJogkTelefon
        {
            get
            {
                return _MunkaltatoiJogkTelefon;
            }
            set
            {
                MunkaltatoiJogkTelefonChanging(value);
                ReportPropertyChanging("MunkaltatoiJogkTelefon");
                _MunkaltatoiJogkTelefon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MunkaltatoiJogkTelefon");
                MunkaltatoiJogkTelefonChanged();
            }
        }
        private global::System.String _MunkaltatoiJogkTelefon;
        partial void MunkaltatoiJogkTelefonChanging(global::System.String value);
        partial void MunkaltatoiJogkTelefonChanged();
    
        /// <summary>
        /// Nullable string, separate from EMAIL and UgyintezoEmail.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MunkaltatoiJogkEMail
        {
            get
            {
                return _MunkaltatoiJogkEMail;
            }
            set
            {
                MunkaltatoiJogkEMailChanging(value);
                ReportPropertyChanging("MunkaltatoiJogkEMail");
                _MunkaltatoiJogkEMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MunkaltatoiJogkEMail");
                MunkaltatoiJogkEMailChanged();
            }
        }
        private global::System.String _MunkaltatoiJogkEMail;
        partial void MunkaltatoiJogkEMailChanging(global::System.String value);
        partial void MunkaltatoiJogkEMailChanged();
    
        /// <summary>
        /// Three-state flag. A test written as KtghelyFelosztasMasolas.GetValueOrDefault() treats
        /// null as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KtghelyFelosztasMasolas
        {
            get
            {
                return _KtghelyFelosztasMasolas;
            }
            set
            {
                KtghelyFelosztasMasolasChanging(value);
                ReportPropertyChanging("KtghelyFelosztasMasolas");
                _KtghelyFelosztasMasolas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtghelyFelosztasMasolas");
                KtghelyFelosztasMasolasChanged();
            }
        }
        private Nullable<global::System.Boolean> _KtghelyFelosztasMasolas;
        partial void KtghelyFelosztasMasolasChanging(Nullable<global::System.Boolean> value);
        partial void KtghelyFelosztasMasolasChanged();
    
        /// <summary>
        /// Nullable string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UgyintezoEmail
        {
            get
            {
                return _UgyintezoEmail;
            }
            set
            {
                UgyintezoEmailChanging(value);
                ReportPropertyChanging("UgyintezoEmail");
                _UgyintezoEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UgyintezoEmail");
                UgyintezoEmailChanged();
            }
        }
        private global::System.String _UgyintezoEmail;
        partial void UgyintezoEmailChanging(global::System.String value);
        partial void UgyintezoEmailChanged();
    
        /// <summary>
        /// Three-state flag. Null, true and false are stored as distinct values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> UtalasGyakorisagRakerdez
        {
            get
            {
                return _UtalasGyakorisagRakerdez;
            }
            set
            {
                UtalasGyakorisagRakerdezChanging(value);
                ReportPropertyChanging("UtalasGyakorisagRakerdez");
                _UtalasGyakorisagRakerdez = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtalasGyakorisagRakerdez");
                UtalasGyakorisagRakerdezChanged();
            }
        }
        private Nullable<global::System.Boolean> _UtalasGyakorisagRakerdez;
        partial void UtalasGyakorisagRakerdezChanging(Nullable<global::System.Boolean> value);
        partial void UtalasGyakorisagRakerdezChanged();
    
        /// <summary>
        /// Last scalar column, a nullable string with the usual setter chain.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RNY
        {
            get
            {
                return _RNY;
            }
            set
            {
                RNYChanging(value);
                ReportPropertyChanging("RNY");
                _RNY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RNY");
                RNYChanged();
            }
        }
        private global::System.String _RNY;
        partial void RNYChanging(global::System.String value);
        partial void RNYChanged();

        /// <summary>
        /// XmlIgnore and SoapIgnore leave this collection out of XML and SOAP serialization, while
        /// DataMember keeps it in DataContract output, where IsReference=true handles the
        /// back-references. The navigation attribute names the model relationship and the target
        /// role; both must match the model exactly as written.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_VALLAL_BAKNSZAM", "BANKSZAM")]
        public EntityCollection<BANKSZAM> BANKSZAM
        {
            get
            {
                // No field backs the collection. The RelationshipManager owns it and creates it on
                // first request, so every read goes through this call with the full relationship
                // name, namespace prefix included, plus the role name BANKSZAM.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BANKSZAM>("PellaLorBerModel.FK_VALLAL_BAKNSZAM", "BANKSZAM");
            }
            set
            {
                // A null assignment is silently ignored and the existing collection stays in
                // place. A non-null collection is handed to InitializeRelatedCollection; this is
                // the path a deserializer uses when it rebuilds the graph through the DataMember
                // setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BANKSZAM>("PellaLorBerModel.FK_VALLAL_BAKNSZAM", "BANKSZAM", value);
                }
            }
        }

        /// <summary>
        /// Collection of BerstatisztikaBellaitas entities, reached through a relationship string
        /// that must match the model's association name character for character.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas")]
        public EntityCollection<BerstatisztikaBellaitas> BerstatisztikaBellaitas
        {
            get
            {
                // Resolved through the relationship manager on each read, like every navigation
                // property in this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BerstatisztikaBellaitas>("PellaLorBerModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas");
            }
            set
            {
                // As with BANKSZAM, assigning null changes nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BerstatisztikaBellaitas>("PellaLorBerModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas", value);
                }
            }
        }

        /// <summary>
        /// CegAutoAdo collection. The same relationship string appears in the attribute, the
        /// getter, and the setter, so a model rename has to be applied in all three places.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_CEGAUTOADO_VALLALAT", "CegAutoAdo")]
        public EntityCollection<CegAutoAdo> CegAutoAdo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CegAutoAdo>("PellaLorBerModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CegAutoAdo>("PellaLorBerModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo", value);
                }
            }
        }

        /// <summary>
        /// EGYEBJUT collection. The role name passed to the relationship manager is the target end
        /// name EGYEBJUT, not the association name.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EGYEBAZ_VALLAL", "EGYEBJUT")]
        public EntityCollection<EGYEBJUT> EGYEBJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGYEBJUT>("PellaLorBerModel.FK_EGYEBAZ_VALLAL", "EGYEBJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGYEBJUT>("PellaLorBerModel.FK_EGYEBAZ_VALLAL", "EGYEBJUT", value);
                }
            }
        }

        /// <summary>
        /// KontirElemAdat collection, built the same way as the others: a getter through
        /// GetRelatedCollection and a non-null-only setter through InitializeRelatedCollection.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KontirElemAdat_VALLALAT", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat", value);
                }
            }
        }

        /// <summary>
        /// KTGHELY collection. Adding an item here while both entities are tracked also links the
        /// item back to this VALLAL through the shared relationship manager.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KOLTSEGHELY_VALLALAT", "KTGHELY")]
        public EntityCollection<KTGHELY> KTGHELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KTGHELY>("PellaLorBerModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KTGHELY>("PellaLorBerModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY", value);
                }
            }
        }

        /// <summary>
        /// Levonas collection, resolved by relationship and role name.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_Levonas_VALLAL", "Levonas")]
        public EntityCollection<Levonas> Levonas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Levonas>("PellaLorBerModel.FK_Levonas_VALLAL", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Levonas>("PellaLorBerModel.FK_Levonas_VALLAL", "Levonas", value);
                }
            }
        }

        /// <summary>
        /// NAPTAR collection, resolved by relationship and role name.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_NAPTAT_VALLALAT", "NAPTAR")]
        public EntityCollection<NAPTAR> NAPTAR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NAPTAR>("PellaLorBerModel.FK_NAPTAT_VALLALAT", "NAPTAR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NAPTAR>("PellaLorBerModel.FK_NAPTAT_VALLALAT", "NAPTAR", value);
                }
            }
        }

        /// <summary>
        /// NAVM2MDokumentum collection. The relationship name carries a long generated suffix that
        /// is looked up literally, so it must be copied exactly from the model.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__NAVM2MDokumentum__000000000000140B", "NAVM2MDokumentum")]
        public EntityCollection<NAVM2MDokumentum> NAVM2MDokumentum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NAVM2MDokumentum>("PellaLorBerModel.FK__NAVM2MDokumentum__000000000000140B", "NAVM2MDokumentum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NAVM2MDokumentum>("PellaLorBerModel.FK__NAVM2MDokumentum__000000000000140B", "NAVM2MDokumentum", value);
                }
            }
        }

        /// <summary>
        /// NemMaganszemely collection. It is keyed by a suffixed relationship name, which must also
        /// be reproduced verbatim.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__NemMaganszemely__0000000000007F51", "NemMaganszemely")]
        public EntityCollection<NemMaganszemely> NemMaganszemely
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NemMaganszemely>("PellaLorBerModel.FK__NemMaganszemely__0000000000007F51", "NemMaganszemely");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NemMaganszemely>("PellaLorBerModel.FK__NemMaganszemely__0000000000007F51", "NemMaganszemely", value);
                }
            }
        }

        /// <summary>
        /// NemRend collection, handled like the other navigation properties.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_NemRend_VALLAL", "NemRend")]
        public EntityCollection<NemRend> NemRend
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NemRend>("PellaLorBerModel.FK_NemRend_VALLAL", "NemRend");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NemRend>("PellaLorBerModel.FK_NemRend_VALLAL", "NemRend", value);
                }
            }
        }

        /// <summary>
        /// OLMImportBeallitas collection, another relationship with a suffixed name that is looked
        /// up literally.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__OLMImportBeallitas__0000000000001F0E", "OLMImportBeallitas")]
        public EntityCollection<OLMImportBeallitas> OLMImportBeallitas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OLMImportBeallitas>("PellaLorBerModel.FK__OLMImportBeallitas__0000000000001F0E", "OLMImportBeallitas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OLMImportBeallitas>("PellaLorBerModel.FK__OLMImportBeallitas__0000000000001F0E", "OLMImportBeallitas", value);
                }
            }
        }

        /// <summary>
        /// OnellenorzesAdatlapAdat collection, resolved by relationship and role name.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat")]
        public EntityCollection<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OnellenorzesAdatlapAdat>("PellaLorBerModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OnellenorzesAdatlapAdat>("PellaLorBerModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat", value);
                }
            }
        }

        /// <summary>
        /// POTLEK collection, resolved by relationship and role name.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_POTLEK_VALLAL", "POTLEK")]
        public EntityCollection<POTLEK> POTLEK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<POTLEK>("PellaLorBerModel.FK_POTLEK_VALLAL", "POTLEK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<POTLEK>("PellaLorBerModel.FK_POTLEK_VALLAL", "POTLEK", value);
                }
            }
        }

        /// <summary>
        /// SZEMELY collection. When the entity is detached, its contents are only what has been
        /// added or loaded in memory; nothing here queries the store.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZEMELY_VALLALAT", "SZEMELY")]
        public EntityCollection<SZEMELY> SZEMELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEMELY>("PellaLorBerModel.FK_SZEMELY_VALLALAT", "SZEMELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEMELY>("PellaLorBerModel.FK_SZEMELY_VALLALAT", "SZEMELY", value);
                }
            }
        }

        /// <summary>
        /// TBKifhelyCegAdat collection, the last navigation property. It uses a suffixed
        /// relationship name and the same null-ignoring setter.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__TBKifhelyCegAdat__00000000000010D2", "TBKifhelyCegAdat")]
        public EntityCollection<TBKifhelyCegAdat> TBKifhelyCegAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyCegAdat>("PellaLorBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "TBKifhelyCegAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyCegAdat>("PellaLorBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "TBKifhelyCegAdat", value);
                }
            }
        }
    }
}

/*
 * Declares SZEMELY, an Entity Framework EntityObject mapped to the SZEMELY type of the
 * PellaLorBerModel model. It has one integer key, a long run of scalar string, date, boolean and
 * decimal columns, seven related collections and one single-valued VALLAL reference. Each scalar
 * setter runs the same sequence: a partial Changing hook, a change report to the framework,
 * validation and storage through StructuralObject.SetValidValue, a change-completed report, then a
 * partial Changed hook. Navigation properties keep no fields of their own and go through the
 * entity's RelationshipManager, using relationship and role names that must match the model.
 * CreateSZEMELY builds a new instance with every non-nullable column filled, and
 * GyermekUtaniPotszabadsag derives a number from the ELTARTOTT collection and
 * Globalis.SzamfejtesiEvInt.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZEMELY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [System.Diagnostics.DebuggerDisplay("AZON = {SZEMELYAZ} NEV = {VEZNEV +  ' ' + UTONEV} VAzon ={VAzon} ")]
    public partial class SZEMELY : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SZEMELY object.
        /// </summary>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="vEZNEV">Initial value of the VEZNEV property.</param>
        /// <param name="uTONEV">Initial value of the UTONEV property.</param>
        /// <param name="aDOAZON">Initial value of the ADOAZON property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="diak">Initial value of the Diak property.</param>
        public static SZEMELY CreateSZEMELY(global::System.Int32 sZEMELYAZ, global::System.String vEZNEV, global::System.String uTONEV, global::System.String aDOAZON, global::System.String vAzon, global::System.Boolean diak)
        {
            // Builds the entity with the parameterless constructor and then assigns each value
            // through its public setter, not the backing field, so the same null checks, hooks and
            // change reports run as for any later edit. The six parameters are exactly the columns
            // declared IsNullable=false. Passing null for vEZNEV, uTONEV, aDOAZON or vAzon makes
            // SetValidValue throw partway through, after the earlier properties have already been
            // set.
            SZEMELY sZEMELY = new SZEMELY();
            // The key is assigned first. Because _SZEMELYAZ starts at 0, passing 0 here hits the
            // equality guard in the setter, so no hook or change report runs and the field simply
            // stays 0.
            sZEMELY.SZEMELYAZ = sZEMELYAZ;
            sZEMELY.VEZNEV = vEZNEV;
            sZEMELY.UTONEV = uTONEV;
            // The third non-nullable string goes through SetValidValue(value, false) like the two
            // name columns above, so a null here aborts creation after the key and both names have
            // been stored.
            sZEMELY.ADOAZON = aDOAZON;
            sZEMELY.VAzon = vAzon;
            // Diak is a plain bool, so there is no null case and whatever flag the caller passes
            // is stored as given.
            sZEMELY.Diak = diak;
            // Returns the instance without adding it to any object set. A caller must add or
            // attach it to a context before SaveChanges can persist it.
            return sZEMELY;
        }

        #endregion

        /// <summary>
        /// Computed, read-only value that carries no EDM or DataMember attribute, so it is not
        /// mapped to a column. Because the class is a DataContract, it is also left out of
        /// DataContractSerializer output. It is recalculated from the ELTARTOTT collection on every
        /// read, and nothing caches it.
        /// </summary>
        public decimal GyermekUtaniPotszabadsag
        {
            // Works on whatever ELTARTOTT entities the related collection holds at the moment of
            // the read, so the result depends on that collection having been filled first. An
            // empty collection yields 0.
            get
            {
                // A stepped value rather than a tally: the first qualifying dependent sets it to
                // 2, the second to 4, and the third to 7, where it then stays. For example, three
                // qualifying dependents give 7, and five qualifying dependents also give 7.
                decimal negySzazalek = 0;
                // Accumulates 2 for each qualifying dependent whose FogyatekkalElo is true. Unlike
                // the stepped value it has no cap, so three such dependents add 6.
                decimal fogyatek = 0;
                // The order of iteration does not change the result. The stepped value depends
                // only on how many dependents pass the birth-year test, and the other part is a
                // plain sum.
                foreach (var eltartott in this.ELTARTOTT)
                {
                    // Dependents without a SZULIDO value are skipped entirely, so they add to
                    // neither part, even when FogyatekkalElo is true.
                    if (eltartott.SZULIDO.HasValue)
                    {
                        // Compares calendar years only, with no month or day. With the setting at
                        // Y, any birth year from Y − 16 upward qualifies, so a dependent born at
                        // any point in year Y − 16 counts and one born in Y − 17 does not. There
                        // is no upper bound, so birth years after Y also pass.
                        if (eltartott.SZULIDO.Value.Year >= (Globalis.SzamfejtesiEvInt - 16))
                        {
                            // Advances the stepped value 0 → 2 → 4 → 7 on the first three
                            // qualifying dependents. Once it reaches 7, none of the branches
                            // match, so a fourth or later dependent changes nothing here.
                            if (negySzazalek == 0)
                                negySzazalek = 2;
                            else if (negySzazalek == 2)
                                negySzazalek = 4;
                            else if (negySzazalek == 4)
                                negySzazalek = 7;

                            // The explicit == true comparison folds null into false if the flag is
                            // a nullable bool. Only dependents that already passed the birth-year
                            // test reach this check.
                            if (eltartott.FogyatekkalElo == true)
                            {
                                // Adds 2 per qualifying flagged dependent, independently of the
                                // stepped value. For example, two qualifying dependents with one
                                // flagged give 4 + 2 = 6.
                                fogyatek += 2;
                            }
                        }
                    }
                }
                // Returns the sum of both parts. Example with setting Y and dependents born in Y −
                // 20, Y − 10, Y − 5 and Y − 1, only the Y − 5 one flagged: the first fails the
                // test, the other three step the value to 7, the flag adds 2, and the result is 9.
                return negySzazalek + fogyatek;
            }
        }

        #region Primitive Properties
      
        /// <summary>
        /// Entity key (EntityKeyProperty=true) and non-nullable. It is the value shown as AZON in
        /// the debugger display and the first argument of CreateSZEMELY.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            // Among all scalar setters in the class, only this one compares before acting.
            // Re-assigning the current key is therefore a complete no-op, while every other setter
            // runs its hooks and reports even when the new value equals the old one.
            set
            {
                if (_SZEMELYAZ != value)
                {
                    // The Changing hook runs before anything is reported or stored. An
                    // implementation that throws leaves both the field and the framework's record
                    // of the entity untouched.
                    OnSZEMELYAZChanging(value);
                    // Tells the framework, by property name, that this value is about to change.
                    // It must come before the field write so the old value can still be observed,
                    // and the string must match the mapped property name exactly.
                    ReportPropertyChanging("SZEMELYAZ");
                    // For a non-nullable Int32 there is nothing for SetValidValue to reject, so
                    // the value is returned as given. The call keeps the same shape as the
                    // nullable and string setters.
                    _SZEMELYAZ = StructuralObject.SetValidValue(value);
                    // Reported only after the write, so the framework and any PropertyChanged
                    // listeners see the new value when they are notified.
                    ReportPropertyChanged("SZEMELYAZ");
                    // The Changed hook runs last, after the framework has been told, and reads the
                    // stored value through the property since it receives no argument.
                    OnSZEMELYAZChanged();
                }
            }
        }
        /// <summary>
        /// Backing field, which is 0 on a new instance. That default is why a first assignment of 0
        /// reports no change.
        /// </summary>
        private global::System.Int32 _SZEMELYAZ;
        /// <summary>
        /// Under C# partial-method rules these void hooks may stay unimplemented. In that case
        /// every call to them, including evaluation of the argument passed to the Changing hook, is
        /// removed.
        /// </summary>
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        /// <summary>
        /// Non-nullable string column with no equality guard in its setter. Assigning the same text
        /// again still runs both hooks and both reports. Together with UTONEV it forms the name
        /// text in the debugger display.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VEZNEV
        {
            get
            {
                // Returns the field directly with no trimming or formatting. Before any assignment
                // it is null, even though the column is declared non-nullable.
                return _VEZNEV;
            }
            set
            {
                // The hook receives the proposed value before the null check below. It therefore
                // runs even for a null that SetValidValue is about to reject.
                OnVEZNEVChanging(value);
                ReportPropertyChanging("VEZNEV");
                // Passing false as the nullable flag makes SetValidValue throw on null, so a null
                // never reaches the field. By then ReportPropertyChanging has already run, but
                // ReportPropertyChanged and OnVEZNEVChanged have not.
                _VEZNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VEZNEV");
                // The Changed hook fires on every successful assignment, including ones that
                // repeat the current text, because nothing above compares old and new.
                OnVEZNEVChanged();
            }
        }
        /// <summary>
        /// Only assignments through the setter are checked, so a directly constructed instance
        /// holds null here until CreateSZEMELY or an explicit set fills it.
        /// </summary>
        private global::System.String _VEZNEV;
        partial void OnVEZNEVChanging(global::System.String value);
        partial void OnVEZNEVChanged();
    
        /// <summary>
        /// Second required name column, handled the same way as VEZNEV: null is rejected by
        /// SetValidValue(value, false), and any non-null text is stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UTONEV
        {
            get
            {
                return _UTONEV;
            }
            set
            {
                OnUTONEVChanging(value);
                ReportPropertyChanging("UTONEV");
                // A rejected null leaves the previous UTONEV in place, because the field is
                // written only with the value SetValidValue returns.
                _UTONEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UTONEV");
                OnUTONEVChanged();
            }
        }
        private global::System.String _UTONEV;
        partial void OnUTONEVChanging(global::System.String value);
        partial void OnUTONEVChanged();
    
        /// <summary>
        /// First of the optional string columns. The attribute says IsNullable=true and the setter
        /// passes true to SetValidValue, so both accept null and the two stay consistent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TITULUS
        {
            get
            {
                return _TITULUS;
            }
            set
            {
                OnTITULUSChanging(value);
                ReportPropertyChanging("TITULUS");
                // With true as the second argument, SetValidValue lets null through. Clearing this
                // property by assigning null is allowed and is reported like any other change.
                _TITULUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TITULUS");
                OnTITULUSChanged();
            }
        }
        /// <summary>
        /// Defaults to null on a new instance, and CreateSZEMELY does not touch it.
        /// </summary>
        private global::System.String _TITULUS;
        partial void OnTITULUSChanging(global::System.String value);
        partial void OnTITULUSChanged();
    
        /// <summary>
        /// Optional string stored exactly as given. It has no link to VEZNEV in this class, so
        /// changing one never changes the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EVEZNEV
        {
            get
            {
                return _EVEZNEV;
            }
            set
            {
                OnEVEZNEVChanging(value);
                ReportPropertyChanging("EVEZNEV");
                _EVEZNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EVEZNEV");
                OnEVEZNEVChanged();
            }
        }
        private global::System.String _EVEZNEV;
        partial void OnEVEZNEVChanging(global::System.String value);
        partial void OnEVEZNEVChanged();
    
        /// <summary>
        /// Optional string with the same nullable-string handling as EVEZNEV above. The two are set
        /// independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EUTONEV
        {
            get
            {
                return _EUTONEV;
            }
            set
            {
                OnEUTONEVChanging(value);
                ReportPropertyChanging("EUTONEV");
                _EUTONEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EUTONEV");
                OnEUTONEVChanged();
            }
        }
        private global::System.String _EUTONEV;
        partial void OnEUTONEVChanging(global::System.String value);
        partial void OnEUTONEVChanged();
    
        /// <summary>
        /// Optional string. Null is accepted, and because there is no equality guard, assigning the
        /// current value still goes through both reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ETITULUS
        {
            get
            {
                return _ETITULUS;
            }
            set
            {
                OnETITULUSChanging(value);
                ReportPropertyChanging("ETITULUS");
                _ETITULUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ETITULUS");
                OnETITULUSChanged();
            }
        }
        private global::System.String _ETITULUS;
        partial void OnETITULUSChanging(global::System.String value);
        partial void OnETITULUSChanged();
    
        /// <summary>
        /// Optional date column. The Nullable&lt;DateTime&gt; overload of SetValidValue accepts
        /// null, which leaves the column without a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NEVVALTDATUM
        {
            get
            {
                return _NEVVALTDATUM;
            }
            set
            {
                OnNEVVALTDATUMChanging(value);
                ReportPropertyChanging("NEVVALTDATUM");
                // No null check applies to nullable value types, so the value goes straight into
                // the field.
                _NEVVALTDATUM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEVVALTDATUM");
                OnNEVVALTDATUMChanged();
            }
        }
        /// <summary>
        /// Starts as null. Readers need HasValue before using Value.
        /// </summary>
        private Nullable<global::System.DateTime> _NEVVALTDATUM;
        partial void OnNEVVALTDATUMChanging(Nullable<global::System.DateTime> value);
        partial void OnNEVVALTDATUMChanged();
    
        /// <summary>
        /// Third required string column and a parameter of CreateSZEMELY. Null is rejected by
        /// SetValidValue(value, false), and no format or length check is done in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ADOAZON
        {
            get
            {
                return _ADOAZON;
            }
            set
            {
                OnADOAZONChanging(value);
                ReportPropertyChanging("ADOAZON");
                // A rejected null throws here after ReportPropertyChanging("ADOAZON") has already
                // been raised.
                _ADOAZON = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ADOAZON");
                OnADOAZONChanged();
            }
        }
        private global::System.String _ADOAZON;
        partial void OnADOAZONChanging(global::System.String value);
        partial void OnADOAZONChanged();
    
        /// <summary>
        /// Optional string. Neither the computed property nor the debugger display reads it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LVEZNEV
        {
            get
            {
                return _LVEZNEV;
            }
            set
            {
                OnLVEZNEVChanging(value);
                ReportPropertyChanging("LVEZNEV");
                _LVEZNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LVEZNEV");
                OnLVEZNEVChanged();
            }
        }
        private global::System.String _LVEZNEV;
        partial void OnLVEZNEVChanging(global::System.String value);
        partial void OnLVEZNEVChanged();
    
        /// <summary>
        /// Optional string, independent of UTONEV and LVEZNEV. Null is stored as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LUTONEV
        {
            get
            {
                return _LUTONEV;
            }
            set
            {
                OnLUTONEVChanging(value);
                ReportPropertyChanging("LUTONEV");
                _LUTONEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LUTONEV");
                OnLUTONEVChanged();
            }
        }
        private global::System.String _LUTONEV;
        partial void OnLUTONEVChanging(global::System.String value);
        partial void OnLUTONEVChanged();
    
        /// <summary>
        /// Optional string with nullable handling. Assigning does not affect the other name
        /// columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AVEZNEV
        {
            get
            {
                return _AVEZNEV;
            }
            set
            {
                OnAVEZNEVChanging(value);
                ReportPropertyChanging("AVEZNEV");
                _AVEZNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AVEZNEV");
                OnAVEZNEVChanged();
            }
        }
        private global::System.String _AVEZNEV;
        partial void OnAVEZNEVChanging(global::System.String value);
        partial void OnAVEZNEVChanged();
    
        /// <summary>
        /// Optional string stored as given. The setter runs both hooks even when the value is
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV
        {
            get
            {
                return _AUTONEV;
            }
            set
            {
                OnAUTONEVChanging(value);
                ReportPropertyChanging("AUTONEV");
                _AUTONEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV");
                OnAUTONEVChanged();
            }
        }
        private global::System.String _AUTONEV;
        partial void OnAUTONEVChanging(global::System.String value);
        partial void OnAUTONEVChanged();
    
        /// <summary>
        /// Optional string. Like every nullable string here, it defaults to null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZULHELY
        {
            get
            {
                return _SZULHELY;
            }
            set
            {
                OnSZULHELYChanging(value);
                ReportPropertyChanging("SZULHELY");
                _SZULHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZULHELY");
                OnSZULHELYChanged();
            }
        }
        private global::System.String _SZULHELY;
        partial void OnSZULHELYChanging(global::System.String value);
        partial void OnSZULHELYChanged();
    
        /// <summary>
        /// Optional date for this entity. Code reading it should test HasValue first, as
        /// GyermekUtaniPotszabadsag does for the SZULIDO of each ELTARTOTT item.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZULIDO
        {
            get
            {
                return _SZULIDO;
            }
            set
            {
                OnSZULIDOChanging(value);
                ReportPropertyChanging("SZULIDO");
                // Stored as given. There is no range check, so any DateTime or null is accepted.
                _SZULIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZULIDO");
                OnSZULIDOChanged();
            }
        }
        private Nullable<global::System.DateTime> _SZULIDO;
        partial void OnSZULIDOChanging(Nullable<global::System.DateTime> value);
        partial void OnSZULIDOChanged();
    
        /// <summary>
        /// Nullable bool, so it has three states. Code reading it must decide how to treat null,
        /// for example with == true, which treats null as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NEME
        {
            get
            {
                return _NEME;
            }
            set
            {
                OnNEMEChanging(value);
                ReportPropertyChanging("NEME");
                // For Nullable<bool> SetValidValue has nothing to reject and passes the value
                // through.
                _NEME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEME");
                OnNEMEChanged();
            }
        }
        private Nullable<global::System.Boolean> _NEME;
        partial void OnNEMEChanging(Nullable<global::System.Boolean> value);
        partial void OnNEMEChanged();
    
        /// <summary>
        /// Optional string. It starts a group of independent optional strings, and none of them is
        /// read elsewhere in this class.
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
                OnIRSZAMChanging(value);
                ReportPropertyChanging("IRSZAM");
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
                OnIRSZAMChanged();
            }
        }
        private global::System.String _IRSZAM;
        partial void OnIRSZAMChanging(global::System.String value);
        partial void OnIRSZAMChanged();
    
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
                OnHELYSEGChanging(value);
                ReportPropertyChanging("HELYSEG");
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
                OnHELYSEGChanged();
            }
        }
        private global::System.String _HELYSEG;
        partial void OnHELYSEGChanging(global::System.String value);
        partial void OnHELYSEGChanged();
    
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
                OnUTCAChanging(value);
                ReportPropertyChanging("UTCA");
                _UTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UTCA");
                OnUTCAChanged();
            }
        }
        private global::System.String _UTCA;
        partial void OnUTCAChanging(global::System.String value);
        partial void OnUTCAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTNEV
        {
            get
            {
                return _KOZTNEV;
            }
            set
            {
                OnKOZTNEVChanging(value);
                ReportPropertyChanging("KOZTNEV");
                _KOZTNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTNEV");
                OnKOZTNEVChanged();
            }
        }
        private global::System.String _KOZTNEV;
        partial void OnKOZTNEVChanging(global::System.String value);
        partial void OnKOZTNEVChanged();
    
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
                OnKOZTERChanging(value);
                ReportPropertyChanging("KOZTER");
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
                OnKOZTERChanged();
            }
        }
        private global::System.String _KOZTER;
        partial void OnKOZTERChanging(global::System.String value);
        partial void OnKOZTERChanged();
    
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
                OnHAZSZAMChanging(value);
                ReportPropertyChanging("HAZSZAM");
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
                OnHAZSZAMChanged();
            }
        }
        private global::System.String _HAZSZAM;
        partial void OnHAZSZAMChanging(global::System.String value);
        partial void OnHAZSZAMChanged();
    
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
                OnEPULETChanging(value);
                ReportPropertyChanging("EPULET");
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
                OnEPULETChanged();
            }
        }
        private global::System.String _EPULET;
        partial void OnEPULETChanging(global::System.String value);
        partial void OnEPULETChanged();
    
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
                OnLEPCSOChanging(value);
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
                OnLEPCSOChanged();
            }
        }
        private global::System.String _LEPCSO;
        partial void OnLEPCSOChanging(global::System.String value);
        partial void OnLEPCSOChanged();
    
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
                OnEMELETChanging(value);
                ReportPropertyChanging("EMELET");
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
                OnEMELETChanged();
            }
        }
        private global::System.String _EMELET;
        partial void OnEMELETChanging(global::System.String value);
        partial void OnEMELETChanged();
    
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
                OnAJTOChanging(value);
                ReportPropertyChanging("AJTO");
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
                OnAJTOChanged();
            }
        }
        private global::System.String _AJTO;
        partial void OnAJTOChanging(global::System.String value);
        partial void OnAJTOChanged();
    
        /// <summary>
        /// Nullable bool. Setting it does not set or clear any of the strings that follow it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> LEVVAN
        {
            get
            {
                return _LEVVAN;
            }
            set
            {
                OnLEVVANChanging(value);
                ReportPropertyChanging("LEVVAN");
                _LEVVAN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVVAN");
                OnLEVVANChanged();
            }
        }
        private Nullable<global::System.Boolean> _LEVVAN;
        partial void OnLEVVANChanging(Nullable<global::System.Boolean> value);
        partial void OnLEVVANChanged();
    
        /// <summary>
        /// Optional string, independent of IRSZAM above. Each column keeps its own field and its
        /// own hooks.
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
                OnLIRSZAMChanging(value);
                ReportPropertyChanging("LIRSZAM");
                _LIRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LIRSZAM");
                OnLIRSZAMChanged();
            }
        }
        private global::System.String _LIRSZAM;
        partial void OnLIRSZAMChanging(global::System.String value);
        partial void OnLIRSZAMChanged();
    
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
                OnLHELYSEGChanging(value);
                ReportPropertyChanging("LHELYSEG");
                _LHELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHELYSEG");
                OnLHELYSEGChanged();
            }
        }
        private global::System.String _LHELYSEG;
        partial void OnLHELYSEGChanging(global::System.String value);
        partial void OnLHELYSEGChanged();
    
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
                OnLUTCAChanging(value);
                ReportPropertyChanging("LUTCA");
                _LUTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LUTCA");
                OnLUTCAChanged();
            }
        }
        private global::System.String _LUTCA;
        partial void OnLUTCAChanging(global::System.String value);
        partial void OnLUTCAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LKOZTNEV
        {
            get
            {
                return _LKOZTNEV;
            }
            set
            {
                OnLKOZTNEVChanging(value);
                ReportPropertyChanging("LKOZTNEV");
                _LKOZTNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LKOZTNEV");
                OnLKOZTNEVChanged();
            }
        }
        private global::System.String _LKOZTNEV;
        partial void OnLKOZTNEVChanging(global::System.String value);
        partial void OnLKOZTNEVChanged();
    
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
                OnLKOZTERChanging(value);
                ReportPropertyChanging("LKOZTER");
                _LKOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LKOZTER");
                OnLKOZTERChanged();
            }
        }
        private global::System.String _LKOZTER;
        partial void OnLKOZTERChanging(global::System.String value);
        partial void OnLKOZTERChanged();
    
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
                OnLHAZSZAMChanging(value);
                ReportPropertyChanging("LHAZSZAM");
                _LHAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHAZSZAM");
                OnLHAZSZAMChanged();
            }
        }
        private global::System.String _LHAZSZAM;
        partial void OnLHAZSZAMChanging(global::System.String value);
        partial void OnLHAZSZAMChanged();
    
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
                OnLEPULETChanging(value);
                ReportPropertyChanging("LEPULET");
                _LEPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPULET");
                OnLEPULETChanged();
            }
        }
        private global::System.String _LEPULET;
        partial void OnLEPULETChanging(global::System.String value);
        partial void OnLEPULETChanged();
    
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
                OnLLEPCSOChanging(value);
                ReportPropertyChanging("LLEPCSO");
                _LLEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LLEPCSO");
                OnLLEPCSOChanged();
            }
        }
        private global::System.String _LLEPCSO;
        partial void OnLLEPCSOChanging(global::System.String value);
        partial void OnLLEPCSOChanged();
    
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
                OnLEMELETChanging(value);
                ReportPropertyChanging("LEMELET");
                _LEMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEMELET");
                OnLEMELETChanged();
            }
        }
        private global::System.String _LEMELET;
        partial void OnLEMELETChanging(global::System.String value);
        partial void OnLEMELETChanged();
    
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
                OnLAJTOChanging(value);
                ReportPropertyChanging("LAJTO");
                _LAJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LAJTO");
                OnLAJTOChanged();
            }
        }
        private global::System.String _LAJTO;
        partial void OnLAJTOChanging(global::System.String value);
        partial void OnLAJTOChanged();
    
        /// <summary>
        /// Optional string. Like every nullable string, it is stored without trimming or validation
        /// beyond the null flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAJ
        {
            get
            {
                return _TAJ;
            }
            set
            {
                OnTAJChanging(value);
                ReportPropertyChanging("TAJ");
                _TAJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAJ");
                OnTAJChanged();
            }
        }
        private global::System.String _TAJ;
        partial void OnTAJChanging(global::System.String value);
        partial void OnTAJChanged();
    
        /// <summary>
        /// Optional string with no dependency on the columns around it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NYUGTSZ
        {
            get
            {
                return _NYUGTSZ;
            }
            set
            {
                OnNYUGTSZChanging(value);
                ReportPropertyChanging("NYUGTSZ");
                _NYUGTSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NYUGTSZ");
                OnNYUGTSZChanged();
            }
        }
        private global::System.String _NYUGTSZ;
        partial void OnNYUGTSZChanging(global::System.String value);
        partial void OnNYUGTSZChanged();
    
        /// <summary>
        /// Optional string. Nothing in this class derives it from or checks it against other
        /// properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NYUGDKOD
        {
            get
            {
                return _NYUGDKOD;
            }
            set
            {
                OnNYUGDKODChanging(value);
                ReportPropertyChanging("NYUGDKOD");
                _NYUGDKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NYUGDKOD");
                OnNYUGDKODChanged();
            }
        }
        private global::System.String _NYUGDKOD;
        partial void OnNYUGDKODChanging(global::System.String value);
        partial void OnNYUGDKODChanged();
    
        /// <summary>
        /// Optional date paired by name with NyugdijasIdoszakVeg. The two are set separately, and
        /// no ordering between them is enforced in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakKezdet
        {
            get
            {
                return _NyugdijasIdoszakKezdet;
            }
            set
            {
                OnNyugdijasIdoszakKezdetChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakKezdet");
                _NyugdijasIdoszakKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakKezdet");
                OnNyugdijasIdoszakKezdetChanged();
            }
        }
        private Nullable<global::System.DateTime> _NyugdijasIdoszakKezdet;
        partial void OnNyugdijasIdoszakKezdetChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakKezdetChanged();
    
        /// <summary>
        /// Optional end date. It can be assigned before, after or without NyugdijasIdoszakKezdet.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakVeg
        {
            get
            {
                return _NyugdijasIdoszakVeg;
            }
            set
            {
                OnNyugdijasIdoszakVegChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakVeg");
                _NyugdijasIdoszakVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakVeg");
                OnNyugdijasIdoszakVegChanged();
            }
        }
        private Nullable<global::System.DateTime> _NyugdijasIdoszakVeg;
        partial void OnNyugdijasIdoszakVegChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakVegChanged();
    
        /// <summary>
        /// Nullable bool. Null, false and true are all stored, and nothing here ties it to the two
        /// dates that follow.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NyugdijasIdoszakSzuneteltetes
        {
            get
            {
                return _NyugdijasIdoszakSzuneteltetes;
            }
            set
            {
                OnNyugdijasIdoszakSzuneteltetesChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                _NyugdijasIdoszakSzuneteltetes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
                OnNyugdijasIdoszakSzuneteltetesChanged();
            }
        }
        private Nullable<global::System.Boolean> _NyugdijasIdoszakSzuneteltetes;
        partial void OnNyugdijasIdoszakSzuneteltetesChanging(Nullable<global::System.Boolean> value);
        partial void OnNyugdijasIdoszakSzuneteltetesChanged();
    
        /// <summary>
        /// Optional date, stored on its own like NyugdijasIdoszakKezdet.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakSzunetKezdet
        {
            get
            {
                return _NyugdijasIdoszakSzunetKezdet;
            }
            set
            {
                OnNyugdijasIdoszakSzunetKezdetChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
                _NyugdijasIdoszakSzunetKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
                OnNyugdijasIdoszakSzunetKezdetChanged();
            }
        }
        private Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetKezdet;
        partial void OnNyugdijasIdoszakSzunetKezdetChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakSzunetKezdetChanged();
    
        /// <summary>
        /// Optional date. As with the other date pairs, the setter does not compare it with
        /// NyugdijasIdoszakSzunetKezdet.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakSzunetVeg
        {
            get
            {
                return _NyugdijasIdoszakSzunetVeg;
            }
            set
            {
                OnNyugdijasIdoszakSzunetVegChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
                _NyugdijasIdoszakSzunetVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
                OnNyugdijasIdoszakSzunetVegChanged();
            }
        }
        private Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetVeg;
        partial void OnNyugdijasIdoszakSzunetVegChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakSzunetVegChanged();
    
        /// <summary>
        /// Optional string. Null passes SetValidValue because the second argument is true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ALLAMPOLG
        {
            get
            {
                return _ALLAMPOLG;
            }
            set
            {
                OnALLAMPOLGChanging(value);
                ReportPropertyChanging("ALLAMPOLG");
                _ALLAMPOLG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALLAMPOLG");
                OnALLAMPOLGChanged();
            }
        }
        private global::System.String _ALLAMPOLG;
        partial void OnALLAMPOLGChanging(global::System.String value);
        partial void OnALLAMPOLGChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ISKVEGZ
        {
            get
            {
                return _ISKVEGZ;
            }
            set
            {
                OnISKVEGZChanging(value);
                ReportPropertyChanging("ISKVEGZ");
                _ISKVEGZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ISKVEGZ");
                OnISKVEGZChanged();
            }
        }
        private global::System.String _ISKVEGZ;
        partial void OnISKVEGZChanging(global::System.String value);
        partial void OnISKVEGZChanged();
    
        /// <summary>
        /// Optional string stored exactly as assigned, with no format check in the setter.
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
                OnTELEFONChanging(value);
                ReportPropertyChanging("TELEFON");
                _TELEFON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFON");
                OnTELEFONChanged();
            }
        }
        private global::System.String _TELEFON;
        partial void OnTELEFONChanging(global::System.String value);
        partial void OnTELEFONChanged();
    
        /// <summary>
        /// Optional string, also unvalidated here beyond the nullable flag.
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
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// Optional string. Its relation to KulfoldiBankszFormatum is not enforced in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BANKSZ
        {
            get
            {
                return _BANKSZ;
            }
            set
            {
                OnBANKSZChanging(value);
                ReportPropertyChanging("BANKSZ");
                _BANKSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANKSZ");
                OnBANKSZChanged();
            }
        }
        private global::System.String _BANKSZ;
        partial void OnBANKSZChanging(global::System.String value);
        partial void OnBANKSZChanged();
    
        /// <summary>
        /// Stored exactly as assigned. Nothing in this class sets it when other properties change,
        /// so any stamping has to be done by whoever edits the entity.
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
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// Optional string. Like MODDATE, it is not filled in automatically by any setter here.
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
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// Fourth required string column and the last string argument of CreateSZEMELY. It is also
        /// shown as VAzon in the debugger display.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // The false flag means a null assignment throws, leaving the previous value in
                // _VAzon.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// Non-nullable bool column and the final CreateSZEMELY argument. A constructed instance
        /// holds false until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Diak
        {
            get
            {
                return _Diak;
            }
            set
            {
                OnDiakChanging(value);
                ReportPropertyChanging("Diak");
                // SetValidValue has no rule to apply to a plain bool, so the flag is stored
                // unchanged.
                _Diak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Diak");
                OnDiakChanged();
            }
        }
        /// <summary>
        /// Defaults to false, which is a valid stored value, unlike the null default of the
        /// required strings.
        /// </summary>
        private global::System.Boolean _Diak;
        partial void OnDiakChanging(global::System.Boolean value);
        partial void OnDiakChanged();
    
        /// <summary>
        /// Optional decimal. Null or any decimal is accepted, with no range check in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EKHOMaximum
        {
            get
            {
                return _EKHOMaximum;
            }
            set
            {
                OnEKHOMaximumChanging(value);
                ReportPropertyChanging("EKHOMaximum");
                _EKHOMaximum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOMaximum");
                OnEKHOMaximumChanged();
            }
        }
        private Nullable<global::System.Decimal> _EKHOMaximum;
        partial void OnEKHOMaximumChanging(Nullable<global::System.Decimal> value);
        partial void OnEKHOMaximumChanged();
    
        /// <summary>
        /// Nullable bool, stored as given. Null differs from false, so readers must handle it
        /// explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EGTTagallambanBiztositott
        {
            get
            {
                return _EGTTagallambanBiztositott;
            }
            set
            {
                OnEGTTagallambanBiztositottChanging(value);
                ReportPropertyChanging("EGTTagallambanBiztositott");
                _EGTTagallambanBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGTTagallambanBiztositott");
                OnEGTTagallambanBiztositottChanged();
            }
        }
        private Nullable<global::System.Boolean> _EGTTagallambanBiztositott;
        partial void OnEGTTagallambanBiztositottChanging(Nullable<global::System.Boolean> value);
        partial void OnEGTTagallambanBiztositottChanged();
    
        /// <summary>
        /// Optional decimal, independent of EKHOMaximum. Nothing in this class compares the two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottEKHO
        {
            get
            {
                return _HozottEKHO;
            }
            set
            {
                OnHozottEKHOChanging(value);
                ReportPropertyChanging("HozottEKHO");
                _HozottEKHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEKHO");
                OnHozottEKHOChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottEKHO;
        partial void OnHozottEKHOChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottEKHOChanged();
    
        /// <summary>
        /// Optional string, independent of BANKSZ.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzamlavezetoBankNeve
        {
            get
            {
                return _SzamlavezetoBankNeve;
            }
            set
            {
                OnSzamlavezetoBankNeveChanging(value);
                ReportPropertyChanging("SzamlavezetoBankNeve");
                _SzamlavezetoBankNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzamlavezetoBankNeve");
                OnSzamlavezetoBankNeveChanged();
            }
        }
        private global::System.String _SzamlavezetoBankNeve;
        partial void OnSzamlavezetoBankNeveChanging(global::System.String value);
        partial void OnSzamlavezetoBankNeveChanged();
    
        /// <summary>
        /// Optional string. It starts a group of HazasT-prefixed columns; the others follow
        /// directly and, later, from HazasTSzuletesiNev through HazasTSzuletesiHely. All are
        /// nullable, and setting one does not set or clear another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTVezeteknev
        {
            get
            {
                return _HazasTVezeteknev;
            }
            set
            {
                OnHazasTVezeteknevChanging(value);
                ReportPropertyChanging("HazasTVezeteknev");
                _HazasTVezeteknev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTVezeteknev");
                OnHazasTVezeteknevChanged();
            }
        }
        private global::System.String _HazasTVezeteknev;
        partial void OnHazasTVezeteknevChanging(global::System.String value);
        partial void OnHazasTVezeteknevChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTUtonev
        {
            get
            {
                return _HazasTUtonev;
            }
            set
            {
                OnHazasTUtonevChanging(value);
                ReportPropertyChanging("HazasTUtonev");
                _HazasTUtonev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTUtonev");
                OnHazasTUtonevChanged();
            }
        }
        private global::System.String _HazasTUtonev;
        partial void OnHazasTUtonevChanging(global::System.String value);
        partial void OnHazasTUtonevChanged();
    
        /// <summary>
        /// Optional string, stored separately from ADOAZON. Unlike that column, it may be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTAdoazonosito
        {
            get
            {
                return _HazasTAdoazonosito;
            }
            set
            {
                OnHazasTAdoazonositoChanging(value);
                ReportPropertyChanging("HazasTAdoazonosito");
                _HazasTAdoazonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTAdoazonosito");
                OnHazasTAdoazonositoChanged();
            }
        }
        private global::System.String _HazasTAdoazonosito;
        partial void OnHazasTAdoazonositoChanging(global::System.String value);
        partial void OnHazasTAdoazonositoChanged();
    
        /// <summary>
        /// Optional date within the HazasT group, accepted as null or any DateTime.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HazasTValtozasDatum
        {
            get
            {
                return _HazasTValtozasDatum;
            }
            set
            {
                OnHazasTValtozasDatumChanging(value);
                ReportPropertyChanging("HazasTValtozasDatum");
                _HazasTValtozasDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasTValtozasDatum");
                OnHazasTValtozasDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _HazasTValtozasDatum;
        partial void OnHazasTValtozasDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasTValtozasDatumChanged();
    
        /// <summary>
        /// Optional string. No list of allowed values is checked in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTTipus
        {
            get
            {
                return _HazasTTipus;
            }
            set
            {
                OnHazasTTipusChanging(value);
                ReportPropertyChanging("HazasTTipus");
                _HazasTTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTTipus");
                OnHazasTTipusChanged();
            }
        }
        private global::System.String _HazasTTipus;
        partial void OnHazasTTipusChanging(global::System.String value);
        partial void OnHazasTTipusChanged();
    
        /// <summary>
        /// Optional string. It is not required when Diak is true, because no setter checks across
        /// properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DiakIgazolvanySzama
        {
            get
            {
                return _DiakIgazolvanySzama;
            }
            set
            {
                OnDiakIgazolvanySzamaChanging(value);
                ReportPropertyChanging("DiakIgazolvanySzama");
                _DiakIgazolvanySzama = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DiakIgazolvanySzama");
                OnDiakIgazolvanySzamaChanged();
            }
        }
        private global::System.String _DiakIgazolvanySzama;
        partial void OnDiakIgazolvanySzamaChanging(global::System.String value);
        partial void OnDiakIgazolvanySzamaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OMAzonosito
        {
            get
            {
                return _OMAzonosito;
            }
            set
            {
                OnOMAzonositoChanging(value);
                ReportPropertyChanging("OMAzonosito");
                _OMAzonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OMAzonosito");
                OnOMAzonositoChanged();
            }
        }
        private global::System.String _OMAzonosito;
        partial void OnOMAzonositoChanging(global::System.String value);
        partial void OnOMAzonositoChanged();
    
        /// <summary>
        /// Optional date, null until assigned. The setter performs no other action beyond storing
        /// it and reporting the change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZJAM30EmailbanElkuldveDatum
        {
            get
            {
                return _SZJAM30EmailbanElkuldveDatum;
            }
            set
            {
                OnSZJAM30EmailbanElkuldveDatumChanging(value);
                ReportPropertyChanging("SZJAM30EmailbanElkuldveDatum");
                _SZJAM30EmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAM30EmailbanElkuldveDatum");
                OnSZJAM30EmailbanElkuldveDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _SZJAM30EmailbanElkuldveDatum;
        partial void OnSZJAM30EmailbanElkuldveDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnSZJAM30EmailbanElkuldveDatumChanged();
    
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KulfoldiIlletoseg
        {
            get
            {
                return _KulfoldiIlletoseg;
            }
            set
            {
                OnKulfoldiIlletosegChanging(value);
                ReportPropertyChanging("KulfoldiIlletoseg");
                _KulfoldiIlletoseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KulfoldiIlletoseg");
                OnKulfoldiIlletosegChanged();
            }
        }
        private global::System.String _KulfoldiIlletoseg;
        partial void OnKulfoldiIlletosegChanging(global::System.String value);
        partial void OnKulfoldiIlletosegChanged();
    
        /// <summary>
        /// Nullable bool with three states. Null is not treated as false anywhere in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KulfoldiBankszFormatum
        {
            get
            {
                return _KulfoldiBankszFormatum;
            }
            set
            {
                OnKulfoldiBankszFormatumChanging(value);
                ReportPropertyChanging("KulfoldiBankszFormatum");
                _KulfoldiBankszFormatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldiBankszFormatum");
                OnKulfoldiBankszFormatumChanged();
            }
        }
        private Nullable<global::System.Boolean> _KulfoldiBankszFormatum;
        partial void OnKulfoldiBankszFormatumChanging(Nullable<global::System.Boolean> value);
        partial void OnKulfoldiBankszFormatumChanged();
    
        /// <summary>
        /// Optional string, separate from ADOAZON and HazasTAdoazonosito.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EUAdoazonosito
        {
            get
            {
                return _EUAdoazonosito;
            }
            set
            {
                OnEUAdoazonositoChanging(value);
                ReportPropertyChanging("EUAdoazonosito");
                _EUAdoazonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EUAdoazonosito");
                OnEUAdoazonositoChanged();
            }
        }
        private global::System.String _EUAdoazonosito;
        partial void OnEUAdoazonositoChanging(global::System.String value);
        partial void OnEUAdoazonositoChanged();
    
        /// <summary>
        /// Optional date, handled like SZJAM30EmailbanElkuldveDatum but stored in its own field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZJAEKHOEmailbanElkuldveDatum
        {
            get
            {
                return _SZJAEKHOEmailbanElkuldveDatum;
            }
            set
            {
                OnSZJAEKHOEmailbanElkuldveDatumChanging(value);
                ReportPropertyChanging("SZJAEKHOEmailbanElkuldveDatum");
                _SZJAEKHOEmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAEKHOEmailbanElkuldveDatum");
                OnSZJAEKHOEmailbanElkuldveDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _SZJAEKHOEmailbanElkuldveDatum;
        partial void OnSZJAEKHOEmailbanElkuldveDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnSZJAEKHOEmailbanElkuldveDatumChanged();
    
        /// <summary>
        /// Optional string. It continues the HazasT group and, like the rest, is independent of the
        /// columns before it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTSzuletesiNev
        {
            get
            {
                return _HazasTSzuletesiNev;
            }
            set
            {
                OnHazasTSzuletesiNevChanging(value);
                ReportPropertyChanging("HazasTSzuletesiNev");
                _HazasTSzuletesiNev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTSzuletesiNev");
                OnHazasTSzuletesiNevChanged();
            }
        }
        private global::System.String _HazasTSzuletesiNev;
        partial void OnHazasTSzuletesiNevChanging(global::System.String value);
        partial void OnHazasTSzuletesiNevChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTAnyjaNeve
        {
            get
            {
                return _HazasTAnyjaNeve;
            }
            set
            {
                OnHazasTAnyjaNeveChanging(value);
                ReportPropertyChanging("HazasTAnyjaNeve");
                _HazasTAnyjaNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTAnyjaNeve");
                OnHazasTAnyjaNeveChanged();
            }
        }
        private global::System.String _HazasTAnyjaNeve;
        partial void OnHazasTAnyjaNeveChanging(global::System.String value);
        partial void OnHazasTAnyjaNeveChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTTaj
        {
            get
            {
                return _HazasTTaj;
            }
            set
            {
                OnHazasTTajChanging(value);
                ReportPropertyChanging("HazasTTaj");
                _HazasTTaj = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTTaj");
                OnHazasTTajChanged();
            }
        }
        private global::System.String _HazasTTaj;
        partial void OnHazasTTajChanging(global::System.String value);
        partial void OnHazasTTajChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTSzuletesiHely
        {
            get
            {
                return _HazasTSzuletesiHely;
            }
            set
            {
                OnHazasTSzuletesiHelyChanging(value);
                ReportPropertyChanging("HazasTSzuletesiHely");
                _HazasTSzuletesiHely = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTSzuletesiHely");
                OnHazasTSzuletesiHelyChanged();
            }
        }
        private global::System.String _HazasTSzuletesiHely;
        partial void OnHazasTSzuletesiHelyChanging(global::System.String value);
        partial void OnHazasTSzuletesiHelyChanged();

        #endregion

    	#region Navigation Properties
    
        /// <summary>
        /// Collection side of FK_CSATOLMANY_SZEMELY. XmlIgnore and SoapIgnore keep it out of
        /// XmlSerializer and SOAP output, while DataMember keeps it in DataContract serialization,
        /// where IsReference=true on the class lets repeated or cyclic references be written once.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_CSATOLMANY_SZEMELY", "Csatolmany")]
        public EntityCollection<Csatolmany> Csatolmany
        {
            get
            {
                // Each read asks the RelationshipManager for the collection by qualified
                // relationship name and target role name. Both are plain strings, so a mismatch
                // with the model shows up only at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Csatolmany>("PellaLorBerModel.FK_CSATOLMANY_SZEMELY", "Csatolmany");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. A non-null
                // collection is passed to InitializeRelatedCollection, which lets a deserializer
                // supply the collection it has built.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Csatolmany>("PellaLorBerModel.FK_CSATOLMANY_SZEMELY", "Csatolmany", value);
                }
            }
        }
    
        /// <summary>
        /// The collection that GyermekUtaniPotszabadsag iterates. That computed value reflects only
        /// the dependents linked to this entity through FK_ELTARTOTT_SZEMELY.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ELTARTOTT_SZEMELY", "ELTARTOTT")]
        public EntityCollection<ELTARTOTT> ELTARTOTT
        {
            get
            {
                // Returns the same relationship-managed collection for each read rather than a
                // copy, so adding to or removing from it changes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ELTARTOTT>("PellaLorBerModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ELTARTOTT>("PellaLorBerModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT", value);
                }
            }
        }
    
        /// <summary>
        /// The role name EMLEKEZ differs from the relationship name FK_EMLEKEZTETO_SZEMELY. Both
        /// are passed separately and must match the model exactly as written.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ")]
        public EntityCollection<EMLEKEZ> EMLEKEZ
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMLEKEZ>("PellaLorBerModel.FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMLEKEZ>("PellaLorBerModel.FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ", value);
                }
            }
        }
    
        /// <summary>
        /// Collection side of FK_JOGVISZONY_SZEMELY, with the same null-ignoring setter as the
        /// other collections.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGVISZONY_SZEMELY", "JOGVISZONY")]
        public EntityCollection<JOGVISZONY> JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGVISZONY>("PellaLorBerModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("PellaLorBerModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// The relationship name, including its numeric suffix, is matched as an exact string. It
        /// appears in the attribute, the getter and the setter, and all three must stay identical.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__SzemelySZJAAdat__000000000000109E", "SzemelySZJAAdat")]
        public EntityCollection<SzemelySZJAAdat> SzemelySZJAAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzemelySZJAAdat>("PellaLorBerModel.FK__SzemelySZJAAdat__000000000000109E", "SzemelySZJAAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzemelySZJAAdat>("PellaLorBerModel.FK__SzemelySZJAAdat__000000000000109E", "SzemelySZJAAdat", value);
                }
            }
        }
    
        /// <summary>
        /// Like SzemelySZJAAdat, it uses a suffixed relationship name that must match the model
        /// verbatim in all three places.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__SZJAAdatlapAdat__00000000000010B2", "SZJAAdatlapAdat")]
        public EntityCollection<SZJAAdatlapAdat> SZJAAdatlapAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZJAAdatlapAdat>("PellaLorBerModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZJAAdatlapAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZJAAdatlapAdat>("PellaLorBerModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZJAAdatlapAdat", value);
                }
            }
        }
    
        /// <summary>
        /// Collection side of its relationship. XmlIgnore keeps it out of XML serialization, but it
        /// is still a DataMember.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__Vegzettseg__0000000000001045", "Vegzettseg")]
        public EntityCollection<Vegzettseg> Vegzettseg
        {
            get
            {
                // The getter never returns a new standalone list. It always goes back to the
                // RelationshipManager for the managed collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Vegzettseg>("PellaLorBerModel.FK__Vegzettseg__0000000000001045", "Vegzettseg");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Vegzettseg>("PellaLorBerModel.FK__Vegzettseg__0000000000001045", "Vegzettseg", value);
                }
            }
        }

        /// <summary>
        /// Single-valued side of FK_SZEMELY_VALLALAT. It is exposed twice: here as the related
        /// entity, and in VALLALReference below as the EntityReference that holds it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZEMELY_VALLALAT", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Returns the reference's Value, which is null whenever the reference currently
                // holds no related VALLAL.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_SZEMELY_VALLALAT", "VALLAL").Value;
            }
            // Unlike the collection setters, this one has no null guard. Assigning null sets the
            // reference's Value to null, removing the association instead of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_SZEMELY_VALLALAT", "VALLAL").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself and hides it from designers and property grids with
        /// Browsable(false). Use it to inspect or load the reference rather than only its target.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                // Uses the same relationship and role names as VALLAL, so both properties act on
                // the one reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_SZEMELY_VALLALAT", "VALLAL");
            }
            set
            {
                // As with the collections, null is ignored. A non-null reference is passed to
                // InitializeRelatedReference so that it becomes the one this entity's
                // RelationshipManager uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_SZEMELY_VALLALAT", "VALLAL", value);
                }
            }
        }

        #endregion
    }
}

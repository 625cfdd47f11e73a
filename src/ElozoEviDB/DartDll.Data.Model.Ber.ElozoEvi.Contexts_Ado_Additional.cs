/*
 * Defines three Entity Framework entity classes in the object-context style, each deriving from
 * EntityObject and mapped by attribute to an entity type in the PellaLorBerElozoEvModel model.
 * Every scalar property wraps a private field and sends each write through a fixed sequence: a
 * partial "Changing" hook, ReportPropertyChanging, the validated field write,
 * ReportPropertyChanged, then a partial "Changed" hook. This sequence lets the change tracker and
 * any listeners see both the old and the new value. Each class has one reference navigation
 * property, resolved through its RelationshipManager by association and role name, plus an
 * EntityReference accessor. A static Create method builds an instance with every non-nullable
 * scalar filled in, and each of those assignments goes through the normal setters.
 */
using Ber.ElozoEviDB;
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Ber.ElozoEviDB
{
[EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="CegAutoAdo")]
[Serializable()]
[DataContractAttribute(IsReference=true)]
public partial class CegAutoAdo : EntityObject
{
	#region Primitive Properties
    
	
	/// <summary>
	/// Entity key of CegAutoAdo, as marked by EntityKeyProperty=true. It is non-nullable, and
	/// DataMember includes it in DataContract serialization.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=true,IsNullable=false)]
	[DataMember()]
    public Int32 ID
    {
        get
        {
            return _ID;
        }
        set
        {
            // Only the key setter compares before reporting. Assigning the value the field already
            // holds runs no hooks and sends no notifications, so a redundant key assignment never
            // reaches the change tracker.
            if (_ID != value)
            {
                OnIDChanging(value);
                // ReportPropertyChanging must come before the field write so that the tracker can
                // read the value before it is overwritten. Moving it after the write would hand
                // the tracker the new value instead.
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
    }
    private Int32 _ID;
    /// <summary>
    /// These partial methods are optional hooks. If no other part of the partial class implements
    /// them, the calls in the setter are removed together with their argument evaluation.
    /// </summary>
    partial void OnIDChanging(Int32 value);
    partial void OnIDChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=true)]
	[DataMember()]
    public String Rendszam
    {
        get
        {
            return _Rendszam;
        }
        set
        {
            // This setter has no equality check, unlike the key setter. Every assignment, even of
            // the current value, runs both hooks and both change notifications.
            OnRendszamChanging(value);
            ReportPropertyChanging("Rendszam");
            // The true argument lets null through, which matches IsNullable=true on the property.
            // CreateCegAutoAdo never sets Rendszam, so it stays null there.
            _Rendszam = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("Rendszam");
            OnRendszamChanged();
        }
    }
    private String _Rendszam;
    partial void OnRendszamChanging(String value);
    partial void OnRendszamChanged();
    
	/// <summary>
	/// Tol and Ig are non-nullable DateTime values. An instance made with new rather than the
	/// factory holds DateTime.MinValue in both until they are assigned.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public DateTime Tol
    {
        get
        {
            return _Tol;
        }
        set
        {
            OnTolChanging(value);
            ReportPropertyChanging("Tol");
            _Tol = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("Tol");
            OnTolChanged();
        }
    }
    private DateTime _Tol;
    partial void OnTolChanging(DateTime value);
    partial void OnTolChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public DateTime Ig
    {
        get
        {
            return _Ig;
        }
        set
        {
            OnIgChanging(value);
            ReportPropertyChanging("Ig");
            _Ig = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("Ig");
            OnIgChanged();
        }
    }
    private DateTime _Ig;
    partial void OnIgChanging(DateTime value);
    partial void OnIgChanged();
    
	/// <summary>
	/// KW and KornyVedelmiOsztaly are stored as any Int32 value; the setters apply no range rule.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public Int32 KW
    {
        get
        {
            return _KW;
        }
        set
        {
            OnKWChanging(value);
            ReportPropertyChanging("KW");
            _KW = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("KW");
            OnKWChanged();
        }
    }
    private Int32 _KW;
    partial void OnKWChanging(Int32 value);
    partial void OnKWChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public Int32 KornyVedelmiOsztaly
    {
        get
        {
            return _KornyVedelmiOsztaly;
        }
        set
        {
            OnKornyVedelmiOsztalyChanging(value);
            ReportPropertyChanging("KornyVedelmiOsztaly");
            _KornyVedelmiOsztaly = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("KornyVedelmiOsztaly");
            OnKornyVedelmiOsztalyChanged();
        }
    }
    private Int32 _KornyVedelmiOsztaly;
    partial void OnKornyVedelmiOsztalyChanging(Int32 value);
    partial void OnKornyVedelmiOsztalyChanged();
    
	/// <summary>
	/// The decimal is stored exactly as passed, with no rounding or range rule applied in the
	/// setter.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public decimal TulajdoniHanyad
    {
        get
        {
            return _TulajdoniHanyad;
        }
        set
        {
            OnTulajdoniHanyadChanging(value);
            ReportPropertyChanging("TulajdoniHanyad");
            _TulajdoniHanyad = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("TulajdoniHanyad");
            OnTulajdoniHanyadChanged();
        }
    }
    private decimal _TulajdoniHanyad;
    partial void OnTulajdoniHanyadChanging(decimal value);
    partial void OnTulajdoniHanyadChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public Boolean NyilvNemSzerepel
    {
        get
        {
            return _NyilvNemSzerepel;
        }
        set
        {
            OnNyilvNemSzerepelChanging(value);
            ReportPropertyChanging("NyilvNemSzerepel");
            _NyilvNemSzerepel = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("NyilvNemSzerepel");
            OnNyilvNemSzerepelChanged();
        }
    }
    private Boolean _NyilvNemSzerepel;
    partial void OnNyilvNemSzerepelChanging(Boolean value);
    partial void OnNyilvNemSzerepelChanged();
    
	/// <summary>
	/// MODDATE and MODNEV are nullable, and nothing in these classes assigns them. They stay null
	/// unless a caller or a hook implementation sets them.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=true)]
	[DataMember()]
    public Nullable<DateTime> MODDATE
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
    private Nullable<DateTime> _MODDATE;
    partial void OnMODDATEChanging(Nullable<DateTime> value);
    partial void OnMODDATEChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=true)]
	[DataMember()]
    public String MODNEV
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
    private String _MODNEV;
    partial void OnMODNEVChanging(String value);
    partial void OnMODNEVChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public String VAzon
    {
        get
        {
            return _VAzon;
        }
        set
        {
            OnVAzonChanging(value);
            ReportPropertyChanging("VAzon");
            // The false argument makes SetValidValue throw a ConstraintException on null, because
            // VAzon is mapped IsNullable=false. By the time it throws, OnVAzonChanging and
            // ReportPropertyChanging have already run, but the field itself keeps its previous
            // value.
            _VAzon = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("VAzon");
            OnVAzonChanged();
        }
    }
    private String _VAzon;
    partial void OnVAzonChanging(String value);
    partial void OnVAzonChanged();

    #endregion

    #region Navigation Properties
    
    /// <summary>
    /// XmlIgnore and SoapIgnore stop XML and SOAP serialization from following the link into
    /// VALLAL. DataMember, together with IsReference=true on the class, lets DataContract
    /// serialization carry it while keeping shared references and cycles intact.
    /// </summary>
    [XmlIgnore()]
	[SoapIgnore()]
	[DataMember()]
    [EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_CEGAUTOADO_VALLALAT", "VALLAL")]
    public VALLAL VALLAL
    {
        get
        {
            // Each access looks up the reference by the qualified association name and the role
            // name. Both strings must match the model's association exactly, or the lookup fails
            // at run time. Value is null when no VALLAL is currently related.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value;
        }
        // Assigning an entity replaces the current related VALLAL through the same reference
        // object the getter reads. Assigning null removes the relationship.
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value = value;
        }
    }
    
    [BrowsableAttribute(false)]
	[DataMember()]
    public EntityReference<VALLAL> VALLALReference
    {
        get
        {
            // Returns the EntityReference itself rather than the related object. This gives
            // callers Load, IsLoaded and EntityKey for the association.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL");
        }
        set
        {
            // A null assignment is ignored and the existing reference stays in place. A non-null
            // reference, such as one rebuilt by DataContract deserialization, is attached to this
            // entity's relationship manager through InitializeRelatedReference.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL", value);
            }
        }
    }

    #endregion

    /// <summary>
    /// Sets the eight non-nullable scalars; Rendszam, MODDATE and MODNEV stay null and VALLAL stays
    /// unset. Because _ID starts at 0, passing id 0 makes the guarded setter skip entirely, so no
    /// ID hook runs, while id 5 runs the full sequence. A null vAzon throws at the last assignment,
    /// after all the other properties have already been set.
    /// </summary>
    public static CegAutoAdo CreateCegAutoAdo(Int32 id, DateTime tol, DateTime ig, Int32 kW, Int32 kornyVedelmiOsztaly, decimal tulajdoniHanyad, Boolean nyilvNemSzerepel, String vAzon)
    {
        CegAutoAdo cegAutoAdo = new CegAutoAdo();
        cegAutoAdo.ID = id;
        cegAutoAdo.Tol = tol;
        cegAutoAdo.Ig = ig;
        cegAutoAdo.KW = kW;
        cegAutoAdo.KornyVedelmiOsztaly = kornyVedelmiOsztaly;
        cegAutoAdo.TulajdoniHanyad = tulajdoniHanyad;
        cegAutoAdo.NyilvNemSzerepel = nyilvNemSzerepel;
        cegAutoAdo.VAzon = vAzon;
        return cegAutoAdo;
    }
}

[EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="Csatolmany")]
[Serializable()]
[DataContractAttribute(IsReference=true)]
public partial class Csatolmany : EntityObject
{
	#region Primitive Properties
    
	
	/// <summary>
	/// Entity key of Csatolmany. It uses the same compare-before-report guard as the other keys, so
	/// re-assigning the current value is a no-op.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=true,IsNullable=false)]
	[DataMember()]
    public Int32 ID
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
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
    }
    private Int32 _ID;
    partial void OnIDChanging(Int32 value);
    partial void OnIDChanged();
    
	/// <summary>
	/// SZEMELYAZ is a required Int32 scalar. Its setter does no lookup against the SZEMELY
	/// navigation property and writes only this field.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public Int32 SZEMELYAZ
    {
        get
        {
            return _SZEMELYAZ;
        }
        set
        {
            OnSZEMELYAZChanging(value);
            ReportPropertyChanging("SZEMELYAZ");
            _SZEMELYAZ = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("SZEMELYAZ");
            OnSZEMELYAZChanged();
        }
    }
    private Int32 _SZEMELYAZ;
    partial void OnSZEMELYAZChanging(Int32 value);
    partial void OnSZEMELYAZChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=true)]
	[DataMember()]
    public String TeljesElereiUt
    {
        get
        {
            return _TeljesElereiUt;
        }
        set
        {
            OnTeljesElereiUtChanging(value);
            ReportPropertyChanging("TeljesElereiUt");
            // The true argument accepts null for TeljesElereiUt, and the same holds for Megjegyzes
            // below. Both are optional in the mapping and are left null by CreateCsatolmany.
            _TeljesElereiUt = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("TeljesElereiUt");
            OnTeljesElereiUtChanged();
        }
    }
    private String _TeljesElereiUt;
    partial void OnTeljesElereiUtChanging(String value);
    partial void OnTeljesElereiUtChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=true)]
	[DataMember()]
    public String Megjegyzes
    {
        get
        {
            return _Megjegyzes;
        }
        set
        {
            OnMegjegyzesChanging(value);
            ReportPropertyChanging("Megjegyzes");
            _Megjegyzes = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("Megjegyzes");
            OnMegjegyzesChanged();
        }
    }
    private String _Megjegyzes;
    partial void OnMegjegyzesChanging(String value);
    partial void OnMegjegyzesChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=true)]
	[DataMember()]
    public Nullable<DateTime> MODDATE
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
    private Nullable<DateTime> _MODDATE;
    partial void OnMODDATEChanging(Nullable<DateTime> value);
    partial void OnMODDATEChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=true)]
	[DataMember()]
    public String MODNEV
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
    private String _MODNEV;
    partial void OnMODNEVChanging(String value);
    partial void OnMODNEVChanged();

    #endregion

    #region Navigation Properties
    
    /// <summary>
    /// The related SZEMELY is skipped by XML and SOAP serialization but included by DataContract
    /// serialization, as with the other navigation properties in these classes.
    /// </summary>
    [XmlIgnore()]
	[SoapIgnore()]
	[DataMember()]
    [EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_CSATOLMANY_SZEMELY", "SZEMELY")]
    public SZEMELY SZEMELY
    {
        get
        {
            // Resolved through the FK_CSATOLMANY_SZEMELY association with role SZEMELY. Value is
            // null when no SZEMELY is related.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_CSATOLMANY_SZEMELY", "SZEMELY").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_CSATOLMANY_SZEMELY", "SZEMELY").Value = value;
        }
    }
    
    [BrowsableAttribute(false)]
	[DataMember()]
    public EntityReference<SZEMELY> SZEMELYReference
    {
        get
        {
            // Returns the EntityReference itself, which callers use to load or inspect the related
            // SZEMELY without going through Value.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_CSATOLMANY_SZEMELY", "SZEMELY");
        }
        set
        {
            // Null is ignored. A non-null reference replaces the relationship state through
            // InitializeRelatedReference instead of assigning a value.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_CSATOLMANY_SZEMELY", "SZEMELY", value);
            }
        }
    }

    #endregion

    /// <summary>
    /// Only ID and SZEMELYAZ are required, so they are the only parameters. TeljesElereiUt,
    /// Megjegyzes, MODDATE and MODNEV stay null, and SZEMELY stays unset. With id 0 the guarded ID
    /// setter does nothing, because the field already holds 0.
    /// </summary>
    public static Csatolmany CreateCsatolmany(Int32 id, Int32 sZEMELYAZ)
    {
        Csatolmany csatolmany = new Csatolmany();
        csatolmany.ID = id;
        csatolmany.SZEMELYAZ = sZEMELYAZ;
        return csatolmany;
    }
}

[EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="EGBiztJarulekElozoEv")]
[Serializable()]
[DataContractAttribute(IsReference=true)]
public partial class EGBiztJarulekElozoEv : EntityObject
{
	#region Primitive Properties
    
	
	/// <summary>
	/// Entity key of EGBiztJarulekElozoEv. Assigning the value it already holds raises no
	/// notifications.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=true,IsNullable=false)]
	[DataMember()]
    public Int32 ID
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
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
    }
    private Int32 _ID;
    partial void OnIDChanging(Int32 value);
    partial void OnIDChanged();
    
	/// <summary>
	/// JOGAZON is a required Int32 scalar written independently of the JOGVISZONY navigation
	/// property. This setter performs no lookup or check against that relationship.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public Int32 JOGAZON
    {
        get
        {
            return _JOGAZON;
        }
        set
        {
            OnJOGAZONChanging(value);
            ReportPropertyChanging("JOGAZON");
            _JOGAZON = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("JOGAZON");
            OnJOGAZONChanged();
        }
    }
    private Int32 _JOGAZON;
    partial void OnJOGAZONChanging(Int32 value);
    partial void OnJOGAZONChanged();
    
	/// <summary>
	/// Ho is stored as any Int32; nothing in this class limits its range.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public Int32 Ho
    {
        get
        {
            return _Ho;
        }
        set
        {
            OnHoChanging(value);
            ReportPropertyChanging("Ho");
            _Ho = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("Ho");
            OnHoChanged();
        }
    }
    private Int32 _Ho;
    partial void OnHoChanging(Int32 value);
    partial void OnHoChanged();
    
	/// <summary>
	/// RendszeresJarulekAlap and the two decimal amounts that follow are separate non-nullable
	/// fields. No total or relation between them is computed or enforced here.
	/// </summary>
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public decimal RendszeresJarulekAlap
    {
        get
        {
            return _RendszeresJarulekAlap;
        }
        set
        {
            OnRendszeresJarulekAlapChanging(value);
            ReportPropertyChanging("RendszeresJarulekAlap");
            _RendszeresJarulekAlap = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("RendszeresJarulekAlap");
            OnRendszeresJarulekAlapChanged();
        }
    }
    private decimal _RendszeresJarulekAlap;
    partial void OnRendszeresJarulekAlapChanging(decimal value);
    partial void OnRendszeresJarulekAlapChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public decimal NemRendszeresJarulekAlap
    {
        get
        {
            return _NemRendszeresJarulekAlap;
        }
        set
        {
            OnNemRendszeresJarulekAlapChanging(value);
            ReportPropertyChanging("NemRendszeresJarulekAlap");
            _NemRendszeresJarulekAlap = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("NemRendszeresJarulekAlap");
            OnNemRendszeresJarulekAlapChanged();
        }
    }
    private decimal _NemRendszeresJarulekAlap;
    partial void OnNemRendszeresJarulekAlapChanging(decimal value);
    partial void OnNemRendszeresJarulekAlapChanged();
    
	[EdmScalarProperty(EntityKeyProperty=false,IsNullable=false)]
	[DataMember()]
    public decimal NemRendszeresJuttatasJarulekAlap
    {
        get
        {
            return _NemRendszeresJuttatasJarulekAlap;
        }
        set
        {
            OnNemRendszeresJuttatasJarulekAlapChanging(value);
            ReportPropertyChanging("NemRendszeresJuttatasJarulekAlap");
            _NemRendszeresJuttatasJarulekAlap = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("NemRendszeresJuttatasJarulekAlap");
            OnNemRendszeresJuttatasJarulekAlapChanged();
        }
    }
    private decimal _NemRendszeresJuttatasJarulekAlap;
    partial void OnNemRendszeresJuttatasJarulekAlapChanging(decimal value);
    partial void OnNemRendszeresJuttatasJarulekAlapChanged();

    #endregion

    #region Navigation Properties
    
    /// <summary>
    /// As with the other navigation properties, JOGVISZONY is excluded from XML and SOAP
    /// serialization but carried by DataContract serialization.
    /// </summary>
    [XmlIgnore()]
	[SoapIgnore()]
	[DataMember()]
    [EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY")]
    public JOGVISZONY JOGVISZONY
    {
        get
        {
            // The association name and role must match the model's FK_EGBIZTJARULEK_JOGVISZONY
            // definition. Value is null when no JOGVISZONY is related.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value = value;
        }
    }
    
    [BrowsableAttribute(false)]
	[DataMember()]
    public EntityReference<JOGVISZONY> JOGVISZONYReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY");
        }
        set
        {
            // A null assignment leaves the current reference unchanged, while a non-null one is
            // attached through InitializeRelatedReference.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY", value);
            }
        }
    }

    #endregion

    /// <summary>
    /// Every scalar of EGBiztJarulekElozoEv is non-nullable, so the factory takes and sets all six.
    /// Only the JOGVISZONY relationship is left unset. Each value passes through its setter, so any
    /// implemented hooks run in the order the assignments appear.
    /// </summary>
    public static EGBiztJarulekElozoEv CreateEGBiztJarulekElozoEv(Int32 id, Int32 jOGAZON, Int32 ho, decimal rendszeresJarulekAlap, decimal nemRendszeresJarulekAlap, decimal nemRendszeresJuttatasJarulekAlap)
    {
        EGBiztJarulekElozoEv eGBiztJarulekElozoEv = new EGBiztJarulekElozoEv();
        eGBiztJarulekElozoEv.ID = id;
        eGBiztJarulekElozoEv.JOGAZON = jOGAZON;
        eGBiztJarulekElozoEv.Ho = ho;
        eGBiztJarulekElozoEv.RendszeresJarulekAlap = rendszeresJarulekAlap;
        eGBiztJarulekElozoEv.NemRendszeresJarulekAlap = nemRendszeresJarulekAlap;
        eGBiztJarulekElozoEv.NemRendszeresJuttatasJarulekAlap = nemRendszeresJuttatasJarulekAlap;
        return eGBiztJarulekElozoEv;
    }
}

}

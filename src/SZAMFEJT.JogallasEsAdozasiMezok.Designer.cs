using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber {
public partial class SZAMFEJT : EntityObject
{
    #region Primitive Properties
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal EKHOEGTOsszeg
    {
        get
        {
            return _EKHOEGTOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("EKHOEGTOsszeg");
            _EKHOEGTOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EKHOEGTOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal EKHONyugdijasOssszeg
    {
        get
        {
            return _EKHONyugdijasOssszeg;
        }
        set
        {
            this.ReportPropertyChanging("EKHONyugdijasOssszeg");
            _EKHONyugdijasOssszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EKHONyugdijasOssszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal EKHOSZJAMaganszemelyOszeg
    {
        get
        {
            return _EKHOSZJAMaganszemelyOszeg;
        }
        set
        {
            this.ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
            _EKHOSZJAMaganszemelyOszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal EKHOsJovedelem
    {
        get
        {
            return _EKHOsJovedelem;
        }
        set
        {
            this.ReportPropertyChanging("EKHOsJovedelem");
            _EKHOsJovedelem = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EKHOsJovedelem");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool IskolaszovetkezetiTag
    {
        get
        {
            return _IskolaszovetkezetiTag;
        }
        set
        {
            this.ReportPropertyChanging("IskolaszovetkezetiTag");
            _IskolaszovetkezetiTag = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("IskolaszovetkezetiTag");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool OsztonDijas
    {
        get
        {
            return _OsztonDijas;
        }
        set
        {
            this.ReportPropertyChanging("OsztonDijas");
            _OsztonDijas = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("OsztonDijas");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool EgyhaziSzemely
    {
        get
        {
            return _EgyhaziSzemely;
        }
        set
        {
            this.ReportPropertyChanging("EgyhaziSzemely");
            _EgyhaziSzemely = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EgyhaziSzemely");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool KulfoldonDolgozik
    {
        get
        {
            return _KulfoldonDolgozik;
        }
        set
        {
            this.ReportPropertyChanging("KulfoldonDolgozik");
            _KulfoldonDolgozik = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("KulfoldonDolgozik");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> KulfoldonDolgozikKezdet
    {
        get
        {
            return _KulfoldonDolgozikKezdet;
        }
        set
        {
            this.ReportPropertyChanging("KulfoldonDolgozikKezdet");
            _KulfoldonDolgozikKezdet = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("KulfoldonDolgozikKezdet");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> KulfoldonDolgozikVeg
    {
        get
        {
            return _KulfoldonDolgozikVeg;
        }
        set
        {
            this.ReportPropertyChanging("KulfoldonDolgozikVeg");
            _KulfoldonDolgozikVeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("KulfoldonDolgozikVeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal OsztondijasAdomentesOsszeg
    {
        get
        {
            return _OsztondijasAdomentesOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("OsztondijasAdomentesOsszeg");
            _OsztondijasAdomentesOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("OsztondijasAdomentesOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KulfoldonDolgozikAdomentesOsszeg
    {
        get
        {
            return _KulfoldonDolgozikAdomentesOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("KulfoldonDolgozikAdomentesOsszeg");
            _KulfoldonDolgozikAdomentesOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("KulfoldonDolgozikAdomentesOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KulfoldonDolgozikAdokotelesOsszeg
    {
        get
        {
            return _KulfoldonDolgozikAdokotelesOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("KulfoldonDolgozikAdokotelesOsszeg");
            _KulfoldonDolgozikAdokotelesOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("KulfoldonDolgozikAdokotelesOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal SZJALenemvonhatoOsszeg
    {
        get
        {
            return _SZJALenemvonhatoOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("SZJALenemvonhatoOsszeg");
            _SZJALenemvonhatoOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("SZJALenemvonhatoOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string EgyebJogviszonyMegnevezese
    {
        get
        {
            return _EgyebJogviszonyMegnevezese;
        }
        set
        {
            this.ReportPropertyChanging("EgyebJogviszonyMegnevezese");
            _EgyebJogviszonyMegnevezese = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("EgyebJogviszonyMegnevezese");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<int> EgyebSzerzodesTipusa
    {
        get
        {
            return _EgyebSzerzodesTipusa;
        }
        set
        {
            this.ReportPropertyChanging("EgyebSzerzodesTipusa");
            _EgyebSzerzodesTipusa = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EgyebSzerzodesTipusa");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> FelhasznalioSzerzodesDatum
    {
        get
        {
            return _FelhasznalioSzerzodesDatum;
        }
        set
        {
            this.ReportPropertyChanging("FelhasznalioSzerzodesDatum");
            _FelhasznalioSzerzodesDatum = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("FelhasznalioSzerzodesDatum");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal FelhasznalioSzerzodesDijarany
    {
        get
        {
            return _FelhasznalioSzerzodesDijarany;
        }
        set
        {
            this.ReportPropertyChanging("FelhasznalioSzerzodesDijarany");
            _FelhasznalioSzerzodesDijarany = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("FelhasznalioSzerzodesDijarany");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string FelhasznalioSzerzodesTevekenyseg
    {
        get
        {
            return _FelhasznalioSzerzodesTevekenyseg;
        }
        set
        {
            this.ReportPropertyChanging("FelhasznalioSzerzodesTevekenyseg");
            _FelhasznalioSzerzodesTevekenyseg = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("FelhasznalioSzerzodesTevekenyseg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal EgyebOsztalekElolegAdoja
    {
        get
        {
            return _EgyebOsztalekElolegAdoja;
        }
        set
        {
            this.ReportPropertyChanging("EgyebOsztalekElolegAdoja");
            _EgyebOsztalekElolegAdoja = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EgyebOsztalekElolegAdoja");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<bool> EgyebLeszeMasJovedelmeKerdes
    {
        get
        {
            return _EgyebLeszeMasJovedelmeKerdes;
        }
        set
        {
            this.ReportPropertyChanging("EgyebLeszeMasJovedelmeKerdes");
            _EgyebLeszeMasJovedelmeKerdes = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EgyebLeszeMasJovedelmeKerdes");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal OnalloTevKoltseghanyad
    {
        get
        {
            return _OnalloTevKoltseghanyad;
        }
        set
        {
            this.ReportPropertyChanging("OnalloTevKoltseghanyad");
            _OnalloTevKoltseghanyad = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("OnalloTevKoltseghanyad");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal NemOsszevonandoAdoalap
    {
        get
        {
            return _NemOsszevonandoAdoalap;
        }
        set
        {
            this.ReportPropertyChanging("NemOsszevonandoAdoalap");
            _NemOsszevonandoAdoalap = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("NemOsszevonandoAdoalap");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal NemOsszevonandoSZJA_
    {
        get
        {
            return _NemOsszevonandoSZJA_;
        }
        set
        {
            this.ReportPropertyChanging("NemOsszevonandoSZJA_");
            _NemOsszevonandoSZJA_ = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("NemOsszevonandoSZJA_");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal NemOsszevonandoOsztalekElolegOsszeg
    {
        get
        {
            return _NemOsszevonandoOsztalekElolegOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("NemOsszevonandoOsztalekElolegOsszeg");
            _NemOsszevonandoOsztalekElolegOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("NemOsszevonandoOsztalekElolegOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal NemOsszevonandoOsztalekElolegSZJA
    {
        get
        {
            return _NemOsszevonandoOsztalekElolegSZJA;
        }
        set
        {
            this.ReportPropertyChanging("NemOsszevonandoOsztalekElolegSZJA");
            _NemOsszevonandoOsztalekElolegSZJA = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("NemOsszevonandoOsztalekElolegSZJA");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal AltalanyAdoHalmozottArbevetel
    {
        get
        {
            return _AltalanyAdoHalmozottArbevetel;
        }
        set
        {
            this.ReportPropertyChanging("AltalanyAdoHalmozottArbevetel");
            _AltalanyAdoHalmozottArbevetel = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("AltalanyAdoHalmozottArbevetel");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal AltalanyAdoKoltseghanyad
    {
        get
        {
            return _AltalanyAdoKoltseghanyad;
        }
        set
        {
            this.ReportPropertyChanging("AltalanyAdoKoltseghanyad");
            _AltalanyAdoKoltseghanyad = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("AltalanyAdoKoltseghanyad");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool MegvaltozottMunkakepesseg
    {
        get
        {
            return _MegvaltozottMunkakepesseg;
        }
        set
        {
            this.ReportPropertyChanging("MegvaltozottMunkakepesseg");
            _MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("MegvaltozottMunkakepesseg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumtol
    {
        get
        {
            return _MegvaltozottMunkakepessegDatumtol;
        }
        set
        {
            this.ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
            _MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumig
    {
        get
        {
            return _MegvaltozottMunkakepessegDatumig;
        }
        set
        {
            this.ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
            _MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<decimal> MegvaltozottMunkakepessegKedvOsszeg
    {
        get
        {
            return _MegvaltozottMunkakepessegKedvOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("MegvaltozottMunkakepessegKedvOsszeg");
            _MegvaltozottMunkakepessegKedvOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("MegvaltozottMunkakepessegKedvOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal VallalkozoLevontEgyeniJarulekok
    {
        get
        {
            return _VallalkozoLevontEgyeniJarulekok;
        }
        set
        {
            this.ReportPropertyChanging("VallalkozoLevontEgyeniJarulekok");
            _VallalkozoLevontEgyeniJarulekok = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("VallalkozoLevontEgyeniJarulekok");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal VallalkozoiSZJAEloleg
    {
        get
        {
            return _VallalkozoiSZJAEloleg;
        }
        set
        {
            this.ReportPropertyChanging("VallalkozoiSZJAEloleg");
            _VallalkozoiSZJAEloleg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("VallalkozoiSZJAEloleg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal VallalkozoiSZJAArbevetel
    {
        get
        {
            return _VallalkozoiSZJAArbevetel;
        }
        set
        {
            this.ReportPropertyChanging("VallalkozoiSZJAArbevetel");
            _VallalkozoiSZJAArbevetel = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("VallalkozoiSZJAArbevetel");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal VallalkozoiSZJAKoltseg
    {
        get
        {
            return _VallalkozoiSZJAKoltseg;
        }
        set
        {
            this.ReportPropertyChanging("VallalkozoiSZJAKoltseg");
            _VallalkozoiSZJAKoltseg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("VallalkozoiSZJAKoltseg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal VallalkozoiSZJAAthozottVeszteseg
    {
        get
        {
            return _VallalkozoiSZJAAthozottVeszteseg;
        }
        set
        {
            this.ReportPropertyChanging("VallalkozoiSZJAAthozottVeszteseg");
            _VallalkozoiSZJAAthozottVeszteseg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("VallalkozoiSZJAAthozottVeszteseg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal VallalkozoiSZJAErtekcsokkenes
    {
        get
        {
            return _VallalkozoiSZJAErtekcsokkenes;
        }
        set
        {
            this.ReportPropertyChanging("VallalkozoiSZJAErtekcsokkenes");
            _VallalkozoiSZJAErtekcsokkenes = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("VallalkozoiSZJAErtekcsokkenes");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal KATAOsszeg
    {
        get
        {
            return _KATAOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("KATAOsszeg");
            _KATAOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("KATAOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public int VallalatAdofizetesModja
    {
        get
        {
            return _VallalatAdofizetesModja;
        }
        set
        {
            this.ReportPropertyChanging("VallalatAdofizetesModja");
            _VallalatAdofizetesModja = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("VallalatAdofizetesModja");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public string MinimumJarulekAlap
    {
        get
        {
            return _MinimumJarulekAlap;
        }
        set
        {
            this.ReportPropertyChanging("MinimumJarulekAlap");
            _MinimumJarulekAlap = StructuralObject.SetValidValue(value, false);
            this.ReportPropertyChanged("MinimumJarulekAlap");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public string VallalatTipus
    {
        get
        {
            return _VallalatTipus;
        }
        set
        {
            this.ReportPropertyChanging("VallalatTipus");
            _VallalatTipus = StructuralObject.SetValidValue(value, false);
            this.ReportPropertyChanged("VallalatTipus");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string EgyeniVallalkozoSZJASzamitasiMod
    {
        get
        {
            return _EgyeniVallalkozoSZJASzamitasiMod;
        }
        set
        {
            this.ReportPropertyChanging("EgyeniVallalkozoSZJASzamitasiMod");
            _EgyeniVallalkozoSZJASzamitasiMod = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("EgyeniVallalkozoSZJASzamitasiMod");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool Mashol36orasJogviszony
    {
        get
        {
            return _Mashol36orasJogviszony;
        }
        set
        {
            this.ReportPropertyChanging("Mashol36orasJogviszony");
            _Mashol36orasJogviszony = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("Mashol36orasJogviszony");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool MasVallalkozasbanTag
    {
        get
        {
            return _MasVallalkozasbanTag;
        }
        set
        {
            this.ReportPropertyChanging("MasVallalkozasbanTag");
            _MasVallalkozasbanTag = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("MasVallalkozasbanTag");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool Diak
    {
        get
        {
            return _Diak;
        }
        set
        {
            this.ReportPropertyChanging("Diak");
            _Diak = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("Diak");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<decimal> EUSzolgaltatasiJarulekOsszeg
    {
        get
        {
            return _EUSzolgaltatasiJarulekOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("EUSzolgaltatasiJarulekOsszeg");
            _EUSzolgaltatasiJarulekOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EUSzolgaltatasiJarulekOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal NemOsszevonandoOsztalekOsszeg
    {
        get
        {
            return _NemOsszevonandoOsztalekOsszeg;
        }
        set
        {
            this.ReportPropertyChanging("NemOsszevonandoOsztalekOsszeg");
            _NemOsszevonandoOsztalekOsszeg = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("NemOsszevonandoOsztalekOsszeg");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal NemOsszevonandoOsztalekSZJA
    {
        get
        {
            return _NemOsszevonandoOsztalekSZJA;
        }
        set
        {
            this.ReportPropertyChanging("NemOsszevonandoOsztalekSZJA");
            _NemOsszevonandoOsztalekSZJA = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("NemOsszevonandoOsztalekSZJA");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool EKHOSzerintAdozik
    {
        get
        {
            return _EKHOSzerintAdozik;
        }
        set
        {
            this.ReportPropertyChanging("EKHOSzerintAdozik");
            _EKHOSzerintAdozik = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("EKHOSzerintAdozik");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal SzakmunkasTanuloAdomentesOsszegSZJA
    {
        get
        {
            return _SzakmunkasTanuloAdomentesOsszegSZJA;
        }
        set
        {
            this.ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJA");
            _SzakmunkasTanuloAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJA");
        }
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string SzakmTanJarulekFizMod
    {
        get
        {
            return _SzakmTanJarulekFizMod;
        }
        set
        {
            this.ReportPropertyChanging("SzakmTanJarulekFizMod");
            _SzakmTanJarulekFizMod = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("SzakmTanJarulekFizMod");
        }
    }

    #endregion

}
}

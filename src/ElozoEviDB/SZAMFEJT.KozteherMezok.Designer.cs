using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String IskolaiVegzettseg
        {
            get
            {
                return _IskolaiVegzettseg;
            }
            set
            {
                OniskolaiVegzettsegChanging(value);
                ReportPropertyChanging("IskolaiVegzettseg");
                _IskolaiVegzettseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IskolaiVegzettseg");
                OniskolaiVegzettsegChanged();
            }
        }
        partial void OniskolaiVegzettsegChanging(global::System.String value);
        partial void OniskolaiVegzettsegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String FEORSzam
        {
            get
            {
                return _FEORSzam;
            }
            set
            {
                OnFEORSzamChanging(value);
                ReportPropertyChanging("FEORSzam");
                _FEORSzam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORSzam");
                OnFEORSzamChanged();
            }
        }
        partial void OnFEORSzamChanging(global::System.String value);
        partial void OnFEORSzamChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String FEORSzamRegi
        {
            get
            {
                return _FEORSzamRegi;
            }
            set
            {
                OnFEORSzamRegiChanging(value);
                ReportPropertyChanging("FEORSzamRegi");
                _FEORSzamRegi = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORSzamRegi");
                OnFEORSzamRegiChanged();
            }
        }
        partial void OnFEORSzamRegiChanging(global::System.String value);
        partial void OnFEORSzamRegiChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String SzakmunkasTanuloKepzseiIdeje
        {
            get
            {
                return _SzakmunkasTanuloKepzseiIdeje;
            }
            set
            {
                OnSzakmunkasTanuloKepzseiIdejeChanging(value);
                ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                _SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
                OnSzakmunkasTanuloKepzseiIdejeChanged();
            }
        }
        partial void OnSzakmunkasTanuloKepzseiIdejeChanging(global::System.String value);
        partial void OnSzakmunkasTanuloKepzseiIdejeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal OstermeloHaviJarulekAlap
        {
            get
            {
                return _OstermeloHaviJarulekAlap;
            }
            set
            {
                OnOstermeloHaviJarulekAlapChanging(value);
                ReportPropertyChanging("OstermeloHaviJarulekAlap");
                _OstermeloHaviJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloHaviJarulekAlap");
                OnOstermeloHaviJarulekAlapChanged();
            }
        }
        partial void OnOstermeloHaviJarulekAlapChanging(global::System.Decimal value);
        partial void OnOstermeloHaviJarulekAlapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyszerusitettKozteher
        {
            get
            {
                return _EgyszerusitettKozteher;
            }
            set
            {
                OnEgyszerusitettKoztehereChanging(value);
                ReportPropertyChanging("EgyszerusitettKozteher");
                _EgyszerusitettKozteher = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyszerusitettKozteher");
                OnEgyszerusitettKoztehereChanged();
            }
        }
        partial void OnEgyszerusitettKoztehereChanging(global::System.Decimal value);
        partial void OnEgyszerusitettKoztehereChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MasikTagallambanBiztositott
        {
            get
            {
                return _MasikTagallambanBiztositott;
            }
            set
            {
                OnMasikTagallambanBiztositottChanging(value);
                ReportPropertyChanging("MasikTagallambanBiztositott");
                _MasikTagallambanBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasikTagallambanBiztositott");
                OnMasikTagallambanBiztositottChanged();
            }
        }
        partial void OnMasikTagallambanBiztositottChanging(Nullable<global::System.Boolean> value);
        partial void OnMasikTagallambanBiztositottChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzocHoKedvezmeny
        {
            get
            {
                return _SzocHoKedvezmeny;
            }
            set
            {
                OnSzocHoKedvezmenyChanging(value);
                ReportPropertyChanging("SzocHoKedvezmeny");
                _SzocHoKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoKedvezmeny");
                OnSzocHoKedvezmenyChanged();
            }
        }
        partial void OnSzocHoKedvezmenyChanging(global::System.Decimal value);
        partial void OnSzocHoKedvezmenyChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozoekbolFelhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelhasnzaltEltartottKedv;
            }
            set
            {
                OnElozoekbolFelhasnzaltEltartottKedvChanging(value);
                ReportPropertyChanging("ElozoekbolFelhasnzaltEltartottKedv");
                _ElozoekbolFelhasnzaltEltartottKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoekbolFelhasnzaltEltartottKedv");
                OnElozoekbolFelhasnzaltEltartottKedvChanged();
            }
        }
        partial void OnElozoekbolFelhasnzaltEltartottKedvChanging(global::System.Decimal value);
        partial void OnElozoekbolFelhasnzaltEltartottKedvChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozoekbolFelNEMhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelNEMhasnzaltEltartottKedv;
            }
            set
            {
                OnElozoekbolFelNEMhasnzaltEltartottKedvChanging(value);
                ReportPropertyChanging("ElozoekbolFelNEMhasnzaltEltartottKedv");
                _ElozoekbolFelNEMhasnzaltEltartottKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoekbolFelNEMhasnzaltEltartottKedv");
                OnElozoekbolFelNEMhasnzaltEltartottKedvChanged();
            }
        }
        partial void OnElozoekbolFelNEMhasnzaltEltartottKedvChanging(global::System.Decimal value);
        partial void OnElozoekbolFelNEMhasnzaltEltartottKedvChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean KozfoglalkoztatasiKedv
        {
            get
            {
                return _KozfoglalkoztatasiKedv;
            }
            set
            {
                OnKozfoglalkoztatasiKedvChanging(value);
                ReportPropertyChanging("KozfoglalkoztatasiKedv");
                _KozfoglalkoztatasiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KozfoglalkoztatasiKedv");
                OnKozfoglalkoztatasiKedvChanged();
            }
        }
        partial void OnKozfoglalkoztatasiKedvChanging(global::System.Boolean value);
        partial void OnKozfoglalkoztatasiKedvChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SzochoKedv_KozfoglalkoztatasiKedvOsszeg
        {
            get
            {
                return _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
            }
            set
            {
                OnSzochoKedv_KozfoglalkoztatasiKedvOsszegChanging(value);
                ReportPropertyChanging("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
                _SzochoKedv_KozfoglalkoztatasiKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
                OnSzochoKedv_KozfoglalkoztatasiKedvOsszegChanged();
            }
        }
        partial void OnSzochoKedv_KozfoglalkoztatasiKedvOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnSzochoKedv_KozfoglalkoztatasiKedvOsszegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> KIVAAlap
        {
            get
            {
                return _KIVAAlap;
            }
            set
            {
                OnKIVAAlapChanging(value);
                ReportPropertyChanging("KIVAAlap");
                _KIVAAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAAlap");
                OnKIVAAlapChanged();
            }
        }
        partial void OnKIVAAlapChanging(Nullable<global::System.Decimal> value);
        partial void OnKIVAAlapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> KIVAKedvAlap
        {
            get
            {
                return _KIVAKedvAlap;
            }
            set
            {
                OnKIVAKedvAlapChanging(value);
                ReportPropertyChanging("KIVAKedvAlap");
                _KIVAKedvAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAKedvAlap");
                OnKIVAKedvAlapChanged();
            }
        }
        partial void OnKIVAKedvAlapChanging(Nullable<global::System.Decimal> value);
        partial void OnKIVAKedvAlapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> KIVAAdoOsszeg
        {
            get
            {
                return _KIVAAdoOsszeg;
            }
            set
            {
                OnKIVAAdoOsszegChanging(value);
                ReportPropertyChanging("KIVAAdoOsszeg");
                _KIVAAdoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAAdoOsszeg");
                OnKIVAAdoOsszegChanged();
            }
        }
        partial void OnKIVAAdoOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKIVAAdoOsszegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAAlap
        {
            get
            {
                return _SZJAAlap;
            }
            set
            {
                OnSZJAAlapChanging(value);
                ReportPropertyChanging("SZJAAlap");
                _SZJAAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAAlap");
                OnSZJAAlapChanged();
            }
        }
        partial void OnSZJAAlapChanging(global::System.Decimal value);
        partial void OnSZJAAlapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres
        {
            get
            {
                return _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
            }
            set
            {
                OnegyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeresChanging(value);
                ReportPropertyChanging("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
                _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
                OnegyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeresChanged();
            }
        }
        partial void OnegyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeresChanging(global::System.Decimal value);
        partial void OnegyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeresChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> KoltsegHely
        {
            get
            {
                return _KoltsegHely;
            }
            set
            {
                OnKoltsegHelyChanging(value);
                ReportPropertyChanging("KoltsegHely");
                _KoltsegHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KoltsegHely");
                OnKoltsegHelyChanged();
            }
        }
        partial void OnKoltsegHelyChanging(Nullable<global::System.Int32> value);
        partial void OnKoltsegHelyChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String SZJAElolegLevonasModja
        {
            get
            {
                return _SZJAElolegLevonasModja;
            }
            set
            {
                OnSZJAElolegLevonasModjaChanging(value);
                ReportPropertyChanging("SZJAElolegLevonasModja");
                _SZJAElolegLevonasModja = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SZJAElolegLevonasModja");
                OnSZJAElolegLevonasModjaChanged();
            }
        }
        partial void OnSZJAElolegLevonasModjaChanging(global::System.String value);
        partial void OnSZJAElolegLevonasModjaChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal HozottEKHO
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
        partial void OnHozottEKHOChanging(global::System.Decimal value);
        partial void OnHozottEKHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean HallgatoiMunkaszerzodes
        {
            get
            {
                return _HallgatoiMunkaszerzodes;
            }
            set
            {
                OnHallgatoiMunkaszerzodesChanging(value);
                ReportPropertyChanging("HallgatoiMunkaszerzodes");
                _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkaszerzodes");
                OnHallgatoiMunkaszerzodesChanged();
            }
        }
        partial void OnHallgatoiMunkaszerzodesChanging(global::System.Boolean value);
        partial void OnHallgatoiMunkaszerzodesChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal HallgatoiMunkSzerzAdomentesOsszegSZJA
        {
            get
            {
                return _HallgatoiMunkSzerzAdomentesOsszegSZJA;
            }
            set
            {
                OnHallgatoiMunkSzerzAdomentesOsszegSZJAChanging(value);
                ReportPropertyChanging("HallgatoiMunkSzerzAdomentesOsszegSZJA");
                _HallgatoiMunkSzerzAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkSzerzAdomentesOsszegSZJA");
                OnHallgatoiMunkSzerzAdomentesOsszegSZJAChanged();
            }
        }
        partial void OnHallgatoiMunkSzerzAdomentesOsszegSZJAChanging(global::System.Decimal value);
        partial void OnHallgatoiMunkSzerzAdomentesOsszegSZJAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal MunkanapokSzamaSzemelyes
        {
            get
            {
                return _MunkanapokSzamaSzemelyes;
            }
            set
            {
                OnMunkanapokSzamaSzemelyesChanging(value);
                ReportPropertyChanging("MunkanapokSzamaSzemelyes");
                _MunkanapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkanapokSzamaSzemelyes");
                OnMunkanapokSzamaSzemelyesChanged();
            }
        }
        partial void OnMunkanapokSzamaSzemelyesChanging(global::System.Decimal value);
        partial void OnMunkanapokSzamaSzemelyesChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal MunkaEsUnnepnapokSzamaCeges
        {
            get
            {
                return _MunkaEsUnnepnapokSzamaCeges;
            }
            set
            {
                OnMunkaEsUnnepnapokSzamaCegesChanging(value);
                ReportPropertyChanging("MunkaEsUnnepnapokSzamaCeges");
                _MunkaEsUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaEsUnnepnapokSzamaCeges");
                OnMunkaEsUnnepnapokSzamaCegesChanged();
            }
        }
        partial void OnMunkaEsUnnepnapokSzamaCegesChanging(global::System.Decimal value);
        partial void OnMunkaEsUnnepnapokSzamaCegesChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal MunkanapokSzamaCeges
        {
            get
            {
                return _MunkanapokSzamaCeges;
            }
            set
            {
                OnMunkanapokSzamaCegesChanging(value);
                ReportPropertyChanging("MunkanapokSzamaCeges");
                _MunkanapokSzamaCeges = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkanapokSzamaCeges");
                OnMunkanapokSzamaCegesChanged();
            }
        }
        partial void OnMunkanapokSzamaCegesChanging(global::System.Decimal value);
        partial void OnMunkanapokSzamaCegesChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean SzocSzovetkezetTagja
        {
            get
            {
                return _SzocSzovetkezetTagja;
            }
            set
            {
                OnSzocSzovetkezetTagjaChanging(value);
                ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagja");
                OnSzocSzovetkezetTagjaChanged();
            }
        }
        partial void OnSzocSzovetkezetTagjaChanging(global::System.Boolean value);
        partial void OnSzocSzovetkezetTagjaChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzocSzovetkezetTagjaDatumtol
        {
            get
            {
                return _SzocSzovetkezetTagjaDatumtol;
            }
            set
            {
                OnSzocSzovetkezetTagjaDatumtolChanging(value);
                ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
                OnSzocSzovetkezetTagjaDatumtolChanged();
            }
        }
        partial void OnSzocSzovetkezetTagjaDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnSzocSzovetkezetTagjaDatumtolChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> EUSzolgaltatasiJarulekKedvezmeny
        {
            get
            {
                return _EUSzolgaltatasiJarulekKedvezmeny;
            }
            set
            {
                OnEUSzolgaltatasiJarulekKedvezmenyChanging(value);
                ReportPropertyChanging("EUSzolgaltatasiJarulekKedvezmeny");
                _EUSzolgaltatasiJarulekKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUSzolgaltatasiJarulekKedvezmeny");
                OnEUSzolgaltatasiJarulekKedvezmenyChanged();
            }
        }
        partial void OnEUSzolgaltatasiJarulekKedvezmenyChanging(Nullable<global::System.Decimal> value);
        partial void OnEUSzolgaltatasiJarulekKedvezmenyChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TBJA56BiztFoglJarulekAlap
        {
            get
            {
                return _TBJA56BiztFoglJarulekAlap;
            }
            set
            {
                OnTBJA56BiztFoglJarulekAlapChanging(value);
                ReportPropertyChanging("TBJA56BiztFoglJarulekAlap");
                _TBJA56BiztFoglJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBJA56BiztFoglJarulekAlap");
                OnTBJA56BiztFoglJarulekAlapChanged();
            }
        }
        partial void OnTBJA56BiztFoglJarulekAlapChanging(Nullable<global::System.Decimal> value);
        partial void OnTBJA56BiztFoglJarulekAlapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TBJA56BiztFoglJarulekOsszeg
        {
            get
            {
                return _TBJA56BiztFoglJarulekOsszeg;
            }
            set
            {
                OnTBJA56BiztFoglJarulekOsszegChanging(value);
                ReportPropertyChanging("TBJA56BiztFoglJarulekOsszeg");
                _TBJA56BiztFoglJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBJA56BiztFoglJarulekOsszeg");
                OnTBJA56BiztFoglJarulekOsszegChanged();
            }
        }
        partial void OnTBJA56BiztFoglJarulekOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnTBJA56BiztFoglJarulekOsszegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal AlapBer
        {
            get
            {
                return _AlapBer;
            }
            set
            {
                OnAlapBerChanging(value);
                ReportPropertyChanging("AlapBer");
                _AlapBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AlapBer");
                OnAlapBerChanged();
            }
        }
        partial void OnAlapBerChanging(global::System.Decimal value);
        partial void OnAlapBerChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> KeziAlapBer
        {
            get
            {
                return _KeziAlapBer;
            }
            set
            {
                OnKeziAlapBerChanging(value);
                ReportPropertyChanging("KeziAlapBer");
                _KeziAlapBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAlapBer");
                OnKeziAlapBerChanged();
            }
        }
        partial void OnKeziAlapBerChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziAlapBerChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean BeosztasNelkOrakKezelese
        {
            get
            {
                return _BeosztasNelkOrakKezelese;
            }
            set
            {
                OnBeosztasNelkOrakKezeleseChanging(value);
                ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasNelkOrakKezelese");
                OnBeosztasNelkOrakKezeleseChanged();
            }
        }
        partial void OnBeosztasNelkOrakKezeleseChanging(global::System.Boolean value);
        partial void OnBeosztasNelkOrakKezeleseChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ElteroBeosztasKulonbozet
        {
            get
            {
                return _ElteroBeosztasKulonbozet;
            }
            set
            {
                OnElteroBeosztasKulonbozetChanging(value);
                ReportPropertyChanging("ElteroBeosztasKulonbozet");
                _ElteroBeosztasKulonbozet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElteroBeosztasKulonbozet");
                OnElteroBeosztasKulonbozetChanged();
            }
        }
        partial void OnElteroBeosztasKulonbozetChanging(Nullable<global::System.Decimal> value);
        partial void OnElteroBeosztasKulonbozetChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal AtalanyAdoTargyhaviAdoalap
        {
            get
            {
                return _AtalanyAdoTargyhaviAdoalap;
            }
            set
            {
                OnAtalanyAdoTargyhaviAdoalapChanging(value);
                ReportPropertyChanging("AtalanyAdoTargyhaviAdoalap");
                _AtalanyAdoTargyhaviAdoalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AtalanyAdoTargyhaviAdoalap");
                OnAtalanyAdoTargyhaviAdoalapChanged();
            }
        }
        partial void OnAtalanyAdoTargyhaviAdoalapChanging(global::System.Decimal value);
        partial void OnAtalanyAdoTargyhaviAdoalapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean DoktorjeloltUtaniKedv
        {
            get
            {
                return _DoktorjeloltUtaniKedv;
            }
            set
            {
                OnDoktorjeloltUtaniKedvChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedv");
                OnDoktorjeloltUtaniKedvChanged();
            }
        }
        partial void OnDoktorjeloltUtaniKedvChanging(global::System.Boolean value);
        partial void OnDoktorjeloltUtaniKedvChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            get
            {
                return _DoktorjeloltUtaniKedvDatumtol;
            }
            set
            {
                OnDoktorjeloltUtaniKedvDatumtolChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
                OnDoktorjeloltUtaniKedvDatumtolChanged();
            }
        }
        partial void OnDoktorjeloltUtaniKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnDoktorjeloltUtaniKedvDatumtolChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DoktorjeloltUtaniKedvOsszeg
        {
            get
            {
                return _DoktorjeloltUtaniKedvOsszeg;
            }
            set
            {
                OnDoktorjeloltUtaniKedvOsszegChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedvOsszeg");
                _DoktorjeloltUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvOsszeg");
                OnDoktorjeloltUtaniKedvOsszegChanged();
            }
        }
        partial void OnDoktorjeloltUtaniKedvOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnDoktorjeloltUtaniKedvOsszegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean CsaladiKedvJarulekokbol
        {
            get
            {
                return _CsaladiKedvJarulekokbol;
            }
            set
            {
                OnCsaladiKedvJarulekokbolChanging(value);
                ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvJarulekokbol");
                OnCsaladiKedvJarulekokbolChanged();
            }
        }
        partial void OnCsaladiKedvJarulekokbolChanging(global::System.Boolean value);
        partial void OnCsaladiKedvJarulekokbolChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean EKHOsKozteherTeljesites
        {
            get
            {
                return _EKHOsKozteherTeljesites;
            }
            set
            {
                OnEKHOsKozteherTeljesitesChanging(value);
                ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsKozteherTeljesites");
                OnEKHOsKozteherTeljesitesChanged();
            }
        }
        partial void OnEKHOsKozteherTeljesitesChanging(global::System.Boolean value);
        partial void OnEKHOsKozteherTeljesitesChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvNyugdijjarAlap
        {
            get
            {
                return _CsaladiKedvNyugdijjarAlap;
            }
            set
            {
                OnCsaladiKedvNyugdijjarAlapChanging(value);
                ReportPropertyChanging("CsaladiKedvNyugdijjarAlap");
                _CsaladiKedvNyugdijjarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvNyugdijjarAlap");
                OnCsaladiKedvNyugdijjarAlapChanged();
            }
        }
        partial void OnCsaladiKedvNyugdijjarAlapChanging(global::System.Decimal value);
        partial void OnCsaladiKedvNyugdijjarAlapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvNyugdijjarOsszeg
        {
            get
            {
                return _CsaladiKedvNyugdijjarOsszeg;
            }
            set
            {
                OnCsaladiKedvNyugdijjarOsszegChanging(value);
                ReportPropertyChanging("CsaladiKedvNyugdijjarOsszeg");
                _CsaladiKedvNyugdijjarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvNyugdijjarOsszeg");
                OnCsaladiKedvNyugdijjarOsszegChanged();
            }
        }
        partial void OnCsaladiKedvNyugdijjarOsszegChanging(global::System.Decimal value);
        partial void OnCsaladiKedvNyugdijjarOsszegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvPenzbenijarAlap
        {
            get
            {
                return _CsaladiKedvPenzbenijarAlap;
            }
            set
            {
                OnCsaladiKedvPenzbenijarAlapChanging(value);
                ReportPropertyChanging("CsaladiKedvPenzbenijarAlap");
                _CsaladiKedvPenzbenijarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvPenzbenijarAlap");
                OnCsaladiKedvPenzbenijarAlapChanged();
            }
        }
        partial void OnCsaladiKedvPenzbenijarAlapChanging(global::System.Decimal value);
        partial void OnCsaladiKedvPenzbenijarAlapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvPenzbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvPenzbenijarOsszeg;
            }
            set
            {
                OnCsaladiKedvPenzbenijarOsszegChanging(value);
                ReportPropertyChanging("CsaladiKedvPenzbenijarOsszeg");
                _CsaladiKedvPenzbenijarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvPenzbenijarOsszeg");
                OnCsaladiKedvPenzbenijarOsszegChanged();
            }
        }
        partial void OnCsaladiKedvPenzbenijarOsszegChanging(global::System.Decimal value);
        partial void OnCsaladiKedvPenzbenijarOsszegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvTermbenijarAlap
        {
            get
            {
                return _CsaladiKedvTermbenijarAlap;
            }
            set
            {
                OnCsaladiKedvTermbenijarAlapChanging(value);
                ReportPropertyChanging("CsaladiKedvTermbenijarAlap");
                _CsaladiKedvTermbenijarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTermbenijarAlap");
                OnCsaladiKedvTermbenijarAlapChanged();
            }
        }
        partial void OnCsaladiKedvTermbenijarAlapChanging(global::System.Decimal value);
        partial void OnCsaladiKedvTermbenijarAlapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvTermbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvTermbenijarOsszeg;
            }
            set
            {
                OnCsaladiKedvTermbenijarOsszegChanging(value);
                ReportPropertyChanging("CsaladiKedvTermbenijarOsszeg");
                _CsaladiKedvTermbenijarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTermbenijarOsszeg");
                OnCsaladiKedvTermbenijarOsszegChanged();
            }
        }
        partial void OnCsaladiKedvTermbenijarOsszegChanging(global::System.Decimal value);
        partial void OnCsaladiKedvTermbenijarOsszegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_TGYESSZJAEloleg
        {
            get
            {
                return _TBEllatas_TGYESSZJAEloleg;
            }
            set
            {
                OnTBEllatas_TGYESSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_TGYESSZJAEloleg");
                _TBEllatas_TGYESSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_TGYESSZJAEloleg");
                OnTBEllatas_TGYESSZJAElolegChanged();
            }
        }
        partial void OnTBEllatas_TGYESSZJAElolegChanging(global::System.Decimal value);
        partial void OnTBEllatas_TGYESSZJAElolegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_TappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_TappenzSZJAEloleg;
            }
            set
            {
                OnTBEllatas_TappenzSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_TappenzSZJAEloleg");
                _TBEllatas_TappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_TappenzSZJAEloleg");
                OnTBEllatas_TappenzSZJAElolegChanged();
            }
        }
        partial void OnTBEllatas_TappenzSZJAElolegChanging(global::System.Decimal value);
        partial void OnTBEllatas_TappenzSZJAElolegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_BTappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_BTappenzSZJAEloleg;
            }
            set
            {
                OnTBEllatas_BTappenzSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_BTappenzSZJAEloleg");
                _TBEllatas_BTappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_BTappenzSZJAEloleg");
                OnTBEllatas_BTappenzSZJAElolegChanged();
            }
        }
        partial void OnTBEllatas_BTappenzSZJAElolegChanging(global::System.Decimal value);
        partial void OnTBEllatas_BTappenzSZJAElolegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_GYEDSZJAEloleg
        {
            get
            {
                return _TBEllatas_GYEDSZJAEloleg;
            }
            set
            {
                OnTBEllatas_GYEDSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_GYEDSZJAEloleg");
                _TBEllatas_GYEDSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_GYEDSZJAEloleg");
                OnTBEllatas_GYEDSZJAElolegChanged();
            }
        }
        partial void OnTBEllatas_GYEDSZJAElolegChanging(global::System.Decimal value);
        partial void OnTBEllatas_GYEDSZJAElolegChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_GYEDNyugdijjarulekOsszeg
        {
            get
            {
                return _TBEllatas_GYEDNyugdijjarulekOsszeg;
            }
            set
            {
                OnTBEllatas_GYEDNyugdijjarulekOsszegChanging(value);
                ReportPropertyChanging("TBEllatas_GYEDNyugdijjarulekOsszeg");
                _TBEllatas_GYEDNyugdijjarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_GYEDNyugdijjarulekOsszeg");
                OnTBEllatas_GYEDNyugdijjarulekOsszegChanged();
            }
        }
        partial void OnTBEllatas_GYEDNyugdijjarulekOsszegChanging(global::System.Decimal value);
        partial void OnTBEllatas_GYEDNyugdijjarulekOsszegChanged();

        #endregion
    }
}

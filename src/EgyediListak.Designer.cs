using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber {
    [EdmEntityType(NamespaceName = "PellaLorBerModel", Name = "EgyediListak")]
    [Serializable()]
    [DataContract(IsReference = true)]
    public class EgyediListak : EntityObject {
        public static EgyediListak CreateEgyediListak(global::System.Int32 id, global::System.String megnevezes, global::System.String fileNev) {
            return new EgyediListak {
                ID = id, Megnevezes = megnevezes, FileNev = fileNev
            };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String Megnevezes {
            get {
                return _Megnevezes;
            }
            set {
                ReportPropertyChanging("Megnevezes");
                _Megnevezes = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Megnevezes");
            }
        }
        private global::System.String _Megnevezes;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String FileNev {
            get {
                return _FileNev;
            }
            set {
                ReportPropertyChanging("FileNev");
                _FileNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileNev");
            }
        }
        private global::System.String _FileNev;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String Megjegyzes {
            get {
                return _Megjegyzes;
            }
            set {
                ReportPropertyChanging("Megjegyzes");
                _Megjegyzes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megjegyzes");
            }
        }
        private global::System.String _Megjegyzes;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> Peldanyszam {
            get {
                return _Peldanyszam;
            }
            set {
                ReportPropertyChanging("Peldanyszam");
                _Peldanyszam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peldanyszam");
            }
        }
        private global::System.Nullable<global::System.Int32> _Peldanyszam;
    }
}

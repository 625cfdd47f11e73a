/*
 * Entity Framework entity for one VERZIO row, keyed by Verzio1 and holding two more required
 * integers. Each setter wraps its field write in ReportPropertyChanging and ReportPropertyChanged,
 * so an object context tracking the instance records the change; CreateVERZIO fills all three
 * values through those setters.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    [Serializable]
    [EdmEntityType(NamespaceName = "PellaLorBerElozoEvModel", Name = "VERZIO")]
    [DataContract(IsReference = true)]
    public class VERZIO : EntityObject
    {
        private int _Verzio1;
        private int _Ev;
        private int _UtolsoLekezeltUzenetSzama;

        /// <summary>
        /// Assigns through the properties, so a new instance built with verzio1 = 0 reports no key
        /// change, because the field already holds 0.
        /// </summary>
        public static VERZIO CreateVERZIO(int verzio1, int ev, int utolsoLekezeltUzenetSzama)
        {
            VERZIO verzio = new VERZIO();
            verzio.Verzio1 = verzio1;
            verzio.Ev = ev;
            verzio.UtolsoLekezeltUzenetSzama = utolsoLekezeltUzenetSzama;
            return verzio;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Verzio1
        {
            get { return _Verzio1; }
            set
            {
                // Only the key setter skips equal values; the other two setters report a change on
                // every assignment, even of the value already held.
                if (_Verzio1 != value)
                {
                    ReportPropertyChanging("Verzio1");
                    // For a non-nullable int, SetValidValue returns the value unchanged.
                    _Verzio1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Verzio1");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int Ev
        {
            get { return _Ev; }
            set
            {
                ReportPropertyChanging("Ev");
                _Ev = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ev");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int UtolsoLekezeltUzenetSzama
        {
            get { return _UtolsoLekezeltUzenetSzama; }
            set
            {
                ReportPropertyChanging("UtolsoLekezeltUzenetSzama");
                _UtolsoLekezeltUzenetSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoLekezeltUzenetSzama");
            }
        }
    }
}

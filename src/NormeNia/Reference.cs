namespace NormeNia {
    
    
    /// <summary>
    /// Ügyfél adatainak továbbításához.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UgyfelAdat", Namespace="http://schemas.datacontract.org/2004/07/NormeNia")]
    public partial class UgyfelAdat : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool BankiModulField;
        
        private bool EgycegesVerzioField;
        
        private bool EvzarModulField;
        
        private string JelszoField;
        
        private bool KompaktVerzioField;
        
        private bool LekerdezesModulField;
        
        private bool LetiltvaField;
        
        private int ProgramIDField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BankiModul {
            get {
                return this.BankiModulField;
            }
            set {
                this.BankiModulField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EgycegesVerzio {
            get {
                return this.EgycegesVerzioField;
            }
            set {
                this.EgycegesVerzioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EvzarModul {
            get {
                return this.EvzarModulField;
            }
            set {
                this.EvzarModulField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Jelszo {
            get {
                return this.JelszoField;
            }
            set {
                this.JelszoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KompaktVerzio {
            get {
                return this.KompaktVerzioField;
            }
            set {
                this.KompaktVerzioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LekerdezesModul {
            get {
                return this.LekerdezesModulField;
            }
            set {
                this.LekerdezesModulField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Letiltva {
            get {
                return this.LetiltvaField;
            }
            set {
                this.LetiltvaField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProgramID {
            get {
                return this.ProgramIDField;
            }
            set {
                this.ProgramIDField = value;
            }
        }
    }

    /// <summary>
    /// Ügyfél nyomtatványverziók
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "NyomtatvanyVerziok", Namespace = "http://schemas.datacontract.org/2004/07/NormeNia")]
    public partial class NyomtatvanyVerziok : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private int EvField;

        private string NevField;

        private string VerzioField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Ev {
            get {
                return this.EvField;
            }
            set {
                this.EvField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nev {
            get {
                return this.NevField;
            }
            set {
                this.NevField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Verzio {
            get {
                return this.VerzioField;
            }
            set {
                this.VerzioField = value;
            }
        }
    }
}

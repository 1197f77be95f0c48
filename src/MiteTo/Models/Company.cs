namespace MiteTo.Models {
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
        
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Company", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class Company {
        
        private string CompanyNameField;
        
        private int PkField;
        
        private Terminal[] TerminalListField;
        
        [DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                this.CompanyNameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int Pk {
            get {
                return this.PkField;
            }
            set {
                this.PkField = value;
            }
        }
        
        [DataMemberAttribute()]
        public Terminal[] TerminalList {
            get {
                return this.TerminalListField;
            }
            set {
                this.TerminalListField = value;
            }
        }
    }
}

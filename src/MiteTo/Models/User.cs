namespace MiteTo.Models {
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
        
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class User {
        
        private int UserPkField;
        
        private bool VehicleOnOffAuthorityField;
        
        private myUserAuthority ViewAuthorityField;
        
        [DataMemberAttribute()]
        public int UserPk {
            get {
                return this.UserPkField;
            }
            set {
                this.UserPkField = value;
            }
        }
        
        [DataMemberAttribute()]
        public bool VehicleOnOffAuthority {
            get {
                return this.VehicleOnOffAuthorityField;
            }
            set {
                this.VehicleOnOffAuthorityField = value;
            }
        }
        
        [DataMemberAttribute()]
        public myUserAuthority ViewAuthority {
            get {
                return this.ViewAuthorityField;
            }
            set {
                this.ViewAuthorityField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="myUserAuthority", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public enum myUserAuthority : int {
        
        [EnumMemberAttribute()]
        Admin = 0,
        
        [EnumMemberAttribute()]
        Customer = 1,
        
        [EnumMemberAttribute()]
        Chain = 2,
        
        [EnumMemberAttribute()]
        User = 3,
    }
}

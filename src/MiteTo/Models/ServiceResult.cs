namespace MiteTo.Models {
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
        
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceStatus", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceStatus {
        
        private string MessageField;
        
        private bool SuccessField;
        
        [DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="TerminalStatus", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class TerminalStatus {
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="GeneralReport", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class GeneralReport {
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="TerminalDistance", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class TerminalDistance {
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Command", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class Command {
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfUser0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfUser0MwRnOQU {
        
        private User ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public User Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfArrayOfCompany0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfArrayOfCompany0MwRnOQU {
        
        private Company[] ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public Company[] Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfArrayOfLastPositions0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfArrayOfLastPositions0MwRnOQU {
        
        private LastPositions[] ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public LastPositions[] Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfTerminal0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfTerminal0MwRnOQU {
        
        private Terminal ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public Terminal Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfArrayOfTerminalStatus0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfArrayOfTerminalStatus0MwRnOQU {
        
        private TerminalStatus[] ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public TerminalStatus[] Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfGeneralReport0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfGeneralReport0MwRnOQU {
        
        private GeneralReport ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public GeneralReport Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfArrayOfGeneralReport0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfArrayOfGeneralReport0MwRnOQU {
        
        private GeneralReport[] ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public GeneralReport[] Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfArrayOfTerminalDistance0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfArrayOfTerminalDistance0MwRnOQU {
        
        private TerminalDistance[] ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public TerminalDistance[] Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfArrayOfCommand0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfArrayOfCommand0MwRnOQU {
        
        private Command[] ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public Command[] Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOfArrayOfArchive0MwRnOQU", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOfArrayOfArchive0MwRnOQU {
        
        private Archive[] ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public Archive[] Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultOflong", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class ServiceResultOflong {
        
        private long ResultField;
        
        private ServiceStatus StatusField;
        
        [DataMemberAttribute()]
        public long Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
}

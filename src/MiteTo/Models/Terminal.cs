namespace MiteTo.Models {
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
        
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Terminal", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class Terminal {
        
        private string AddressField;
        
        private System.Nullable<byte> BatteryField;
        
        private System.Nullable<short> DirectionField;
        
        private System.Nullable<double> DistanceField;
        
        private string DriverField;
        
        private System.Nullable<short> FuelTankField;
        
        private System.Nullable<double> GPSKmField;
        
        private System.Nullable<double> HDOPField;
        
        private bool IsOnlineField;
        
        private System.Nullable<double> LatitudeField;
        
        private string LongNameField;
        
        private System.Nullable<double> LongitudeField;
        
        private System.Nullable<System.DateTime> OfflineDateField;
        
        private System.Nullable<System.DateTime> OnlineDateField;
        
        private string PersonnelField;
        
        private string PersonnelPhoneField;
        
        private System.DateTime PositionDateField;
        
        private System.Nullable<byte> SatelliteField;
        
        private string ShortNameField;
        
        private System.Nullable<short> SpeedField;
        
        private System.Nullable<short> TemperatureField;
        
        private string TerminalIdField;
        
        private System.Nullable<double> VehicleKmField;
        
        [DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<byte> Battery {
            get {
                return this.BatteryField;
            }
            set {
                this.BatteryField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<short> Direction {
            get {
                return this.DirectionField;
            }
            set {
                this.DirectionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<double> Distance {
            get {
                return this.DistanceField;
            }
            set {
                this.DistanceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Driver {
            get {
                return this.DriverField;
            }
            set {
                this.DriverField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<short> FuelTank {
            get {
                return this.FuelTankField;
            }
            set {
                this.FuelTankField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<double> GPSKm {
            get {
                return this.GPSKmField;
            }
            set {
                this.GPSKmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<double> HDOP {
            get {
                return this.HDOPField;
            }
            set {
                this.HDOPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public bool IsOnline {
            get {
                return this.IsOnlineField;
            }
            set {
                this.IsOnlineField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<double> Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                this.LatitudeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string LongName {
            get {
                return this.LongNameField;
            }
            set {
                this.LongNameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<double> Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                this.LongitudeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> OfflineDate {
            get {
                return this.OfflineDateField;
            }
            set {
                this.OfflineDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> OnlineDate {
            get {
                return this.OnlineDateField;
            }
            set {
                this.OnlineDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Personnel {
            get {
                return this.PersonnelField;
            }
            set {
                this.PersonnelField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string PersonnelPhone {
            get {
                return this.PersonnelPhoneField;
            }
            set {
                this.PersonnelPhoneField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime PositionDate {
            get {
                return this.PositionDateField;
            }
            set {
                this.PositionDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<byte> Satellite {
            get {
                return this.SatelliteField;
            }
            set {
                this.SatelliteField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ShortName {
            get {
                return this.ShortNameField;
            }
            set {
                this.ShortNameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<short> Speed {
            get {
                return this.SpeedField;
            }
            set {
                this.SpeedField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<short> Temperature {
            get {
                return this.TemperatureField;
            }
            set {
                this.TemperatureField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string TerminalId {
            get {
                return this.TerminalIdField;
            }
            set {
                this.TerminalIdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<double> VehicleKm {
            get {
                return this.VehicleKmField;
            }
            set {
                this.VehicleKmField = value;
            }
        }
        
        public bool KeepCenter { get; set; }
        
        public bool MovementSound { get; set; }
    }
}

namespace MiteTo.Models {
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
        
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="LastPositions", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class LastPositions {
        
        private string AddressField;
        
        private System.Nullable<byte> BatteryField;
        
        private System.Nullable<short> DirectionField;
        
        private System.Nullable<double> DistanceField;
        
        private System.Nullable<short> FuelTankField;
        
        private System.Nullable<double> GPSKmField;
        
        private System.Nullable<double> HDOPField;
        
        private System.Nullable<double> LatitudeField;
        
        private System.Nullable<System.DateTime> LogDateField;
        
        private System.Nullable<double> LongitudeField;
        
        private long PkField;
        
        private System.Nullable<int> RaTypeField;
        
        private System.Nullable<byte> SatelliteField;
        
        private System.Nullable<short> SpeedField;
        
        private System.Nullable<short> TemperatureField;
        
        private string TerminalField;
        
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
        public System.Nullable<double> Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                this.LatitudeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> LogDate {
            get {
                return this.LogDateField;
            }
            set {
                this.LogDateField = value;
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
        public long Pk {
            get {
                return this.PkField;
            }
            set {
                this.PkField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> RaType {
            get {
                return this.RaTypeField;
            }
            set {
                this.RaTypeField = value;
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
        public string Terminal {
            get {
                return this.TerminalField;
            }
            set {
                this.TerminalField = value;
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
    }
}

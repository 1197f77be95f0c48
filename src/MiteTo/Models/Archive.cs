namespace MiteTo.Models {
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Archive", Namespace="http://schemas.datacontract.org/2004/07/MiteTo.Models")]
    public class Archive {
        
        private System.Nullable<short> AltitudeField;
        
        private string CityField;
        
        private string CompanyNameField;
        
        private string CountyField;
        
        private string DirectionField;
        
        private string DistanceField;
        
        private string DistrictField;
        
        private string DriverNameField;
        
        private System.Nullable<decimal> LatitudeField;
        
        private System.Nullable<System.DateTime> LogDateField;
        
        private string LongNameField;
        
        private System.Nullable<decimal> LongitudeField;
        
        private string QuarterField;
        
        private string SatelliteHdopField;
        
        private string ShortNameField;
        
        private string SpeedField;
        
        private string StatusField;
        
        private string StreetField;
        
        private System.Nullable<decimal> VehicleKmField;
        
        private string ViolationTimeField;
        
        private System.Nullable<short> ViolationValueField;
        
        [DataMemberAttribute()]
        public System.Nullable<short> Altitude {
            get {
                return this.AltitudeField;
            }
            set {
                this.AltitudeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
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
        public string County {
            get {
                return this.CountyField;
            }
            set {
                this.CountyField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Direction {
            get {
                return this.DirectionField;
            }
            set {
                this.DirectionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Distance {
            get {
                return this.DistanceField;
            }
            set {
                this.DistanceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string District {
            get {
                return this.DistrictField;
            }
            set {
                this.DistrictField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string DriverName {
            get {
                return this.DriverNameField;
            }
            set {
                this.DriverNameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Latitude {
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
        public string LongName {
            get {
                return this.LongNameField;
            }
            set {
                this.LongNameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                this.LongitudeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Quarter {
            get {
                return this.QuarterField;
            }
            set {
                this.QuarterField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SatelliteHdop {
            get {
                return this.SatelliteHdopField;
            }
            set {
                this.SatelliteHdopField = value;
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
        public string Speed {
            get {
                return this.SpeedField;
            }
            set {
                this.SpeedField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                this.StreetField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> VehicleKm {
            get {
                return this.VehicleKmField;
            }
            set {
                this.VehicleKmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ViolationTime {
            get {
                return this.ViolationTimeField;
            }
            set {
                this.ViolationTimeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<short> ViolationValue {
            get {
                return this.ViolationValueField;
            }
            set {
                this.ViolationValueField = value;
            }
        }
    }
}

namespace MCUtilities.Model.Response {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusAndInfo", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Response")]
    public class StatusAndInfo {
        
        private RenmerexDynamicAttribute[] DAField;
        
        private DeviceStatus DeviceStatusField;
        
        private DeviceUsageType DeviceUsageTypeField;
        
        private string HotelCodeField;
        
        private string HotelGUIDField;
        
        private string HotelNameField;
        
        private string LanguageCodeField;
        
        private string LanguageGUIDField;
        
        private string UserGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RenmerexDynamicAttribute[] DA {
            get {
                return this.DAField;
            }
            set {
                this.DAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeviceStatus DeviceStatus {
            get {
                return this.DeviceStatusField;
            }
            set {
                this.DeviceStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeviceUsageType DeviceUsageType {
            get {
                return this.DeviceUsageTypeField;
            }
            set {
                this.DeviceUsageTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HotelCode {
            get {
                return this.HotelCodeField;
            }
            set {
                this.HotelCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HotelGUID {
            get {
                return this.HotelGUIDField;
            }
            set {
                this.HotelGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HotelName {
            get {
                return this.HotelNameField;
            }
            set {
                this.HotelNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguageCode {
            get {
                return this.LanguageCodeField;
            }
            set {
                this.LanguageCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguageGUID {
            get {
                return this.LanguageGUIDField;
            }
            set {
                this.LanguageGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserGUID {
            get {
                return this.UserGUIDField;
            }
            set {
                this.UserGUIDField = value;
            }
        }
    }
}

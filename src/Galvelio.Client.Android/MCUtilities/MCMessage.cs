namespace MCUtilities {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MCMessage", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities")]
    public class MCMessage {
        
        private string DataField;
        
        private string DescriptionField;
        
        private string DeviceIPField;
        
        private string DeviceMACField;
        
        private DeviceModels DeviceModelField;
        
        private string DeviceTokenField;
        
        private string LanguageGUIDField;
        
        private string PropertyGUIDField;
        
        private string RequestIDField;
        
        private string RequestOptionField;
        
        private string RequestTypeField;
        
        private bool SuccessField;
        
        private string TimeStampField;
        
        private string UserGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeviceIP {
            get {
                return this.DeviceIPField;
            }
            set {
                this.DeviceIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeviceMAC {
            get {
                return this.DeviceMACField;
            }
            set {
                this.DeviceMACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DeviceModels DeviceModel {
            get {
                return this.DeviceModelField;
            }
            set {
                this.DeviceModelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeviceToken {
            get {
                return this.DeviceTokenField;
            }
            set {
                this.DeviceTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LanguageGUID {
            get {
                return this.LanguageGUIDField;
            }
            set {
                this.LanguageGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PropertyGUID {
            get {
                return this.PropertyGUIDField;
            }
            set {
                this.PropertyGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestID {
            get {
                return this.RequestIDField;
            }
            set {
                this.RequestIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestOption {
            get {
                return this.RequestOptionField;
            }
            set {
                this.RequestOptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestType {
            get {
                return this.RequestTypeField;
            }
            set {
                this.RequestTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                this.TimeStampField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

namespace MCUtilities.Model.Request {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Login", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Request")]
    public class Login {
        
        private string AdditionalFieldValueField;
        
        private RenmerexDynamicAttribute[] DAField;
        
        private string HotelGUIDField;

        private GalvelioLoginType LoginTypeField;
        
        private string OptionField;
        
        private string RoomNumberField;
        
        private string SurnameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalFieldValue {
            get {
                return this.AdditionalFieldValueField;
            }
            set {
                this.AdditionalFieldValueField = value;
            }
        }
        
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
        public string HotelGUID {
            get {
                return this.HotelGUIDField;
            }
            set {
                this.HotelGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GalvelioLoginType LoginType {
            get {
                return this.LoginTypeField;
            }
            set {
                this.LoginTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Option {
            get {
                return this.OptionField;
            }
            set {
                this.OptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoomNumber {
            get {
                return this.RoomNumberField;
            }
            set {
                this.RoomNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Surname {
            get {
                return this.SurnameField;
            }
            set {
                this.SurnameField = value;
            }
        }
    }
}

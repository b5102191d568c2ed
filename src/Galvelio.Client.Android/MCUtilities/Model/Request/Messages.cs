namespace MCUtilities.Model.Request {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Messages", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Request")]
    public class Messages {
        
        private RenmerexDynamicAttribute[] DAField;
        
        private string HotelNameField;
        
        private string[] MessageIDListField;
        
        private string OptionField;
        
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
        public string HotelName {
            get {
                return this.HotelNameField;
            }
            set {
                this.HotelNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] MessageIDList {
            get {
                return this.MessageIDListField;
            }
            set {
                this.MessageIDListField = value;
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
    }
}

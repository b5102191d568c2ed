namespace MCUtilities.Model.Request {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FreshContentItems", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Request")]
    public class FreshContentItems {
        
        private RenmerexDynamicAttribute[] DAField;
        
        private string LanguageGUIDField;
        
        private string TimeStampField;
        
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
        public string LanguageGUID {
            get {
                return this.LanguageGUIDField;
            }
            set {
                this.LanguageGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                this.TimeStampField = value;
            }
        }
    }
}

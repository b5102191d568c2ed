namespace MCUtilities {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RenmerexDynamicAttribute", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities")]
    public class RenmerexDynamicAttribute {
        
        private string AttributeNameField;
        
        private string AttributeValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeName {
            get {
                return this.AttributeNameField;
            }
            set {
                this.AttributeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeValue {
            get {
                return this.AttributeValueField;
            }
            set {
                this.AttributeValueField = value;
            }
        }
    }
}

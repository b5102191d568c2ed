namespace MCUtilities.Model.Response {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FreshContentItems", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Response")]
    public class FreshContentItems {
        
        private RenmerexDynamicAttribute[] DAField;
        
        private ContentItem[] ItemListField;
        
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
        public ContentItem[] ItemList {
            get {
                return this.ItemListField;
            }
            set {
                this.ItemListField = value;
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

namespace MCUtilities.Model.Response {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContentItem", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Response")]
    public class ContentItem {
        
        private string CommandNameField;
        
        private string CommandOptionField;
        
        private RenmerexDynamicAttribute[] DAField;
        
        private string LanguageGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CommandName {
            get {
                return this.CommandNameField;
            }
            set {
                this.CommandNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CommandOption {
            get {
                return this.CommandOptionField;
            }
            set {
                this.CommandOptionField = value;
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
        public string LanguageGUID {
            get {
                return this.LanguageGUIDField;
            }
            set {
                this.LanguageGUIDField = value;
            }
        }
    }
}

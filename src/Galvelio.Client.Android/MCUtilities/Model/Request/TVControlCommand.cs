namespace MCUtilities.Model.Request {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TVControlCommand", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Request")]
    public class TVControlCommand {
        
        private string CommandNameField;
        
        private string CommandValueField;
        
        private RenmerexDynamicAttribute[] DAField;
        
        private string DeviceGUIDField;
        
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
        public string CommandValue {
            get {
                return this.CommandValueField;
            }
            set {
                this.CommandValueField = value;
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
        public string DeviceGUID {
            get {
                return this.DeviceGUIDField;
            }
            set {
                this.DeviceGUIDField = value;
            }
        }
    }
}

namespace MCUtilities.Model.Request {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GalvelioSettings", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Request")]
    public class GalvelioSettings {
        
        private RenmerexDynamicAttribute[] DAField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RenmerexDynamicAttribute[] DA {
            get {
                return this.DAField;
            }
            set {
                this.DAField = value;
            }
        }
    }
}

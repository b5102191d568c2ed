namespace MCUtilities.Model.Response {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HouseKeeping", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Response")]
    public class HouseKeeping {
        
        private RenmerexDynamicAttribute[] DAField;
        
        private ContentImage[] ImgListField;
        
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
        public ContentImage[] ImgList {
            get {
                return this.ImgListField;
            }
            set {
                this.ImgListField = value;
            }
        }
    }
}

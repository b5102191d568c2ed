namespace MCUtilities.Model.Response {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Messages", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Response")]
    public class Messages {
        
        private int BadgeCountField;
        
        private RenmerexDynamicAttribute[] DAField;
        
        private bool IsDirtyField;
        
        private Message[] MessageListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BadgeCount {
            get {
                return this.BadgeCountField;
            }
            set {
                this.BadgeCountField = value;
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
        public bool IsDirty {
            get {
                return this.IsDirtyField;
            }
            set {
                this.IsDirtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Message[] MessageList {
            get {
                return this.MessageListField;
            }
            set {
                this.MessageListField = value;
            }
        }
    }
}

namespace MCUtilities.Model.Request {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoomService", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Request")]
    public class RoomService {
        
        private string CommandOptionField;
        
        private RenmerexDynamicAttribute[] DAField;
        
        private string OptionField;
        
        private OrderProduct[] OrderListField;
        
        private string OrderNoteField;
        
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
        public string Option {
            get {
                return this.OptionField;
            }
            set {
                this.OptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrderProduct[] OrderList {
            get {
                return this.OrderListField;
            }
            set {
                this.OrderListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderNote {
            get {
                return this.OrderNoteField;
            }
            set {
                this.OrderNoteField = value;
            }
        }
    }
}

namespace MCUtilities.Model.Response {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserNotifications", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Response")]
    public class UserNotifications {
        
        private BillStatus BillStatusField;
        
        private RenmerexDynamicAttribute[] DAField;
        
        private DndStatus DndStatusField;
        
        private QuickCheckoutStatus QuickCheckoutStatusField;
        
        private WakeupStatus WakeupStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BillStatus BillStatus {
            get {
                return this.BillStatusField;
            }
            set {
                this.BillStatusField = value;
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
        public DndStatus DndStatus {
            get {
                return this.DndStatusField;
            }
            set {
                this.DndStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuickCheckoutStatus QuickCheckoutStatus {
            get {
                return this.QuickCheckoutStatusField;
            }
            set {
                this.QuickCheckoutStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WakeupStatus WakeupStatus {
            get {
                return this.WakeupStatusField;
            }
            set {
                this.WakeupStatusField = value;
            }
        }
    }
}

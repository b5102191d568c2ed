namespace MCUtilities.Model.Request {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderProduct", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Request")]
    public class OrderProduct {
        
        private RenmerexDynamicAttribute[] DAField;
        
        private OrderProduct[] ExtrasField;
        
        private string ItemCodeField;
        
        private string ItemGUIDField;
        
        private int QuantityField;
        
        private OrderProduct[] SpecialsField;
        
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
        public OrderProduct[] Extras {
            get {
                return this.ExtrasField;
            }
            set {
                this.ExtrasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemCode {
            get {
                return this.ItemCodeField;
            }
            set {
                this.ItemCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemGUID {
            get {
                return this.ItemGUIDField;
            }
            set {
                this.ItemGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrderProduct[] Specials {
            get {
                return this.SpecialsField;
            }
            set {
                this.SpecialsField = value;
            }
        }
    }
}

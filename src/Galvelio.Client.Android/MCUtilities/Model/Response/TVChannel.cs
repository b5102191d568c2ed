namespace MCUtilities.Model.Response {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TVChannel", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Response")]
    public struct TVChannel {
        
        private string BTField;
        
        private TVChannel[] CLField;
        
        private string CNField;
        
        private string CTField;
        
        private RenmerexDynamicAttribute[] DAField;
        
        private string EField;
        
        private string IDField;
        
        private string IPField;
        
        private string LNField;
        
        private string NMField;
        
        private string PRField;
        
        private string TPField;
        
        private string TVField;
        
        private bool VField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BT {
            get {
                return this.BTField;
            }
            set {
                this.BTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TVChannel[] CL {
            get {
                return this.CLField;
            }
            set {
                this.CLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CN {
            get {
                return this.CNField;
            }
            set {
                this.CNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CT {
            get {
                return this.CTField;
            }
            set {
                this.CTField = value;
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
        public string E {
            get {
                return this.EField;
            }
            set {
                this.EField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IP {
            get {
                return this.IPField;
            }
            set {
                this.IPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LN {
            get {
                return this.LNField;
            }
            set {
                this.LNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NM {
            get {
                return this.NMField;
            }
            set {
                this.NMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PR {
            get {
                return this.PRField;
            }
            set {
                this.PRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TP {
            get {
                return this.TPField;
            }
            set {
                this.TPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TV {
            get {
                return this.TVField;
            }
            set {
                this.TVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool V {
            get {
                return this.VField;
            }
            set {
                this.VField = value;
            }
        }
    }
}

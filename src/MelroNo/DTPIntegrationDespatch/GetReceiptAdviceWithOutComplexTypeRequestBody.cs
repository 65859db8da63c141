namespace MelroNo.DTPIntegrationDespatch {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetReceiptAdviceWithOutComplexTypeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Value;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ValueType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string direction;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileType;
        
        public GetReceiptAdviceWithOutComplexTypeRequestBody() {
        }
        
        public GetReceiptAdviceWithOutComplexTypeRequestBody(string Ticket, string Value, string ValueType, string direction, string FileType) {
            this.Ticket = Ticket;
            this.Value = Value;
            this.ValueType = ValueType;
            this.direction = direction;
            this.FileType = FileType;
        }
    }
}

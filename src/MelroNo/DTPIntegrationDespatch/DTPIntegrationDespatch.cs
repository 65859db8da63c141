namespace MelroNo.DTPIntegrationDespatch {
    using System.Runtime.Serialization;
    using System;
    

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAvailableReceiptsWithDateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CorporateCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime StartDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime EndDate;
        
        public GetAvailableReceiptsWithDateRequestBody() {
        }
        
        public GetAvailableReceiptsWithDateRequestBody(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            this.Ticket = Ticket;
            this.CorporateCode = CorporateCode;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAvailableReceiptsByDateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CorporateCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime StartDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime EndDate;
        
        public GetAvailableReceiptsByDateRequestBody() {
        }
        
        public GetAvailableReceiptsByDateRequestBody(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            this.Ticket = Ticket;
            this.CorporateCode = CorporateCode;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDespatchRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Value;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ValueType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Direction direction;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileType;
        
        public GetDespatchRequestBody() {
        }
        
        public GetDespatchRequestBody(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            this.Ticket = Ticket;
            this.Value = Value;
            this.ValueType = ValueType;
            this.direction = direction;
            this.FileType = FileType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDespatchWithOutFlagRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Value;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ValueType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Direction direction;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileType;
        
        public GetDespatchWithOutFlagRequestBody() {
        }
        
        public GetDespatchWithOutFlagRequestBody(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            this.Ticket = Ticket;
            this.Value = Value;
            this.ValueType = ValueType;
            this.direction = direction;
            this.FileType = FileType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDespatchWithOutComplexTypeRequestBody {
        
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
        
        public GetDespatchWithOutComplexTypeRequestBody() {
        }
        
        public GetDespatchWithOutComplexTypeRequestBody(string Ticket, string Value, string ValueType, string direction, string FileType) {
            this.Ticket = Ticket;
            this.Value = Value;
            this.ValueType = ValueType;
            this.direction = direction;
            this.FileType = FileType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetReceiptAdviceRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Value;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ValueType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Direction direction;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileType;
        
        public GetReceiptAdviceRequestBody() {
        }
        
        public GetReceiptAdviceRequestBody(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            this.Ticket = Ticket;
            this.Value = Value;
            this.ValueType = ValueType;
            this.direction = direction;
            this.FileType = FileType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetReceiptAdviceWithOutFlagRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Value;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ValueType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Direction direction;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileType;
        
        public GetReceiptAdviceWithOutFlagRequestBody() {
        }
        
        public GetReceiptAdviceWithOutFlagRequestBody(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            this.Ticket = Ticket;
            this.Value = Value;
            this.ValueType = ValueType;
            this.direction = direction;
            this.FileType = FileType;
        }
    }
}

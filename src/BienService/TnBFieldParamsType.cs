using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BienService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.w3.org/2009/xmldsig11#")]
    public class TnBFieldParamsType : CharTwoFieldParamsType {
        
        private string kField;
        
        [XmlElement(DataType="positiveInteger", Order=0)]
        public string K {
            get {
                return this.kField;
            }
            set {
                this.kField = value;
                this.RaisePropertyChanged("K");
            }
        }
    }
}

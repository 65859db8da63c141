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
    public class PnBFieldParamsType : CharTwoFieldParamsType {
        
        private string k1Field;
        
        private string k2Field;
        
        private string k3Field;
        
        [XmlElement(DataType="positiveInteger", Order=0)]
        public string K1 {
            get {
                return this.k1Field;
            }
            set {
                this.k1Field = value;
                this.RaisePropertyChanged("K1");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=1)]
        public string K2 {
            get {
                return this.k2Field;
            }
            set {
                this.k2Field = value;
                this.RaisePropertyChanged("K2");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=2)]
        public string K3 {
            get {
                return this.k3Field;
            }
            set {
                this.k3Field = value;
                this.RaisePropertyChanged("K3");
            }
        }
    }
}

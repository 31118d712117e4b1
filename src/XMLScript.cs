namespace BartenderPrintConsole {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class XMLScript {
        
        private XMLScriptCommand[] commandField;
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Command", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XMLScriptCommand[] Command {
            get {
                return this.commandField;
            }
            set {
                this.commandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class XMLScriptCommand {
        
        private XMLScriptCommandPrint[] printField;
        private string repeatCountField;
        
        [System.Xml.Serialization.XmlElementAttribute("Print", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XMLScriptCommandPrint[] Print {
            get {
                return this.printField;
            }
            set {
                this.printField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RepeatCount {
            get {
                return this.repeatCountField;
            }
            set {
                this.repeatCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class XMLScriptCommandPrint {
    }
}

using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("NewDataSet", Namespace="", IsNullable=false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class NewDataSet {
    
    private BaseConsulteurPlus itemField;
    
    public NewDataSet() {
        this.itemField = new BaseConsulteurPlus();
    }
    
    [System.Xml.Serialization.XmlElementAttribute("BaseConsulteurPlus")]
    public BaseConsulteurPlus Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

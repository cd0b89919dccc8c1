namespace K2lib.fxtDoc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum TipoCassaType {
        
        /// <remarks/>
        TC01,
        
        /// <remarks/>
        TC02,
        
        /// <remarks/>
        TC03,
        
        /// <remarks/>
        TC04,
        
        /// <remarks/>
        TC05,
        
        /// <remarks/>
        TC06,
        
        /// <remarks/>
        TC07,
        
        /// <remarks/>
        TC08,
        
        /// <remarks/>
        TC09,
        
        /// <remarks/>
        TC10,
        
        /// <remarks/>
        TC11,
        
        /// <remarks/>
        TC12,
        
        /// <remarks/>
        TC13,
        
        /// <remarks/>
        TC14,
        
        /// <remarks/>
        TC15,
        
        /// <remarks/>
        TC16,
        
        /// <remarks/>
        TC17,
        
        /// <remarks/>
        TC18,
        
        /// <remarks/>
        TC19,
        
        /// <remarks/>
        TC20,
        
        /// <remarks/>
        TC21,
        
        /// <remarks/>
        TC22,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum TipoDocumentoType {
        
        /// <remarks/>
        TD01,
        
        /// <remarks/>
        TD02,
        
        /// <remarks/>
        TD03,
        
        /// <remarks/>
        TD04,
        
        /// <remarks/>
        TD05,
        
        /// <remarks/>
        TD06,
    }
}

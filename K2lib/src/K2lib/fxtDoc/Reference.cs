namespace K2lib.fxtDoc {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum CausalePagamentoType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        Q,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        Z,
        
        /// <remarks/>
        L1,
        
        /// <remarks/>
        M1,
        
        /// <remarks/>
        O1,
        
        /// <remarks/>
        V1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Cognome")]
        Cognome,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Denominazione")]
        Denominazione,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Nome")]
        Nome,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Cognome")]
        Cognome,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Denominazione")]
        Denominazione,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Nome")]
        Nome,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum ModalitaPagamentoType {
        
        /// <remarks/>
        MP01,
        
        /// <remarks/>
        MP02,
        
        /// <remarks/>
        MP03,
        
        /// <remarks/>
        MP04,
        
        /// <remarks/>
        MP05,
        
        /// <remarks/>
        MP06,
        
        /// <remarks/>
        MP07,
        
        /// <remarks/>
        MP08,
        
        /// <remarks/>
        MP09,
        
        /// <remarks/>
        MP10,
        
        /// <remarks/>
        MP11,
        
        /// <remarks/>
        MP12,
        
        /// <remarks/>
        MP13,
        
        /// <remarks/>
        MP14,
        
        /// <remarks/>
        MP15,
        
        /// <remarks/>
        MP16,
        
        /// <remarks/>
        MP17,
        
        /// <remarks/>
        MP18,
        
        /// <remarks/>
        MP19,
        
        /// <remarks/>
        MP20,
        
        /// <remarks/>
        MP21,
        
        /// <remarks/>
        MP22,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum NaturaType {
        
        /// <remarks/>
        N1,
        
        /// <remarks/>
        N2,
        
        /// <remarks/>
        N3,
        
        /// <remarks/>
        N4,
        
        /// <remarks/>
        N5,
        
        /// <remarks/>
        N6,
        
        /// <remarks/>
        N7,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum RegimeFiscaleType {
        
        /// <remarks/>
        RF01,
        
        /// <remarks/>
        RF02,
        
        /// <remarks/>
        RF04,
        
        /// <remarks/>
        RF05,
        
        /// <remarks/>
        RF06,
        
        /// <remarks/>
        RF07,
        
        /// <remarks/>
        RF08,
        
        /// <remarks/>
        RF09,
        
        /// <remarks/>
        RF10,
        
        /// <remarks/>
        RF11,
        
        /// <remarks/>
        RF12,
        
        /// <remarks/>
        RF13,
        
        /// <remarks/>
        RF14,
        
        /// <remarks/>
        RF15,
        
        /// <remarks/>
        RF16,
        
        /// <remarks/>
        RF17,
        
        /// <remarks/>
        RF19,
        
        /// <remarks/>
        RF18,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum FormatoTrasmissioneType {
        
        /// <remarks/>
        FPA12,
        
        /// <remarks/>
        FPR12,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum SoggettoEmittenteType {
        
        /// <remarks/>
        CC,
        
        /// <remarks/>
        TZ,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum TipoScontoMaggiorazioneType {
        
        /// <remarks/>
        SC,
        
        /// <remarks/>
        MG,
    }
}

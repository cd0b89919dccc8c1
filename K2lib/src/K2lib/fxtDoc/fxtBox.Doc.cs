namespace K2lib.fxtDoc {
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  [System.Xml.Serialization.XmlRootAttribute("FatturaElettronica", Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IsNullable = false)]
  public class FatturaElettronicaType {

    private FatturaElettronicaHeaderType fatturaElettronicaHeaderField;

    private FatturaElettronicaBodyType fatturaElettronicaBodyField;

    private FormatoTrasmissioneType versioneField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public FatturaElettronicaHeaderType FatturaElettronicaHeader {
      get {
        return this.fatturaElettronicaHeaderField;
      }
      set {
        this.fatturaElettronicaHeaderField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FatturaElettronicaBody", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public FatturaElettronicaBodyType FatturaElettronicaBody {
      get {
        return this.fatturaElettronicaBodyField;
      }
      set {
        this.fatturaElettronicaBodyField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FormatoTrasmissioneType versione {
      get {
        return this.versioneField;
      }
      set {
        this.versioneField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class FatturaElettronicaHeaderType {

    private DatiTrasmissioneType datiTrasmissioneField;

    private CedentePrestatoreType cedentePrestatoreField;

    private RappresentanteFiscaleType rappresentanteFiscaleField;

    private CessionarioCommittenteType cessionarioCommittenteField;

    private TerzoIntermediarioSoggettoEmittenteType terzoIntermediarioOSoggettoEmittenteField;

    private SoggettoEmittenteType soggettoEmittenteField;

    private bool soggettoEmittenteFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    internal DatiTrasmissioneType DatiTrasmissione {
      get {
        return this.datiTrasmissioneField;
      }
      set {
        this.datiTrasmissioneField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    private CedentePrestatoreType CedentePrestatore {
      get {
        return this.cedentePrestatoreField;
      }
      set {
        this.cedentePrestatoreField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    private RappresentanteFiscaleType RappresentanteFiscale {
      get {
        return this.rappresentanteFiscaleField;
      }
      set {
        this.rappresentanteFiscaleField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CessionarioCommittenteType CessionarioCommittente {
      get {
        return this.cessionarioCommittenteField;
      }
      set {
        this.cessionarioCommittenteField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    private TerzoIntermediarioSoggettoEmittenteType TerzoIntermediarioOSoggettoEmittente {
      get {
        return this.terzoIntermediarioOSoggettoEmittenteField;
      }
      set {
        this.terzoIntermediarioOSoggettoEmittenteField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SoggettoEmittenteType SoggettoEmittente {
      get {
        return this.soggettoEmittenteField;
      }
      set {
        this.soggettoEmittenteField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SoggettoEmittenteSpecified {
      get {
        return this.soggettoEmittenteFieldSpecified;
      }
      set {
        this.soggettoEmittenteFieldSpecified = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class IdFiscaleType {

    private string idPaeseField;

    private string idCodiceField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string IdPaese {
      get {
        return this.idPaeseField;
      }
      set {
        this.idPaeseField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string IdCodice {
      get {
        return this.idCodiceField;
      }
      set {
        this.idCodiceField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class DatiTrasmissioneType {
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class CedentePrestatoreType {
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class RappresentanteFiscaleType {
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class TerzoIntermediarioSoggettoEmittenteType {
  }
}

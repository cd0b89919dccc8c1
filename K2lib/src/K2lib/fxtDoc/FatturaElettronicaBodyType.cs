namespace K2lib.fxtDoc {
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class FatturaElettronicaBodyType {

    private DatiGeneraliType datiGeneraliField;

    private DatiBeniServiziType datiBeniServiziField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DatiGeneraliType DatiGenerali {
      get {
        return this.datiGeneraliField;
      }
      set {
        this.datiGeneraliField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DatiBeniServiziType DatiBeniServizi {
      get {
        return this.datiBeniServiziField;
      }
      set {
        this.datiBeniServiziField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class DatiGeneraliType {

    private DatiGeneraliDocumentoType datiGeneraliDocumentoField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DatiGeneraliDocumentoType DatiGeneraliDocumento {
      get {
        return this.datiGeneraliDocumentoField;
      }
      set {
        this.datiGeneraliDocumentoField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class DatiGeneraliDocumentoType {

    private TipoDocumentoType tipoDocumentoField;

    private string divisaField;

    private System.DateTime dataField;

    private string numeroField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TipoDocumentoType TipoDocumento {
      get {
        return this.tipoDocumentoField;
      }
      set {
        this.tipoDocumentoField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Divisa {
      get {
        return this.divisaField;
      }
      set {
        this.divisaField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime Data {
      get {
        return this.dataField;
      }
      set {
        this.dataField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Numero {
      get {
        return this.numeroField;
      }
      set {
        this.numeroField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class DatiBeniServiziType {

    private DettaglioLineeType[] dettaglioLineeField;

    private DatiRiepilogoType[] datiRiepilogoField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DettaglioLinee", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DettaglioLineeType[] DettaglioLinee {
      get {
        return this.dettaglioLineeField;
      }
      set {
        this.dettaglioLineeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DatiRiepilogo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DatiRiepilogoType[] DatiRiepilogo {
      get {
        return this.datiRiepilogoField;
      }
      set {
        this.datiRiepilogoField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class DettaglioLineeType {

    private string numeroLineaField;

    private string descrizioneField;

    private decimal quantitaField;

    private decimal prezzoUnitarioField;

    private ScontoMaggiorazioneType[] scontoMaggiorazioneField;

    private decimal prezzoTotaleField;

    private decimal aliquotaIVAField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NumeroLinea {
      get {
        return this.numeroLineaField;
      }
      set {
        this.numeroLineaField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Descrizione {
      get {
        return this.descrizioneField;
      }
      set {
        this.descrizioneField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal Quantita {
      get {
        return this.quantitaField;
      }
      set {
        this.quantitaField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal PrezzoUnitario {
      get {
        return this.prezzoUnitarioField;
      }
      set {
        this.prezzoUnitarioField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ScontoMaggiorazione", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ScontoMaggiorazioneType[] ScontoMaggiorazione {
      get {
        return this.scontoMaggiorazioneField;
      }
      set {
        this.scontoMaggiorazioneField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal PrezzoTotale {
      get {
        return this.prezzoTotaleField;
      }
      set {
        this.prezzoTotaleField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal AliquotaIVA {
      get {
        return this.aliquotaIVAField;
      }
      set {
        this.aliquotaIVAField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class ScontoMaggiorazioneType {

    private TipoScontoMaggiorazioneType tipoField;

    private decimal percentualeField;

    private bool percentualeSpecifiedField;

    private decimal importoField;

    private bool importoSpecifiedField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TipoScontoMaggiorazioneType Tipo {
      get {
        return this.tipoField;
      }
      set {
        this.tipoField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal Percentuale {
      get {
        return this.percentualeField;
      }
      set {
        this.percentualeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PercentualeSpecified {
      get {
        return this.percentualeSpecifiedField;
      }
      set {
        this.percentualeSpecifiedField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal Importo {
      get {
        return this.importoField;
      }
      set {
        this.importoField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ImportoSpecified {
      get {
        return this.importoSpecifiedField;
      }
      set {
        this.importoSpecifiedField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class DatiRiepilogoType {

    private decimal aliquotaIVAField;

    private decimal imponibileImportoField;

    private decimal impostaField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal AliquotaIVA {
      get {
        return this.aliquotaIVAField;
      }
      set {
        this.aliquotaIVAField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal ImponibileImporto {
      get {
        return this.imponibileImportoField;
      }
      set {
        this.imponibileImportoField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal Imposta {
      get {
        return this.impostaField;
      }
      set {
        this.impostaField = value;
      }
    }
  }
}

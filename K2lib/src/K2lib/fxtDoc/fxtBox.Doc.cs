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

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class CessionarioCommittenteType {

    private DatiAnagraficiCessionarioType datiAnagraficiField;

    private IndirizzoType sedeField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DatiAnagraficiCessionarioType DatiAnagrafici {
      get {
        return this.datiAnagraficiField;
      }
      set {
        this.datiAnagraficiField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public IndirizzoType Sede {
      get {
        return this.sedeField;
      }
      set {
        this.sedeField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class DatiAnagraficiCessionarioType {

    private IdFiscaleType idFiscaleIVAField;

    private AnagraficaType anagraficaField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public IdFiscaleType IdFiscaleIVA {
      get {
        return this.idFiscaleIVAField;
      }
      set {
        this.idFiscaleIVAField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AnagraficaType Anagrafica {
      get {
        return this.anagraficaField;
      }
      set {
        this.anagraficaField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class AnagraficaType {

    private string[] itemsField;

    private ItemsChoiceType[] itemsElementNameField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Cognome", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("Denominazione", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("Nome", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public string[] Items {
      get {
        return this.itemsField;
      }
      set {
        this.itemsField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType[] ItemsElementName {
      get {
        return this.itemsElementNameField;
      }
      set {
        this.itemsElementNameField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
  public class IndirizzoType {

    private string indirizzoField;

    private string numeroCivicoField;

    private string cAPField;

    private string comuneField;

    private string provinciaField;

    private string nazioneField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Indirizzo {
      get {
        return this.indirizzoField;
      }
      set {
        this.indirizzoField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NumeroCivico {
      get {
        return this.numeroCivicoField;
      }
      set {
        this.numeroCivicoField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CAP {
      get {
        return this.cAPField;
      }
      set {
        this.cAPField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Comune {
      get {
        return this.comuneField;
      }
      set {
        this.comuneField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Provincia {
      get {
        return this.provinciaField;
      }
      set {
        this.provinciaField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Nazione {
      get {
        return this.nazioneField;
      }
      set {
        this.nazioneField = value;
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

// Stand-in for the invoicing web service (fxtWcf.svc) that K2lib's fxtBox calls, which can't be
// had here. It answers the fxtWcf contract (SOAP 1.1 over MTOM, HTTPS on 127.0.0.1:443) for the
// accounts in accounts.json and keeps the documents in memory while it runs. Started by
// ../start.sh with --Cert and --Key, the PEM files of its certificate.
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;

var builder = WebApplication.CreateBuilder(args);
var certificato = X509Certificate2.CreateFromPemFile(builder.Configuration["Cert"], builder.Configuration["Key"]);
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 443, l => l.UseHttps(certificato)));
var app = builder.Build();
string cartella = app.Environment.ContentRootPath;
var archivio = new Archivio(JsonSerializer.Deserialize<Elenco>(File.ReadAllText(Path.Combine(cartella, "accounts.json"))).conti);

app.MapPost("/fxtWcf.svc", async (HttpContext ctx) => {
  XElement envelope = await Soap.Leggi(ctx.Request);
  XElement corpo = envelope.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
  XElement intestazione = envelope.Elements().FirstOrDefault(e => e.Name.LocalName == "Header") ?? new XElement("Header");
  string azione = ctx.Request.Headers["SOAPAction"].ToString().Trim('"');
  string operazione = azione.Substring(azione.LastIndexOf('/') + 1);
  XElement risposta = operazione switch {
    "getInfo" => archivio.Info(Soap.Valore(corpo, "apiKey"), Soap.Valore(corpo, "id"), Soap.Valore(corpo, "piva")),
    "UploadFile" => archivio.Carica(Soap.Valore(intestazione, "apyKey"), Soap.Valore(intestazione, "id"),
                                    Soap.Valore(intestazione, "FileName"), Convert.FromBase64String(Soap.Valore(corpo, "FileByteStream") ?? "")),
    "UploadExcelCsv" => archivio.Importa(Soap.Valore(intestazione, "apyKey"), Soap.Valore(intestazione, "id"),
                                         Convert.FromBase64String(Soap.Valore(corpo, "FileByteStream") ?? "")),
    "downloadXml" => archivio.Scarica(Soap.Valore(corpo, "apiKey"), Soap.Valore(corpo, "id"),
                                      int.Parse(Soap.Valore(corpo, "tipo")), int.Parse(Soap.Valore(corpo, "totalDocs"))),
    "getUpdate" => Aggiornamento(Path.Combine(cartella, "update.bin")),
    _ => null
  };
  if (risposta == null) {
    ctx.Response.StatusCode = 500;
    risposta = new XElement(Soap.S + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", "Azione sconosciuta: " + azione));
  }
  await Soap.Scrivi(ctx.Response, risposta);
});
app.Run();

// The update file is read at each call, so that it can be put in place or removed while the
// stand-in runs; without one the result is nil.
static XElement Aggiornamento(string file) {
  object risultato = File.Exists(file) ? Convert.ToBase64String(File.ReadAllBytes(file)) : new XAttribute(Soap.Xsi + "nil", true);
  return new XElement(Soap.T + "getUpdateResponse", new XElement(Soap.T + "getUpdateResult", risultato));
}

class Elenco {
  public List<Conto> conti { get; set; }
}

class Conto {
  public string apiKey { get; set; }
  public string id { get; set; }
  public string partitaIVA { get; set; }
  public string denominazione { get; set; }
  public string indirizzo { get; set; }
  public string contratto { get; set; }
  public DateTime scadenza { get; set; }
  public int documentiXml { get; set; }
  public List<Documento> documenti { get; } = new List<Documento>();
}

class Documento {
  public int ciclo;
  public string fileName;
  public byte[] fileXml;
  public bool scaricato;
}

/// <summary>
/// The accounts and their documents. Sales have ciclo 0 and purchases ciclo 1; every call is
/// checked against the account's apiKey and id.
/// </summary>
class Archivio {
  const string CredenzialiNonValide = "Credenziali non valide: apiKey o id sconosciuti";
  readonly List<Conto> conti;
  readonly object blocco = new object();

  public Archivio(List<Conto> conti) {
    this.conti = conti;
  }

  Conto Trova(string apiKey, string id) {
    return conti.FirstOrDefault(c => c.apiKey == apiKey && c.id == id);
  }

  static XElement Esito(string nome, int codice, string messaggio, params object[] altro) {
    return new XElement(Soap.T + nome, new XElement(Soap.K + "errorCode", codice), new XElement(Soap.K + "errorMessage", messaggio), altro);
  }

  static XElement Risposta(int codice, string messaggio) {
    return new XElement(Soap.T + "wcfResponse", new XElement(Soap.T + "errorCode", codice), new XElement(Soap.T + "errorMessage", messaggio));
  }

  public XElement Info(string apiKey, string id, string piva) {
    Conto conto = Trova(apiKey, id);
    XElement risultato;
    if (conto == null) {
      risultato = Esito("getInfoResult", 1, CredenzialiNonValide);
    } else if (!string.Equals(conto.partitaIVA, piva, StringComparison.OrdinalIgnoreCase)) {
      risultato = Esito("getInfoResult", 2, "La partita IVA " + piva + " non appartiene all'account");
    } else {
      risultato = Esito("getInfoResult", 0, "OK",
        new XElement(Soap.K + "denominazione", conto.denominazione),
        new XElement(Soap.K + "idFiscale", conto.partitaIVA),
        new XElement(Soap.K + "indirizzo", conto.indirizzo),
        new XElement(Soap.K + "contratto", conto.contratto),
        new XElement(Soap.K + "DataScadenza", XmlConvert.ToString(conto.scadenza, XmlDateTimeSerializationMode.Unspecified)),
        new XElement(Soap.K + "DocumentiXml", conto.documentiXml),
        new XElement(Soap.K + "VersioneCanale", 2),
        new XElement(Soap.K + "DataOraServer", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local)));
    }
    return new XElement(Soap.T + "getInfoResponse", risultato);
  }

  /// <summary>
  /// Stores the XML as a sale under the last segment of the name sent, and delivers a copy as a
  /// purchase to the account whose VAT number is the CessionarioCommittente's IdFiscaleIVA.
  /// </summary>
  public XElement Carica(string apiKey, string id, string fileName, byte[] contenuto) {
    Conto conto = Trova(apiKey, id);
    if (conto == null) {
      return Risposta(1, CredenzialiNonValide);
    }
    XDocument documento;
    try {
      using (var lettore = new MemoryStream(contenuto)) {
        documento = XDocument.Load(lettore);
      }
    } catch (XmlException ex) {
      return Risposta(3, "Il file non è un XML valido: " + ex.Message);
    }
    string nome = (fileName ?? "").Split('/', '\\').Last();
    if (string.IsNullOrWhiteSpace(nome)) {
      nome = "documento_" + Guid.NewGuid().ToString("N") + ".xml";
    }
    XElement idFiscale = documento.Descendants().FirstOrDefault(e => e.Name.LocalName == "CessionarioCommittente")?
      .Descendants().FirstOrDefault(e => e.Name.LocalName == "IdFiscaleIVA");
    string destinatario = idFiscale == null ? null : Soap.Valore(idFiscale, "IdPaese") + Soap.Valore(idFiscale, "IdCodice");
    lock (blocco) {
      conto.documenti.Add(new Documento { ciclo = 0, fileName = nome, fileXml = contenuto });
      Conto cessionario = conti.FirstOrDefault(c => c != conto && string.Equals(c.partitaIVA, destinatario, StringComparison.OrdinalIgnoreCase));
      cessionario?.documenti.Add(new Documento { ciclo = 1, fileName = nome, fileXml = contenuto });
    }
    return Risposta(0, "OK");
  }

  public XElement Importa(string apiKey, string id, byte[] contenuto) {
    if (Trova(apiKey, id) == null) {
      return Risposta(1, CredenzialiNonValide);
    }
    if (contenuto.Length == 0) {
      return Risposta(4, "Il file da importare è vuoto");
    }
    int righe = Encoding.UTF8.GetString(contenuto).Split('\n').Count(r => !string.IsNullOrWhiteSpace(r));
    return Risposta(0, "Righe lette: " + righe);
  }

  /// <summary>
  /// tipo 1 gives sales, 2 purchases, 3 both; totalDocs 0 gives all. What is returned is marked
  /// downloaded and is not given again.
  /// </summary>
  public XElement Scarica(string apiKey, string id, int tipo, int totalDocs) {
    Conto conto = Trova(apiKey, id);
    XElement risultato;
    if (conto == null) {
      risultato = Esito("downloadXmlResult", 1, CredenzialiNonValide, new XElement(Soap.K + "count", 0));
    } else {
      List<Documento> scelti;
      lock (blocco) {
        var attesa = conto.documenti.Where(d => !d.scaricato && ((d.ciclo == 0 && (tipo & 1) != 0) || (d.ciclo == 1 && (tipo & 2) != 0)));
        scelti = (totalDocs > 0 ? attesa.Take(totalDocs) : attesa).ToList();
        scelti.ForEach(d => d.scaricato = true);
      }
      risultato = Esito("downloadXmlResult", 0, "OK",
        new XElement(Soap.K + "count", scelti.Count),
        new XElement(Soap.K + "xmlFiles", scelti.Select(d => new XElement(Soap.K + "xmlDocument",
          new XElement(Soap.K + "ciclo", d.ciclo),
          new XElement(Soap.K + "fileName", d.fileName),
          new XElement(Soap.K + "fileXml", Convert.ToBase64String(d.fileXml))))));
    }
    return new XElement(Soap.T + "downloadXmlResponse", risultato);
  }
}

/// <summary>
/// SOAP 1.1 envelopes in MTOM packages: the envelope is the root part; binary content comes
/// inline as base64 or in a part of its own.
/// </summary>
static class Soap {
  public static readonly XNamespace S = "http://schemas.xmlsoap.org/soap/envelope/";
  public static readonly XNamespace T = "http://tempuri.org/";
  public static readonly XNamespace K = "http://schemas.datacontract.org/2004/07/K2svc";
  public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

  public static string Valore(XElement padre, string nome) {
    return padre.Elements().FirstOrDefault(e => e.Name.LocalName == nome)?.Value;
  }

  public static async Task<XElement> Leggi(HttpRequest richiesta) {
    var memoria = new MemoryStream();
    await richiesta.Body.CopyToAsync(memoria);
    byte[] dati = memoria.ToArray();
    // One character a byte, so that positions in the text are positions in the bytes. Mono's
    // client writes the MIME headers at the top of the body, so the boundary is taken from the
    // first line that opens a part.
    string testo = Encoding.Latin1.GetString(dati);
    string confine = "\r\n" + testo.Split("\r\n").First(r => r.StartsWith("--"));
    var parti = new Dictionary<string, byte[]>();
    XElement radice = null;
    int inizio = testo.IndexOf(confine.Substring(2));
    while (!testo.Substring(inizio + confine.Length - 2).StartsWith("--")) {
      int corpo = testo.IndexOf("\r\n\r\n", inizio) + 4;
      int fine = testo.IndexOf(confine, corpo);
      string id = testo.Substring(inizio, corpo - inizio).Split("\r\n")
        .FirstOrDefault(r => r.StartsWith("Content-ID:", StringComparison.OrdinalIgnoreCase))?.Substring(11).Trim().Trim('<', '>');
      byte[] contenuto = dati[corpo..fine];
      if (radice == null) {
        radice = XElement.Parse(Encoding.UTF8.GetString(contenuto));
      } else {
        parti[id ?? ""] = contenuto;
      }
      inizio = fine + 2;
    }
    // Small binary content comes inline as base64, larger content as a part that xop:Include names.
    foreach (XElement include in radice.Descendants().Where(e => e.Name.LocalName == "Include").ToList()) {
      string href = Uri.UnescapeDataString(include.Attribute("href").Value.Substring(4));
      include.Parent.ReplaceNodes(Convert.ToBase64String(parti[href]));
    }
    return radice;
  }

  public static async Task Scrivi(HttpResponse risposta, XElement contenuto) {
    string confine = "uuid:" + Guid.NewGuid() + "+id=1";
    var envelope = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "s", S), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                                new XElement(S + "Body", contenuto));
    risposta.ContentType = "multipart/related; type=\"application/xop+xml\"; start=\"<http://tempuri.org/0>\"; boundary=\"" + confine + "\"; start-info=\"text/xml\"";
    string testo = "--" + confine + "\r\n" +
                   "Content-ID: <http://tempuri.org/0>\r\n" +
                   "Content-Transfer-Encoding: 8bit\r\n" +
                   "Content-Type: application/xop+xml;charset=utf-8;type=\"text/xml\"\r\n\r\n" +
                   envelope.ToString(SaveOptions.DisableFormatting) + "\r\n" +
                   "--" + confine + "--\r\n";
    await risposta.Body.WriteAsync(Encoding.UTF8.GetBytes(testo));
  }
}

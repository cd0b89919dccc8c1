using System;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using K2lib.fxtDoc;
using K2lib.fxtWcf;
using zenroLin.Module.Utility;

namespace K2lib {
  /// <summary>
  /// Every call sends apiKey and the id given here. Failures come back as errorCode -999 with the
  /// inner exception's message when there is one; GetUpdate instead returns null.
  /// </summary>
  public class fxtBox {
    fxtWcf.fxtWcf fxt;
    string _myId;
    public fxtBox(string apiKey, string myId, string pIva) {
      // A key that does not already start with a one-character prefix in parentheses, such as
      // "(2)", gets "(1)" prepended.
      if (!apiKey.StartsWith("(") || !apiKey.Substring(0, 3).EndsWith(")")) {
        this.apiKey = "(1)" + apiKey;
      } else {
        this.apiKey = apiKey;
      }
      _myId = myId;
      // The first two characters later become IdPaese and the rest IdCodice, so the value is
      // expected as a country code followed by the number.
      this.partitaIVA = (pIva ?? "").ToUpper();

      // 64 MiB (67108864 bytes) caps received messages and byte arrays. Streamed transfer with
      // MTOM lets large files go through without buffering the whole body.
      BasicHttpBinding binding = new BasicHttpBinding() {
        SendTimeout = TimeSpan.FromMinutes(10),
        OpenTimeout = TimeSpan.FromMinutes(1),
        CloseTimeout = TimeSpan.FromMinutes(1),
        ReceiveTimeout = TimeSpan.FromMinutes(10),
        AllowCookies = false,
        BypassProxyOnLocal = false,
        HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
        MessageEncoding = WSMessageEncoding.Mtom,
        TextEncoding = Encoding.UTF8,
        TransferMode = TransferMode.Streamed,
        MaxBufferSize = 67108864,
        MaxReceivedMessageSize = 67108864
      };
      binding.ReaderQuotas.MaxArrayLength = 67108864;

      // Only HTTPS is used, with no client credential. The caller is identified by the key and id
      // sent in each request.
      binding.Security = new BasicHttpSecurity() {
        Mode = BasicHttpSecurityMode.Transport,
        Transport = new HttpTransportSecurity() {
          ClientCredentialType = HttpClientCredentialType.None
        }
      };

      binding.UseDefaultWebProxy = true;

      fxt = new K2lib.fxtWcf.fxtWcfClient(binding,
          new EndpointAddress("https://api.invoice-service.example/fxtWcf.svc?wsdl"));
    }

    public string partitaIVA { get; private set; }
    public string apiKey { get; private set; }

    /// <summary>
    /// Metodo che invia un file xml al canale.
    /// </summary>
    /// <param name="file">File XML compleato di path.</param>
    /// <param name="processo">Parametro che permette di distinguere diversi processi su un account. Utile per avere
    /// processi paralleli e in alcuni casi per debug.</param>
    /// <returns>
    /// Restituisce 0 se il file è stato correttamente elaborato, un codice diverso da 0 altrimenti.
    /// </returns>
    public response InviaXml(string file, tipoProcesso processo) {
      response result = new response() { errorCode = 0, errorMessage = "OK" };
      try {
        // The stream is disposed only after the upload returns. Only failures to open the file
        // reach this catch, because the stream overload handles its own errors.
        using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read)) {
          return InviaXml(Path.GetFileName(file), stream, processo);
        }
      } catch (Exception excp) {
        result.errorCode = -999;
        result.errorMessage = excp.InnerException == null ? excp.Message : excp.InnerException.Message;
      }
      return result;
    }

    /// <summary>
    /// Metodo che invia un file xml al canale.
    /// </summary>
    /// <param name="fileName">Nome del file da inviare.</param>
    /// <param name="stream">Stream del file xml da inviare.</param>
    /// <param name="processo">Parametro che permette di distinguere diversi processi su un account. Utile per avere
    /// processi paralleli e in alcuni casi per debug.</param>
    /// <returns>
    /// Restituisce 0 se il file è stato correttamente elaborato, un codice diverso da 0 altrimenti.
    /// </returns>
    public response InviaXml(string fileName, Stream stream, tipoProcesso processo) {
      wcfResponse result = new wcfResponse(0, "OK");
      try {
        // The stream must be seekable. It is rewound so that a stream the caller has just written
        // is sent from the start, and its Length is sent with the file.
        stream.Position = 0;
        stream.Flush();
        result = fxt.UploadFile(new RemoteFileInfo() {
          apyKey = this.apiKey,
          id = _myId,
          FileName = fileName,
          Length = stream.Length,
          FileByteStream = stream,
          Processo = processo
        });
      } catch (Exception excp) {
        result.errorCode = -999;
        result.errorMessage = excp.InnerException == null ? excp.Message : excp.InnerException.Message;
      }
      return new response() { errorCode = result.errorCode, errorMessage = result.errorMessage };
    }

    /// <summary>
    /// Metodo che invia un file csv o excel al canale.
    /// </summary>
    /// <param name="file">File CSV o EXCEL compresso di path.</param>
    /// <param name="processo">Parametro che permette di distinguere diversi processi su un account. 
    /// Utile per avere processi paralleli e in alcuni casi per debug.</param>
    /// <param name="tutticorretti">Parametro che identifica la modalità di import dal foglio excel.
    /// Se true l'import si ferma appena viene individuato un documento non valido.
    /// Se false l'import importa tutte le righe presenti nel file excel, tralasciando quelle errate.
    /// Eventuali messaggi di errore vengono inseriti nelle note raggruppati in base al numero riga.</param>
    /// <returns>
    /// Restituisce 0 se il file è stato correttamente elaborato, un codice diverso da 0 altrimenti.
    /// </returns>
    public response InviaExcelCsv(string file, tipoProcesso processo, bool tutticorretti) {
      response result = new response() { errorCode = 0, errorMessage = "OK" };
      try {
        using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read)) {
          return InviaExcelCsv(Path.GetFileName(file), stream, processo, tutticorretti);
        }
      } catch (Exception excp) {
        result.errorCode = -999;
        result.errorMessage = excp.InnerException == null ? excp.Message : excp.InnerException.Message;
      }
      return result;
    }

    /// <summary>
    /// Metodo che invia un file csv o excel al canale.
    /// </summary>
    /// <param name="fileName">Nome del file (solo nome) da inviare.</param>
    /// <param name="stream">Stream del file csv o excel da inviare.</param>
    /// <param name="processo">Parametro che permette di distinguere diversi processi su un account. 
    /// Utile per avere processi paralleli e in alcuni casi per debug.</param>
    /// <param name="tutticorretti">Parametro che identifica la modalità di import dal foglio excel.
    /// Se true l'import si ferma appena viene individuato un documento non valido.
    /// Se false l'import importa tutte le righe presenti nel file excel, tralasciando quelle errate.
    /// Eventuali messaggi di errore vengono inseriti nelle note raggruppati in base al numero riga.</param>
    /// <returns>
    /// Restituisce 0 se il file è stato correttamente elaborato, un codice diverso da 0 altrimenti.
    /// </returns>
    public response InviaExcelCsv(string fileName, Stream stream, tipoProcesso processo, bool tutticorretti) {
      wcfResponse result = new wcfResponse(0, "OK");
      try {
        stream.Position = 0;
        stream.Flush();
        result = fxt.UploadExcelCsv(new RemoteImportInfo() {
          apyKey = this.apiKey,
          id = _myId,
          FileName = fileName,
          Length = stream.Length,
          FileByteStream = stream,
          Processo = processo,
          soloCorretti = tutticorretti
        });
      } catch (Exception excp) {
        result.errorCode = -999;
        result.errorMessage = excp.InnerException == null ? excp.Message : excp.InnerException.Message;
      }
      return new response() { errorCode = result.errorCode, errorMessage = result.errorMessage };
    }

    /// <summary>
    /// Metodo che scarica i documenti non ancora scaricati dal canale.
    /// </summary>
    /// <param name="flgVendite">Include nella ricerca anche le vendite</param>
    /// <param name="flgAcquisti">Include nella ricerca anche gli acquisti</param>
    /// <returns>
    /// Contiene i documenti in formato xml.
    /// </returns>
    public downloadXml DownloadXml(bool flgVendite = true, bool flgAcquisti = true) {
      // This is preset so that, if the call throws, the catch still has a result object to fill.
      downloadXmlResponse result = new downloadXmlResponse() { downloadXmlResult = new downloadXml() { errorCode = 0, errorMessage = "OK" } };
      try {
        result = fxt.downloadXml(new downloadXmlRequest() {
          apiKey = this.apiKey,
          id = _myId,
          compressed = false,
          tipo = (flgVendite ? 1 : 0) + (flgAcquisti ? 2 : 0),
          totalDocs = 1
        });
      } catch (Exception excp) {
        result.downloadXmlResult.errorCode = -999;
        result.downloadXmlResult.errorMessage = excp.InnerException == null ? excp.Message : excp.InnerException.Message;
      }
      return result.downloadXmlResult;
    }

    /// <summary>
    /// Effettua il download asincrono dei documenti in attesa.
    /// </summary>
    /// <param name="flgVendite">Include nella ricerca anche le vendite</param>
    /// <param name="flgAcquisti">Include nella ricerca anche gli acquisti</param>
    /// <param name="totDocumenti">Numero massimo di documenti che vuoi scaricare. 
    /// Se vuoi ricevere più documenti possibili passa zero.</param>
    public void AsincDownloadXml(bool flgVendite, bool flgAcquisti, int totDocumenti = 0, bool compressed = false) {
      // Uses the same flags as DownloadXml. The result arrives through DownloadXmlComplete, raised
      // on the thread that completes the call, which is not necessarily the caller's.
      var tipo = (flgVendite ? 1 : 0) | (flgAcquisti ? 2 : 0);
      var request = new downloadXmlRequest(apiKey, _myId, tipo, compressed, totDocumenti);
      AsyncCallback cb = new AsyncCallback(endDownload);
      fxt.BegindownloadXml(request, cb, null);
    }

    private void endDownload(IAsyncResult response) {
      string sErrorMsg = null;
      downloadXmlResponse result = null;
      try {
        result = fxt.EnddownloadXml(response);
      } catch (Exception excp) {
        // Only the outer exception message is kept here.
        sErrorMsg = excp.Message;
      }

      DownloadXmlCompleteEventArgs evntArgs = new DownloadXmlCompleteEventArgs();
      // If the call returned nothing and raised nothing, downloadXmlResult stays null, so handlers
      // must check it.
      if (result != null)
        evntArgs.downloadXmlResult = result.downloadXmlResult;
      else if (!string.IsNullOrEmpty(sErrorMsg))
        evntArgs.downloadXmlResult = new downloadXml { errorCode = -999, errorMessage = sErrorMsg };

      OnDownloadXmlComplete(evntArgs);
    }

    protected virtual void OnDownloadXmlComplete(DownloadXmlCompleteEventArgs e) {
      // The null-conditional call reads the delegate once, so a handler removed concurrently
      // cannot cause a null reference.
      DownloadXmlComplete?.Invoke(this, e);
    }

    public event EventHandler<DownloadXmlCompleteEventArgs> DownloadXmlComplete;

    /// <summary>
    /// Metodo che invia un oggetto xml al canale.
    /// Specifiche: #https://www.agenziaentrate.gov.it/portale/web/guest/specifiche-tecniche
    /// </summary>
    /// <param name="FatturaElettronica"></param>
    /// <param name="FormatoTrasmissione"></param>
    /// <param name="CodiceDestinatario"></param>
    /// <param name="processo">Parametro che permette di distinguere diversi processi su un account. Utile per avere
    /// processi paralleli e in alcuni casi per debug.</param>
    /// <returns>
    /// Restituisce 0 se il file è stato correttamente elaborato, un codice diverso da 0 altrimenti.
    /// </returns>
    public response InviaDocumento(FatturaElettronicaType FatturaElettronica, FormatoTrasmissioneType FormatoTrasmissione, string CodiceDestinatario, tipoProcesso processo) {
      if (FatturaElettronica == null) {
        return new response() { errorCode = -999, errorMessage = "Il parametro \"FatturaElettronica\" non può essere null" };
      }

      try {
        // DatiTrasmissione is internal and CedentePrestatore private, so XmlSerializer, which
        // writes only public members, leaves them out. They are rebuilt here as text from
        // partitaIVA and inserted into the serialized XML.
        string addonHeader = null;
        string addonCedent = null;

        FatturaElettronica.versione = FormatoTrasmissione;
        if (FatturaElettronica.FatturaElettronicaHeader != null) {
          string idPaese = string.IsNullOrWhiteSpace(this.partitaIVA) || partitaIVA.Length < 2 ? "" : partitaIVA.Substring(0, 2);
          string idCodice = string.IsNullOrWhiteSpace(this.partitaIVA) || partitaIVA.Length < 3 ? "" : partitaIVA.Substring(2);
          addonHeader = string.Format(
             "<IdTrasmittente><IdPaese>{0}</IdPaese><IdCodice>{1}</IdCodice></IdTrasmittente>" +
             "<FormatoTrasmissione>{2}</FormatoTrasmissione>",
              idPaese,
              idCodice,
              Enum.GetValues(FormatoTrasmissione.GetType()).GetValue((int)FormatoTrasmissione));

          if (!string.IsNullOrWhiteSpace(CodiceDestinatario)) {
            var isCodiceMail = false;
            CodiceDestinatario = CodiceDestinatario.Trim();
            var clearCodice = "";
            // For formats other than FPA12 and FPR12 nothing is collected, so any non-blank code
            // is rejected.
            switch (FormatoTrasmissione) {
              case FormatoTrasmissioneType.FPA12:
                // The code passes only if it is made entirely of 6-character alphanumeric runs, so
                // "ABCDEFG" fails.
                foreach (Match match in Regex.Matches(CodiceDestinatario, "([A-Za-z0-9]{6})")) {
                  clearCodice += match.Value;
                }
                break;
              case FormatoTrasmissioneType.FPR12:
                // The code must be 7-character alphanumeric runs; otherwise the whole value must
                // match the anchored mail pattern.
                foreach (Match match in Regex.Matches(CodiceDestinatario, "([A-Za-z0-9]{7})")) {
                  clearCodice += match.Value;
                }
                //Se non ha passato il controllo del 7, verifico se è una mail
                if (CodiceDestinatario != clearCodice) {
                  clearCodice = "";
                  foreach (Match match in Regex.Matches(CodiceDestinatario,
                                                        @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                                                        @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" +
                                                        @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$")) {
                    clearCodice += match.Value;
                  }
                  isCodiceMail = true;
                }
                break;
            }
            if (CodiceDestinatario != clearCodice) {
              // This is caught below and returned as errorCode -999.
              throw new Exception(string.Format("Codice destinatario \"{0}\" non valido!", CodiceDestinatario));
            }
            if (FormatoTrasmissione == FormatoTrasmissioneType.FPR12 & isCodiceMail) {
              // A PEC address goes in PECDestinatario, with the placeholder code 0000000.
              addonHeader += string.Format("<CodiceDestinatario>0000000</CodiceDestinatario><PECDestinatario>{0}</PECDestinatario>", CodiceDestinatario);
            } else {
              addonHeader += string.Format("<CodiceDestinatario>{0}</CodiceDestinatario>", CodiceDestinatario);
            }
          }
          // When CodiceDestinatario is blank, this block holds only IdTrasmittente and
          // FormatoTrasmissione.
          addonHeader = string.Format("<DatiTrasmissione>{0}</DatiTrasmissione>", addonHeader);

          addonCedent = string.Format(
            "<CedentePrestatore><DatiAnagrafici><IdFiscaleIVA>" +
              "<IdPaese>{0}</IdPaese><IdCodice>{1}</IdCodice></IdFiscaleIVA></DatiAnagrafici></CedentePrestatore>",
            idPaese,
            idCodice);
        }

        // Any currency set by the caller is replaced.
        if (FatturaElettronica.FatturaElettronicaBody?.DatiGenerali?.DatiGeneraliDocumento != null)
          FatturaElettronica.FatturaElettronicaBody.DatiGenerali.DatiGeneraliDocumento.Divisa = "EUR";

        // A plain StringWriter would declare utf-16 in the XML header, but the bytes sent are
        // UTF-8.
        var sw = new Utf8StringWriter();
        XmlSerializer xsSubmit = new XmlSerializer(FatturaElettronica.GetType());
        xsSubmit.Serialize(sw, FatturaElettronica);
        string body = sw.ToString();
        if (!string.IsNullOrWhiteSpace(addonHeader)) {
          int j = body.IndexOf("<CessionarioCommittente>");
          // The blocks go right before CessionarioCommittente, which keeps the header element
          // order. If that exact tag is absent, the document is sent without them.
          if (j > -1) {
            body = body.Insert(j, addonHeader + addonCedent);
          }
        }

        using (Stream fileContent = GenerateStreamFromString(body)) {
          // The XML is sent with an empty file name.
          return InviaXml("", fileContent, processo);
        }
      } catch (Exception excp) {
        return new response() { errorCode = -999, errorMessage = excp.InnerException == null ? excp.Message : excp.InnerException.Message };
      }
    }

    class Utf8StringWriter : StringWriter {
      public override Encoding Encoding { get { return Encoding.UTF8; } }
    }

    /// <summary>
    /// Restituisce informazioni riguardo l'account con cui è stata effettuata la connessione. 
    /// Le informazioni fornite sono l'inizio del periodo di fruizione dei servizi richiesti, 
    /// la fine dell'abbonamento e le informazioni sui documenti.
    /// </summary>
    /// <returns>
    /// Restituisce 0 se la funzione è stata eseguita correttamente, un codice diverso da 0 altrimenti.
    /// </returns>
    public infoCedente Info() {
      infoCedente result = new infoCedente() { errorCode = 0, errorMessage = "OK" };
      try {
        K2lib.fxtWcf.infoCedente infoWcf = fxt.getInfo(new getInfoRequest() { apiKey = this.apiKey, id = _myId, piva = this.partitaIVA }).getInfoResult;
        result.denominazione = infoWcf.denominazione;
        result.errorCode = infoWcf.errorCode;
        result.errorMessage = infoWcf.errorMessage;
        result.idFiscale = infoWcf.idFiscale;
        result.indirizzo = infoWcf.indirizzo;
        result.contratto = infoWcf.contratto;
        result.DataScadenza = infoWcf.DataScadenza;
        result.DocumentiXml = infoWcf.DocumentiXml;
        result.VersioneCanale = infoWcf.VersioneCanale;
        result.DataOraServer = infoWcf.DataOraServer;
      } catch (Exception excp) {
        result.errorCode = -999;
        result.errorMessage = excp.InnerException == null ? excp.Message : excp.InnerException.Message;
      }
      return result;
    }

    /// <summary>
    /// Verifica la presenza di aggiornamenti e li scarica se disponibili.
    /// </summary>
    /// <returns>
    /// Restituisce lo stream del file aggiornamento se disponibile o null se non ci sono aggiornamenti.
    /// </returns>
    public Stream GetUpdate() {
      try {
        // A null result and a failed call both give null, so the caller cannot tell them apart.
        return new MemoryStream(fxt.getUpdate(new getUpdateRequest() { apiKey = this.apiKey, id = _myId }).getUpdateResult);
      } catch {
        return null;
      }
    }

    /// <summary>
    /// Calcolatore di sconti
    /// </summary>
    /// <param name="Totale">Totale da cui parte lo sconto</param>
    /// <param name="Sconto">Testo con gli sconti</param>
    /// <returns>Restituisce il valore calcolato al netto degli sconti, su errori restituisce zero</returns>
    /// <remarks>
    /// Gli sconti sono separati da "+" o "-"; il simbolo "%" indica una percentuale,
    /// il simbolo della valuta corrente un importo.
    /// </remarks>
    public static decimal CalcolaSconto(decimal Totale, string Sconto) {
      // The currency symbol follows the current UI culture, e.g. "€" for it-IT. Amounts must use
      // that symbol to count as values rather than percentages.
      System.Globalization.RegionInfo value;
      try {
        value = new System.Globalization.RegionInfo(Thread.CurrentThread.CurrentUICulture.LCID);
      } catch (ArgumentException) {
        // A neutral or invariant UI culture has no region, so no currency symbol: an error.
        return 0m;
      }
      var f = new k2CalcoloSconti { testoSconto = Sconto, valuta = value.CurrencySymbol, valoreDaScontare = Totale };
      f.elaboraSconto();
      // Returns 0 for invalid text, blank text and a zero total. "10+5%" on 100 gives 85.5.
      return string.IsNullOrWhiteSpace(f.messageError) ? f.valoreScontato : 0m;
    }

    public static ScontoMaggiorazioneType[] CalcolaSconto(string Sconto) {
      if (!string.IsNullOrWhiteSpace(Sconto)) {
        var value = new System.Globalization.RegionInfo(Thread.CurrentThread.CurrentUICulture.LCID);
        var f = new k2CalcoloSconti { testoSconto = Sconto, valuta = value.CurrencySymbol };
        if (f.elaboraSconto()) {
          var result = new ScontoMaggiorazioneType[f.righeSconti.Count];
          var t = 0;
          foreach (var riga in f.righeSconti) {
            // Positive rows become SC discounts and negative rows MG surcharges, always with the
            // absolute value. "10-2€" gives SC 10% and MG 2.
            var result1 = new ScontoMaggiorazioneType { Tipo = riga.valore >= 0 ? TipoScontoMaggiorazioneType.SC : TipoScontoMaggiorazioneType.MG };
            switch (riga.tipo) {
              case rigaSconto.tipoSconto.valore:
                result1.ImportoSpecified = true;
                result1.Importo = Math.Abs(riga.valore);
                break;
              case rigaSconto.tipoSconto.percentuale:
                result1.PercentualeSpecified = true;
                result1.Percentuale = Math.Abs(riga.valore);
                break;
            }
            result[t] = result1;
            t++;
          }
          return result;
        }
      }
      // Returns null for blank or invalid text.
      return null;
    }

    private static Stream GenerateStreamFromString(string s) {
      var stream = new MemoryStream();
      // The writer is not disposed because that would close the MemoryStream. StreamWriter
      // defaults to UTF-8 without a BOM, which matches the declaration.
      var writer = new StreamWriter(stream);
      writer.Write(s);
      writer.Flush();
      stream.Position = 0;
      return stream;
    }
  }

  /// <summary>
  /// errorCode 0 with "OK" means success, and -999 marks an exception caught on the client side.
  /// </summary>
  public class response {
    public int errorCode;
    public string errorMessage;
  }

  public class infoCedente : response {
    /// <summary>
    /// Codice PIVA del cedente
    /// </summary>
    public string idFiscale { get; set; }
    /// <summary>
    /// Ragione sociale del cedente
    /// </summary>
    public string denominazione { get; set; }
    /// <summary>
    /// Indirizzo del cedente
    /// </summary>
    public string indirizzo { get; set; }
    /// <summary>
    /// Contratto attivato del cedente
    /// </summary>
    public string contratto { get; set; }
    /// <summary>
    /// Data scadenza del cedente
    /// </summary>
    public DateTime DataScadenza { get; set; }
    /// <summary>
    /// Numero fatture XML gestite che il cedente può produrre in un anno
    /// </summary>
    public Int32 DocumentiXml { get; set; }
    public Int32 VersioneCanale { get; set; }
    public DateTime DataOraServer { get; set; }
  }

  /// <summary>
  /// downloadXmlResult can be null.
  /// </summary>
  public class DownloadXmlCompleteEventArgs : EventArgs {
    public downloadXml downloadXmlResult { get; set; }
  }
}

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using K2lib;
using K2lib.fxtDoc;
using K2lib.fxtWcf;
using Xunit;

namespace Tests {
  /// <summary>
  /// fxtBox's calls against the running stand-in for the invoicing web service.
  /// </summary>
  [Collection("Servizio")]
  public class ServizioTests {
    [Fact]
    public void Info() {
      // Apart from DataOraServer, the values come from Alfa's entry in accounts.json.
      K2lib.infoCedente info = Servizio.Alfa().Info();
      Assert.Equal(0, info.errorCode);
      Assert.Equal("Alfa Forniture S.r.l.", info.denominazione);
      Assert.Equal(Servizio.PartitaIvaAlfa, info.idFiscale);
      Assert.Equal(new DateTime(2030, 12, 31), info.DataScadenza);
      Assert.Equal(500, info.DocumentiXml);
      Assert.True(Math.Abs((DateTime.Now - info.DataOraServer).TotalMinutes) < 5);

      K2lib.infoCedente rifiutato = new fxtBox("KEY-ALFA-0001", "ID-SBAGLIATO", Servizio.PartitaIvaAlfa).Info();
      Assert.NotEqual(0, rifiutato.errorCode);
      Assert.Contains("Credenziali non valide", rifiutato.errorMessage);
      Assert.NotEqual(0, new fxtBox("KEY-ALFA-0001", "ID-ALFA", Servizio.PartitaIvaBeta).Info().errorCode);
    }

    [Fact]
    public void InviaXmlEDownloadXml() {
      fxtBox alfa = Servizio.Alfa();
      fxtBox beta = Servizio.Beta();
      Servizio.Svuota(alfa, beta);
      string file = Path.Combine(Path.GetTempPath(), "IT01234567890_00001.xml");
      File.WriteAllText(file, Servizio.Fattura("1"));
      Assert.Equal(0, alfa.InviaXml(file, tipoProcesso.nessuna).errorCode);
      downloadXml vendita = alfa.DownloadXml(true, false);
      Assert.Equal(1u, vendita.count);
      Assert.Equal(0, vendita.xmlFiles[0].ciclo);
      Assert.Equal("IT01234567890_00001.xml", vendita.xmlFiles[0].fileName);
      Assert.Equal(File.ReadAllBytes(file), vendita.xmlFiles[0].fileXml);
      // The customer gets a copy as a purchase.
      Assert.Equal(1, beta.DownloadXml(false, true).xmlFiles[0].ciclo);

      byte[] contenuto = Encoding.UTF8.GetBytes(Servizio.Fattura("2"));
      Assert.Equal(0, alfa.InviaXml(@"C:\fatture\IT01234567890_00002.xml", new MemoryStream(contenuto), tipoProcesso.convalida).errorCode);
      xmlDocument documento = alfa.DownloadXml(true, false).xmlFiles.Single();
      Assert.Equal("IT01234567890_00002.xml", documento.fileName);
      Assert.Equal(contenuto, documento.fileXml);
      // The previous download marked the document, so nothing is pending.
      Assert.Equal(0u, alfa.DownloadXml(true, false).count);

      response errato = alfa.InviaXml("rotto.xml", new MemoryStream(Encoding.UTF8.GetBytes("<a><b></a>")), tipoProcesso.nessuna);
      Assert.NotEqual(0, errato.errorCode);
      Assert.Equal(-999, alfa.InviaXml(Path.Combine(Path.GetTempPath(), "inesistente.xml"), tipoProcesso.nessuna).errorCode);
    }

    [Fact]
    public void InviaExcelCsv() {
      string file = Path.Combine(Path.GetTempPath(), "documenti.csv");
      // The text has three non-blank lines: the header and two rows. The empty segment after the
      // last newline is not counted, which gives "Righe lette: 3".
      File.WriteAllText(file, "numero;data;totale\n1;01/02/2026;100\n2;02/02/2026;200\n");
      response esito = Servizio.Alfa().InviaExcelCsv(file, tipoProcesso.nessuna, true);
      Assert.Equal(0, esito.errorCode);
      Assert.Equal("Righe lette: 3", esito.errorMessage);
      Assert.NotEqual(0, Servizio.Alfa().InviaExcelCsv("vuoto.csv", new MemoryStream(), tipoProcesso.nessuna, false).errorCode);
    }

    [Fact]
    public void AsincDownloadXml() {
      fxtBox alfa = Servizio.Alfa();
      Servizio.Svuota(alfa);
      alfa.InviaXml("a.xml", new MemoryStream(Encoding.UTF8.GetBytes(Servizio.Fattura("3"))), tipoProcesso.nessuna);
      alfa.InviaXml("b.xml", new MemoryStream(Encoding.UTF8.GetBytes(Servizio.Fattura("4"))), tipoProcesso.nessuna);
      downloadXml ricevuto = null;
      using (var fatto = new ManualResetEvent(false)) {
        // ricevuto is set before Set, so it is visible once WaitOne returns true.
        alfa.DownloadXmlComplete += (s, e) => { ricevuto = e.downloadXmlResult; fatto.Set(); };
        alfa.AsincDownloadXml(true, false, 0);
        Assert.True(fatto.WaitOne(TimeSpan.FromMinutes(1)));
      }
      Assert.Equal(0, ricevuto.errorCode);
      Assert.Equal(2u, ricevuto.count);
      Assert.Equal(new[] { "a.xml", "b.xml" }, ricevuto.xmlFiles.Select(x => x.fileName));
    }

    /// <summary>
    /// A minimal document addressed to Beta. Its Divisa is USD, yet the test below expects EUR in
    /// what arrives.
    /// </summary>
    static FatturaElettronicaType Documento() {
      return new FatturaElettronicaType {
        FatturaElettronicaHeader = new FatturaElettronicaHeaderType {
          CessionarioCommittente = new CessionarioCommittenteType {
            DatiAnagrafici = new DatiAnagraficiCessionarioType {
              IdFiscaleIVA = new IdFiscaleType { IdPaese = "IT", IdCodice = "09876543210" },
              Anagrafica = new AnagraficaType { ItemsElementName = new[] { ItemsChoiceType.Denominazione }, Items = new[] { "Beta Servizi S.p.A." } }
            }
          }
        },
        FatturaElettronicaBody = new FatturaElettronicaBodyType {
          DatiGenerali = new DatiGeneraliType {
            DatiGeneraliDocumento = new DatiGeneraliDocumentoType { TipoDocumento = TipoDocumentoType.TD01, Divisa = "USD", Data = new DateTime(2026, 3, 1), Numero = "5" }
          }
        }
      };
    }

    [Fact]
    public void InviaDocumento() {
      fxtBox alfa = Servizio.Alfa();
      fxtBox beta = Servizio.Beta();
      Servizio.Svuota(alfa, beta);
      FatturaElettronicaType documento = Documento();
      documento.FatturaElettronicaHeader.SoggettoEmittente = SoggettoEmittenteType.CC;
      // Without the Specified flag, the serializer leaves the optional enum out.
      documento.FatturaElettronicaHeader.SoggettoEmittenteSpecified = true;
      Assert.Equal(0, alfa.InviaDocumento(documento, FormatoTrasmissioneType.FPR12, "ABC1234", tipoProcesso.nessuna).errorCode);
      // A recipient given as an address ends up as PECDestinatario with CodiceDestinatario
      // 0000000, as asserted below.
      Assert.Equal(0, alfa.InviaDocumento(Documento(), FormatoTrasmissioneType.FPR12, "fatture@pec.betaservizi.it", tipoProcesso.nessuna).errorCode);
      // The two downloads are concatenated so that both documents are collected whether the first
      // call returns one or both, in the order they were sent.
      xmlDocument[] arrivati = beta.DownloadXml(false, true).xmlFiles.Concat(beta.DownloadXml(false, true).xmlFiles).ToArray();

      XElement codice = XElement.Parse(Encoding.UTF8.GetString(arrivati[0].fileXml));
      Assert.Equal("FPR12", (string)codice.Attribute("versione"));
      XElement intestazione = codice.Element("FatturaElettronicaHeader");
      XElement trasmissione = intestazione.Element("DatiTrasmissione");
      Assert.Equal("IT", (string)trasmissione.Element("IdTrasmittente").Element("IdPaese"));
      // IdTrasmittente is Alfa's VAT number split into country IT and code 01234567890.
      Assert.Equal("01234567890", (string)trasmissione.Element("IdTrasmittente").Element("IdCodice"));
      Assert.Equal("FPR12", (string)trasmissione.Element("FormatoTrasmissione"));
      Assert.Equal("ABC1234", (string)trasmissione.Element("CodiceDestinatario"));
      // The header children must come in this order, with the CedentePrestatore filled in by the
      // send although Documento sets none.
      Assert.Equal(new[] { "DatiTrasmissione", "CedentePrestatore", "CessionarioCommittente", "SoggettoEmittente" }, intestazione.Elements().Select(e => e.Name.LocalName));
      Assert.Equal("Beta Servizi S.p.A.", (string)intestazione.Descendants("Denominazione").Single());
      Assert.Equal("EUR", (string)codice.Descendants("Divisa").Single());
      Assert.Equal("2026-03-01", (string)codice.Descendants("Data").Single());

      XElement pec = XElement.Parse(Encoding.UTF8.GetString(arrivati[1].fileXml)).Element("FatturaElettronicaHeader").Element("DatiTrasmissione");
      Assert.Equal("0000000", (string)pec.Element("CodiceDestinatario"));
      Assert.Equal("fatture@pec.betaservizi.it", (string)pec.Element("PECDestinatario"));

      // Draining Alfa first lets the zero count below show that the rejected send uploaded
      // nothing.
      Servizio.Svuota(alfa);
      response rifiutato = alfa.InviaDocumento(Documento(), FormatoTrasmissioneType.FPR12, "AB12", tipoProcesso.nessuna);
      Assert.Equal(-999, rifiutato.errorCode);
      Assert.Equal(0u, alfa.DownloadXml().count);
    }

    [Fact]
    public void GetUpdate() {
      string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "InvoiceService", "update.bin");
      File.Delete(file);
      Assert.Null(Servizio.Alfa().GetUpdate());
      byte[] aggiornamento = { 1, 2, 3, 250 };
      File.WriteAllBytes(file, aggiornamento);
      try {
        // The cast relies on GetUpdate returning a MemoryStream here; the bytes must round-trip
        // unchanged, including 250.
        Assert.Equal(aggiornamento, ((MemoryStream)Servizio.Alfa().GetUpdate()).ToArray());
      } finally {
        // Deleting the file in finally keeps later runs from receiving the update.
        File.Delete(file);
      }
    }
  }
}

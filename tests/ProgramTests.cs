using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using K2lib;
using K2lib.fxtWcf;
using Xunit;

namespace Tests {
  /// <summary>
  /// The program's jobs behind the access check, as Main's switch starts them: Program's fields
  /// are set, the job is called and the result file is read.
  /// </summary>
  [Collection("Servizio")]
  public class ProgramTests {
    /// <summary>
    /// Passing true makes a missing type throw here instead of leaving null for the reflection
    /// calls below.
    /// </summary>
    static readonly Type Programma = Type.GetType("FatturaElettronica.Program, FatturaElettronica", true);

    static string Esegui(int tipoWS, string[] righe, object argomento = null) {
      // A folder per call means an output file left by an earlier call can never be read as this
      // call's result.
      string cartella = Path.Combine(Path.GetTempPath(), "fe-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(cartella);
      File.WriteAllLines(Path.Combine(cartella, "WsLibFEFptInput.ini"), righe);
      foreach (var campo in new object[][] {
          new object[] { "GUserName", "KEY-ALFA-0001" }, new object[] { "GPassword", "ID-ALFA" }, new object[] { "GTipoWS", tipoWS },
          new object[] { "GPathFile", cartella }, new object[] { "GFileNameWSInput", "WsLibFEFptInput.ini" }, new object[] { "GFileNameWSOutput", "WsLibFEFptOutput.ini" } }) {
        // The fields are static, so each call overwrites the previous call's values; tests in the
        // collection run one at a time, which keeps the values from being overwritten mid-run.
        Programma.GetField((string)campo[0], BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, campo[1]);
      }
      // Code 1 sends, 2 checks the account, and any other code (10, 11, 12 below) downloads. The
      // download job also receives the code as its argument; a null argomento invokes the method
      // with no arguments.
      string metodo = tipoWS == 1 ? "InvioFatturaElettronica" : tipoWS == 2 ? "VerificaAccount" : "ScaricaFatturaElettronica";
      Programma.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, argomento == null ? null : new[] { argomento });
      return File.ReadAllText(Path.Combine(cartella, "WsLibFEFptOutput.ini"));
    }

    /// <summary>
    /// The header rows of a send; index 13 is DataFattura, which ErroriNelFileDiRisultato blanks.
    /// Amounts use the Italian decimal comma: Imposta 33,88 is 22% of 154, and Totale 187,88 is 154
    /// + 33,88.
    /// </summary>
    static string[] Intestazione(string nomeFileXml) {
      return new[] {
        "PartitaIvaMitt=" + Servizio.PartitaIvaAlfa, "NomeFileXML=" + nomeFileXml, "TipoProcesso=0", "PartitaIvaDest=09876543210",
        "DenominazioneDest=Beta Servizi S.p.A.", "CodiceDest=ABC1234", "Indirizzo=Corso Italia", "Numero=22", "Cap=20122",
        "Comune=Milano", "Provincia=MI", "Nazione=IT", "TipoFattura=0", "DataFattura=2026-03-01", "NumeroFattura=7",
        "Imponibile=154", "Aliquota=22", "Imposta=33,88", "Totale=187,88"
      };
    }

    [Fact]
    public void VerificaAccount() {
      string risultato = Esegui(2, new[] { "PartitaIvaMitt=" + Servizio.PartitaIvaAlfa });
      Assert.StartsWith("[2]\r\n", risultato);
      Assert.Contains("Denominazione=Alfa Forniture S.r.l.\r\n", risultato);
      Assert.Contains("DocumentiDisponibili=500\r\n", risultato);
      Assert.Contains("Codice=0\r\n", risultato);
    }

    [Fact]
    public void InvioFileXml() {
      fxtBox alfa = Servizio.Alfa();
      Servizio.Svuota(alfa);
      string file = Path.Combine(Path.GetTempPath(), "IT01234567890_10001.xml");
      File.WriteAllText(file, Servizio.Fattura("10001"));
      // NomeFileXML names an existing file, so the file is sent as it is and the downloaded bytes
      // must equal it.
      string risultato = Esegui(1, Intestazione(file));
      Assert.StartsWith("[1]\r\n", risultato);
      Assert.Contains("Codice=0\r\n", risultato);
      xmlDocument inviato = alfa.DownloadXml(true, false).xmlFiles.Single();
      Assert.Equal("IT01234567890_10001.xml", inviato.fileName);
      Assert.Equal(File.ReadAllBytes(file), inviato.fileXml);
    }

    [Fact]
    public void InvioDocumentoCostruito() {
      fxtBox alfa = Servizio.Alfa();
      Servizio.Svuota(alfa);
      // An empty NomeFileXML makes the job build the document from the rows; each line is five
      // rows, and "1.234,56" uses the dot as a thousands separator, read as 1234.56.
      string[] righe = Intestazione("").Concat(new[] {
        "Descrizione=Consulenza", "Qta=1", "PrezzoUnitario=100", "Sconto=", "Totale=100",
        "Descrizione=Materiale", "Qta=2", "PrezzoUnitario=30", "Sconto=10%", "Totale=54",
        "Descrizione=Macchinario", "Qta=1", "PrezzoUnitario=1.234,56", "Sconto=", "Totale=1.234,56"
      }).ToArray();
      Assert.Contains("Codice=0\r\n", Esegui(1, righe));

      XElement fattura = XElement.Parse(Encoding.UTF8.GetString(alfa.DownloadXml(true, false).xmlFiles.Single().fileXml));
      XElement[] linee = fattura.Descendants("DettaglioLinee").ToArray();
      Assert.Equal(new[] { "1", "2", "3" }, linee.Select(l => (string)l.Element("NumeroLinea")));
      Assert.Equal(1234.56m, (decimal)linee[2].Element("PrezzoUnitario"));
      Assert.Null(linee[0].Element("ScontoMaggiorazione"));
      XElement sconto = linee[1].Element("ScontoMaggiorazione");
      Assert.Equal("SC", (string)sconto.Element("Tipo"));
      Assert.Equal(10m, (decimal)sconto.Element("Percentuale"));
      // The summary carries the header's 154 and 33,88, not the lines' total of 100 + 54 +
      // 1234.56.
      XElement riepilogo = fattura.Descendants("DatiRiepilogo").Single();
      Assert.Equal(22m, (decimal)riepilogo.Element("AliquotaIVA"));
      Assert.Equal(154m, (decimal)riepilogo.Element("ImponibileImporto"));
      Assert.Equal(33.88m, (decimal)riepilogo.Element("Imposta"));
      Assert.Equal("EUR", (string)fattura.Descendants("Divisa").Single());
    }

    [Fact]
    public void ErroriNelFileDiRisultato() {
      string[] scarica = { "PartitaIvaMitt=" + Servizio.PartitaIvaAlfa, "NumeroDocumenti=tutti", "PathFEAttive=", "PathFEPassive=" };
      // "tutti" is not a number, so the download job blocks; below, an empty DataFattura blocks a
      // send.
      Assert.StartsWith("[BLOCCO]\r\nMessaggio=", Esegui(10, scarica, 10));
      string[] invio = Intestazione("");
      invio[13] = "DataFattura=";
      Assert.StartsWith("[BLOCCO]\r\nMessaggio=", Esegui(1, invio));
    }

    [Theory]
    [InlineData(10, false, true)]
    [InlineData(11, true, false)]
    [InlineData(12, true, true)]
    public void ScaricaFatturaElettronica(int codice, bool attive, bool passive) {
      fxtBox alfa = Servizio.Alfa();
      fxtBox beta = Servizio.Beta();
      Servizio.Svuota(alfa, beta);
      // Fattura's default customer is Beta, so this is Alfa's sale; the next send names Alfa's
      // code, so Alfa also receives a purchase.
      alfa.InviaXml("vendita.xml", new MemoryStream(Encoding.UTF8.GetBytes(Servizio.Fattura("20"))), tipoProcesso.nessuna);
      beta.InviaXml("acquisto.xml", new MemoryStream(Encoding.UTF8.GetBytes(Servizio.Fattura("21", "01234567890"))), tipoProcesso.nessuna);
      string cartella = Path.Combine(Path.GetTempPath(), "fe-" + Guid.NewGuid().ToString("N"));

      // NumeroDocumenti=0 asks for all pending documents; the two target folders do not exist
      // beforehand.
      string risultato = Esegui(codice, new[] {
        "PartitaIvaMitt=" + Servizio.PartitaIvaAlfa, "NumeroDocumenti=0",
        "PathFEAttive=" + Path.Combine(cartella, "attive"), "PathFEPassive=" + Path.Combine(cartella, "passive") }, codice);

      Assert.StartsWith("[" + codice + "]\r\n", risultato);
      Assert.Contains("FattureAttive=" + (attive ? 1 : 0) + "\r\n", risultato);
      Assert.Contains("FatturePassive=" + (passive ? 1 : 0) + "\r\n", risultato);
      Assert.Contains("Codice=0\r\n", risultato);
      Assert.Equal(attive, File.Exists(Path.Combine(cartella, "attive", "vendita.xml")));
      Assert.Equal(passive, File.Exists(Path.Combine(cartella, "passive", "acquisto.xml")));
      // The side not asked for stays on the service.
      Assert.Equal(attive ? 0u : 1u, alfa.DownloadXml(true, false).count);
      Assert.Equal(passive ? 0u : 1u, alfa.DownloadXml(false, true).count);
    }
  }
}

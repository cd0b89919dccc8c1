using System.Xml.Linq;
using K2lib;
using Xunit;

namespace Tests {
  /// <summary>
  /// The two accounts of the stand-in's accounts.json. The tests that call the service share them,
  /// so they run one at a time in this collection, and each begins by downloading what is pending.
  /// </summary>
  [CollectionDefinition("Servizio")]
  public class Servizio {
    public const string PartitaIvaAlfa = "IT01234567890";
    public const string PartitaIvaBeta = "IT09876543210";

    public static fxtBox Alfa() {
      return new fxtBox("KEY-ALFA-0001", "ID-ALFA", PartitaIvaAlfa);
    }

    public static fxtBox Beta() {
      return new fxtBox("KEY-BETA-0002", "ID-BETA", PartitaIvaBeta);
    }

    public static void Svuota(params fxtBox[] conti) {
      foreach (fxtBox conto in conti) {
        while (conto.DownloadXml().count > 0) {
        }
      }
    }

    /// <summary>
    /// A FatturaPA document to the customer with that VAT number (Beta's by default).
    /// </summary>
    public static string Fattura(string numero, string idCodiceCessionario = "09876543210") {
      XNamespace p = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2";
      return new XElement(p + "FatturaElettronica",
        new XElement("FatturaElettronicaHeader",
          new XElement("CessionarioCommittente", new XElement("DatiAnagrafici",
            new XElement("IdFiscaleIVA", new XElement("IdPaese", "IT"), new XElement("IdCodice", idCodiceCessionario))))),
        new XElement("FatturaElettronicaBody", new XElement("DatiGenerali", new XElement("DatiGeneraliDocumento",
          new XElement("TipoDocumento", "TD01"), new XElement("Divisa", "EUR"), new XElement("Numero", numero))))).ToString();
    }
  }
}

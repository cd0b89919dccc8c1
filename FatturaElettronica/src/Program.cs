/*
 * Reads five command-line arguments and a line-based input file, performs one remote operation
 * through the fxtBox client, and writes the outcome as an INI-style result file. Main checks the
 * arguments and may prefix both file names or replace their folder, stores the credentials and
 * operation code in static fields, then dispatches to the send, account-check or download method.
 * Each operation reads the input lines by position, strips the "Key=" text, puts the credentials
 * into Settings.Default, and calls fxtBox.Info before doing its own work. Failures are written as
 * a "[BLOCCO]" section and success as a section named after the operation code, each followed by
 * the library block from InfoAutore. Glines, GPathFile and the two file names are shared by every
 * method, and every write replaces the output file.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using CallWSFEFpt.Properties;
using K2lib;
using fxtDoc = K2lib.fxtDoc;
using fxtWcf = K2lib.fxtWcf;

namespace FatturaElettronica
{
	/// <summary>
	/// Static fields carry state from Main to the operation methods, so Main must finish its checks
	/// and assignments before any operation runs.
	/// </summary>
	internal class Program
	{
		/// <summary>
		/// Main may prefix this name with args[4]: the prefix "ABC" gives "ABCWsLibFEFptInput.ini"
		/// in GPathFile.
		/// </summary>
		private static string GFileNameWSInput = "WsLibFEFptInput.ini";

		/// <summary>
		/// Gets the same prefix as the input name; errors found before the prefix is applied go to
		/// the unprefixed name in the executable's folder.
		/// </summary>
		private static string GFileNameWSOutput = "WsLibFEFptOutput.ini";

		/// <summary>
		/// Taken trimmed from args[0] and later copied to Settings.Default.apiKey for the fxtBox
		/// client.
		/// </summary>
		private static string GUserName;

		/// <summary>
		/// Taken trimmed from args[1] and later copied to Settings.Default.Id.
		/// </summary>
		private static string GPassword = "";

		/// <summary>
		/// Operation codes; Main accepts only their exact text forms in args[2], and the three
		/// download codes are also passed on to decide which side is fetched.
		/// </summary>
		private const int WSInvioFatturaElettronica = 1;

		private const int WSVerificaAccount = 2;

		private const int WSScaricaFatturaElettronicaPassiva = 10;

		private const int WSScaricaFatturaElettronicaAttiva = 11;

		private const int WSScaricaFatturaElettronicaTutte = 12;

		/// <summary>
		/// Also used as the success section header, so operation 10 writes "[10]".
		/// </summary>
		private static int GTipoWS = 0;

		/// <summary>
		/// Folder of both the input and output files; starts as the executable's folder and is
		/// replaced by args[4] when that argument contains a backslash.
		/// </summary>
		private static string GPathFile = "";

		private static string GKeys = "";

		private const string GAutore = "Copyright © Software House 2018-2020 - Url: http://www.softwarehouse.example - Email: info@softwarehouse.example - Cell: 000 0000000 - Tel: 0000 000000";

		private const string GVersione = "1.2.0.0";

		/// <summary>
		/// Result text built step by step and written whole to the output file at the end of each
		/// path.
		/// </summary>
		private static string Glines = "";

		/// <summary>
		/// Each failed check writes a "[BLOCCO]" message and ends the process with exit code 1, so
		/// the checks run in order and later ones are skipped.
		/// </summary>
		private static void Main(string[] args)
		{
			GPathFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			// Extra arguments beyond the fifth are ignored.
			if (args.GetLength(0) < 5)
			{
				Glines = "[BLOCCO]\r\n";
				Glines += "Messaggio=Parametri di chiamata Libreria Invalidi\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				streamWriter.WriteLine(Glines);
				streamWriter.Close();
				Environment.Exit(1);
			}
			// Values are not trimmed here, so an all-blank user or password passes and is only
			// rejected later by the IsNullOrWhiteSpace check in each operation.
			if (args[0] == "" || args[1] == "")
			{
				Glines = "[BLOCCO]\r\n";
				Glines += "Messaggio=Credenziali non presenti\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				streamWriter.WriteLine(Glines);
				streamWriter.Close();
				Environment.Exit(1);
			}
			// Only these exact strings pass, so "01" or " 1" is rejected and the Convert.ToInt32
			// call below cannot fail.
			if (args[2] != "1" && args[2] != "2" && args[2] != "10" && args[2] != "11" && args[2] != "12")
			{
				Glines = "[BLOCCO]\r\n";
				Glines += "Messaggio=Indicare il WebServices da Richiamare da 1 a 12 (Fattura Elettronica)\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				streamWriter.WriteLine(Glines);
				streamWriter.Close();
				Environment.Exit(1);
			}
			// args[3] must equal a fixed literal exactly, with no trimming and case-sensitive
			// comparison.
			if (args[3] != "LIBRARY_ACCESS_PASSWORD")
			{
				Glines = "[BLOCCO]\r\n";
				Glines += "Messaggio=Password di Accesso alla Libreria non Corretta\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				streamWriter.WriteLine(Glines);
				streamWriter.Close();
				Environment.Exit(1);
			}
			// The folder and prefix from this argument are not applied yet, so this message still
			// goes to the default output location.
			if (args[4] == "")
			{
				string text = "[BLOCCO]\r\n";
				text += "Messaggio=Indicare il quarto Parametro (Percorso - Suffisso - NULL)\r\n";
				text = InfoAutore(text);
				StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				streamWriter.WriteLine(text);
				streamWriter.Close();
				Environment.Exit(1);
			}
			else
			{
				// After trimming, "NULL" keeps the defaults; text without a backslash becomes a
				// file-name prefix; text with a backslash replaces the folder. An all-blank
				// argument trims to "", which adds an empty prefix and leaves the names unchanged.
				string text = args[4].Trim();
				if (text != "NULL")
				{
					if (text.IndexOf("\\") == -1)
					{
						GFileNameWSInput = text + GFileNameWSInput;
						GFileNameWSOutput = text + GFileNameWSOutput;
					}
					else
					{
						GPathFile = text;
					}
				}
			}
			// Assigned only after every argument check has passed.
			GUserName = args[0].Trim();
			GPassword = args[1].Trim();
			GTipoWS = Convert.ToInt32(args[2]);
			// Checked after the folder and prefix are final, so this message and every later one
			// go to the resolved output path.
			if (!File.Exists(GPathFile + "\\" + GFileNameWSInput))
			{
				Glines = "[BLOCCO]\r\n";
				Glines = Glines + "Messaggio=File di Input (" + GPathFile + "\\" + GFileNameWSInput + ") Inesistente\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				streamWriter.WriteLine(Glines);
				streamWriter.Close();
				Environment.Exit(1);
			}
			// The download cases pass the constant that decides which side is fetched.
			switch (GTipoWS)
			{
			case WSInvioFatturaElettronica:
				InvioFatturaElettronica();
				break;
			case WSVerificaAccount:
				VerificaAccount();
				break;
			case WSScaricaFatturaElettronicaPassiva:
				ScaricaFatturaElettronica(WSScaricaFatturaElettronicaPassiva);
				break;
			case WSScaricaFatturaElettronicaAttiva:
				ScaricaFatturaElettronica(WSScaricaFatturaElettronicaAttiva);
				break;
			case WSScaricaFatturaElettronicaTutte:
				ScaricaFatturaElettronica(WSScaricaFatturaElettronicaTutte);
				break;
			}
		}

		/// <summary>
		/// Removes every occurrence of the key, not only a leading one, so "Totale=Totale=5" gives
		/// "5"; a null line throws NullReferenceException.
		/// </summary>
		private static string ReplaceString(string Chiave, string Riga)
		{
			return Riga.Replace(Chiave, "");
		}

		/// <summary>
		/// Removes line feeds, carriage returns and NUL characters anywhere in the text.
		/// </summary>
		private static string EliminaLFCR(string Stringa)
		{
			return Stringa.Replace("\n", "").Replace("\r", "").Replace("\0", "");
		}

		/// <summary>
		/// Adds quotes around the text without escaping any quotes inside it.
		/// </summary>
		private static string QuotedStr(string Stringa)
		{
			return "\"" + Stringa + "\"";
		}

		/// <summary>
		/// Reverses the characters first and then removes the line breaks, so "ab\r\n" becomes
		/// "ba".
		/// </summary>
		private static string InvertiStringa(string Stringa)
		{
			return EliminaLFCR(new string(Stringa.Reverse().ToArray()));
		}

		/// <summary>
		/// The last line gets no CRLF here; the WriteLine call that writes Glines adds the final
		/// line break.
		/// </summary>
		private static string InfoAutore(string Stringa)
		{
			Stringa += "[Informazioni sulla Libreria Fattura Elettronica]\r\n";
			Stringa += "Versione=" + GVersione + "\r\n";
			Stringa += "Autore=" + GAutore;
			return Stringa;
		}

		private static decimal toDecimal(string input)
		{
			// AllowExponent is not among the styles, so "1e3" fails and yields 0.
			NumberStyles style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol;
			// A text that has only commas turns every comma into a dot, so "1,234" reads as 1.234,
			// not 1234.
			CultureInfo provider = CultureInfo.CreateSpecificCulture("en-GB");
			decimal num;
			// Commas become dots before parsing with en-GB rules, so "12,5" reads as 12.5. In a value
			// with both separators the last one is the decimal one and the other is dropped, so
			// "1.234,56" reads as 1234.56. Any text that does not parse yields 0 rather than an error.
			if (decimal.TryParse(input.Replace(input.LastIndexOf(',') > input.LastIndexOf('.') ? "." : ",", "").Replace(',', '.'), style, provider, out num))
			{
				return num;
			}
			return 0m;
		}

		/// <summary>
		/// Builds one detail line; unparsable quantity, price, total or rate text becomes 0 through
		/// toDecimal, while the discount text goes to fxtBox.CalcolaSconto.
		/// </summary>
		private static fxtDoc.DettaglioLineeType NuovaRiga(string Riga, string Descrizione, string Quantità, string Prezzo, string Sconto, string Totale, string Aliquota)
		{
			return new fxtDoc.DettaglioLineeType
			{
				NumeroLinea = Riga,
				Descrizione = Descrizione,
				Quantita = toDecimal(Quantità),
				PrezzoUnitario = toDecimal(Prezzo),
				ScontoMaggiorazione = fxtBox.CalcolaSconto(Sconto),
				PrezzoTotale = toDecimal(Totale),
				AliquotaIVA = toDecimal(Aliquota)
			};
		}

		/// <summary>
		/// The input file is read purely by position: indexes 0 to 18 are header fields in a fixed
		/// order, and the lines after them come in groups of five per detail row. A file with fewer
		/// than 19 lines, or a non-numeric TipoProcesso or TipoFattura, throws before the try
		/// block, so this method writes no result file for those cases.
		/// </summary>
		private static void InvioFatturaElettronica()
		{
			ArrayList arrayList = new ArrayList();
			// Main has already checked that the file exists; if it were missing, the list would
			// stay empty and the first index would throw.
			if (File.Exists(GPathFile + "\\" + GFileNameWSInput))
			{
				StreamReader streamReader = new StreamReader(GPathFile + "\\" + GFileNameWSInput);
				string text = "";
				// Empty lines are kept as entries, so a blank line still takes up a position.
				while (text != null)
				{
					text = streamReader.ReadLine();
					if (text != null)
					{
						arrayList.Add(text);
					}
				}
				streamReader.Close();
			}
			Program.FatturaElettronica fatturaElettronica = new Program.FatturaElettronica();
			fatturaElettronica.PartitaIvaMitt = ReplaceString("PartitaIvaMitt=", (arrayList[0] as string));
			fatturaElettronica.NomeFileXML = ReplaceString("NomeFileXML=", (arrayList[1] as string));
			fatturaElettronica.TipoProcesso = Convert.ToInt32(ReplaceString("TipoProcesso=", (arrayList[2] as string)));
			fatturaElettronica.PartitaIvaDest = ReplaceString("PartitaIvaDest=", (arrayList[3] as string));
			fatturaElettronica.DenominazioneDest = ReplaceString("DenominazioneDest=", (arrayList[4] as string));
			fatturaElettronica.CodiceDest = ReplaceString("CodiceDest=", (arrayList[5] as string));
			fatturaElettronica.Indirizzo = ReplaceString("Indirizzo=", (arrayList[6] as string));
			fatturaElettronica.Numero = ReplaceString("Numero=", (arrayList[7] as string));
			fatturaElettronica.Cap = ReplaceString("Cap=", (arrayList[8] as string));
			fatturaElettronica.Comune = ReplaceString("Comune=", (arrayList[9] as string));
			fatturaElettronica.Provincia = ReplaceString("Provincia=", (arrayList[10] as string));
			fatturaElettronica.Nazione = ReplaceString("Nazione=", (arrayList[11] as string));
			fatturaElettronica.TipoFattura = Convert.ToInt32(ReplaceString("TipoFattura=", (arrayList[12] as string)));
			fatturaElettronica.DataFattura = ReplaceString("DataFattura=", (arrayList[13] as string));
			fatturaElettronica.NumeroFattura = ReplaceString("NumeroFattura=", (arrayList[14] as string));
			// Fixed text, not read from the file; no input line is reserved for it, so Imponibile
			// is read from index 15.
			fatturaElettronica.CausalePagamento = "bla bla bla";
			fatturaElettronica.Imponibile = ReplaceString("Imponibile=", (arrayList[15] as string));
			fatturaElettronica.Aliquota = ReplaceString("Aliquota=", (arrayList[16] as string));
			fatturaElettronica.Imposta = ReplaceString("Imposta=", (arrayList[17] as string));
			fatturaElettronica.Totale = ReplaceString("Totale=", (arrayList[18] as string));
			List<Program.dettaglioFatturaType> list = new List<Program.dettaglioFatturaType>();
			// num points at the line before the next row, so the first row reads indexes 19 to 23.
			int num = 18;
			// Integer division drops a partial last group: 29 lines give (29-19)/5 = 2 rows, and
			// 27 lines give 1 row.
			for (int i = 0; i < (arrayList.Count - 19) / 5; i++)
			{
				Program.dettaglioFatturaType dettaglioFatturaType = new Program.dettaglioFatturaType();
				dettaglioFatturaType.Descrizione = ReplaceString("Descrizione=", (arrayList[num + 1] as string));
				dettaglioFatturaType.Qta = ReplaceString("Qta=", (arrayList[num + 2] as string));
				dettaglioFatturaType.PrezzoUnitario = ReplaceString("PrezzoUnitario=", (arrayList[num + 3] as string));
				dettaglioFatturaType.Sconto = ReplaceString("Sconto=", (arrayList[num + 4] as string));
				dettaglioFatturaType.Totale = ReplaceString("Totale=", (arrayList[num + 5] as string));
				list.Add(dettaglioFatturaType);
				num += 5;
			}
			fatturaElettronica.elencoDettagliFattura = list.ToArray();
			try
			{
				// The credentials are passed through Settings.Default, and the fxtBox client is
				// built from those three values.
				Settings.Default.apiKey = GUserName;
				Settings.Default.Id = GPassword;
				Settings.Default.partitaIVA = fatturaElettronica.PartitaIvaMitt;
				// Environment.Exit ends the process at once, so the catch block below does not run
				// for this case.
				if (string.IsNullOrWhiteSpace(Settings.Default.apiKey) || string.IsNullOrWhiteSpace(Settings.Default.Id) || string.IsNullOrWhiteSpace(Settings.Default.partitaIVA))
				{
					Glines = "[BLOCCO]\r\n";
					Glines += "Messaggio=Parametri di Accesso non validi\r\n";
					Glines = InfoAutore(Glines);
					StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
					streamWriter.WriteLine(Glines);
					streamWriter.Close();
					Environment.Exit(1);
				}
				fxtBox fxtBox = new fxtBox(Settings.Default.apiKey, Settings.Default.Id, Settings.Default.partitaIVA);
				// Info is called before anything is sent, so an account error stops the send, and
				// its data is repeated in the success output.
				infoCedente infoCedente = fxtBox.Info();
				if (infoCedente.errorCode != 0)
				{
					Glines = "[BLOCCO]\r\n";
					Glines = Glines + "Messaggio=" + infoCedente.errorMessage + "\r\n";
					Glines = InfoAutore(Glines);
					StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
					streamWriter.WriteLine(Glines);
					streamWriter.Close();
					Environment.Exit(1);
				}
				// TipoProcesso values other than 0, 1 and 2 keep nessuna.
				fxtWcf.tipoProcesso tipoProcesso = fxtWcf.tipoProcesso.nessuna;
				switch (fatturaElettronica.TipoProcesso)
				{
				case 0:
					tipoProcesso = fxtWcf.tipoProcesso.nessuna;
					break;
				case 1:
					tipoProcesso = fxtWcf.tipoProcesso.convalida;
					break;
				case 2:
					tipoProcesso = fxtWcf.tipoProcesso.convalidaEapprova;
					break;
				}
				// A non-empty NomeFileXML sends that file unchanged and ignores the recipient,
				// header and row fields; an empty one builds the document from those fields.
				if (fatturaElettronica.NomeFileXML != "")
				{
					if (!File.Exists(fatturaElettronica.NomeFileXML))
					{
						Glines = "[BLOCCO]\r\n";
						Glines = Glines + "Messaggio=Il file XML (" + fatturaElettronica.NomeFileXML + ") è inesistente\r\n";
						Glines = InfoAutore(Glines);
						StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
						streamWriter.WriteLine(Glines);
						streamWriter.Close();
						Environment.Exit(1);
						return;
					}
					if (fxtBox == null)
					{
						fxtBox = new fxtBox(Settings.Default.apiKey, Settings.Default.Id, Settings.Default.partitaIVA);
					}
					// The response's code and message are written to the result even when the code
					// reports an error; this path does not exit with 1.
					response risposta = fxtBox.InviaXml(fatturaElettronica.NomeFileXML, tipoProcesso);
					Glines = "[" + GTipoWS + "]\r\n";
					Glines = Glines + "Denominazione=" + infoCedente.denominazione + "\r\n";
					Glines = Glines + "Indirizzo=" + infoCedente.indirizzo + "\r\n";
					Glines = Glines + "Contratto=" + infoCedente.contratto + "\r\n";
					Glines = Glines + "Scadenza=" + infoCedente.DataScadenza.ToShortDateString() + "\r\n";
					Glines = Glines + "DocumentiDisponibili=" + infoCedente.DocumentiXml + "\r\n";
					Glines = Glines + "DataOraRichiesta=" + string.Format("{0:dd/MM/yyyy HH:mm:ss}", infoCedente.DataOraServer) + "\r\n";
					Glines = Glines + "Codice=" + risposta.errorCode + "\r\n";
					Glines = Glines + "Messaggio=" + risposta.errorMessage + "\r\n";
					// Written as a fixed value, not taken from the response.
					Glines += "IdentificativoFE=0001\r\n";
					Glines = InfoAutore(Glines);
					StreamWriter outputWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
					outputWriter.WriteLine(Glines);
					outputWriter.Close();
					return;
				}
				else
				{
					// The integer is cast with no range check, so a value that matches no defined
					// member is still accepted here.
					fxtDoc.TipoDocumentoType tipoDocumentoType = (fxtDoc.TipoDocumentoType)fatturaElettronica.TipoFattura;
					fxtDoc.FatturaElettronicaType fatturaElettronicaType = new fxtDoc.FatturaElettronicaType();
					fatturaElettronicaType.FatturaElettronicaHeader = new fxtDoc.FatturaElettronicaHeaderType();
					fatturaElettronicaType.FatturaElettronicaHeader.CessionarioCommittente = new fxtDoc.CessionarioCommittenteType();
					// The recipient is identified by Nazione as country code together with
					// PartitaIvaDest; Nazione is also reused for the address below.
					fatturaElettronicaType.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici = new fxtDoc.DatiAnagraficiCessionarioType
					{
						IdFiscaleIVA = new fxtDoc.IdFiscaleType
						{
							IdPaese = fatturaElettronica.Nazione,
							IdCodice = fatturaElettronica.PartitaIvaDest
						},
						Anagrafica = new fxtDoc.AnagraficaType
						{
							ItemsElementName = new fxtDoc.ItemsChoiceType[]
							{
								fxtDoc.ItemsChoiceType.Denominazione
							},
							Items = new string[]
							{
								fatturaElettronica.DenominazioneDest
							}
						}
					};
					fatturaElettronicaType.FatturaElettronicaHeader.CessionarioCommittente.Sede = new fxtDoc.IndirizzoType
					{
						Indirizzo = fatturaElettronica.Indirizzo,
						NumeroCivico = fatturaElettronica.Numero,
						CAP = fatturaElettronica.Cap,
						Comune = fatturaElettronica.Comune,
						Provincia = fatturaElettronica.Provincia,
						Nazione = fatturaElettronica.Nazione
					};
					fatturaElettronicaType.FatturaElettronicaBody = new fxtDoc.FatturaElettronicaBodyType();
					fatturaElettronicaType.FatturaElettronicaBody.DatiGenerali = new fxtDoc.DatiGeneraliType();
					fatturaElettronicaType.FatturaElettronicaBody.DatiGenerali.DatiGeneraliDocumento = new fxtDoc.DatiGeneraliDocumentoType
					{
						TipoDocumento = tipoDocumentoType,
						Data = Convert.ToDateTime(fatturaElettronica.DataFattura),
						Numero = fatturaElettronica.NumeroFattura
					};
					fatturaElettronicaType.FatturaElettronicaBody.DatiBeniServizi = new fxtDoc.DatiBeniServiziType();
					// The array has one slot per row read, and a row with a blank description
					// leaves its slot null: with three rows and a blank middle one, slot 1 stays
					// null and the numbered lines are 1 and 3.
					fatturaElettronicaType.FatturaElettronicaBody.DatiBeniServizi.DettaglioLinee = new fxtDoc.DettaglioLineeType[fatturaElettronica.elencoDettagliFattura.GetLength(0)];
					for (int i = 0; i < fatturaElettronica.elencoDettagliFattura.GetLength(0); i++)
					{
						if (fatturaElettronica.elencoDettagliFattura[i] != null && !string.IsNullOrWhiteSpace(fatturaElettronica.elencoDettagliFattura[i].Descrizione))
						{
							// The line number counts the rows from 1, and every row takes the VAT
							// rate from the header.
							fatturaElettronicaType.FatturaElettronicaBody.DatiBeniServizi.DettaglioLinee[i] = Program.NuovaRiga(Convert.ToString(i + 1), fatturaElettronica.elencoDettagliFattura[i].Descrizione, fatturaElettronica.elencoDettagliFattura[i].Qta, fatturaElettronica.elencoDettagliFattura[i].PrezzoUnitario, fatturaElettronica.elencoDettagliFattura[i].Sconto, fatturaElettronica.elencoDettagliFattura[i].Totale, fatturaElettronica.Aliquota);
						}
					}
					// A single summary block built from the header rate, taxable amount and tax,
					// whatever the rows contain.
					fatturaElettronicaType.FatturaElettronicaBody.DatiBeniServizi.DatiRiepilogo = new fxtDoc.DatiRiepilogoType[]
					{
						new fxtDoc.DatiRiepilogoType
						{
							AliquotaIVA = toDecimal(fatturaElettronica.Aliquota),
							ImponibileImporto = toDecimal(fatturaElettronica.Imponibile),
							Imposta = toDecimal(fatturaElettronica.Imposta)
						}
					};
					if (fxtBox == null)
					{
						fxtBox = new fxtBox(Settings.Default.apiKey, Settings.Default.Id, Settings.Default.partitaIVA);
					}
					// The document goes out in the FPR12 format with CodiceDest as the recipient
					// code and the same process mode as the XML path.
					response risposta = fxtBox.InviaDocumento(fatturaElettronicaType, fxtDoc.FormatoTrasmissioneType.FPR12, fatturaElettronica.CodiceDest, tipoProcesso);
					Glines = "[" + GTipoWS + "]\r\n";
					Glines = Glines + "Denominazione=" + infoCedente.denominazione + "\r\n";
					Glines = Glines + "Indirizzo=" + infoCedente.indirizzo + "\r\n";
					Glines = Glines + "Contratto=" + infoCedente.contratto + "\r\n";
					Glines = Glines + "Scadenza=" + infoCedente.DataScadenza.ToShortDateString() + "\r\n";
					Glines = Glines + "DocumentiDisponibili=" + infoCedente.DocumentiXml + "\r\n";
					Glines = Glines + "DataOraRichiesta=" + string.Format("{0:dd/MM/yyyy HH:mm:ss}", infoCedente.DataOraServer) + "\r\n";
					Glines = Glines + "Codice=" + risposta.errorCode + "\r\n";
					Glines = Glines + "Messaggio=" + risposta.errorMessage + "\r\n";
					Glines += "IdentificativoFE=0001\r\n";
					Glines = InfoAutore(Glines);
					StreamWriter outputWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
					outputWriter.WriteLine(Glines);
					outputWriter.Close();
				}
			}
			catch (Exception ex)
			{
				Glines = "[BLOCCO]\r\n";
				Glines = Glines + "Messaggio=" + ex.Message + "\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				streamWriter.WriteLine(Glines);
				streamWriter.Close();
			}
		}

		/// <summary>
		/// Uses only the first input line, which supplies the VAT number for the credentials, and
		/// writes the account data returned by fxtBox.Info.
		/// </summary>
		private static void VerificaAccount()
		{
			ArrayList arrayList = new ArrayList();
			if (File.Exists(GPathFile + "\\" + GFileNameWSInput))
			{
				StreamReader streamReader = new StreamReader(GPathFile + "\\" + GFileNameWSInput);
				string text = "";
				while (text != null)
				{
					text = streamReader.ReadLine();
					if (text != null)
					{
						arrayList.Add(text);
					}
				}
				streamReader.Close();
			}
			Program.FatturaElettronica fatturaElettronica = new Program.FatturaElettronica();
			fatturaElettronica.PartitaIvaMitt = ReplaceString("PartitaIvaMitt=", (arrayList[0] as string));
			// Only TimeoutException is caught here; any other exception leaves Main unhandled and
			// no result file is written by this method.
			try
			{
				Settings.Default.apiKey = GUserName;
				Settings.Default.Id = GPassword;
				Settings.Default.partitaIVA = fatturaElettronica.PartitaIvaMitt;
				if (string.IsNullOrWhiteSpace(Settings.Default.apiKey) || string.IsNullOrWhiteSpace(Settings.Default.Id) || string.IsNullOrWhiteSpace(Settings.Default.partitaIVA))
				{
					Glines = "[BLOCCO]\r\n";
					Glines += "Messaggio=Parametri di Accesso non validi\r\n";
					Glines = InfoAutore(Glines);
					StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
					streamWriter.WriteLine(Glines);
					streamWriter.Close();
					Environment.Exit(1);
				}
				fxtBox fxtBox = new fxtBox(Settings.Default.apiKey, Settings.Default.Id, Settings.Default.partitaIVA);
				infoCedente infoCedente = fxtBox.Info();
				if (infoCedente.errorCode != 0)
				{
					Glines = "[BLOCCO]\r\n";
					Glines = Glines + "Messaggio=" + infoCedente.errorMessage + "\r\n";
					Glines = InfoAutore(Glines);
					StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
					streamWriter.WriteLine(Glines);
					streamWriter.Close();
					Environment.Exit(1);
				}
				Glines = "[" + GTipoWS + "]\r\n";
				Glines = Glines + "Denominazione=" + infoCedente.denominazione + "\r\n";
				Glines = Glines + "Indirizzo=" + infoCedente.indirizzo + "\r\n";
				Glines = Glines + "Contratto=" + infoCedente.contratto + "\r\n";
				Glines = Glines + "Scadenza=" + infoCedente.DataScadenza.ToShortDateString() + "\r\n";
				Glines = Glines + "DocumentiDisponibili=" + infoCedente.DocumentiXml + "\r\n";
				Glines = Glines + "DataOraRichiesta=" + string.Format("{0:dd/MM/yyyy HH:mm:ss}", infoCedente.DataOraServer) + "\r\n";
				// Always 0 here, because a nonzero Info code has already ended the process above.
				Glines = Glines + "Codice=" + infoCedente.errorCode + "\r\n";
				Glines = Glines + "Messaggio=" + infoCedente.errorMessage + "\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter outputWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				outputWriter.WriteLine(Glines);
				outputWriter.Close();
			}
			catch (TimeoutException ex)
			{
				Glines = "[BLOCCO]\r\n";
				Glines = Glines + "Messaggio=" + ex.Message + "\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				streamWriter.WriteLine(Glines);
				streamWriter.Close();
			}
		}

		/// <summary>
		/// Tipologia is one of the three download codes: 10 fetches the passive side, 11 the active
		/// side, 12 both. The first four input lines give the VAT number, the document count and
		/// the two destination folders in that order.
		/// </summary>
		private static void ScaricaFatturaElettronica(int Tipologia)
		{
			ArrayList arrayList = new ArrayList();
			if (File.Exists(GPathFile + "\\" + GFileNameWSInput))
			{
				StreamReader streamReader = new StreamReader(GPathFile + "\\" + GFileNameWSInput);
				string text = "";
				while (text != null)
				{
					text = streamReader.ReadLine();
					if (text != null)
					{
						arrayList.Add(text);
					}
				}
				streamReader.Close();
			}
			// Fewer than four input lines throw before the try block, so no result file is written
			// by this method.
			string partitaIva = ReplaceString("PartitaIvaMitt=", (arrayList[0] as string));
			string numeroDocumenti = ReplaceString("NumeroDocumenti=", (arrayList[1] as string));
			string pathAttive = ReplaceString("PathFEAttive=", (arrayList[2] as string));
			string pathPassive = ReplaceString("PathFEPassive=", (arrayList[3] as string));
			try
			{
				Settings.Default.apiKey = GUserName;
				Settings.Default.Id = GPassword;
				Settings.Default.partitaIVA = partitaIva;
				if (string.IsNullOrWhiteSpace(Settings.Default.apiKey) || string.IsNullOrWhiteSpace(Settings.Default.Id) || string.IsNullOrWhiteSpace(Settings.Default.partitaIVA))
				{
					Glines = "[BLOCCO]\r\n";
					Glines += "Messaggio=Parametri di Accesso non validi\r\n";
					Glines = InfoAutore(Glines);
					StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
					streamWriter.WriteLine(Glines);
					streamWriter.Close();
					Environment.Exit(1);
				}
				fxtBox fxtBox = new fxtBox(Settings.Default.apiKey, Settings.Default.Id, Settings.Default.partitaIVA);
				infoCedente infoCedente = fxtBox.Info();
				if (infoCedente.errorCode != 0)
				{
					Glines = "[BLOCCO]\r\n";
					Glines = Glines + "Messaggio=" + infoCedente.errorMessage + "\r\n";
					Glines = InfoAutore(Glines);
					StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
					streamWriter.WriteLine(Glines);
					streamWriter.Close();
					Environment.Exit(1);
				}
				if (fxtBox == null)
				{
					fxtBox = new fxtBox(Settings.Default.apiKey, Settings.Default.Id, Settings.Default.partitaIVA);
				}
				int fattureAttive = 0;
				int fatturePassive = 0;
				string messaggio = null;
				// For example, 12 sets both flags and 10 sets only scaricaPassive.
				bool scaricaAttive = Tipologia == WSScaricaFatturaElettronicaAttiva || Tipologia == WSScaricaFatturaElettronicaTutte;
				bool scaricaPassive = Tipologia == WSScaricaFatturaElettronicaPassiva || Tipologia == WSScaricaFatturaElettronicaTutte;
				// Passes the requested document count, taken from the second input line. A
				// non-numeric value throws FormatException here, which the handler below writes to
				// the result file. Only the requested sides are fetched, and the result arrives
				// through DownloadXmlComplete, which is always raised.
				fxtWcf.downloadXml downloadXml = null;
				// The handler is attached before the asynchronous call starts, so a completion
				// raised at once is not missed; WaitOne has no timeout and blocks until the
				// handler sets the event.
				using (System.Threading.ManualResetEvent scaricato = new System.Threading.ManualResetEvent(false))
				{
					fxtBox.DownloadXmlComplete += delegate(object sender, DownloadXmlCompleteEventArgs e)
					{
						// Runs on the thread that raises the event; downloadXml is read only after
						// WaitOne returns, which is after this assignment.
						downloadXml = e.downloadXmlResult;
						scaricato.Set();
					};
					fxtBox.AsincDownloadXml(scaricaAttive, scaricaPassive, Convert.ToInt32(numeroDocumenti), false);
					scaricato.WaitOne();
				}
				// A null result writes "[BLOCCO]" and exits with 1, so downloadXml is never null
				// when the result section is built below.
				if (downloadXml != null)
				{
					// Both a nonzero code and a zero count skip the file loop; in either case the
					// server message becomes Messaggio and both counters stay 0.
					if (downloadXml.errorCode == 0 && downloadXml.count > 0)
					{
						try
						{
							// Only the folders of the requested sides are created, so the path of
							// the other side may be left empty.
							if (scaricaAttive && !Directory.Exists(pathAttive))
							{
								// A failure to create a folder is caught by the outer handler
								// below and ends the whole download with exit code 1.
								Directory.CreateDirectory(pathAttive);
							}
							if (scaricaPassive && !Directory.Exists(pathPassive))
							{
								Directory.CreateDirectory(pathPassive);
							}
							fxtWcf.xmlDocument[] xmlFiles = downloadXml.xmlFiles;
							for (int i = 0; i < xmlFiles.Length; i++)
							{
								fxtWcf.xmlDocument xmlDocument = xmlFiles[i];
								try
								{
									string pathDestinazione = null;
									string tipoDocumento = null;
									// ciclo 0 marks a sale saved to the active folder, 1 a
									// purchase saved to the passive folder; any other value leaves
									// tipoDocumento null and takes the message branch below.
									int ciclo = xmlDocument.ciclo;
									if (ciclo != 0)
									{
										if (ciclo == 1)
										{
											tipoDocumento = "acquisto";
											if (scaricaPassive)
											{
												pathDestinazione = pathPassive;
											}
										}
									}
									else
									{
										tipoDocumento = "vendita";
										if (scaricaAttive)
										{
											pathDestinazione = pathAttive;
										}
									}
									if (!string.IsNullOrWhiteSpace(tipoDocumento))
									{
										// Only the requested sides are fetched; a document of
										// another side would be skipped without a message and
										// without being counted.
										if ((scaricaAttive && tipoDocumento == "vendita") || (scaricaPassive && tipoDocumento == "acquisto"))
										{
											// The file name comes from the server, so it is
											// combined with the folder and resolved before
											// writing.
											string path = pathDestinazione + "\\" + xmlDocument.fileName;
											// The resolved folder gets a trailing separator so
											// that "C:\In" cannot match a sibling such as
											// "C:\Inbox".
											string cartella = Path.GetFullPath(pathDestinazione + "\\");
											if (!cartella.EndsWith(Path.DirectorySeparatorChar.ToString()))
											{
												cartella += Path.DirectorySeparatorChar;
											}
											string percorso = Path.GetFullPath(path);
											// The resolved file must lie strictly inside the
											// folder: with folder "C:\In" and name "..\a.xml" the
											// path resolves to "C:\a.xml", fails the prefix test,
											// and the IOException is recorded for that file only.
											// The length test rejects a name that resolves to the
											// folder itself.
											if (percorso.Length <= cartella.Length || !percorso.StartsWith(cartella, StringComparison.OrdinalIgnoreCase))
											{
												throw new IOException("Nome file non valido");
											}
											// Overwrites any existing file with the same name. Only a
											// file that was written is counted.
											File.WriteAllBytes(percorso, xmlDocument.fileXml);
											if (tipoDocumento == "vendita")
											{
												fattureAttive++;
											}
											else
											{
												fatturePassive++;
											}
										}
									}
									else
									{
										if (!string.IsNullOrWhiteSpace(messaggio))
										{
											messaggio += Environment.NewLine;
										}
										// tipoDocumento is null here, so the quoted type in the
										// message is empty.
										messaggio = messaggio + "Tipo documento \"" + tipoDocumento + "\" del file \"" + xmlDocument.fileName + "\" non valido!";
									}
								}
								catch (Exception ex)
								{
									if (!string.IsNullOrWhiteSpace(messaggio))
									{
										messaggio += Environment.NewLine;
									}
									messaggio = messaggio + "\"" + xmlDocument.fileName + "\" - " + ex.Message;
								}
							}
						}
						catch (Exception ex)
						{
							Glines = "[BLOCCO]\r\n";
							Glines = Glines + "Messaggio=" + ex.Message + "\r\n";
							Glines = InfoAutore(Glines);
							StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
							streamWriter.WriteLine(Glines);
							streamWriter.Close();
							Environment.Exit(1);
						}
					}
					else
					{
						messaggio = downloadXml.errorMessage;
					}
				}
				else
				{
					Glines = "[BLOCCO]\r\n";
					Glines += "Messaggio=nessuna risposta dal server!\r\n";
					Glines = InfoAutore(Glines);
					StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
					streamWriter.WriteLine(Glines);
					streamWriter.Close();
					Environment.Exit(1);
				}
				// The counters include only files actually written, so they can be lower than the
				// number of documents returned.
				Glines = "[" + GTipoWS + "]\r\n";
				Glines = Glines + "Denominazione=" + infoCedente.denominazione + "\r\n";
				Glines = Glines + "Indirizzo=" + infoCedente.indirizzo + "\r\n";
				Glines = Glines + "Contratto=" + infoCedente.contratto + "\r\n";
				Glines = Glines + "Scadenza=" + infoCedente.DataScadenza.ToShortDateString() + "\r\n";
				Glines = Glines + "DocumentiDisponibili=" + infoCedente.DocumentiXml + "\r\n";
				Glines = Glines + "DataOraRichiesta=" + string.Format("{0:dd/MM/yyyy HH:mm:ss}", infoCedente.DataOraServer) + "\r\n";
				Glines = Glines + "FattureAttive=" + fattureAttive + "\r\n";
				Glines = Glines + "FatturePassive=" + fatturePassive + "\r\n";
				Glines = Glines + "Codice=" + downloadXml.errorCode + "\r\n";
				Glines = Glines + "Messaggio=" + messaggio + "\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter outputWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				outputWriter.WriteLine(Glines);
				outputWriter.Close();
			}
			catch (Exception ex)
			{
				Glines = "[BLOCCO]\r\n";
				Glines = Glines + "Messaggio=" + ex.Message + "\r\n";
				Glines = InfoAutore(Glines);
				StreamWriter streamWriter = new StreamWriter(GPathFile + "\\" + GFileNameWSOutput);
				streamWriter.WriteLine(Glines);
				streamWriter.Close();
			}
		}

		/// <summary>
		/// Holds the fields parsed from the input file; every setter stores the value and then
		/// raises PropertyChanged with the property's name, and the Order values set the element
		/// sequence for XmlSerializer.
		/// </summary>
		public class FatturaElettronica : System.ComponentModel.INotifyPropertyChanged
		{
			private string PartitaIvaMittField;
			private string NomeFileXMLField;
			private int TipoProcessoField;
			private string PartitaIvaDestField;
			private string DenominazioneDestField;
			private string CodiceDestField;
			private string IndirizzoField;
			private string NumeroField;
			private string CapField;
			private string ComuneField;
			private string ProvinciaField;
			private string NazioneField;
			private int TipoFatturaField;
			private string DataFatturaField;
			private string NumeroFatturaField;
			private string CausalePagamentoField;
			private string ImponibileField;
			private string AliquotaField;
			private string ImpostaField;
			private string TotaleField;
			/// <summary>
			/// Filled from a list built in order, so its order matches the groups of five in the
			/// input file.
			/// </summary>
			private Program.dettaglioFatturaType[] elencoDettagliFatturaField;
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
			public string PartitaIvaMitt {
				get => this.PartitaIvaMittField;
				set
				{
					PartitaIvaMittField = value;
					this.RaisePropertyChanged("PartitaIvaMitt");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
			public string NomeFileXML {
				get => this.NomeFileXMLField;
				set
				{
					NomeFileXMLField = value;
					this.RaisePropertyChanged("NomeFileXML");
				}
			}
			
			/// <summary>
			/// 0, 1 and 2 select the process modes; other values fall back to nessuna.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
			public int TipoProcesso {
				get => this.TipoProcessoField;
				set
				{
					TipoProcessoField = value;
					this.RaisePropertyChanged("TipoProcesso");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
			public string PartitaIvaDest {
				get => this.PartitaIvaDestField;
				set
				{
					PartitaIvaDestField = value;
					this.RaisePropertyChanged("PartitaIvaDest");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
			public string DenominazioneDest {
				get => this.DenominazioneDestField;
				set
				{
					DenominazioneDestField = value;
					this.RaisePropertyChanged("DenominazioneDest");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
			public string CodiceDest {
				get => this.CodiceDestField;
				set
				{
					CodiceDestField = value;
					this.RaisePropertyChanged("CodiceDest");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
			public string Indirizzo {
				get => this.IndirizzoField;
				set
				{
					IndirizzoField = value;
					this.RaisePropertyChanged("Indirizzo");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
			public string Numero {
				get => this.NumeroField;
				set
				{
					NumeroField = value;
					this.RaisePropertyChanged("Numero");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
			public string Cap {
				get => this.CapField;
				set
				{
					CapField = value;
					this.RaisePropertyChanged("Cap");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
			public string Comune {
				get => this.ComuneField;
				set
				{
					ComuneField = value;
					this.RaisePropertyChanged("Comune");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 10)]
			public string Provincia {
				get => this.ProvinciaField;
				set
				{
					ProvinciaField = value;
					this.RaisePropertyChanged("Provincia");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 11)]
			public string Nazione {
				get => this.NazioneField;
				set
				{
					NazioneField = value;
					this.RaisePropertyChanged("Nazione");
				}
			}
			
			/// <summary>
			/// Cast directly to fxtDoc.TipoDocumentoType when the document is built.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(Order = 12)]
			public int TipoFattura {
				get => this.TipoFatturaField;
				set
				{
					TipoFatturaField = value;
					this.RaisePropertyChanged("TipoFattura");
				}
			}
			
			/// <summary>
			/// Kept as text and converted with Convert.ToDateTime only when the document is built.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(Order = 13)]
			public string DataFattura {
				get => this.DataFatturaField;
				set
				{
					DataFatturaField = value;
					this.RaisePropertyChanged("DataFattura");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 14)]
			public string NumeroFattura {
				get => this.NumeroFatturaField;
				set
				{
					NumeroFatturaField = value;
					this.RaisePropertyChanged("NumeroFattura");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 15)]
			public string CausalePagamento {
				get => this.CausalePagamentoField;
				set
				{
					CausalePagamentoField = value;
					this.RaisePropertyChanged("CausalePagamento");
				}
			}
			
			/// <summary>
			/// The amounts are kept as text and parsed by toDecimal, where unreadable text becomes
			/// 0.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(Order = 16)]
			public string Imponibile {
				get => this.ImponibileField;
				set
				{
					ImponibileField = value;
					this.RaisePropertyChanged("Imponibile");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 17)]
			public string Aliquota {
				get => this.AliquotaField;
				set
				{
					AliquotaField = value;
					this.RaisePropertyChanged("Aliquota");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 18)]
			public string Imposta {
				get => this.ImpostaField;
				set
				{
					ImpostaField = value;
					this.RaisePropertyChanged("Imposta");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 19)]
			public string Totale {
				get => this.TotaleField;
				set
				{
					TotaleField = value;
					this.RaisePropertyChanged("Totale");
				}
			}
			
			[System.Xml.Serialization.XmlArrayAttribute(Order = 20)]
			public Program.dettaglioFatturaType[] elencoDettagliFattura {
				get => this.elencoDettagliFatturaField;
				set
				{
					elencoDettagliFatturaField = value;
					this.RaisePropertyChanged("elencoDettagliFattura");
				}
			}
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			/// <summary>
			/// The handler is copied to a local first, so a subscriber that leaves between the null
			/// test and the call cannot cause a null invocation.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
				if ((propertyChanged != null))
				{
					propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}
		
		/// <summary>
		/// One detail row as read from the input file; all values are text until NuovaRiga parses
		/// them, and a blank Descrizione makes the row skipped.
		/// </summary>
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		public class dettaglioFatturaType : System.ComponentModel.INotifyPropertyChanged
		{
			private string DescrizioneField;
			
			private string QtaField;
			
			private string PrezzoUnitarioField;
			
			private string ScontoField;
			
			private string TotaleField;
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
			public string Descrizione {
				get => this.DescrizioneField;
				set
				{
					DescrizioneField = value;
					this.RaisePropertyChanged("Descrizione");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
			public string Qta {
				get => this.QtaField;
				set
				{
					QtaField = value;
					this.RaisePropertyChanged("Qta");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
			public string PrezzoUnitario {
				get => this.PrezzoUnitarioField;
				set
				{
					PrezzoUnitarioField = value;
					this.RaisePropertyChanged("PrezzoUnitario");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
			public string Sconto {
				get => this.ScontoField;
				set
				{
					ScontoField = value;
					this.RaisePropertyChanged("Sconto");
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
			public string Totale {
				get => this.TotaleField;
				set
				{
					TotaleField = value;
					this.RaisePropertyChanged("Totale");
				}
			}
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			/// <summary>
			/// Same copy-then-call pattern as in FatturaElettronica, raised after each field is
			/// stored.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
				if ((propertyChanged != null))
				{
					propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}
	}
}

using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests {
  /// <summary>
  /// Main's rejections before and at the access check, with the program run as a child process
  /// under Mono: each writes a [BLOCCO] result file beside the program and exits with 1.
  /// </summary>
  public class MainTests {
    static string Esegui(string argomenti) {
      string cartella = AppDomain.CurrentDomain.BaseDirectory;
      string risultato = Path.Combine(cartella, "WsLibFEFptOutput.ini");
      File.Delete(risultato);
      var avvio = new ProcessStartInfo("mono", "\"" + Path.Combine(cartella, "FatturaElettronica.exe") + "\" " + argomenti) {
        UseShellExecute = false
      };
      avvio.EnvironmentVariables["MONO_IOMAP"] = "all";
      using (Process processo = Process.Start(avvio)) {
        processo.WaitForExit();
        Assert.Equal(1, processo.ExitCode);
      }
      string testo = File.ReadAllText(risultato);
      Assert.StartsWith("[BLOCCO]", testo);
      return testo;
    }

    [Fact]
    public void Rifiuti() {
      Assert.Contains("Messaggio=Parametri di chiamata Libreria Invalidi", Esegui("KEY ID 2 password"));
      Assert.Contains("Messaggio=Credenziali non presenti", Esegui("\"\" ID 2 password NULL"));
      Assert.Contains("Messaggio=Indicare il WebServices da Richiamare da 1 a 12", Esegui("KEY ID 3 password NULL"));
      Assert.Contains("Messaggio=Password di Accesso alla Libreria non Corretta", Esegui("KEY ID 2 password NULL"));
    }
  }
}

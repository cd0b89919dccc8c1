using System;
using System.Globalization;
using System.Threading;
using K2lib;
using K2lib.fxtDoc;
using Xunit;

namespace Tests {
  /// <summary>
  /// fxtBox.CalcolaSconto and the k2CalcoloSconti rules behind it, under the it-IT culture that
  /// gives "€" as the currency symbol.
  /// </summary>
  public class CalcolaScontoTests {
    [Fact]
    public void TotaleScontato() {
      // Percentages compound on the running amount.
      Assert.Equal(85.5m, fxtBox.CalcolaSconto(100m, "10+5%"));
      // A value needs the currency symbol; a bare number is a percentage.
      Assert.Equal(190m, fxtBox.CalcolaSconto(200m, "10€"));
      Assert.Equal(180m, fxtBox.CalcolaSconto(200m, "10"));
      // A negative row raises the amount.
      Assert.Equal(110m, fxtBox.CalcolaSconto(100m, "-10%"));
      // Invalid text gives zero, and so does a UI culture with no region.
      Assert.Equal(0m, fxtBox.CalcolaSconto(100m, "10+abc"));
      CultureInfo cultura = Thread.CurrentThread.CurrentUICulture;
      try {
        Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
        Assert.Equal(0m, fxtBox.CalcolaSconto(100m, "10%"));
      } finally {
        Thread.CurrentThread.CurrentUICulture = cultura;
      }
    }

    [Fact]
    public void PercentualiEscluse() {
      // With percentages excluded, a bare number, which would be one, is invalid.
      Type tipo = typeof(fxtBox).Assembly.GetType("zenroLin.Module.Utility.k2CalcoloSconti", true);
      object calcolo = Activator.CreateInstance(tipo);
      tipo.GetProperty("testoSconto").SetValue(calcolo, "10");
      tipo.GetProperty("valuta").SetValue(calcolo, "€");
      tipo.GetProperty("noScontoPercentuale").SetValue(calcolo, true);
      Assert.False((bool)tipo.GetMethod("elaboraSconto").Invoke(calcolo, null));
    }

    [Fact]
    public void RigheScontoMaggiorazione() {
      ScontoMaggiorazioneType[] righe = fxtBox.CalcolaSconto("10-2€");
      Assert.Equal(2, righe.Length);
      Assert.Equal(TipoScontoMaggiorazioneType.SC, righe[0].Tipo);
      Assert.True(righe[0].PercentualeSpecified);
      Assert.False(righe[0].ImportoSpecified);
      Assert.Equal(10m, righe[0].Percentuale);
      Assert.Equal(TipoScontoMaggiorazioneType.MG, righe[1].Tipo);
      Assert.True(righe[1].ImportoSpecified);
      Assert.False(righe[1].PercentualeSpecified);
      Assert.Equal(2m, righe[1].Importo);
      Assert.Null(fxtBox.CalcolaSconto("sconto"));
      Assert.Null(fxtBox.CalcolaSconto(" "));
    }
  }
}

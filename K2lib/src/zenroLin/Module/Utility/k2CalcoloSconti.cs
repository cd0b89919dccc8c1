/*
 * Parses a discount text such as "10+5%-3€" into signed rows and optionally applies them in
 * sequence to an amount. The caller sets the input properties, including valuta, and calls
 * elaboraSconto; it then reads messageError, valoreScontato, testoSconto and righeSconti. A row
 * with a positive value is a discount and a negative one is a surcharge. Each row is either a
 * percentage or a fixed amount in the currency symbol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace zenroLin.Module.Utility {
  internal class k2CalcoloSconti {
    #region Properties
    // Parametro di input
    public string testoSconto { get; set; }
    /// <summary>
    /// The amount the rows are applied to; when it is zero, valoreScontato is left unchanged.
    /// </summary>
    public decimal valoreDaScontare { get; set; }

    // parametri di output
    public string messageError { get; set; }
    public decimal valoreScontato { get; private set; }

    public string valuta { get; set; }
    // esclude gli sconti in valore
    public bool noScontoValore { get; set; }
    // esclude gli sconti in percentuale
    public bool noScontoPercentuale { get; set; }
    /// <summary>
    /// Rebuilt on each call, in input order, with numRiga counting only the valid rows from 0.
    /// </summary>
    public List<rigaSconto> righeSconti { get; set; }
    #endregion

    #region Methods
    /// <summary>
    /// Returns true only when the text is non-blank and every token parses. Example: 200 with
    /// "10-5" gives 200 - 10% = 180, then 180 + 5% = 189.
    /// </summary>
    public bool elaboraSconto() {
      if (!string.IsNullOrWhiteSpace(testoSconto)) {
        // Preparo l'output Lista
        if (righeSconti == null) {
          righeSconti = new List<rigaSconto>();
        } else {
          righeSconti.Clear();
        }

        // Creo un array con tutti gli sconti
        List<string> sconti = new List<string>();
        string valoreInput = testoSconto;
        string valoreSconto = "";
        int positione = 0;

        messageError = "";
       
        int jj;
        do {
          // Each '+' or '-' starts a new token and stays at its front, so "10-5" splits into "10"
          // and "-5"; text before the first sign becomes an unsigned token.
          jj = valoreInput.IndexOfAny(new char[] { '-', '+' }, positione);
          if (jj != -1) {
            valoreSconto += valoreInput.Substring(positione, jj - positione).Trim();
            if (jj >= positione) {
              if (!string.IsNullOrWhiteSpace(valoreSconto)) {
                sconti.Add(valoreSconto.Trim());
              }
              valoreSconto = valoreInput.Substring(jj, 1);
              jj++;
            }
            positione = jj;
          }
        } while (jj != -1);
        if (positione < valoreInput.Length)
          valoreSconto += valoreInput.Substring(positione, valoreInput.Length - positione).Trim();

        if (!string.IsNullOrWhiteSpace(valoreSconto)) {
          sconti.Add(valoreSconto.Trim());
        }

        bool valMeno = false;
        bool valEuro = false;
        bool valPerc = false;
        int ii = 0;
        int kk = 0;
        string testoOut = "";
        foreach (string sconto in sconti) {
          // Dots become commas, so "12.5" and "12,5" both parse as 12.5 under it-IT.
          string valString = sconto.Trim().Replace('.', ',');
          valMeno = valString.StartsWith("-");
          if (valString.StartsWith("+") | valMeno) {
            valString = valString.Remove(0, 1);
          }
          valString = valString.Trim();

          valEuro = false;
          if (!noScontoPercentuale) {
            // The percent sign is tried first, and the currency symbol only when no percent was
            // found, so a token cannot count as both.
            valPerc = removeSymbol(ref valString, "%");
          }
          if (!noScontoValore && !valPerc) {
            valEuro = removeSymbol(ref valString, valuta);
          }

          // A token with neither symbol counts as a percentage.
          decimal val;
          // A bare number would be a percentage row, so it is invalid when percentages are excluded.
          if ((valEuro || !noScontoPercentuale) && decimal.TryParse(valString,
                NumberStyles.Number,
                 new CultureInfo("it-IT"),
                 out val)) {
            // Rounds to two decimals with halves away from zero, so 2.345 becomes 2.35.
            val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
            // Rebuilds a normalised text, for example "10" becomes "+10%"; it replaces testoSconto
            // only on success.
            testoOut += string.Format("{0}{1}{2}", (valMeno ? '-' : '+'), val, (valEuro ? valuta : "%"));
            righeSconti.Add(new rigaSconto() { numRiga = kk, tipo = (valEuro ? rigaSconto.tipoSconto.valore : rigaSconto.tipoSconto.percentuale), valore = (valMeno ? -val : val) });
            kk++;
          } else {
            if (ii > 0) messageError += ", ";
            messageError += string.Format("\"{0}\"", sconto);
            ii++;
          }
        }
        if (ii > 0) {
          // Builds a singular or plural Italian message that lists every rejected token in quotes.
          messageError = string.Format("valor{0} non valid{1} {2}", (ii == 1 ? 'e' : 'i'), (ii == 1 ? "o" : "i:"), messageError);
        }

        if (string.IsNullOrWhiteSpace(messageError)) {
          testoSconto = testoOut;
          if (valoreDaScontare != 0) {
            decimal importo = valoreDaScontare;
            foreach (rigaSconto riga in righeSconti.OrderBy(oo => oo.numRiga)) {
              switch (riga.tipo) {
                case rigaSconto.tipoSconto.valore:
                  importo -= riga.valore;
                  break;
                case rigaSconto.tipoSconto.percentuale:
                  // The percentage is taken on the running amount, so percentages compound with
                  // the rows before them.
                  importo -= riga.valore / 100M * importo;
                  break;
              }
            }
            valoreScontato = importo;
          }
          return true;
        }
      } else {
        // Blank input clears both the text and the row list and returns false.
        testoSconto = null;
        righeSconti = null;
      }
      return false;
    }
    #endregion
    #region Private Methods
    /// <summary>
    /// Strips the symbol from the end or, failing that, from the start, and reports whether it was
    /// present.
    /// </summary>
    private bool removeSymbol(ref string strValue, string strSymbol) {
      if (strValue.EndsWith(strSymbol)) {
        strValue = strValue.Remove(strValue.Length - strSymbol.Length, strSymbol.Length).Trim();
        return true;
      } else {
        if (strValue.StartsWith(strSymbol)) {
          strValue = strValue.Remove(0, strSymbol.Length).Trim();
          return true;
        } else {
          return false;
        }
      }
    }
    #endregion
  }
  public class rigaSconto {
    public enum tipoSconto { valore = 0, percentuale = 1 }
    public int numRiga { get; set; }
    public decimal valore { get; set; }
    public tipoSconto tipo { get; set; }
  }

}

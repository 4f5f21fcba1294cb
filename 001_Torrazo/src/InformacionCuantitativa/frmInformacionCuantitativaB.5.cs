/*
 * Loads the Anexo 3 section of this form from two queries and checks a historical amount entered
 * as text. The first query, filtered by the session's current RFC and fiscal year, gives one
 * historical amount per month (Mes 1 to 12), shown as a whole number in the matching month's text
 * box. The second query gives, per month key 'M1' to 'M12', the compensated amount, the balance to
 * apply and the two combo selections. Once every control is set, the method calls UpdateA3Cells,
 * RefreshDataGridA3R and SaveA3R in that order, so each of them works on the values just loaded.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Torrazo.DAL;

namespace Torrazo.InformacionCuantitativa
{
  public partial class frmInformacionCuantitativaB : System.Windows.Forms.Form
  {
    /// <summary>
    /// Fills the Anexo 3 controls from stored data and then updates, refreshes and saves that
    /// section. A month with no matching row keeps whatever its controls already held, so running
    /// this on a form that already has values overwrites only the months found in the data.
    /// </summary>
    private void LoadAndFillAnexo3()
    {
      DataSet ds;
      // Reused for each of the twelve months as the text form of that month's historical amount.
      string montoHistorico;

      // Uses the RFC and fiscal year currently held in frmMain.Session, so the session must
      // already have both set before this runs. The code reads ds.Tables[0] below, so the returned
      // DataSet must hold at least one table.
      ds = ICAnexo3Retenedor.GetMontosHistoricos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

      // With no rows, all twelve historical text boxes keep their previous text.
      if (ds.Tables[0].Rows.Count > 0)
      {
        /* Anexó 3 */
        if (ds.Tables[0].Select(" Mes = 1 ").Length > 0)
        {
          // Only the first row for the month is used. Removing ".00" turns a stored amount such as
          // "1500.00" into "1500", which Convert.ToInt64 then accepts. The text left after the
          // removal must be a whole number, or the conversion throws.
          montoHistorico = ds.Tables[0].Select(" Mes = 1 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          // A null Monto in the row becomes DBNull, and DBNull.ToString() gives an empty string;
          // that case is written as "0" rather than converted.
          if (!montoHistorico.Equals(string.Empty))
          {
            // Converting to Int64 and back drops leading zeros and any sign formatting, so for
            // example "0150" is shown as "150".
            this.txtA3RMontoHistoricoEnero.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoEnero.Text = "0";
          }
        }
        // Every block from here to December repeats the January logic exactly, changing only the
        // Mes value and the target text box.
        if (ds.Tables[0].Select(" Mes = 2 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 2 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoFebrero.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            // The doubled semicolon is an empty statement and has no effect.
            this.txtA3RMontoHistoricoFebrero.Text = "0"; ;
          }
        }
        if (ds.Tables[0].Select(" Mes = 3 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 3 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoMarzo.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoMarzo.Text = "0";
          }
        }
        if (ds.Tables[0].Select(" Mes = 4 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 4 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoAbril.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoAbril.Text = "0";
          }
        }
        if (ds.Tables[0].Select(" Mes = 5 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 5 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoMayo.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoMayo.Text = "0";
          }
        }
        if (ds.Tables[0].Select(" Mes = 6 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 6 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoJunio.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoJunio.Text = "0";
          }
        }
        if (ds.Tables[0].Select(" Mes = 7 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 7 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoJulio.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoJulio.Text = "0";
          }
        }
        if (ds.Tables[0].Select(" Mes = 8 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 8 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoAgosto.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoAgosto.Text = "0";
          }
        }
        if (ds.Tables[0].Select(" Mes = 9 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 9 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoSeptiembre.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoSeptiembre.Text = "0";
          }
        }
        if (ds.Tables[0].Select(" Mes = 10 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 10 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoOctubre.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoOctubre.Text = "0";
          }
        }
        if (ds.Tables[0].Select(" Mes = 11 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 11 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoNoviembre.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoNoviembre.Text = "0";
          }
        }
        if (ds.Tables[0].Select(" Mes = 12 ").Length > 0)
        {
          montoHistorico = ds.Tables[0].Select(" Mes = 12 ")[0]["Monto"].ToString().Replace(".00", string.Empty);
          if (!montoHistorico.Equals(string.Empty))
          {
            this.txtA3RMontoHistoricoDiciembre.Text = Convert.ToInt64(montoHistorico).ToString();
          }
          else
          {
            this.txtA3RMontoHistoricoDiciembre.Text = "0";
          }
        }
      }

      // The second query uses the same RFC and fiscal year and replaces ds. No row-count guard is
      // needed here, because Select on an empty table returns an empty array and every month block
      // is simply skipped.
      ds = ICAnexo3Retenedor.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

      // Rows are matched by the text key 'M1' through 'M12', with each key tied to a month by the
      // names of the controls it fills. The filter runs again for each field, so a duplicated key
      // always resolves to the same first row.
      if (ds.Tables[0].Select(" ica3rCve = 'M1' ").Length > 0)
      {
        // Unlike the historical amounts, these two amounts are copied as the raw ToString() text,
        // with no ".00" removal and no Int64 conversion, so a stored "250.00" appears as "250.00".
        this.txtA3RMontoCompensadoEnero.Text = ds.Tables[0].Select(" ica3rCve = 'M1' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarEnero.Text = ds.Tables[0].Select(" ica3rCve = 'M1' ")[0]["ica3rSaldoPorAplicar"].ToString();
        // Both combo boxes are set through SelectedItem with the stored text, so the selection
        // depends on that text matching an entry in the combo box's item list.
        this.cmbA3RAplicacionEnero.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M1' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoEnero.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M1' ")[0]["ica3rPeriodo"].ToString();
      }
      // Each block from February to December repeats the January logic, changing only the key and
      // the four target controls.
      if (ds.Tables[0].Select(" ica3rCve = 'M2' ").Length > 0)
      {
        this.txtA3RMontoCompensadoFebrero.Text = ds.Tables[0].Select(" ica3rCve = 'M2' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarFebrero.Text = ds.Tables[0].Select(" ica3rCve = 'M2' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionFebrero.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M2' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoFebrero.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M2' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M3' ").Length > 0)
      {
        this.txtA3RMontoCompensadoMarzo.Text = ds.Tables[0].Select(" ica3rCve = 'M3' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarMarzo.Text = ds.Tables[0].Select(" ica3rCve = 'M3' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionMarzo.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M3' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoMarzo.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M3' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M4' ").Length > 0)
      {
        this.txtA3RMontoCompensadoAbril.Text = ds.Tables[0].Select(" ica3rCve = 'M4' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarAbril.Text = ds.Tables[0].Select(" ica3rCve = 'M4' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionAbril.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M4' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoAbril.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M4' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M5' ").Length > 0)
      {
        this.txtA3RMontoCompensadoMayo.Text = ds.Tables[0].Select(" ica3rCve = 'M5' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarMayo.Text = ds.Tables[0].Select(" ica3rCve = 'M5' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionMayo.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M5' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoMayo.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M5' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M6' ").Length > 0)
      {
        this.txtA3RMontoCompensadoJunio.Text = ds.Tables[0].Select(" ica3rCve = 'M6' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarJunio.Text = ds.Tables[0].Select(" ica3rCve = 'M6' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionJunio.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M6' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoJunio.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M6' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M7' ").Length > 0)
      {
        this.txtA3RMontoCompensadoJulio.Text = ds.Tables[0].Select(" ica3rCve = 'M7' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarJulio.Text = ds.Tables[0].Select(" ica3rCve = 'M7' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionJulio.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M7' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoJulio.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M7' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M8' ").Length > 0)
      {
        this.txtA3RMontoCompensadoAgosto.Text = ds.Tables[0].Select(" ica3rCve = 'M8' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarAgosto.Text = ds.Tables[0].Select(" ica3rCve = 'M8' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionAgosto.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M8' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoAgosto.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M8' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M9' ").Length > 0)
      {
        this.txtA3RMontoCompensadoSeptiembre.Text = ds.Tables[0].Select(" ica3rCve = 'M9' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarSeptiembre.Text = ds.Tables[0].Select(" ica3rCve = 'M9' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionSeptiembre.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M9' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoSeptiembre.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M9' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M10' ").Length > 0)
      {
        this.txtA3RMontoCompensadoOctubre.Text = ds.Tables[0].Select(" ica3rCve = 'M10' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarOctubre.Text = ds.Tables[0].Select(" ica3rCve = 'M10' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionOctubre.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M10' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoOctubre.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M10' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M11' ").Length > 0)
      {
        this.txtA3RMontoCompensadoNoviembre.Text = ds.Tables[0].Select(" ica3rCve = 'M11' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarNoviembre.Text = ds.Tables[0].Select(" ica3rCve = 'M11' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionNoviembre.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M11' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoNoviembre.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M11' ")[0]["ica3rPeriodo"].ToString();
      }
      if (ds.Tables[0].Select(" ica3rCve = 'M12' ").Length > 0)
      {
        this.txtA3RMontoCompensadoDiciembre.Text = ds.Tables[0].Select(" ica3rCve = 'M12' ")[0]["ica3rMontoCompensado"].ToString();
        this.txtA3RSaldoAplicarDiciembre.Text = ds.Tables[0].Select(" ica3rCve = 'M12' ")[0]["ica3rSaldoPorAplicar"].ToString();
        this.cmbA3RAplicacionDiciembre.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M12' ")[0]["ica3rAplicacionEfectuada"].ToString();
        this.cmbA3RPeriodoDiciembre.SelectedItem = ds.Tables[0].Select(" ica3rCve = 'M12' ")[0]["ica3rPeriodo"].ToString();
      }

      // These three calls run only after all twelve months have been written to the controls.
      // Because SaveA3R is the last step, every load also writes the Anexo 3 data back out.
      this.UpdateA3Cells();
      this.RefreshDataGridA3R();
      this.SaveA3R();
    }

    /// <summary>
    /// Returns false only when Monto is a non-empty string that parses as a positive Int64, and
    /// returns true in every other case. For example, "1500" is valid; "0", "-5", "abc" and "" are
    /// invalid. "1500.00" is also invalid, because Int64.TryParse with default settings rejects a
    /// decimal point. Monto must not be null, since Equals is called on it directly.
    /// </summary>
    private bool isMontoHistoricoInvalido(String Monto)
    {
      // TryParse sets this to 0 when it fails, so the > 0 test can only pass after a successful
      // parse.
      long montoHistorico = 0;

      // The && operators short-circuit from left to right. An empty string stops at the first
      // test, a failed parse stops at the second, and only a parsed value reaches the positive
      // check.
      if (!Monto.Equals(string.Empty) && Int64.TryParse(Monto, out montoHistorico) && montoHistorico > 0)
        return false;
      else
        return true;
    }
  }
}

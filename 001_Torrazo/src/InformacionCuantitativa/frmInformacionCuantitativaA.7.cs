/*
 * Drives four quantitative annex sections of the form for the session's current RFC and fiscal
 * year. Annex 3 binds a grid and shows the column totals, and it validates a new entry. Annex 4
 * fills twelve month boxes and a yearly total. Annex 5 lets the user pick a remuneration concept,
 * binds its detail rows, recomputes the audited figure, the final balance and their difference,
 * and writes that header back through ICAnexo5.InsertOrUpdate. The add, edit and delete handlers
 * share ica5dID as the add-or-edit state. Annex 6 normalizes column 2 of two FlexCell grids and
 * then calls UpdateA6. FillA5 must load dsA5General before MakeA5Refresh can look up a concept in
 * it.
 */
namespace Torrazo.InformacionCuantitativa
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Windows.Forms;

    using Torrazo.DAL;
    using Torrazo.Clases;
    using Torrazo.Integracion;
    #endregion Using Directives

    //'Inofrmación Cuantitativa - A
    public partial class frmInformacionCuantitativaA : System.Windows.Forms.Form
    {
        #region Controls Declaration
        private System.Windows.Forms.TextBox txtA3MontoCompensadoAdd;
        private System.Windows.Forms.ComboBox cmbA3AplicacionEfectuadaAdd;
        private System.Windows.Forms.ComboBox cmbA3PeriodoEjercicioAdd;
        private System.Windows.Forms.TextBox txtA3SaldoAplicarAdd;
        private System.Windows.Forms.TextBox txtA4M5;
        private System.Windows.Forms.TextBox txtA4M4;
        private System.Windows.Forms.TextBox txtA4M3;
        private System.Windows.Forms.TextBox txtA4M2;
        private System.Windows.Forms.TextBox txtA4M1;
        private System.Windows.Forms.TextBox txtA4M6;
        private System.Windows.Forms.TextBox txtA4M7;
        private System.Windows.Forms.TextBox txtA4M8;
        private System.Windows.Forms.TextBox txtA4M9;
        private System.Windows.Forms.TextBox txtA4M10;
        private System.Windows.Forms.TextBox txtA4M11;
        private System.Windows.Forms.TextBox txtA4M12;
        private System.Windows.Forms.TextBox txtA4Total;
        /// <summary>
        /// Both A6 grids are handled the same way: only column 2 is checked on leaving a cell, and
        /// it is kept as a non-negative integer string of at most 12 characters, or else blank.
        /// </summary>
        private FlexCell.Grid g2A6;
        private FlexCell.Grid g1A6;
        /// <summary>
        /// Columns are read by position, and the totals come from columns 2, 3 and 4, so the
        /// query's column order must not change.
        /// </summary>
        private System.Windows.Forms.DataGridView gvA3;
        private System.Windows.Forms.TextBox txtA3GridTMontoHistorico; 
        private System.Windows.Forms.TextBox txtA3GridTSaldoPorAplicar;
        private System.Windows.Forms.TextBox txtA3GridTMontoCompensado;
        private System.Windows.Forms.TextBox txtA5DiferenciasDeterminadas;
        private System.Windows.Forms.TextBox txtA5CifrasDictaminadas;
        private System.Windows.Forms.ComboBox cmbA5Remuneraciones;
        private System.Windows.Forms.TextBox txtA5AclaracionesPertinentes; 
        private System.Windows.Forms.TextBox txtA5CuentaSubcuenta; 
        private System.Windows.Forms.DataGridView dgA5;
        private System.Windows.Forms.Button btnA5Delete;  
        private System.Windows.Forms.Button btnA5Add;  
        private System.Windows.Forms.TextBox txtA5SaldoAjustado; 
        private System.Windows.Forms.ComboBox cmbA5TipoCuenta; 
        private System.Windows.Forms.Button btnA5Action;
        private System.Windows.Forms.MaskedTextBox txtA5SaldoFinal; 
        private System.Windows.Forms.TextBox txtA5ReferenciaContable;  
        private System.Windows.Forms.TextBox txtA3MontoHistoricoAdd; 
        /// <summary>
        /// Holds one row per remuneration concept, with ica1ConceptoCve, ica1ConceptoDescripcion
        /// and CifraDictaminada. The concept combo is bound to its first table, and MakeA5Refresh
        /// looks up the selected key here, so FillA5 has to run first.
        /// </summary>
        private System.Data.DataSet dsA5General;

        /// <summary>
        /// Zero means the A5 detail inputs are in add mode. A nonzero value is the id of the detail
        /// row being edited or deleted. The edit and delete handlers set it from the grid, and a
        /// successful save or delete resets it to 0.
        /// </summary>
        public int ica5dID;
        #endregion Controls Declaration
        #region Methods
        //Refreshes DataGridView A3
        private void RefreshDataGridA3()
        {

            decimal montoHistorico = 0;
            decimal montoCompensado = 0;
            decimal SaldoAplicar = 0;

            gvA3.DataSource = ICAnexo3.SelectByDRFCOtros(frmMain.Session.CurrentRFC
                , frmMain.Session.CurrentEjercicioFiscal).Tables[0];

            gvA3.Columns[0].HeaderText = "Cve";
            gvA3.Columns[0].Width = 10;

            gvA3.Columns[1].HeaderText = "Período";
            gvA3.Columns[1].Width = 120;

            gvA3.Columns[2].HeaderText = "Monto histórico";
            gvA3.Columns[2].Width = 100;

            gvA3.Columns[3].HeaderText = "Monto compensado u obtenido en devolución";
            gvA3.Columns[3].Width = 120;

            gvA3.Columns[4].HeaderText = "Saldo por aplicar";
            gvA3.Columns[4].Width = 130;

            gvA3.Columns[5].HeaderText = "Aplicación efectuada";
            gvA3.Columns[5].Width = 150;

            gvA3.Columns[6].HeaderText = "Período de aplicación en el ejercicio";
            gvA3.Columns[6].Width = 180;
            gvA3.Columns[0].Visible = false;

            foreach (DataGridViewRow renglon in gvA3.Rows)
            {
                // A database null turns into an empty string with ToString, so null amounts are
                // skipped and not parsed.
                if (!renglon.Cells[2].Value.ToString().Equals(string.Empty))
                {
                    montoHistorico = montoHistorico + Decimal.Parse(renglon.Cells[2].Value.ToString());
                }
                if (!renglon.Cells[3].Value.ToString().Equals(string.Empty))
                {
                    montoCompensado = montoCompensado + Decimal.Parse(renglon.Cells[3].Value.ToString());
                }
                if (!renglon.Cells[4].Value.ToString().Equals(string.Empty))
                {
                    SaldoAplicar = SaldoAplicar + Decimal.Parse(renglon.Cells[4].Value.ToString());
                }
            }
            // The custom format has only optional digit placeholders, so each total is rounded to
            // a whole number and a zero total shows as an empty box. For example, 1234.56 shows as
            // "1235", and 0 shows as "".
            txtA3GridTMontoHistorico.Text = montoHistorico.ToString("#########");
            txtA3GridTMontoCompensado.Text = montoCompensado.ToString("#########");
            txtA3GridTSaldoPorAplicar.Text = SaldoAplicar.ToString("#########");
        }
        /// <summary>
        /// Valida la inclusion de informacion dentro del Anexo 3
        /// </summary>
        /// <returns></returns>
        private bool ValidateA3Add()
        {
            decimal montoHistorico = 0;
            decimal montoCompensado = 0;
            decimal SaldoAplicar = 0;
            if (txtA3MontoHistoricoAdd.Text.Equals(string.Empty))
            {
                MessageBox.Show("El monto histórico es un dato requerido", Clases.TextosGenerales.MessageBoxTitleText);
                return false;
            }

            montoHistorico = Decimal.Parse(txtA3MontoHistoricoAdd.Text);
            if (!txtA3MontoCompensadoAdd.Text.Equals(string.Empty))
            {
                montoCompensado = Decimal.Parse(txtA3MontoCompensadoAdd.Text);
            }

            if (!txtA3SaldoAplicarAdd.Text.Equals(string.Empty))
            {
                SaldoAplicar = Decimal.Parse(txtA3SaldoAplicarAdd.Text);
            }

            if (montoHistorico <= 0)
            {
                MessageBox.Show("Favor de revisar el monto histórico", Clases.TextosGenerales.MessageBoxTitleText);
                return false;
            }

            // Compensated plus remaining must reach the historic amount. With historic 1000,
            // compensated 600 and remaining 300, the sum is 900 and the entry is rejected. With
            // 600 and 400 it is accepted.
            if ((montoCompensado + SaldoAplicar) < montoHistorico)
            {
                MessageBox.Show("El monto compensado u obtenido en devolución y/o "
                                + " saldo por aplicar debe ser igual o mayor al monto histórico"
                                , Clases.TextosGenerales.MessageBoxTitleText);
                return false;
            }


            // Index 0 of both combos is treated as "nothing chosen". Once anything has been
            // compensated, an application and a period are both required.
            if (montoCompensado > 0)
            {
                Int32 valorIndex = cmbA3AplicacionEfectuadaAdd.SelectedIndex;

                if (valorIndex.Equals(0))
                {
                    MessageBox.Show("Indique la aplicación efectuada al pago indebido."
                                ,Clases.TextosGenerales.MessageBoxTitleText);
                    return false;
                }
                if (cmbA3PeriodoEjercicioAdd.SelectedIndex.Equals(0))
                {
                    MessageBox.Show("Indique el período del ejercicio fiscal dictaminado " +
                        "en que se realizó la compensación o devolución. "
                        ,Clases.TextosGenerales.MessageBoxTitleText);
                    return false;
                }

            }
            else
            {
                // When nothing was compensated, both combos go back to index 0, so no application
                // or period is kept for the entry.
                cmbA3AplicacionEfectuadaAdd.SelectedIndex = 0;
                cmbA3PeriodoEjercicioAdd.SelectedIndex = 0;
            }
            
            return true;
        }
        //Fills Anexo_4 MonoYear Month
        private void Anexo4Fill()
        {
            DataSet ds;                      
            decimal Asum = 0;//sumatoria A

            ds = ICAnexo4.GetInfo(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal );
                        
            //validando si el mes 1 existe en el dataset        
            if (ds.Tables[0].Select(" ica4MesNumero = 1 ").Length > 0)
            {                
                // Only the first row for a month is used. The text is parsed as long, so the
                // stored total must be written as a whole number.
                txtA4M1.Text = ds.Tables[0].Select(" ica4MesNumero = 1 ")[0]["ica4Total"].ToString();
                Asum = Asum +  long.Parse(txtA4M1.Text);
                if (long.Parse(txtA4M1.Text) < 0)
                {
                    txtA4M1.Clear();
                }
            }
            else
            {
                txtA4M1.Clear();
            }
            // Ensures every month box ends up with a number: a month with no row, or one cleared
            // for being negative, shows "0".
            if (txtA4M1.Text.Equals(string.Empty))
            {
                txtA4M1.Text = "0";
            }
            //validando si el mes 2 existe en el dataset        
            if (ds.Tables[0].Select(" ica4MesNumero = 2 ").Length > 0)
            {                
                txtA4M2.Text = ds.Tables[0].Select(" ica4MesNumero = 2 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M2.Text);
                if (long.Parse(txtA4M2.Text) < 0)
                {
                    txtA4M2.Clear();
                }
            }
            else
            {
                txtA4M2.Clear();
            }
            if (txtA4M2.Text.Equals(string.Empty))
            {
                txtA4M2.Text = "0";
            }
            //validando si el mes 3 existe en el dataset   
            if (ds.Tables[0].Select(" ica4MesNumero = 3 ").Length > 0)
            {
                txtA4M3.Text = ds.Tables[0].Select(" ica4MesNumero = 3 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M3.Text);
                if (long.Parse(txtA4M3.Text) < 0)
                {
                    txtA4M3.Clear();
                }
            }
            else
            {
                txtA4M3.Clear();
            }
            if (txtA4M3.Text.Equals(string.Empty))
            {
                txtA4M3.Text = "0";
            }
            //validando si el mes 4 existe en el dataset        
            if (ds.Tables[0].Select(" ica4MesNumero = 4 ").Length > 0)
            {
                txtA4M4.Text = ds.Tables[0].Select(" ica4MesNumero = 4 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M4.Text);
                if (long.Parse(txtA4M4.Text) < 0)
                {
                    txtA4M4.Clear();
                }
            }
            else
            {
                txtA4M4.Clear();
            }
            if (txtA4M4.Text.Equals(string.Empty))
            {
                txtA4M4.Text = "0";
            }
            //validando si el mes 5 existe en el dataset        
            if (ds.Tables[0].Select(" ica4MesNumero = 5 ").Length > 0)
            {
                txtA4M5.Text = ds.Tables[0].Select(" ica4MesNumero = 5 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M5.Text);
                if (long.Parse(txtA4M5.Text) < 0)
                {
                    txtA4M5.Clear();
                }
            }
            else
            {
                txtA4M5.Clear();
            }
            if (txtA4M5.Text.Equals(string.Empty))
            {
                txtA4M5.Text = "0";
            }
            //validando si el mes 6 existe en el dataset   
            if (ds.Tables[0].Select(" ica4MesNumero = 6 ").Length > 0)
            {
                txtA4M6.Text = ds.Tables[0].Select(" ica4MesNumero = 6 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M6.Text);
                if (long.Parse(txtA4M6.Text) < 0)
                {
                    txtA4M6.Clear();
                }
            }
            else
            {
                txtA4M6.Clear();
            }
            if (txtA4M6.Text.Equals(string.Empty))
            {
                txtA4M6.Text = "0";
            }
            //validando si el mes 7 existe en el dataset   
            if (ds.Tables[0].Select(" ica4MesNumero = 7 ").Length > 0)
            {
                txtA4M7.Text = ds.Tables[0].Select(" ica4MesNumero = 7 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M7.Text);
                if (long.Parse(txtA4M7.Text) < 0)
                {
                    txtA4M7.Clear();
                }
            }
            else
            {
                txtA4M7.Clear();
            }
            if (txtA4M7.Text.Equals(string.Empty))
            {
                txtA4M7.Text = "0";
            }
            //validando si el mes 8 existe en el dataset 
            if (ds.Tables[0].Select(" ica4MesNumero = 8 ").Length > 0)
            {
                txtA4M8.Text = ds.Tables[0].Select(" ica4MesNumero = 8 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M8.Text);
                if (long.Parse(txtA4M8.Text) < 0)
                {
                    txtA4M8.Clear();
                }
            }
            else
            {
                txtA4M8.Clear();
            }
            if (txtA4M8.Text.Equals(string.Empty))
            {
                txtA4M8.Text = "0";
            }
            //validando si el mes 9 existe en el dataset 
            if (ds.Tables[0].Select(" ica4MesNumero = 9 ").Length > 0)
            {
                txtA4M9.Text = ds.Tables[0].Select(" ica4MesNumero = 9 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M9.Text);
                if (long.Parse(txtA4M9.Text) < 0)
                {
                    txtA4M9.Clear();
                }
            }
            else
            {
                txtA4M9.Clear();
            }
            if (txtA4M9.Text.Equals(string.Empty))
            {
                txtA4M9.Text = "0";
            }
            //validando si el mes 10 existe en el dataset
            if (ds.Tables[0].Select(" ica4MesNumero = 10 ").Length > 0)
            {
                txtA4M10.Text = ds.Tables[0].Select(" ica4MesNumero = 10 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M10.Text);
                if (long.Parse(txtA4M10.Text) < 0)
                {
                    txtA4M10.Clear();
                }
            }
            else
            {
                txtA4M10.Clear();
            }
            if (txtA4M10.Text.Equals(string.Empty))
            {
                txtA4M10.Text = "0";
            }
            //validando si el mes 11 existe en el dataset
            if (ds.Tables[0].Select(" ica4MesNumero = 11 ").Length > 0)
            {
                txtA4M11.Text = ds.Tables[0].Select(" ica4MesNumero = 11 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M11.Text);
                if (long.Parse(txtA4M11.Text) < 0)
                {
                    txtA4M11.Clear();
                }
            }
            else
            {
                txtA4M11.Clear();
            }
            if (txtA4M11.Text.Equals(string.Empty))
            {
                txtA4M11.Text = "0";
            }
            //validando si el mes 12 existe en el dataset
            if (ds.Tables[0].Select(" ica4MesNumero = 12 ").Length > 0)
            {
                txtA4M12.Text = ds.Tables[0].Select(" ica4MesNumero = 12 ")[0]["ica4Total"].ToString();
                Asum = Asum + long.Parse(txtA4M12.Text);
                if (long.Parse(txtA4M12.Text) < 0)
                {
                    txtA4M12.Clear();
                }
            }
            else
            {
                txtA4M12.Clear();
            }
            if (txtA4M12.Text.Equals(string.Empty))
            {
                txtA4M12.Text = "0";
            }
            //asignando el total
            txtA4Total.Text = Convert.ToInt64(Asum ).ToString("######0");
        }
        //Check Decimal Values Anexo_5
        private void txtA5SaldoAjustado_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // The candidate is the current text with the key appended at the end, whatever the
                // caret position or selection is.
                e.Handled = A3CheckTextBox(txtA5SaldoAjustado.Text + e.KeyChar.ToString());

                if (e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                {
                    e.Handled = false;
                }
                if (e.KeyChar.Equals(Convert.ToChar(Keys.Space)))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == 8) //Backspace
                {
                    e.Handled = false;
                }
                if (e.KeyChar == 22)//CTRL+V
                {
                    e.Handled = false;
                }
                if (e.KeyChar == 24)//CTRL+X
                {
                    e.Handled = false;
                }
                if (e.KeyChar == 3)//CTRL+C
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        //Relleno Anexo_5
        private void cmbA5Remuneraciones_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {                
                ReFillAnexo5();
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        //Refreshes A5
        private void ReFillAnexo5()
        {
            RefreshDataGridA5();
            
            // While the combo is being bound and before ValueMember applies, SelectedValue can be
            // the DataRowView itself, whose ToString gives the type name. That case is skipped
            // here.
            if (cmbA5Remuneraciones.SelectedValue != null && cmbA5Remuneraciones.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                DataSet ds1 = ICAnexo5.Select(
                                    frmMain.Session.CurrentRFC
                                    , frmMain.Session.CurrentEjercicioFiscal
                                    , cmbA5Remuneraciones.SelectedValue.ToString());
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    txtA5AclaracionesPertinentes.Text = ds1.Tables[0].Rows[0]["ica5AclaracionesPertinentes"].ToString();
                    
                }
                else
                {
                    txtA5AclaracionesPertinentes.Text = string.Empty;                    
                }
                // Runs after the clarification text is set because MakeA5Refresh writes that text
                // back with the totals.
                MakeA5Refresh();
            }
        }
        //Fill Anexo_5
        private void FillA5()
        {
            dsA5General = ICAnexo5.GetInfo(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

            cmbA5Remuneraciones.DataSource = dsA5General.Tables[0];
            cmbA5Remuneraciones.DisplayMember = "ica1ConceptoDescripcion";
            cmbA5Remuneraciones.ValueMember = "ica1ConceptoCve";

            cmbA5TipoCuenta.SelectedIndex = 0;

            RefreshDataGridA5(); //Refresh DataGridView A5

            #region A5VALIDACION

            if (cmbA5Remuneraciones.Items.Count > 0)
            {
                btnA5Action.Enabled = true;
                btnA5Add.Enabled = true;
                ReFillAnexo5();
            }

            #endregion

        }
        //Refreshes DataGridView A5detalle
        private void RefreshDataGridA5()
        {
            if (cmbA5Remuneraciones.SelectedValue == null)
            { return; }            
            dgA5.DataSource = ICAnexo5Detalle.SelectByDRFCAndIca1ConceptoCve(frmMain.Session.CurrentRFC
                    , frmMain.Session.CurrentEjercicioFiscal, cmbA5Remuneraciones.SelectedValue.ToString()).Tables[0];
            dgA5.Columns[0].HeaderText = "ID";
            dgA5.Columns[0].Width = 5;
            dgA5.Columns[1].HeaderText = "RFC";
            dgA5.Columns[1].Width = 5;
            dgA5.Columns[2].HeaderText = "Cve Concepto";
            dgA5.Columns[2].Width = 200;
            dgA5.Columns[3].HeaderText = "Cuentas y subcuentas aplicables";
            dgA5.Columns[3].Width = 200;
            dgA5.Columns[4].HeaderText = "No. de referencia contable";
            dgA5.Columns[4].Width = 245;
            dgA5.Columns[5].HeaderText = "Tipo de cuenta o subcuenta";
            dgA5.Columns[5].Width = 180;
            dgA5.Columns[6].HeaderText = "Saldo ajustado al cierre fiscal";
            dgA5.Columns[6].Width = 110;
            dgA5.Columns[0].Visible = false;
            dgA5.Columns[1].Visible = false;
            dgA5.Columns[2].Visible = false;
        }
        //Refreshes ag5 Datagridview's.
        private void MakeA5Refresh()
        {
            string porClaveFormato = string.Empty;

            if (!cmbA5Remuneraciones.SelectedValue.Equals(string.Empty)
                    && !cmbA5Remuneraciones.SelectedValue.ToString().Equals("System.Data.DataRowView"))
            {
                //Obtiene la cifra dictaminada de la combo
                decimal CifraDictaminadas = 
                    (decimal) dsA5General.Tables[0].Select(" ica1ConceptoCve = '" + cmbA5Remuneraciones.SelectedValue.ToString() + "' ")[0]["CifraDictaminada"];
                decimal SaldoFinal = 0;

                //Suma el total de los registros del gridview Detalle
                foreach (DataGridViewRow renglon in dgA5.Rows)
                {
                    // Every detail row must have a parseable balance in column 6. The grid must
                    // already be rebound, so callers run RefreshDataGridA5 first.
                    SaldoFinal = SaldoFinal + Decimal.Parse(renglon.Cells[6].Value.ToString());
                }

                txtA5CifrasDictaminadas.Text = Convert.ToInt64(CifraDictaminadas).ToString();
                txtA5SaldoFinal.Text = Convert.ToInt64(SaldoFinal).ToString();
                // Difference is audited minus final. For example, an audited figure of 50000 with
                // details of 20000 and 25000 gives a final balance of 45000 and a difference of
                // "5000". Convert.ToInt64 rounds halves to even, so 1234.5 becomes 1234.
                txtA5DiferenciasDeterminadas.Text = Convert.ToInt64(CifraDictaminadas - SaldoFinal).ToString();

                //Insert or Update ICA5
                porClaveFormato = ICAnexo1.SelectByConceptoCve(
                    frmMain.Session.CurrentRFC
                    , frmMain.Session.CurrentEjercicioFiscal
                        , cmbA5Remuneraciones.SelectedValue.ToString());

                ICAnexo5.InsertOrUpdate(frmMain.Session.CurrentRFC
                        , cmbA5Remuneraciones.SelectedValue.ToString()
                        , frmMain.Session.CurrentEjercicioFiscal
                        , porClaveFormato
                        , txtA5CifrasDictaminadas.Text
                        , txtA5SaldoFinal.Text
                        , txtA5DiferenciasDeterminadas.Text
                        , txtA5AclaracionesPertinentes.Text.ToString().ToUpper());
            }
        }

        //Add register to ANEXO_5
        private void btnA5Add_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateA5Add())
                {

                    if (ica5dID.Equals(0))
                    {
                        ICAnexo5Detalle.Insert(frmMain.Session.CurrentRFC
                            , frmMain.Session.CurrentEjercicioFiscal, cmbA5Remuneraciones.SelectedValue.ToString(), txtA5CuentaSubcuenta.Text
                            , txtA5ReferenciaContable.Text, cmbA5TipoCuenta.SelectedItem.ToString()
                            , txtA5SaldoAjustado.Text);

                        MessageBox.Show("Información guardada exitosamente"
                                        ,Clases.TextosGenerales.MessageBoxTitleText);

                    }
                    else
                    {
                        ICAnexo5Detalle.Update(ica5dID, frmMain.Session.CurrentRFC
                            , frmMain.Session.CurrentEjercicioFiscal, cmbA5Remuneraciones.SelectedValue.ToString(), txtA5CuentaSubcuenta.Text
                            , txtA5ReferenciaContable.Text, cmbA5TipoCuenta.SelectedItem.ToString()
                            , txtA5SaldoAjustado.Text);
                        
                        MessageBox.Show("Información guardada exitosamente",Clases.TextosGenerales.MessageBoxTitleText);
                        btnA5Add.Text = "Agregar";
                        btnA5Delete.Enabled = true;
                        ica5dID = 0;
                    }

                    txtA5CuentaSubcuenta.Clear();
                    txtA5ReferenciaContable.Clear();
                    txtA5SaldoAjustado.Clear();

                    RefreshDataGridA5();

                    MakeA5Refresh();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }

        }
        /// <summary>
        /// Validante de acciones cuenta del Anexo 5
        /// </summary>
        /// <returns></returns>
        private bool ValidateA5Add()
        {
            
            
            if (txtA5CuentaSubcuenta.Text.Equals(string.Empty))
            {
                MessageBox.Show("La cuenta o subcuenta aplicable es un dato requerido. "
                        ,Clases.TextosGenerales.MessageBoxTitleText);
                return false;
            }
            if (!txtA5CuentaSubcuenta.Text.Trim().Equals(string.Empty)
                && txtA5CuentaSubcuenta.Text.Trim().Length < 2)
            {
                MessageBox.Show("Debe ingresar al menos 2 caracteres en la cuenta o subcuenta aplicable. "
                          , Clases.TextosGenerales.MessageBoxTitleText);
                txtA5CuentaSubcuenta.Focus();
                return false;
            }
            if (txtA5CuentaSubcuenta.Text.Length == 2)
            {
                if (txtA5CuentaSubcuenta.Text.Trim().Equals("00") || txtA5CuentaSubcuenta.Text.Contains(" "))
                {
                    MessageBox.Show("La cuenta o subcuenta no es válida ",Clases.TextosGenerales.MessageBoxTitleText);
                    txtA5CuentaSubcuenta.Text = txtA5CuentaSubcuenta.Text.Replace(" ", "");
                    txtA5CuentaSubcuenta.Focus();
                    return false;
                }
            }
            if (txtA5ReferenciaContable.Text.Equals(string.Empty))
            {
                MessageBox.Show("El número de referencia contable es un dato requerido. ",Clases.TextosGenerales.MessageBoxTitleText);
                return false;
            }
            if (!txtA5ReferenciaContable.Text.Trim().Equals(string.Empty)
                && txtA5ReferenciaContable.Text.Trim().Length < 2)
            {
                MessageBox.Show("Debe ingresar al menos 2 caracteres en el número de referencia contable. ",Clases.TextosGenerales.MessageBoxTitleText);
                txtA5ReferenciaContable.Text = txtA5ReferenciaContable.Text.Replace(" ", "");
                txtA5ReferenciaContable.Focus();
                return false;
            }
            if (txtA5ReferenciaContable.Text.Length == 2)
            {
                if (txtA5ReferenciaContable.Text.Trim().Equals("00") || txtA5ReferenciaContable.Text.Contains(" "))
                {
                    MessageBox.Show("En número de referencia contable no es validó ",Clases.TextosGenerales.MessageBoxTitleText);
                    txtA5ReferenciaContable.Text = txtA5ReferenciaContable.Text.Replace(" ", "");
                    txtA5ReferenciaContable.Focus();
                    return false;
                }
            }
            if (txtA5SaldoAjustado.Text.Length.Equals(0))
            {
                MessageBox.Show("El saldo ajustado al cierre fiscal es un dato requerido. "
                    ,Clases.TextosGenerales.MessageBoxTitleText);
                return false;
            }
            if (!txtA5SaldoAjustado.Text.Trim().Equals(string.Empty)
                && long.Parse(txtA5SaldoAjustado.Text) == 0)
            {
                MessageBox.Show("El saldo ajustado  al cierre fiscal no es valido. "
                    ,Clases.TextosGenerales.MessageBoxTitleText);
                return false;
            }
            return true;
        }
        //Deletes info into  ID A5
        private void btnA5Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgA5.SelectedRows.Count.Equals(0))
                {                    
                    if (dgA5.SelectedCells.Count > 0)
                    {
                        ica5dID = (int)dgA5.Rows[dgA5.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else if (dgA5.SelectedCells.Count.Equals(0))
                    {
                        MessageBox.Show("No existe información por eliminar"
                        ,Clases.TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Seleccione una subcuenta para borrar"
                       ,Clases.TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
                else
                {
                    ica5dID = (int)dgA5.SelectedRows[0].Cells[0].Value;
                }
                if (!ica5dID.Equals(0))
                {
                    DialogResult dlgResult = MessageBox.Show(
                       "Confirme si desea eliminar la información seleccionada"
                       ,Clases.TextosGenerales.MessageBoxTitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    
                    if (dlgResult != DialogResult.Yes)
                    { return; }
                    
                    ICAnexo5Detalle.Delete(ica5dID);

                    RefreshDataGridA5();
                    MakeA5Refresh();
                    ica5dID = 0;
                    btnA5Add.Text = "Agregar";
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        //Shows info for ID A5
        private void btnA5Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgA5.SelectedRows.Count.Equals(0))
                {                    
                    if (dgA5.SelectedCells.Count > 0)
                    {
                        ica5dID = (int)dgA5.Rows[dgA5.SelectedCells[0].RowIndex].Cells[0].Value;
                    }
                    else if (dgA5.SelectedCells.Count.Equals(0))
                    {
                        MessageBox.Show("No existe información para modificar"
                        ,Clases.TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Seleccione alguna cuenta o subcuenta para modificar"
                       ,Clases.TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }
                else
                {
                    ica5dID = (int)dgA5.SelectedRows[0].Cells[0].Value;
                }


                DataSet ds = ICAnexo5Detalle.Select(ica5dID);

                if (ds.Tables[0].Rows.Count.Equals(0))
                {
                    MessageBox.Show("El dato que busca no se encuentra en la base de datos"
                    ,Clases.TextosGenerales.MessageBoxTitleText);
                }
                else
                {
                    txtA5CuentaSubcuenta.Text = ds.Tables[0].Rows[0]["ica5dCuenta"].ToString();
                    txtA5ReferenciaContable.Text = ds.Tables[0].Rows[0]["ica5dReferencia"].ToString();
                    txtA5SaldoAjustado.Text = ds.Tables[0].Rows[0]["ica5dSaldoAjustado"].ToString();
                    cmbA5TipoCuenta.SelectedItem = ds.Tables[0].Rows[0]["ica5dTipoCuenta"].ToString();
                }
                btnA5Add.Text = "Guardar";
                btnA5Delete.Enabled = false;
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        //Saves A5 remuneration
        private void btnA5Action_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!txtA5DiferenciasDeterminadas.Text.Equals("0.00")
                    && !txtA5DiferenciasDeterminadas.Text.Equals("0"))
                {
                    if (txtA5AclaracionesPertinentes.Text.Length.Equals(0))
                    {
                        MessageBox.Show("Las aclaraciones pertinentes por la diferencia determinada, son un dato requerido. "
                        ,Clases.TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                    if (!txtA5AclaracionesPertinentes.Text.Trim().Equals(string.Empty)
                     && txtA5AclaracionesPertinentes.Text.Trim().Length < 5)
                    {
                        MessageBox.Show("Debe ingresar al menos 5 caracteres en las aclaraciones pertinentes"
                              , Clases.TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                    if (dgA5.Rows.Count.Equals(0))
                    {
                       MessageBox.Show("Debe manifestar la información contable de la remuneración seleccionada. "
                        , Clases.TextosGenerales.MessageBoxTitleText);
                        return;
                    }
                }

                // Saves data and updates based on conditions.
                GuardarInformacionA5();

                String TmpConceptoCve = cmbA5Remuneraciones.SelectedValue.ToString();

                //Flujo Asegurado
                Anexo5 objA5 = new Anexo5(frmMain.Session.CurrentRFC , frmMain.Session.CurrentEjercicioFiscal , "SD" ,"");
                objA5.Verificado();
                Anexo5 objA5Remuneraciones = new Anexo5(frmMain.Session.CurrentRFC , frmMain.Session.CurrentEjercicioFiscal
                                                                        , "SD" , TmpConceptoCve);
                objA5Remuneraciones.Verificado();
                //Fin Flujo Asegurado

                MessageBox.Show("Información guardada exitosamente",Clases.TextosGenerales.MessageBoxTitleText);
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        //Insert or Update  A5 Remuneraciones
        public void GuardarInformacionA5()
        {
            ICAnexo5.InsertOrUpdate(frmMain.Session.CurrentRFC
                    , cmbA5Remuneraciones.SelectedValue.ToString()
                    , frmMain.Session.CurrentEjercicioFiscal, cmbA5Remuneraciones.Text
                    , txtA5CifrasDictaminadas.Text, txtA5SaldoFinal.Text
                    , txtA5DiferenciasDeterminadas.Text, txtA5AclaracionesPertinentes.Text.ToString().ToUpper());
            
        }
        //Loads first remuneration values into  A5
        private void LoadFirstRemuneracion()
        {
            if (cmbA5Remuneraciones.Items.Count > 0)
            {
                cmbA5Remuneraciones.SelectedIndex = 0;
                ReFillAnexo5();
            }
            else
            {
                txtA5CifrasDictaminadas.Clear();
                txtA5SaldoFinal.Clear();
                txtA5DiferenciasDeterminadas.Clear();
                txtA5AclaracionesPertinentes.Clear();
                btnA5Action.Enabled = false;
                dgA5.DataSource = null;

                txtA5CuentaSubcuenta.Clear();
                txtA5ReferenciaContable.Clear();
                txtA5SaldoAjustado.Clear();
                btnA5Add.Enabled = false;
            }
        }

        //Levae Cell para A6
        private void g1A6_LeaveCell(object Sender, FlexCell.Grid.LeaveCellEventArgs e)
        {
            String stringForConvert = "";
            Int64 i6 = 0;

            try
            {
                if (e.Col.Equals(2))
                {
                    stringForConvert = g1A6.Cell(e.Row, e.Col).Text;
                    if (Int64.TryParse(stringForConvert, out i6) && stringForConvert.Length <= 12)
                    {
                        g1A6.Cell(e.Row, e.Col).Text = i6.ToString();
                    }
                    else
                    {
                        g1A6.Cell(e.Row, e.Col).Text = string.Empty;
                    }
                    if (g1A6.Cell(e.Row, e.Col).Text.Contains("-"))
                    {
                        g1A6.Cell(e.Row, e.Col).Text = string.Empty;
                    }
                    UpdateA6();
                }                
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        //Levae Cell para A6
        private void g2A6_LeaveCell(object Sender, FlexCell.Grid.LeaveCellEventArgs e)
        {
            String stringForConvert = "";
            Int64 i6 = 0;

            try
            {
                if (e.Col.Equals(2))
                {
                    stringForConvert = g2A6.Cell(e.Row, e.Col).Text;
                    if (Int64.TryParse(stringForConvert, out i6) && stringForConvert.Length <= 12)
                    {
                        g2A6.Cell(e.Row, e.Col).Text = i6.ToString();
                    }
                    else
                    {
                        g2A6.Cell(e.Row, e.Col).Text = string.Empty;
                    }
                    if (g2A6.Cell(e.Row, e.Col).Text.Contains("-"))
                    {
                        g2A6.Cell(e.Row, e.Col).Text = string.Empty;
                    }
                    UpdateA6();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowError(ex);
            }
        }
        
        #endregion Methods
    }
}

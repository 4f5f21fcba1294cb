/*
 * Shared helpers for the forms, in three groups. Validators answer yes or no for five-digit codes,
 * e-mail addresses, phone numbers, RFC, names, numbers and street numbers, and a key filter serves
 * KeyPress handlers. The grid routines read the remuneration catalogue for
 * frmMain.Session.CurrentEjercicioFiscal through CatRemuneraciones.SelectAll and add one FlexCell
 * grid row per entry. Each such row gets its Descripcion in column 0 and its Clave as the Tag of
 * every cell, and the routine returns how many entries it placed. The Cantidad methods run the
 * same catalogue queries and return only the counts. ShowError shows an exception in the frmError
 * dialog.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Globalization;
using FlexCell;
using Torrazo.DAL;
using System.Windows.Forms;

namespace Torrazo.Clases
{
    public class Utils
    {
        public static void ShowError(Exception oe)
        {
            try
            {
                frmError frmError = new frmError(oe);
                // The dialog is modal, so the caller resumes only after the user closes it.
                frmError.ShowDialog();
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public static bool IsCP(string something)
        {
            // A null string throws here. Int32.Parse also accepts a leading sign or surrounding
            // whitespace, so "-1234" passes as well as "01234"; only length and parseability are
            // checked.
            if (something.Length != 5)
                return false;
            else //tal vez sea numerico
            {
                try
                {
                    int x = Int32.Parse(something);//para ver si es numerico
                    return true;
                }
                catch
                {
                    return false;
                }

            }

        }

        /// <summary>
        /// As the six-argument overload; with enter, the Enter key (13) also passes.
        /// </summary>
        public static bool returnhandle(char e, bool pmayusculas, bool pminusculas, bool pnumeros, string CaracValido, string CarcNoValido, bool enter)
        {
            // Enter is accepted before any other test, so it passes even if listed in
            // CarcNoValido. Without the flag it is treated like any other character and refused
            // unless it appears in CaracValido.
            if (enter && e == (char)13)
                return false;
            return returnhandle(e, pmayusculas, pminusculas, pnumeros, CaracValido, CarcNoValido);
        }

        /// <summary>
        /// The value for KeyPressEventArgs.Handled: true refuses the key. Letters (with Ñ/ñ), digits
        /// and the CaracValido characters pass as the flags say; CarcNoValido wins over them; the
        /// editing keys Ctrl+C, Backspace, Ctrl+V and Ctrl+X always pass.
        /// </summary>
        public static bool returnhandle(char e, bool pmayusculas, bool pminusculas, bool pnumeros, string CaracValido, string CarcNoValido)
        {
            // These keys are tested before the refusal list so no list can block editing.
            if (e == (char)3 || e == (char)8 || e == (char)22 || e == (char)24)
                return false;
            // The refusal list is checked before the allowed sets, which is how it overrides them.
            if (CarcNoValido.IndexOf(e) >= 0)
                return true;
            // Only ASCII letters plus Ñ and ñ count as letters, so accented vowels must be listed
            // in CaracValido. For example, 'é' with all flags true and an empty CaracValido
            // returns true and is refused.
            return !((pmayusculas && ((e >= 'A' && e <= 'Z') || e == 'Ñ'))
                || (pminusculas && ((e >= 'a' && e <= 'z') || e == 'ñ'))
                || (pnumeros && e >= '0' && e <= '9')
                || CaracValido.IndexOf(e) >= 0);
        }

        public static bool IsMail(string email)
        {

            string pattern = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                  @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" +
                  @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";


            Regex reg = new Regex(pattern);
            // Surrounding spaces are trimmed before matching; a null email throws.
            return reg.IsMatch(email.Trim());



        }

        public static bool IsPhone(string something)
        {
            // Comprueba si la cadena "something" contiene una cadena válida

            //(###)xxx-xxxx ##
            if (something.Length != 13)
                return false;
            // Each position is checked against the shape "(ddd)ddd-dddd". "(555)123-4567" passes,
            // while "(555)123 4567" has the right length but fails at index 8. char.IsDigit also
            // accepts non-ASCII decimal digits.
            for (int i = 0; i < something.Length; i++)
            {
                if (i == 0 && something[i] != '(')
                    return false;
                if (i >= 1 && i <= 3 && !char.IsDigit(something[i]))
                    return false;
                if (i == 4 && something[i] != ')')
                    return false;
                if (i >= 5 && i <= 7 && !char.IsDigit(something[i]))
                    return false;
                if (i == 8 && something[i] != '-')
                    return false;
                if (i >= 9 && i <= 12 && !char.IsDigit(something[i]))
                    return false;

            }


            return true;
        }

        public static bool IsRFC(string RFC)
        {
            // After the trim the pattern expects 3 or 4 leading letters of either case or '@'/'&',
            // then two digits. Next comes a pair whose first digit is 0 or 1, then a pair from 00
            // to 31, then two word characters, and last an A, a or a digit. For example,
            // "ABCD800101XY1" splits as ABCD, 80, 01, 01, XY, 1.
            string pattern = @"^[A-Z|a-z|\@|\&]{3,4}[1234567890]{2}[01]{1}[0-9]{1}(([012]{1}[0-9]{1})|([3]{1}[01]{1}))(\w{2})([A|a|0-9]{1})$";
            Regex reg = new Regex(pattern);
            return reg.IsMatch(RFC.Trim());

        }

        public static bool IsNombre(string Nombre)
        {
            string pattern = @"[\?¿|°¬\[\]\{\}><~\^]";
            Regex reg = new Regex(pattern);
            // Returns false when any of ? ¿ | ° ¬ [ ] { } > < ~ ^ appears anywhere in the trimmed
            // name; an empty name returns true.
            return !reg.IsMatch(Nombre.Trim());
        }

        public static bool IsNumeric(object Expression)
        {
            bool isNum;
            double retNum;
            // NumberStyles.Any with invariant rules accepts signs, thousands commas, a decimal
            // point, exponents, parentheses and surrounding spaces, so "1,234.5" and "(5)" count
            // as numeric. A null becomes an empty string, which is not numeric.
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        public static bool IsNumeroDireccion(string NumeroDireccion)
        {
            // The pattern is anchored only at the start, so only the first character of the
            // trimmed text is tested. "12-B" and "A#" pass, while "#12" and an empty string fail.
            string pattern = @"^[A-Z|a-z|0-9|\/\-]";
            Regex reg = new Regex(pattern);
            return reg.IsMatch(NumeroDireccion.Trim());
        }

        public static string MonthName(int MonthNumber)
        {
           // The text is parsed with the current culture, so the number lands in the month field
           // only when the culture reads dates day first. Under such a culture a value outside 1
           // to 12 throws FormatException.
           return DateTime.Parse("01/" + MonthNumber.ToString() + "/01").ToString("MMMM");
        }

        public static void MesesDeGrid(Grid grid)
        {
            // "01/01/01" is 1 January 2001 under either day-month order, so the base date does not
            // depend on the culture.
            DateTime dPrincipio = DateTime.Parse("01/01/01");
            DateTime dFinal = DateTime.Parse("01/01/01");
            // i runs from 0 to 12 inclusive, so header cells in columns 1 to 13 are written.
            // Column 13 repeats the first month's name, the same month one year later.
            for (int i = 0; i <= 12; i++)
            {
                dFinal = dPrincipio.AddMonths(i);

                // The month name gets its first letter upper-cased, so a lowercase "march" would
                // become "March".
                grid.Cell(0, i + 1).Text = dFinal.ToString("MMMM").Substring(0, 1).ToUpper() + dFinal.ToString("MMMM").Substring(1);
                grid.Cell(0, i + 1).ForeColor = System.Drawing.Color.White;
                grid.Cell(0, i + 1).BackColor = System.Drawing.Color.FromArgb(0, 117, 56);
            }
        }

        public static int RemunDeGrid(Grid grid, int renglonesASaltar)
        {
            // se agrega los rows tomando la informacion de la tabla remuneraciones.          

            DataTable dtRemunMost = CatRemuneraciones.SelectAll(frmMain.Session.CurrentEjercicioFiscal, "G1", "SD").Tables[0];           

            // Precondition: the grid holds renglonesASaltar rows before the call. Each pass adds
            // one row and then writes row i + renglonesASaltar, which is the row just added. For
            // example, skip 1 on a one-row grid with 3 entries fills rows 1 to 3, then one blank
            // row is added, Rows ends at 5 and 3 is returned.
            int i = 0;
            for (; i < dtRemunMost.Rows.Count; i++)
            {
                AgregarColumnsGrid(grid);
                grid.Cell(i + renglonesASaltar, 0).Text = dtRemunMost.Rows[i]["Descripcion"].ToString();
                // Every cell of the row carries the Clave, so code reading any cell's Tag can map
                // it back to the catalogue entry.
                SetCellsTag(grid, i + renglonesASaltar, dtRemunMost.Rows[i]["Clave"].ToString());
                grid.Cell(i + renglonesASaltar, 0).WrapText = true;
                grid.Row(i + renglonesASaltar).AutoFit();
            }

            // This adds one more empty row after the entries; the returned count does not include
            // it.
            AgregarColumnsGrid(grid);
            return i;
        }

        public static int RemunDeGrid2(Grid grid, int renglonesASaltar)
        {
            // se agrega los rows tomando la informacion de la tabla remuneraciones.          

            DataTable dtRemunMost = CatRemuneraciones.SelectAll(frmMain.Session.CurrentEjercicioFiscal, "G2", "SD").Tables[0];

            // Same filling as RemunDeGrid but for the "G2" entries and with no trailing empty row.
            int i = 0;
            for (; i < dtRemunMost.Rows.Count; i++)
            {
                AgregarColumnsGrid(grid);
                grid.Cell(i + renglonesASaltar, 0).Text = dtRemunMost.Rows[i]["Descripcion"].ToString();
                SetCellsTag(grid, i + renglonesASaltar, dtRemunMost.Rows[i]["Clave"].ToString());
                grid.Cell(i + renglonesASaltar, 0).WrapText = true;
                grid.Row(i + renglonesASaltar).AutoFit();
            }
            return i;
        }

        public static int RemunDeGridRetenedor(Grid grid, int renglonesASaltar)
        {
            // se agrega los rows tomando la informacion de la tabla remuneraciones.          

            DataTable dtRemunMost = CatRemuneraciones.SelectAll(frmMain.Session.CurrentEjercicioFiscal, "G1", "SR").Tables[0];

            // Same as RemunDeGrid, trailing empty row included, but reads the "SR" entries instead
            // of "SD".
            int i = 0;
            for (; i < dtRemunMost.Rows.Count; i++)
            {
                AgregarColumnsGrid(grid);
                grid.Cell(i + renglonesASaltar, 0).Text = dtRemunMost.Rows[i]["Descripcion"].ToString();
                SetCellsTag(grid, i + renglonesASaltar, dtRemunMost.Rows[i]["Clave"].ToString());
                grid.Cell(i + renglonesASaltar, 0).WrapText = true;
                grid.Row(i + renglonesASaltar).AutoFit();
            }

            AgregarColumnsGrid(grid);
            return i;
        }

        public static int RemunDeGrid2Retenedor(Grid grid, int renglonesASaltar)
        {
            // se agrega los rows tomando la informacion de la tabla remuneraciones.          

            DataTable dtRemunMost = CatRemuneraciones.SelectAll(frmMain.Session.CurrentEjercicioFiscal, "G2", "SR").Tables[0];

            // Mirrors RemunDeGrid2 for the "SR" entries, with no trailing row.
            int i = 0;
            for (; i < dtRemunMost.Rows.Count; i++)
            {
                AgregarColumnsGrid(grid);
                grid.Cell(i + renglonesASaltar, 0).Text = dtRemunMost.Rows[i]["Descripcion"].ToString();
                SetCellsTag(grid, i + renglonesASaltar, dtRemunMost.Rows[i]["Clave"].ToString());
                grid.Cell(i + renglonesASaltar, 0).WrapText = true;
                grid.Row(i + renglonesASaltar).AutoFit();
            }

            return i;
        }

        public static void SetCellsTag(Grid grid, int row, string clave)
        {
            // Runs over columns 0 to Cols-1, so the description column is tagged too.
            for (int i = 0; i < grid.Cols; i++)
                grid.Cell(row, i).Tag = clave;

        }


        public static void AgregarColumnsGrid(Grid grid)
        {
            // Grows the grid by exactly one row per call.
            grid.Rows = grid.Rows + 1;

        }

        public static int CantidadRemuneracionesGrid1()
        {
            // Each Cantidad method runs the same query as the matching fill routine and returns
            // only the row count, with a fresh query on every call.
            DataTable dtRemunMost = CatRemuneraciones.SelectAll(frmMain.Session.CurrentEjercicioFiscal, "G1", "SD").Tables[0];
            return dtRemunMost.Rows.Count;
        }

        public static int CantidadRemuneracionesGrid2()
        {
            DataTable dtRemunMost = CatRemuneraciones.SelectAll(frmMain.Session.CurrentEjercicioFiscal, "G2", "SD").Tables[0];
            return dtRemunMost.Rows.Count;
        }

        public static int CantidadSRRemuneracionesGrid1()
        {
            DataTable dtRemunMost = CatRemuneraciones.SelectAll(frmMain.Session.CurrentEjercicioFiscal, "G1", "SR").Tables[0];
            return dtRemunMost.Rows.Count;
        }

        public static int CantidadSRRemuneracionesGrid2()
        {
            DataTable dtRemunMost = CatRemuneraciones.SelectAll(frmMain.Session.CurrentEjercicioFiscal, "G2", "SR").Tables[0];
            return dtRemunMost.Rows.Count;
        }

        public static bool ExisteRemuneracion(Grid grid, string Descripcion)
        {
            for (int i = 0; i < grid.Rows; i++)
            {
                // The comparison ignores case and surrounding spaces, and every row is scanned,
                // header row 0 included. A null Descripcion throws.
                if (grid.Cell(i, 0).Text.ToUpper().Trim().Equals(Descripcion.ToUpper().Trim()))
                    return true;

            }
            return false;
        }


    }
}

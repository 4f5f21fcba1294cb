/*
 * Keystroke filters and two small handlers for frmCuestionarioInicial. Each KeyPress handler sets
 * e.Handled from a returnhandle call, so a true result drops the key before it reaches the text
 * box. Most text fields allow letters, digits, listed punctuation, space and accented vowels. The
 * RFC fields use shorter lists. The two Ingresos fields allow digits only, through the form's own
 * returnhandle, which follows the same rules as Utils.returnhandle.
 */
using System;
using System.Windows.Forms;

namespace Torrazo.CuestionarioInicial
{
    public partial class frmCuestionarioInicial : Form
    {
        private void txtCiaDescripcionServicios_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCidpSup11DenominacionRazonSocial_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCipfDenominacionRazonSocial_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCicDenominacionRazonSocial_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCipfRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The RFC lists leave out the accented vowels. This one keeps the space, while
            // txtCidpeeRFC and txtCipfRFCFusionante leave the space out as well.
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ ", "");
        }

        private void txtCidpeeDenominacionRazonSocial_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCidpeeRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,", "");
        }

        private void txtCipfDenominacionRazonSocialFusionante_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCipfRFCFusionante_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’", "");
        }

        private void txtCipeDenominacionRazonSocial_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCiacTrabajadoresIngresos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits are allowed, so any letter, sign, point or separator is refused; "1500"
            // can be typed but "1,500.00" cannot.
            e.Handled = returnhandle(e.KeyChar, false, false, true, "", "");
        }

        private void txtCiacAsimiladosIngresos_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = returnhandle(e.KeyChar, false, false, true, "", "");
        }

        private void txtCipRFC_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters, digits, '&' and '@' pass here, the narrowest of the RFC fields.
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&@", "");
        }

        private void txtCipNombreRazonSocial_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCipNumeroExt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void txtCipNumeroInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Torrazo.Clases.Utils.returnhandle(e.KeyChar, true, true, true, "&’”-/()*+¨Ç@.,’ áéíóúäëüïöÁÉÍÓÚÄËÏÖÜ", "");
        }

        private void btnResetEFAnterior_Click(object sender, EventArgs e)
        {
            // "01/01/1900" reads as 1 January 1900 whichever day-month order the culture uses, so
            // both previous-year dates get the same fixed value.
            this.dtCiaFIEjercicioAnterior.Value = System.DateTime.Parse("01/01/1900");
            this.dtCiaFFEjercicioAnterior.Value = System.DateTime.Parse("01/01/1900");
        }

        private void txtCieColonia_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtCiaFolioArt58_Click(object sender, EventArgs e)
        {
            // Clicking puts the caret at the start of the text.
            this.txtCiaFolioArt58.SelectionStart = 0;
        }

        /// <summary>
        /// Starts from refused and lets each later step overwrite the flag. The allowed ranges and
        /// CaracValido clear it, and a CarcNoValido match sets it again. The editing keys 3, 8, 22
        /// and 24 (Ctrl+C, Backspace, Ctrl+V, Ctrl+X) clear it last. That order gives the same
        /// result as Utils.returnhandle for every key.
        /// </summary>
        public static bool returnhandle(char e, bool pmayusculas, bool pminusculas, bool pnumeros, string CaracValido, string CarcNoValido)
        {
            int key = (int)e;
            char comparar = e;
            bool trueorfalse = true;
            if (pmayusculas)
            {
                // 65 to 90 are 'A' to 'Z' and 209 is 'Ñ'. Likewise 97 to 122 and 241 below are 'a'
                // to 'z' and 'ñ', and 48 to 57 are '0' to '9'.
                if (key >= 65 && key <= 90)
                {
                    trueorfalse = false;
                }
                if (key == 209)
                {
                    trueorfalse = false;
                }
            }
            if (pminusculas)
            {
                if (key >= 97 && key <= 122)
                {
                    trueorfalse = false;
                }
                if (key == 241)
                {
                    trueorfalse = false;
                }
            }
            if (pnumeros && key >= 48 && key <= 57)
            {
                trueorfalse = false;
            }
            string carcValido = CaracValido;
            for (int i = 0; i < carcValido.Length; i++)
            {
                char cvalido = carcValido[i];
                if (comparar == cvalido)
                {
                    trueorfalse = false;
                }
            }
            string carcNoValido = CarcNoValido;
            // Runs after the allowed checks so a listed character is refused even if a flag or
            // CaracValido allowed it.
            for (int i = 0; i < carcNoValido.Length; i++)
            {
                char cnovalido = carcNoValido[i];
                if (comparar == cnovalido)
                {
                    trueorfalse = true;
                }
            }
            // Checked last so these keys pass even when listed in CarcNoValido.
            switch (key)
            {
                case 3:
                case 8:
                case 22:
                case 24:
                    trueorfalse = false;
                    break;
            }
            return trueorfalse;
        }
    }
}

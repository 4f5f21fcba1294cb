#pragma warning disable 0168
#pragma warning disable 1570
#pragma warning disable 1591


using System.Windows.Forms;

using Torrazo.DAL;
using System.Drawing.Drawing2D;
using FlexCell;
using Torrazo.Integracion;
using Torrazo.ExportImport;


namespace Torrazo.CartaPresentacion 
{
    /// <summary>
    /// windows form of carta presentacion
    /// </summary>
    public partial class frmCartaPresentacion : Form
    {
    }
}

#pragma warning restore 0168
#pragma warning restore 1570
#pragma warning restore 1591

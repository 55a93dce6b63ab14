/*
 * Extends the base dispatch-guide form for return guides. It fixes the guide type, lists the
 * chosen client's sale guides that have a number, and collects rejected guides with a return date
 * and reason in a grid. Opening an existing guide loads its recorded returns into that grid.
 * Saving needs at least one grid row: the base form saves first, and its returned code is used to
 * store the returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    /// <summary>
    /// Guía de tipo "Devolución": la guía de despacho con los productos devueltos, más las guías de
    /// venta rechazadas del cliente con su fecha de devolución y motivo.
    /// </summary>
    public partial class G_GuiaDespachoDevolucion : G_GuiaDespacho
    {
        #region Constructores

        public G_GuiaDespachoDevolucion(S_Opcion o) : base(o)
        {
            InitializeComponent();
            setTipo();
        }

        public G_GuiaDespachoDevolucion(S_Opcion o, Obj_GuiaDespacho g) : base(g, o)
        {
            InitializeComponent();
            setTipo();
            try
            {
                // The existing guide's code is appended to the filter text. Any exception stops
                // the loading silently, leaving only the rows added so far.
                foreach (DataRow r in new BD_GuiaDespacho().getDevoluciones("", "Cualquiera", " and [Código Guía]=" + g.CodGuia).Rows)
                {
                    dataGridView_devoluciones.Rows.Add(r["Código Guía Rechazada"], r["Número Guía Rechazada"], ((DateTime)r["Fecha"]).ToShortDateString(), r["Motivo"]);
                }
            }
            catch { }
        }

        #endregion

        #region Datos

        private void setTipo()
        {
            comboBox_tipoGuia.Items.Clear();
            comboBox_tipoGuia.Items.Add("Devolución");
            comboBox_tipoGuia.SelectedIndex = 0;
            // The type stays "Devolución", and the traspaso option cannot be changed.
            comboBox_tipoGuia.Enabled = checkBox_traspaso.Enabled = false;
            // The guide list depends on comboBox_cliente.SelectedValue, so it is rebuilt here for
            // the initial client.
            getGuias();
        }

        /// <summary>
        /// Guías de venta vigentes y con número del cliente elegido.
        /// </summary>
        private void getGuias()
        {
            try
            {
                // Descending code order lists the newest guides first.
                comboBox_guia.DataSource = new BD_GuiaDespacho().getGuiaDespacho(Convert.ToString(comboBox_cliente.SelectedValue), "Código Cliente", true,
                    " and [Tipo Guía]='Venta' and [Número Guía] is not null order by [Código Guía] desc");
            }
            catch { }
        }

        protected override string guardar()
        {
            DataTable devoluciones = new S_Convertir().DataGridView_a_DataTable(dataGridView_devoluciones);
            // This check runs before base.guardar, so no guide is written without returns.
            if (devoluciones.Rows.Count < 1)
            {
                throw new S_Excepcion("E", "Debe agregar al menos una guía rechazada.");
            }
            // The code returned by the base save links each return row to the new guide.
            string codigo = base.guardar();
            new BD_GuiaDespacho().setDevolucion(codigo, devoluciones);
            return codigo;
        }

        #endregion

        #region Eventos

        private void comboBox_cliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows chosen for the previous client are dropped so that the grid holds only this
            // client's guides.
            dataGridView_devoluciones.Rows.Clear();
            getGuias();
        }

        private void button_agregarGuia_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView r = comboBox_guia.SelectedItem as DataRowView;
                if (r == null)
                {
                    throw new S_Excepcion("E", "Seleccione la guía rechazada.");
                }
                // The columns follow the order used when loading: code, number, date, reason.
                dataGridView_devoluciones.Rows.Add(r["Código Guía"], r["Número Guía"], dateTimePicker_devolucion.Value.ToShortDateString(), textBox_motivo.Text);
                // Only the reason is cleared, so the date carries over to the next entry.
                textBox_motivo.Clear();
            }
            catch { }
        }

        private void button_quitarGuia_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty.
            if (dataGridView_devoluciones.CurrentRow != null)
            {
                dataGridView_devoluciones.Rows.Remove(dataGridView_devoluciones.CurrentRow);
            }
        }

        #endregion
    }
}

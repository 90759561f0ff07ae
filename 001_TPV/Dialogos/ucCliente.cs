// Own code of the client (TPV), written from its callers: the customer of a document (uc_tickets,
// uc_fra_cli, uc_presupuestos, uc_pedidos_online put it in their header, 409 x 24).
// It shows the customer's name. Typing in it and pressing Enter, or the "..." button, opens the
// customer search (uc_buscar_clientes) with what was typed; "+" creates a customer
// (clientesHelper.nuevoCliente, the new customer and address dialog) and takes it. Emptying the
// text leaves the document without a customer. The screens read and set the customer by its Id.
namespace TPV
{
    using System;
    using System.Windows.Forms;
    using CommonUtils;
    using CommonUtils.objetosDTOs;
    using MetroFramework.Controls;

    public class ucCliente : MetroUserControl
    {
        private clienteDto cliente;

        private MetroLabel clienteLabel;
        private MetroTextBox clienteTextBox;
        private MetroButton buscarButton;
        private MetroButton nuevoButton;

        public ucCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The customer's Id; null when there is none.
        /// </summary>
        public int? getIdCliente()
        {
            return cliente == null ? null : cliente.Id;
        }

        /// <summary>
        /// Shows the customer with this Id (none when null or not found).
        /// </summary>
        public void setIdCliente(int? id)
        {
            clienteDto c = null;
            if (id.HasValue && id.Value > 0)
                c = new ListasDatos().dameObjetoPorId<clienteDto>(id.Value);
            poner(c);
        }

        public void limpiaCliente()
        {
            poner(null);
        }

        private void poner(clienteDto c)
        {
            cliente = c;
            clienteTextBox.Text = c == null ? "" : c.NombreCompleto;
        }

        private void buscar()
        {
            uc_buscar_clientes uc = new uc_buscar_clientes();
            uc.bind();
            uc.SetTitulo(Mlg.Tracuce("Buscador de clientes"));
            Form f = FormHelper.PonerObjetoEnForm(uc);
            f.KeyPreview = true;
            f.KeyPress += new KeyPressEventHandler(uc.uc_buscar_mov_KeyPress);
            // What was typed (not the name already shown) is the text searched for.
            uc.buscar(cliente != null && clienteTextBox.Text == cliente.NombreCompleto ? "" : clienteTextBox.Text);
            if (f.ShowDialog() == DialogResult.OK)
                poner(uc.getCurrent());
            else
                poner(cliente);
            uc.Dispose();
            f.Dispose();
        }

        private void buscarButton_Click(object sender, EventArgs e)
        {
            buscar();
        }

        private void nuevoButton_Click(object sender, EventArgs e)
        {
            clienteDto c = clientesHelper.nuevoCliente();
            if (c != null)
                poner(c);
        }

        private void clienteTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (clienteTextBox.Text.Trim().Length == 0)
                    poner(null);
                else if (cliente == null || clienteTextBox.Text != cliente.NombreCompleto)
                    buscar();
                else
                    SelectNextControl(this, true, true, true, true);
            }
        }

        private void ucCliente_Leave(object sender, EventArgs e)
        {
            // Text typed but not searched for is not a customer: once the focus leaves the control,
            // what is shown goes back to the customer there is (or to nothing when the text was
            // emptied).
            if (clienteTextBox.Text.Trim().Length == 0)
                poner(null);
            else
                poner(cliente);
        }

        private void ucCliente_GotFocus(object sender, EventArgs e)
        {
            clienteTextBox.Focus();
        }

        private void InitializeComponent()
        {
            this.clienteLabel = new MetroLabel();
            this.clienteTextBox = new MetroTextBox();
            this.buscarButton = new MetroButton();
            this.nuevoButton = new MetroButton();
            this.SuspendLayout();
            // 
            // clienteLabel
            // 
            this.clienteLabel.AutoSize = true;
            this.clienteLabel.Location = new System.Drawing.Point(0, 2);
            this.clienteLabel.Name = "clienteLabel";
            this.clienteLabel.Text = "Cliente:";
            // 
            // clienteTextBox
            // 
            this.clienteTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.clienteTextBox.Location = new System.Drawing.Point(60, 0);
            this.clienteTextBox.Name = "clienteTextBox";
            this.clienteTextBox.Size = new System.Drawing.Size(277, 23);
            this.clienteTextBox.TabIndex = 0;
            this.clienteTextBox.KeyDown += new KeyEventHandler(this.clienteTextBox_KeyDown);
            // 
            // buscarButton
            // 
            this.buscarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buscarButton.Location = new System.Drawing.Point(341, 0);
            this.buscarButton.Name = "buscarButton";
            this.buscarButton.Size = new System.Drawing.Size(32, 23);
            this.buscarButton.TabIndex = 1;
            this.buscarButton.TabStop = false;
            this.buscarButton.Text = "...";
            this.buscarButton.Click += new EventHandler(this.buscarButton_Click);
            // 
            // nuevoButton
            // 
            this.nuevoButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nuevoButton.Location = new System.Drawing.Point(376, 0);
            this.nuevoButton.Name = "nuevoButton";
            this.nuevoButton.Size = new System.Drawing.Size(32, 23);
            this.nuevoButton.TabIndex = 2;
            this.nuevoButton.TabStop = false;
            this.nuevoButton.Text = "+";
            this.nuevoButton.Click += new EventHandler(this.nuevoButton_Click);
            // 
            // ucCliente
            // 
            this.Controls.Add(this.clienteLabel);
            this.Controls.Add(this.clienteTextBox);
            this.Controls.Add(this.buscarButton);
            this.Controls.Add(this.nuevoButton);
            this.Name = "ucCliente";
            this.Size = new System.Drawing.Size(409, 24);
            this.GotFocus += new EventHandler(this.ucCliente_GotFocus);
            this.Leave += new EventHandler(this.ucCliente_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

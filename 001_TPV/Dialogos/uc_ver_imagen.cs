// Own code of the client (TPV), written from its caller: the enlarged picture of a document
// line's article (uc_mov.VerImagenClick, "Ampliar imagen", F2). The dialog is sized to the picture
// within the screen and closes with Escape, Enter or F2 (its form previews the keys).
namespace TPV
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonUtils;

    public class uc_ver_imagen : uc_objeto
    {
        private PictureBox imagenPictureBox;

        public uc_ver_imagen(Image imagen)
        {
            InitializeComponent();
            imagenPictureBox.Image = imagen;
            if (imagen != null)
            {
                // The header is 53 high; the picture keeps its size up to most of the screen.
                Rectangle pantalla = Screen.PrimaryScreen.WorkingArea;
                int ancho = Math.Min(imagen.Width, pantalla.Width * 9 / 10);
                int alto = Math.Min(imagen.Height, pantalla.Height * 8 / 10);
                Size = new Size(Math.Max(ancho, 300), Math.Max(alto, 200) + 53);
            }
        }

        public void uc_ver_imagen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                Form f = Parent as Form;
                if (f != null) f.DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.imagenPictureBox = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imagenPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // imagenPictureBox
            // 
            this.imagenPictureBox.Dock = DockStyle.Fill;
            this.imagenPictureBox.Name = "imagenPictureBox";
            this.imagenPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.imagenPictureBox.TabStop = false;
            // 
            // uc_ver_imagen
            // 
            this.Controls.Add(this.imagenPictureBox);
            this.Controls.SetChildIndex(this.imagenPictureBox, 0);
            this.Name = "uc_ver_imagen";
            this.Size = new Size(600, 500);
            ((System.ComponentModel.ISupportInitialize)(this.imagenPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

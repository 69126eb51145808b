using System;
using System.IO;
using System.Windows.Forms;

namespace EvmeVel
{
    public class CreatePlaylist : Form
    {
        private TextBox txtNome = new TextBox();
        private Button btOK = new Button();

        public CreatePlaylist()
        {
            this.Text = "Nova playlist";
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.txtNome.SetBounds(12, 12, 236, 20);
            this.btOK.SetBounds(173, 40, 75, 23);
            this.btOK.Text = "OK";
            this.btOK.Click += new EventHandler(this.BtOK_Click);
            this.AcceptButton = this.btOK;
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.btOK);
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "Playlists", txtNome.Text + ".txt"), "");
            Close();
        }
    }
}

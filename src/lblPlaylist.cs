using System;
using System.Windows.Forms;

namespace EvmeVel
{
    public class lblPlaylist : Label
    {
        private string id;
        private int type;

        public lblPlaylist(string id, int type, string text)
        {
            this.id = id;
            this.type = type;
            this.Text = text;
            this.Cursor = Cursors.Hand;
            this.Click += new EventHandler(this.LblPlaylist_Click);
        }

        private void LblPlaylist_Click(object sender, EventArgs e)
        {
            Form1 form = (Form1)FindForm();
            if (type == 0)
            {
                form.AddMusica(new Musica(Text.Substring(0, Text.LastIndexOf(" --- ")), id, Properties.Settings.Default.ThumbnailSite + "/vi/" + id + "/hqdefault.jpg"));
            }
            else
            {
                form.LoadPlaylist(id);
            }
        }
    }
}

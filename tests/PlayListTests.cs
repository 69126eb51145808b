using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace EvmeVel.Tests
{
    public class PlayListTests
    {
        [Test]
        public void UpDownAndRemoveMoveTheSelectedSong()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                List<Musica> playlist = Ui.Get<List<Musica>>(form, "MyPlaylist");
                DataGridView grid = Ui.Get<DataGridView>(form, "grdPlayList");
                playlist.AddRange(new[] { new Musica("A", "a", ""), new Musica("B", "b", ""), new Musica("C", "c", "") });
                grid.DataSource = playlist;
                grid.ClearSelection();
                grid.Rows[2].Selected = true;

                Ui.Raise(Ui.Get<Label>(form, "label8"), "OnClick", EventArgs.Empty);
                Assert.AreEqual("ACB", string.Concat(playlist.Select(m => m.Nome)));
                Assert.AreEqual(1, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);

                Ui.Raise(Ui.Get<Label>(form, "label9"), "OnClick", EventArgs.Empty);
                Assert.AreEqual("ABC", string.Concat(playlist.Select(m => m.Nome)));
                Assert.AreEqual(2, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);

                Ui.Raise(Ui.Get<Label>(form, "label10"), "OnClick", EventArgs.Empty);
                Assert.AreEqual("AB", string.Concat(playlist.Select(m => m.Nome)));
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace EvmeVel.Tests
{
    public class PlayListTests : Ui
    {
        [Test]
        public void UpDownAndRemoveMoveTheSelectedSong()
        {
            List<Musica> playlist = Get<List<Musica>>("MyPlaylist");
            DataGridView grid = Get<DataGridView>("grdPlayList");
            playlist.AddRange(new[] { new Musica("A", "a", ""), new Musica("B", "b", ""), new Musica("C", "c", "") });
            grid.DataSource = playlist;
            grid.ClearSelection();
            grid.Rows[2].Selected = true;

            Click("label8");
            Assert.AreEqual("ACB", string.Concat(playlist.Select(m => m.Nome)));
            Assert.AreEqual(1, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);

            Click("label9");
            Assert.AreEqual("ABC", string.Concat(playlist.Select(m => m.Nome)));
            Assert.AreEqual(2, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);

            Click("label10");
            Assert.AreEqual("AB", string.Concat(playlist.Select(m => m.Nome)));
        }
    }
}

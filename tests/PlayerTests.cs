using System;
using System.Linq;
using System.Windows.Forms;
using FlatUI;
using NUnit.Framework;
using WMPLib;

namespace EvmeVel.Tests
{
    public class PlayerTests : Ui
    {
        [SetUp]
        public void LoadThreeSongs()
        {
            form.LoadPlaylist("PLsucessos01");
        }

        private int Row()
        {
            return Get<DataGridView>("grdPlayList").SelectedRows.Cast<DataGridViewRow>().Single().Index;
        }

        private void Tick(string timer)
        {
            Call(Get<Timer>(timer), "OnTick", EventArgs.Empty);
        }

        private void Drag(string trackBar, int x)
        {
            Control bar = Get<Control>(trackBar);
            Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0));
            Call(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0));
        }

        [Test]
        public void NextAndPreviousStopAtTheEnds()
        {
            Click("btPrevious");
            Assert.AreEqual(0, Row());
            Click("btNext");
            Click("btNext");
            Click("btNext");
            Assert.AreEqual(2, Row());
            Assert.AreEqual(Site.Address + "/audio/video000003.wav", Player.URL);
            Click("btPrevious");
            Assert.AreEqual(1, Row());
            Assert.AreEqual(Site.Address + "/audio/video000002.wav", Player.URL);

            Get<DataGridView>("grdPlayList").ClearSelection();
            Click("btPrevious");
            Assert.AreEqual(Site.Address + "/audio/video000002.wav", Player.URL);
        }

        [Test]
        public void AnEndedSongGoesOnToTheNextAndPastTheLastOnlyWithShuffle()
        {
            Player.controls.currentPosition = 4;
            Tick("timerNextSong");
            Assert.AreEqual(1, Row());
            Assert.AreEqual(WMPPlayState.wmppsPlaying, Player.playState);

            Click("btNext");
            Player.controls.currentPosition = 5;
            Tick("timerNextSong");
            Assert.AreEqual(2, Row());
            Assert.AreEqual(WMPPlayState.wmppsStopped, Player.playState);

            Get<CheckBox>("cbShuffle").Checked = true;
            Assert.AreEqual("3", form.Text);
            for (int i = 0; i < 60 && (i == 0 || Row() != 2); i++)
            {
                Player.controls.currentPosition = 5;
                Tick("timerNextSong");
            }
            Assert.AreEqual(2, Row());
            Assert.AreEqual(WMPPlayState.wmppsPlaying, Player.playState);

            DataGridView grid = Get<DataGridView>("grdPlayList");
            while (grid.RowCount > 0)
            {
                grid.Rows[0].Selected = true;
                Click("label10");
            }
            Player.controls.currentPosition = 5;
            Tick("timerNextSong");
            Assert.AreEqual(WMPPlayState.wmppsStopped, Player.playState);
        }

        [Test]
        public void PlayPauseCaptionSaysWhatTheNextClickDoes()
        {
            Click("btPlayPause");
            Assert.AreEqual(WMPPlayState.wmppsPaused, Player.playState);
            Assert.AreEqual("Play", Get<Button>("btPlayPause").Text);
            Tick("pausetext");
            Assert.AreEqual("Play", Get<Button>("btPlayPause").Text);

            Click("btPlayPause");
            Assert.AreEqual(WMPPlayState.wmppsPlaying, Player.playState);
            Assert.AreEqual("Pause", Get<Button>("btPlayPause").Text);
        }

        [Test]
        public void DraggingTheSeekBarMovesThePlayer()
        {
            Click("btNext");
            Click("btNext");
            Tick("timerSeekbar");
            Assert.AreEqual("00:05", Get<Label>("lblZero").Text);

            Drag("brTempo2", Get<Control>("brTempo2").Width * 2 / 5 + 1);
            Assert.AreEqual(2, Player.controls.currentPosition, 0.9);
            Assert.IsFalse(Get<bool>("_tbClicked"));

            Tick("timerSeekbar");
            Assert.AreEqual("00:02", Get<Label>("lblNow").Text);
            Assert.AreEqual(2, Get<FlatProgressBar>("flatProgressBar1").Value);
        }

        [Test]
        public void VolumeBarSetsThePlayersVolume()
        {
            Drag("brVolume", Get<Control>("brVolume").Width * 3 / 4);
            Assert.AreEqual(75, Player.settings.volume, 1);
        }
    }
}

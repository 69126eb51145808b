/*
 * Checks Form1's YouTube features against the local stub site: trending and search listings, quick
 * search, adding videos or loading a playlist into the play list, and starting audio. Result texts
 * come from the lblPlaylist labels in pnlResults, and Thumbnails() waits for image loads before
 * results are compared or replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FlatUI;
using NUnit.Framework;
using WMPLib;

namespace EvmeVel.Tests
{
    public class YouTubeTests : Ui
    {
        private Control[] Results()
        {
            return Get<FlowLayoutPanel>("pnlResults").Controls.Cast<Control>().ToArray();
        }

        /// <summary>
        /// Only label texts, in the form title --- N views or title --- N Videos.
        /// </summary>
        private string[] Titles()
        {
            return Results().OfType<lblPlaylist>().Select(label => label.Text).ToArray();
        }

        [Test]
        public void TrendingListsEveryVideoWithItsThumbnail()
        {
            Click("flatButton3");

            CollectionAssert.AreEqual(new[] { "Canção do Mar --- 15230 views", "O \"Último\" Samba --- 980 views", "Noite de Verão --- 120455 views", "Samba da Manhã --- 77 views", "Rock ao Vivo --- 4410 views" }, Titles());
            PictureBox[] thumbnails = Thumbnails();
            Assert.AreEqual(5, thumbnails.Length);
            // The fifth thumbnail uses the stub's /vi/id/hqdefault.jpg, and a width of 120 shows
            // the image actually loaded.
            Assert.AreEqual(Site.Address + "/vi/video000005/hqdefault.jpg", thumbnails[4].ImageLocation);
            Assert.AreEqual(120, thumbnails[4].Image.Width);
        }

        [Test]
        public void SearchFindsVideosOrPlaylistsByTheirTitles()
        {
            // Upper-case SAMBA finds both Samba titles, so matching ignores case.
            Get<TextBox>("txtBusca").Text = "SAMBA";
            Call(Get<TextBox>("txtBusca"), "OnKeyUp", new KeyEventArgs(Keys.Enter));
            CollectionAssert.AreEqual(new[] { "O \"Último\" Samba --- 980 views", "Samba da Manhã --- 77 views" }, Titles());
            Thumbnails();

            // Index 1 searches playlists; a playlist result is a single label without a thumbnail,
            // hence one control.
            Get<ComboBox>("cmbTipoPesquisa").SelectedIndex = 1;
            Click("btBuscar");
            CollectionAssert.AreEqual(new[] { "Roda de Samba --- 2 Videos" }, Titles());
            Assert.AreEqual(1, Results().Length);

            // A search with no match must also clear the earlier results.
            Get<TextBox>("txtBusca").Text = "nada disso";
            Click("btBuscar");
            Assert.IsEmpty(Results());
        }

        [Test]
        public void QuickSearchLeavesMusicModeAndSetsTheType()
        {
            Click("flatButton10");
            Get<TextBox>("txtBusca").Text = "verão";

            // Quick search leaves music mode, shows the results panel and lists playlists;
            // lower-case verão matches Verão.
            Click("flatButton2");
            Assert.IsFalse(Get<bool>("isYouTubeMusic"));
            Assert.IsTrue(Get<Panel>("pnlResults").Visible);
            CollectionAssert.AreEqual(new[] { "Sucessos do Verão --- 3 Videos" }, Titles());

            // flatButton1 switches the type back to videos and searches the same text.
            Click("flatButton1");
            Assert.AreEqual(0, Get<ComboBox>("cmbTipoPesquisa").SelectedIndex);
            CollectionAssert.AreEqual(new[] { "Noite de Verão --- 120455 views" }, Titles());
        }

        [Test]
        public void PickingAVideoAddsAndPlaysItAndPickingAPlaylistReplacesThePlayList()
        {
            // Read before any click, so the later asserts rely on the form changing this same list
            // instead of replacing it.
            List<Musica> playlist = Get<List<Musica>>("MyPlaylist");
            Click("flatButton3");
            Thumbnails();
            // In trending order these are video000002 and video000005; the second pick ends up
            // selected and playing.
            Call(Results().OfType<lblPlaylist>().ElementAt(1), "OnClick", EventArgs.Empty);
            Call(Results().OfType<lblPlaylist>().ElementAt(4), "OnClick", EventArgs.Empty);

            CollectionAssert.AreEqual(new[] { "O \"Último\" Samba", "video000002", Site.Address + "/vi/video000002/hqdefault.jpg" }, new[] { playlist[0].Nome, playlist[0].Id, playlist[0].Thumbnail });
            Assert.AreEqual("Rock ao Vivo", playlist[1].Nome);
            Assert.AreEqual(1, Get<DataGridView>("grdPlayList").SelectedRows.Cast<DataGridViewRow>().Single().Index);
            Assert.AreEqual(Site.Address + "/audio/video000005.wav", Player.URL);
            Assert.AreEqual(WMPPlayState.wmppsPlaying, Player.playState);

            Get<TextBox>("txtBusca").Text = "sucessos";
            Click("flatButton2");
            // Loading the playlist drops both earlier picks, fills the list with its three videos
            // and plays the first.
            Call(Results().Single(), "OnClick", EventArgs.Empty);

            CollectionAssert.AreEqual(new[] { "Canção do Mar", "O \"Último\" Samba", "Noite de Verão" }, playlist.Select(m => m.Nome));
            Assert.AreEqual(Site.Address + "/audio/video000001.wav", Player.URL);
            Assert.AreEqual(WMPPlayState.wmppsPlaying, Player.playState);
        }

        [Test]
        public void PlayingTakesTheAudioStreamAndAnUnknownVideoPlaysNothing()
        {
            Get<FlatTrackBar>("brTempo2").Value = 200;
            Get<FlatProgressBar>("flatProgressBar1").Value = 200;
            // A known id loads its stub WAV and resets both position bars from 200 to 0.
            Call(form, "AttemptPlay", "video000003");
            Assert.AreEqual(Site.Address + "/audio/video000003.wav", Player.URL);
            Assert.AreEqual(0, Get<FlatTrackBar>("brTempo2").Value);
            Assert.AreEqual(0, Get<FlatProgressBar>("flatProgressBar1").Value);

            string caption = null;
            OnDialog(dialog =>
            {
                caption = dialog.Text;
                dialog.Close();
            });
            // AttemptPlay returns only after the timer closes the error dialog, so caption is
            // already set, and the player keeps its previous URL.
            Call(form, "AttemptPlay", "unknown0000");
            Assert.AreEqual("Erro", caption);
            Assert.AreEqual(Site.Address + "/audio/video000003.wav", Player.URL);
        }
    }
}

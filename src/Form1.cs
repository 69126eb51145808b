/*
 * Main window of a music player that finds songs by downloading YouTube pages and pulling fields
 * out of the HTML with regular expressions, and plays their audio streams through a Windows Media
 * Player object. Search and trending results fill pnlResults, while the play queue lives in
 * MyPlaylist and is shown in grdPlayList. After each change to the list the grid is rebound and
 * columns 1 and 2 are hidden again, and row indexes are then used directly as list indexes. Timers
 * refresh the seek bars, move to the next row when playback stops and keep the play/pause caption
 * in step. _tbClicked is shared by the seek handlers so that a drag is not overwritten by a timer.
 * An embedded Chromium browser shows YouTube Music and takes searches when isYouTubeMusic is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CefSharp.WinForms;
using CefSharp;
using System.Dynamic;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using System.Text;
using Newtonsoft.Json.Linq;
using FlatUI;

namespace EvmeVel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Single media player for the window; each new track replaces its URL rather than creating
        /// another player.
        /// </summary>
        private WMPLib.WindowsMediaPlayer Player;
        /// <summary>
        /// Play queue bound to grdPlayList. Because the grid is bound straight to this list, grid
        /// row N and MyPlaylist[N] are the same entry, which the move and remove buttons rely on.
        /// </summary>
        private List<Musica> MyPlaylist = new List<Musica>();
        /// <summary>
        /// One shared instance, so repeated shuffle picks come from a single sequence.
        /// </summary>
        private Random random = new Random();
        /// <summary>
        /// True while the mouse button is held on a seek bar. TimerSeekbar_Tick skips its update
        /// then, and BrTempo2_Scroll only seeks while it is set.
        /// </summary>
        private bool _tbClicked;
        /// <summary>
        /// Set by BrTempo2_Scroll and cleared by BrTempo_ValueChanged.
        /// </summary>
        private bool bSeek;
        /// <summary>
        /// Chooses where Enter in the search box goes: false runs the HTML search, true loads a
        /// YouTube Music search in chromeBrowser.
        /// </summary>
        private bool isYouTubeMusic;
        private ChromiumWebBrowser chromeBrowser;

        /// <summary>
        /// Win32 message for a left-button press in a window's non-client area.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;

        /// <summary>
        /// Releases mouse capture held by a window of the calling thread.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        public Form1()
        {
            // Designer controls must exist before the combo box, the browser panel and the list
            // box are used below.
            InitializeComponent();
            Player = new WMPLib.WindowsMediaPlayer();
            // DisplayMember and ValueMember are set before DataSource, so the binding shows each
            // Key and returns its Value from SelectedValue. The Value is sent unchanged as the sp
            // query parameter by busca.
            cmbTipoPesquisa.DisplayMember = "Key";
            cmbTipoPesquisa.ValueMember = "Value";
            cmbTipoPesquisa.DataSource = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Vídeos", "EgIQAQ%3D%3D"),
                new KeyValuePair<string, string>("Playlists", "EgIQAw%3D%3D")
            };
            // The browser opens YouTube Music immediately and fills panel8.
            chromeBrowser = new ChromiumWebBrowser("https://music.youtube.com");
            chromeBrowser.Dock = DockStyle.Fill;
            panel8.Controls.Add(chromeBrowser);
            // Fills the saved playlist list, then starts backgroundWorker1, whose handler runs on
            // a thread-pool thread.
            refresh();
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Lists the .txt files in a Playlists folder next to the executable. Names are shown
        /// without their extension, so "Rock.txt" appears as "Rock".
        /// </summary>
        private void refresh()
        {
            string pasta = Path.Combine(Application.StartupPath, "Playlists");
            // CreateDirectory does nothing if the folder already exists, so GetFiles below always
            // has a folder to read.
            Directory.CreateDirectory(pasta);
            listBox1.Items.Clear();
            foreach (string arquivo in Directory.GetFiles(pasta, "*.txt"))
            {
                listBox1.Items.Add(Path.GetFileNameWithoutExtension(arquivo));
            }
        }

        /// <summary>
        /// Disposing a child control removes it from its parent's collection, so the count drops
        /// each pass and the loop ends. Controls.Clear alone would detach the children without
        /// disposing them.
        /// </summary>
        private void clearResult(Control control)
        {
            while (control.Controls.Count > 0)
            {
                control.Controls[0].Dispose();
            }
        }

        /// <summary>
        /// Selects a row without starting playback. The reorder buttons use it to keep the moved
        /// entry selected.
        /// </summary>
        private void JumpToRow(int rowNumber, bool shuffle = false)
        {
            rowNumber = (shuffle) ? random.Next(grdPlayList.RowCount) : rowNumber;
            grdPlayList.ClearSelection();
            grdPlayList.Rows[rowNumber].Selected = true;
            grdPlayList.Focus();
        }

        /// <summary>
        /// Downloads the watch page for id and parses the text matched by Patterns.PlayerResponse
        /// as JSON. It then sets the player URL to the first audio entry of adaptiveFormats and
        /// starts playback.
        /// </summary>
        private void AttemptPlay(string id)
        {
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    // A null Proxy makes WebClient connect directly instead of looking up the
                    // system proxy.
                    webClient.Proxy = null;
                    string result = Encoding.UTF8.GetString(webClient.DownloadData(Properties.Settings.Default.YouTubeSite + "/watch?v=" + id));
                    JObject playerResponse = JObject.Parse(new Regex(Patterns.PlayerResponse).Match(result).Value);
                    // The first audio stream of the player response is the one played.
                    JToken audio = playerResponse["streamingData"]["adaptiveFormats"].First(format => ((string)format["mimeType"]).StartsWith("audio/"));
                    // Assigning URL loads the new stream. The play call and the reset of both
                    // progress bars begin the track from zero on screen.
                    Player.URL = (string)audio["url"];
                    Player.controls.play();
                    brTempo2.Value = 0;
                    flatProgressBar1.Value = 0;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends a song and plays it at once. The new entry is always the last row, index Count -
        /// 1; with three songs already queued, the fourth goes to row 3.
        /// </summary>
        public void AddMusica(Musica musica)
        {
            MyPlaylist.Add(musica);
            // List<T> raises no change notifications, so the grid only sees the new entry after
            // DataSource is set to null and back. Rebinding recreates the columns, which is why 1
            // and 2 are hidden again each time.
            grdPlayList.DataSource = null;
            grdPlayList.DataSource = MyPlaylist;
            // Column 1 is the cell JumpToRowAndPlay reads as the id passed to AttemptPlay, so it
            // must stay in that position even while hidden.
            grdPlayList.Columns[1].Visible = false;
            grdPlayList.Columns[2].Visible = false;
            JumpToRowAndPlay(MyPlaylist.Count - 1);
        }

        /// <summary>
        /// Replaces the whole queue with the videos of a playlist page and starts at row 0.
        /// </summary>
        public void LoadPlaylist(string id)
        {
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    webClient.Proxy = null;
                    string result = Encoding.UTF8.GetString(webClient.DownloadData(Properties.Settings.Default.YouTubeSite + "/playlist?list=" + id));
                    // The list is cleared only after the download succeeds, so a failed request
                    // leaves the old queue intact.
                    MyPlaylist.Clear();
                    foreach (Match video in new Regex(Patterns.PlaylistVideoRenderer).Matches(result))
                    {
                        string videoId = new Regex(Patterns.VideoID).Match(video.Value).Value;
                        string videoName = Regex.Unescape(new Regex(Patterns.VideoName).Match(video.Value).Value);
                        MyPlaylist.Add(new Musica(videoName, videoId, Properties.Settings.Default.ThumbnailSite + "/vi/" + videoId + "/hqdefault.jpg"));
                    }
                }
                grdPlayList.DataSource = null;
                grdPlayList.DataSource = MyPlaylist;
                grdPlayList.Columns[1].Visible = false;
                grdPlayList.Columns[2].Visible = false;
                // If no videos matched, row 0 does not exist. The exception goes to the catch
                // below, and the empty list is already bound.
                JumpToRowAndPlay(0);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads the trending feed and adds one label and one thumbnail per matched video block
        /// to pnlResults.
        /// </summary>
        private void TREN()
        {
            // Labels take 80% of the panel width, for example 400 pixels for a 500-pixel panel.
            int labelWidth = Convert.ToInt32(this.pnlResults.Width * 0.8);
            try
            {
               
                clearResult(pnlResults);

                using (WebClient webClient = new WebClient())
                {
                    webClient.Proxy = null; // Hopefully fixing the slow website issue.
                    // The same fixed User-Agent header is sent by busca. The regexes in Patterns
                    // are applied to the HTML the server returns for it.
                    webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0; .NET CLR 1.0.3705;)");
                    string result = Encoding.UTF8.GetString(webClient.DownloadData(Properties.Settings.Default.YouTubeSite + "/feed/trending?gl=BR&hl=pt_BR"));

                    Regex regexVideoRBlock = new Regex(Patterns.VideoRendererBlock);
                    MatchCollection videoMatch = regexVideoRBlock.Matches(result);
                    foreach (var videoR in videoMatch)
                    {
                        string matchVal = videoR.ToString();

                        Regex rgxvidName = new Regex(Patterns.VideoName);
                        Match mtchvidName = rgxvidName.Match(matchVal);
                        string videoName = mtchvidName.Value;

                        Regex rgxvidId = new Regex(Patterns.VideoID);
                        Match mtchvidId = rgxvidId.Match(matchVal);
                        string videoId = mtchvidId.Value;

                        Regex rgxvidViews = new Regex(Patterns.VideoViewCount);
                        // The name gets the view count appended as " --- <count> views" before it
                        // is unescaped below.
                        videoName = videoName + " --- " + rgxvidViews.Match(matchVal).Value + " views";

                        PictureBox pb = new PictureBox();
                        pb.Size = new Size(90, 50);
                        pb.SizeMode = PictureBoxSizeMode.Zoom;
                        // LoadAsync fetches the thumbnail in the background, so the loop does not
                        // wait on each image.
                        pb.LoadAsync(Properties.Settings.Default.ThumbnailSite + "/vi/" + videoId + "/hqdefault.jpg");

                        // The second argument is 0 for video entries and 1 for playlist entries,
                        // as in busca.
                        lblPlaylist lblPlaylist = new lblPlaylist(videoId, 0, Regex.Unescape(videoName));
                        lblPlaylist.Width = labelWidth;
                        pnlResults.Controls.Add(lblPlaylist);
                        pnlResults.Controls.Add(pb);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in download or parsing ends up here and shows the message and the
                // stack trace. Rows added before the failure stay in the panel.
                System.Windows.Forms.MessageBox.Show(e.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs a search for the text in txtBusca. tPesquisa is sent as the sp parameter, and type
        /// chooses how the HTML is read: 1 for video blocks with thumbnails, 2 for playlist blocks
        /// as labels only.
        /// </summary>
        private void busca(String tPesquisa, int type)
        {
            int labelWidth = Convert.ToInt32(this.pnlResults.Width * 0.8);
            try
            {

                clearResult(pnlResults);

                using (WebClient webClient = new WebClient())
                {
                    webClient.Proxy = null; // Hopefully fixing the slow website issue.
                    webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0; .NET CLR 1.0.3705;)");
                    // EscapeDataString encodes the query, so "a b" is sent as "a%20b". The search
                    // text is read from txtBusca here, not passed in.
                    string result = Encoding.UTF8.GetString(webClient.DownloadData(Properties.Settings.Default.YouTubeSite + "/results/?search_query=" + Uri.EscapeDataString(txtBusca.Text) + "&sp=" + tPesquisa));
                    // A type other than 1 or 2 downloads the page but adds nothing to the panel.
                    switch (type)
                    {
                        // Search for videos
                        case 1:
                            Regex regexVideoRBlock = new Regex(Patterns.VideoRendererBlock);
                            MatchCollection videoMatch = regexVideoRBlock.Matches(result);
                            foreach (var videoR in videoMatch)
                            {
                                string matchVal = videoR.ToString();

                                Regex rgxvidName = new Regex(Patterns.VideoName);
                                Match mtchvidName = rgxvidName.Match(matchVal);
                                string videoName = mtchvidName.Value;

                                Regex rgxvidId = new Regex(Patterns.VideoID);
                                Match mtchvidId = rgxvidId.Match(matchVal);
                                string videoId = mtchvidId.Value;

                                Regex rgxvidViews = new Regex(Patterns.VideoViewCount);
                                videoName = videoName + " --- " + rgxvidViews.Match(matchVal).Value + " views";

                                PictureBox pb = new PictureBox();
                                pb.Size = new Size(90, 50);
                                pb.SizeMode = PictureBoxSizeMode.Zoom;
                                pb.LoadAsync(Properties.Settings.Default.ThumbnailSite + "/vi/" + videoId + "/hqdefault.jpg");

                                lblPlaylist lblPlaylist = new lblPlaylist(videoId, 0, Regex.Unescape(videoName));
                                lblPlaylist.Width = labelWidth;
                                pnlResults.Controls.Add(lblPlaylist);
                                pnlResults.Controls.Add(pb);
                            }
                            break;
                        // Search for Playlists
                        case 2:
                            Regex regexPlaylistRenderer = new Regex(Patterns.PlaylistRenderer);
                            MatchCollection playlistMatch = regexPlaylistRenderer.Matches(result);
                            foreach (var playlist in playlistMatch)
                            {
                                var matchVal = playlist.ToString();

                                Regex rgxPlaylistName = new Regex(Patterns.PlaylistName);
                                Match mtchPlaylistName = rgxPlaylistName.Match(matchVal);

                                Regex videoCount = new Regex(Patterns.PlaylistVideoCount);
                                Match mvideoCount = videoCount.Match(matchVal);

                                Regex rgxPlaylistId = new Regex(Patterns.PlaylistID);
                                // The label text combines name and video count, for example "Mix
                                // --- 25 Videos", and is unescaped as one string.
                                lblPlaylist lblPlaylist = new lblPlaylist(rgxPlaylistId.Match(matchVal).Value, 1, Regex.Unescape(mtchPlaylistName.Value + " --- " + mvideoCount.Value + " Videos"));
                                lblPlaylist.Width = labelWidth;
                                pnlResults.Controls.Add(lblPlaylist);
                            }
                            break;
                    }

                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// On Enter, the combo index picks the search type: index 0 gives type 1 and index 1 gives
        /// type 2.
        /// </summary>
        private void TxtBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (isYouTubeMusic == false)
                {
                    pnlResults.Controls.Clear();
                    String tPesquisa = (String)cmbTipoPesquisa.SelectedValue;
                    int type = cmbTipoPesquisa.SelectedIndex > 0 ? 2 : 1;
                    // Suppressing the key press stops the Enter character from reaching the text
                    // box.
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    busca(tPesquisa, type);
                    return ;
                }
                // Reached only when isYouTubeMusic is true; the search then runs inside the
                // embedded browser instead of pnlResults.
                this.chromeBrowser.Load("https://music.youtube.com/search?q="+ Uri.EscapeDataString(this.txtBusca.Text));
            }
        }
        private void PnlBarraBusca_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Runs the same HTML search as Enter in the search box, but regardless of isYouTubeMusic.
        /// </summary>
        private void BtBuscar_Click_1(object sender, EventArgs e)
        {
            pnlResults.Controls.Clear();
            String tPesquisa = (String)cmbTipoPesquisa.SelectedValue;
            int type = cmbTipoPesquisa.SelectedIndex > 0 ? 2 : 1;
            busca(tPesquisa, type);
        }

        private void PnlBarraBusca_Paint_1(object sender, PaintEventArgs e)
        {

        }
        #region MeuCodigo
        /// <summary>
        /// Copies the player's position to both bars and the time labels while a track with a known
        /// duration is loaded and no seek bar is being dragged.
        /// </summary>
        private void TimerSeekbar_Tick(object sender, EventArgs e)
        {
            if (Player == null) { return; }

            if (Player.controls.currentItem != null && Player.controls.currentItem.duration > 0 && !_tbClicked)
            {
                // Updates happen only while the bar value plus one is below the duration. With a
                // 200-second track they stop once the bar reaches 199.
                if (brTempo2.Value + 1 < (int)Player.controls.currentItem.duration)
                {
                    // Maximum is set before Value, so the position is always within the bar's
                    // range when assigned.
                    brTempo2.Maximum = (int)Player.controls.currentItem.duration;
                    brTempo2.Value = (int)Player.controls.currentPosition;

                    TimeSpan ts = TimeSpan.FromSeconds(brTempo2.Value);
                    TimeSpan total = TimeSpan.FromSeconds(Player.controls.currentItem.duration);

                    // Minutes and seconds are padded to two digits, so 75 seconds shows as 01:15.
                    lblNow.Text = ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
                    lblZero.Text = total.Minutes.ToString("00") + ":" + total.Seconds.ToString("00");
                }

                if (flatProgressBar1.Value + 1 < (int)Player.controls.currentItem.duration)
                {
                    flatProgressBar1.Maximum = (int)Player.controls.currentItem.duration;
                    flatProgressBar1.Value = (int)Player.controls.currentPosition;
                }
            }
        }

        private void BrTempo_ValueChanged(object sender, EventArgs e)
        {
            bSeek = false;
        }

        private void BrTempo_Scroll(object sender, EventArgs e)
        {
        }

        private void BrTempo_Enter(object sender, EventArgs e)
        {

        }

        private void brTempo_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Marks the start of a drag so the timer stops moving the bar under the mouse.
        /// </summary>
        private void BrTempo_MouseDown(object sender, MouseEventArgs e)
        {
            _tbClicked = true;
        }

        private void BrTempo_MouseUp(object sender, MouseEventArgs e)
        {
            _tbClicked = false;
        }

        /// <summary>
        /// Selects a row and plays the id in its column 1. Selecting first matters because the id
        /// is read back through SelectedRows[0].
        /// </summary>
        private void JumpToRowAndPlay(int rowNumber, bool shuffle = false) 
        {
            // In shuffle mode the passed row is ignored. random.Next(RowCount) yields 0 to
            // RowCount - 1; with 5 rows that is 0 to 4.
            rowNumber = (shuffle) ? random.Next(grdPlayList.RowCount) : rowNumber;
            grdPlayList.ClearSelection();
            grdPlayList.Rows[rowNumber].Selected = true;
            grdPlayList.Focus();
            AttemptPlay((string)grdPlayList.SelectedRows[0].Cells[1].Value);
        }

        /// <summary>
        /// Advances the queue when the player reports Stopped. With no row selected the index is
        /// -1, so the next call plays row 0.
        /// </summary>
        private void TimerNextSong_Tick(object sender, EventArgs e)
        {
            if (Player.playState == WMPLib.WMPPlayState.wmppsStopped)
            {
                int selectedRowIndex = (grdPlayList.SelectedRows.Count > 0) ? grdPlayList.SelectedRows[0].Index : -1;
                // RowCount - 1 is treated as the last playable index. When that row is reached,
                // playback continues only in shuffle mode, and only while the list has rows.
                if (selectedRowIndex >= (grdPlayList.RowCount - 1))
                {
                    if (cbShuffle.Checked && grdPlayList.RowCount > 0)
                    {
                        JumpToRowAndPlay(selectedRowIndex, cbShuffle.Checked);
                    }
                    return;
                }
                // With five rows and row 2 selected, this plays row 3. With shuffle on, the row
                // passed here is replaced by a random one.
                JumpToRowAndPlay((selectedRowIndex + 1), cbShuffle.Checked);
            }
        }

        /// <summary>
        /// Shared click handler for the three transport buttons, chosen by the control's Name.
        /// </summary>
        private void mediaControls_Click(object sender, EventArgs e)
        {
            if (Player == null) { return; }

            FlatButton senderButton = (FlatButton)sender;
            int selectedRowIndex = (grdPlayList.SelectedRows.Count > 0) ? grdPlayList.SelectedRows[0].Index : -1;
            // IsLastRow is true at or past the final row, and IsFirstRow is true at row 0 or
            // with no row selected. Previous is blocked at the first row and Next at the last.
            bool IsLastRow = (selectedRowIndex >= (grdPlayList.RowCount - 1));
            bool IsFirstRow = (selectedRowIndex <= 0);

            switch (senderButton.Name)
            {
                case "btPrevious":
                    // With shuffle on, Previous and Next are still gated by the current row, but
                    // the row they play is random.
                    if (!IsFirstRow)
                    {
                        JumpToRowAndPlay((selectedRowIndex - 1), cbShuffle.Checked);
                    }
                    break;
                case "btPlayPause":
                    // Pausing and resuming keep the loaded URL, so playback continues from the
                    // current position.
                    if (Player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                    {
                        btPlayPause.Text = "Play";
                        Player.controls.pause();
                        break;
                    }
                    btPlayPause.Text = "Pause";
                    Player.controls.play();
                    break;
                case "btNext":
                    if (!IsLastRow)
                    {
                        JumpToRowAndPlay((selectedRowIndex + 1), cbShuffle.Checked);
                    }
                    break;
            }
        }

        private void LblNomeDaMusica_Click(object sender, EventArgs e)
        {

        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void GrdPlayList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void PnlResults_Paint(object sender, PaintEventArgs e)
        {

        }

        private void GrdPlayList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Removes the selected entry and rebinds the grid. The player keeps whatever it is
        /// playing.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (grdPlayList.SelectedRows.Count > 0)
            {
                int selectedRowIndex = grdPlayList.SelectedRows[0].Index;
                MyPlaylist.RemoveAt(selectedRowIndex);
                grdPlayList.DataSource = null;
                grdPlayList.DataSource = MyPlaylist;
                grdPlayList.Columns[1].Visible = false;
                grdPlayList.Columns[2].Visible = false;

            }
        }

        /// <summary>
        /// Moves the selected entry one row down, if it is not the last. The grid is not rebound
        /// until after Insert, so SelectedRows[0].Index still holds the old index on both lines.
        /// For [A,B,C,D,E] with C at 2, RemoveAt(2) gives [A,B,D,E] and Insert(3) gives
        /// [A,B,D,C,E].
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (grdPlayList.SelectedRows.Count > 0)
            {

                if (grdPlayList.SelectedRows[0].Index < grdPlayList.RowCount - 1)
                {
                    int rowIndex = grdPlayList.SelectedRows[0].Index;

                    Musica musica = MyPlaylist[grdPlayList.SelectedRows[0].Index];
                    MyPlaylist.RemoveAt(grdPlayList.SelectedRows[0].Index);
                    MyPlaylist.Insert(grdPlayList.SelectedRows[0].Index + 1, musica);

                    grdPlayList.DataSource = null;
                    grdPlayList.DataSource = MyPlaylist;
                    grdPlayList.Columns[1].Visible = false;
                    grdPlayList.Columns[2].Visible = false;
                    // Rebinding drops the selection, so the moved entry is selected again at its
                    // new row.
                    JumpToRow(rowIndex + 1, false);

                }
            }
        }

        /// <summary>
        /// Moves the selected entry one row up, if it is not the first. For [A,B,C,D,E] with C at
        /// 2, RemoveAt(2) then Insert(1) gives [A,C,B,D,E], and row 1 is selected afterwards.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (grdPlayList.SelectedRows.Count > 0)
            {

                if (grdPlayList.SelectedRows[0].Index > 0)
                {
                    int rowIndex = grdPlayList.SelectedRows[0].Index;

                    Musica musica = MyPlaylist[grdPlayList.SelectedRows[0].Index];
                    MyPlaylist.RemoveAt(grdPlayList.SelectedRows[0].Index);
                    MyPlaylist.Insert(grdPlayList.SelectedRows[0].Index - 1, musica);

                    grdPlayList.DataSource = null;
                    grdPlayList.DataSource = MyPlaylist;
                    grdPlayList.Columns[1].Visible = false;
                    grdPlayList.Columns[2].Visible = false;
                    JumpToRow(rowIndex - 1, false);

                }
            }
        }

        private void MainToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void LoadToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the current row count in the window title whenever the shuffle box changes.
        /// </summary>
        private void CbShuffle_CheckedChanged(object sender, EventArgs e)
        {
            this.Text = grdPlayList.Rows.Count.ToString();
        }

        private void BrTempo2_ValueChanged(object sender, EventArgs e)
        {

        }

     
        private void BrTempo2_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Same drag flag as the other seek bar; both bars share _tbClicked.
        /// </summary>
        private void BrTempo2_MouseDown(object sender, MouseEventArgs e)
        {
            _tbClicked = true;
        }

        private void BrTempo2_MouseUp(object sender, MouseEventArgs e)
        {
            _tbClicked = false;
        }

        private void BrTempo2_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Seeks only while the mouse is held on the bar, so value changes made by the timer never
        /// move the player.
        /// </summary>
        private void BrTempo2_Scroll(object sender)
        {
            bSeek = true;
            if (Player != null)
            {
                if (_tbClicked)
                {
                    if (Player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                    {
                        // While playing, the player is paused around the position change. Then the
                        // UI thread sleeps 300 ms before play resumes, so the form does not
                        // respond during that time.
                        Player.controls.pause();
                        Player.controls.currentPosition = brTempo2.Value;
                        Thread.Sleep(300);
                        Player.controls.play();
                    }
                    else
                    {
                        Player.controls.currentPosition = brTempo2.Value;
                    }
                }
            }
            else
            {
                // Without a player there is nothing to seek, so the bar is reset to 0.
                brTempo2.Value = 0;
            }

        }

        private void CmbTipoPesquisa_SelectedIndexChanged(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// Same search as the other search button: clears the panel and calls busca with the
        /// current combo box choice.
        /// </summary>
        private void FlatButton1_Click(object sender, EventArgs e)
        {
            pnlResults.Controls.Clear();
            String tPesquisa = (String)cmbTipoPesquisa.SelectedValue;
            int type = cmbTipoPesquisa.SelectedIndex > 0 ? 2 : 1;
            busca(tPesquisa, type);
        }

        private void CmbTipoPesquisa_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the button caption matched to the player state, including changes not made through
        /// the button, such as a track ending or starting from the queue.
        /// </summary>
        private void Pausetext_Tick(object sender, EventArgs e)
        {
            if (Player.playState != WMPLib.WMPPlayState.wmppsPlaying)
            {
                btPlayPause.Text = "Play";

            }
            else
            {
                btPlayPause.Text = "Pause";

            }
        }
        #endregion
    }
}

/*
 * Event handlers for the player window. A background loop keeps the play/pause caption in step
 * with the player, the volume slider is copied into the player's settings, and two buttons run
 * searches through busca. Several panels and labels let the user drag the window. Most of the
 * other handlers edit MyPlaylist, the list bound to grdPlayList. Each edit rebinds the grid and
 * hides columns 1 and 2 again, and moves and loads then select a row with JumpToRow. Playlists are
 * saved to and loaded from text files under the application folder, named after the listBox1
 * selection, with one song per line and fields cut apart by a separator.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using EvmeVel.Metod;
using EvmeVel.Properties;
using Jurassic.Library;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvmeVel
{
    public partial class Form1 : Form
    {
        void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This loop has no exit, so the worker runs until its thread ends. On every pass it
            // rewrites the play/pause button caption from the player's current state, through
            // Invoke, on the thread that owns the button.
            while (true)
            {
                // Only the playing state takes the first caption. Paused, stopped and every other
                // state fall to the second one.
                if (Player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    // Invoke waits for the UI thread to run the delegate before the loop goes on,
                    // so each pass is paced by the UI thread's message loop.
                    btPlayPause.Invoke(new Action(() => btPlayPause.Text = Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -540158683, 3)));
                }
                else
                {
                    btPlayPause.Invoke(new Action(() => btPlayPause.Text = Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -540158680, 3)));
                }
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {

        }

        private void FlatTrackBar1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void BrVolume_MouseDown(object sender, MouseEventArgs e)
        {



        }



        private void BrVolume_MouseLeave(object sender, EventArgs e)
        {

            
        }

        private void BackgroundWorker1_DoWork_1(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Copies the slider value into the player once for each run of this worker.
            Player.settings.volume = brVolume.Value;
        }

        private void Vol_Tick(object sender, EventArgs e)
        {
            // Runs on every timer tick, so the player volume follows the slider even when no
            // Scroll event fires.
            Player.settings.volume = brVolume.Value;
        }

        private void TxtBusca_KeyUp_1(object sender, KeyEventArgs e)
        {


        }
           
        private void Panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void CbShuffle_CheckedChanged(object sender)
        {
   
        }

        private void LblZero_Click(object sender, EventArgs e)
        {

        }

        private void TxtBusca_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void BackgroundWorker1_DoWork_2(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Control.ModifierKeys reads the keyboard state at the moment the worker runs, so the
            // message appears only if Shift is held then.
            if (Control.ModifierKeys == Keys.Shift)
            {
                MessageBox.Show(Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -407217766, 4));
            }
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void Panel4_Paint(object sender, PaintEventArgs e)
        {
   
        }

        private void BrVolume_Scroll(object sender)
        {
            // The volume is set straight from the slider on each scroll step.
            Player.settings.volume = brVolume.Value;
        }

        private void Panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The control captured the mouse on the press, so the capture is released before
                // Windows is handed the drag.
                ReleaseCapture();

                // Hit-test code 2 (HTCAPTION) makes Windows treat the press as a press on the
                // title bar, so it starts a normal window move that follows the mouse.
                SendMessage(Handle, WM_NCLBUTTONDOWN, 2, 0);
            }
        }

        private void PictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            // Same drag-to-move steps as Panel2_MouseDown, so pressing the picture also moves the
            // window.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();

                SendMessage(Handle, WM_NCLBUTTONDOWN, 2, 0);
            }
        }

        private void Panel5_MouseDown(object sender, MouseEventArgs e)
        {
            // Same drag-to-move steps as Panel2_MouseDown.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();

                SendMessage(Handle, WM_NCLBUTTONDOWN, 2, 0);
            }
        }

        private void CmbTipoPesquisa_SelectedIndexChanged_2(object sender, EventArgs e)
        {
            
        }

        private void FlatButton2_Click(object sender, EventArgs e)
        {
            // Switches back from the panel8 view to the results panel. FlatButton10_Click does the
            // reverse.
            isYouTubeMusic = false;
            panel8.Visible = false;
            pnlResults.Visible = true;
            // The search runs only when the box text differs from the string built here, otherwise
            // the click just switches panels.
            if (txtBusca.Text != Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -1147955784, 16))
            {
                // The index is set before SelectedValue is read, so tPesquisa belongs to entry 1.
                cmbTipoPesquisa.SelectedIndex = 1;
                // Sleep blocks the UI thread for 100 ms before the old results are cleared.
                System.Threading.Thread.Sleep(100);
                pnlResults.Controls.Clear();
                // The cast throws if the bound value is not a string.
                var tPesquisa = (string)cmbTipoPesquisa.SelectedValue;
                // Selected index 0 maps to type 1 and any later index maps to type 2. The index
                // was set just above, so this button always searches with type 2.
                var type = cmbTipoPesquisa.SelectedIndex > 0 ? 2 : 1;
                busca(tPesquisa, type);
            }
        }

        private void FlatButton1_Click_1(object sender, EventArgs e)
        {
            isYouTubeMusic = false;
            panel8.Visible = false;
            pnlResults.Visible = true;
            // Same steps as FlatButton2_Click, but with combo entry 0.
            if (txtBusca.Text != Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -42386542, 16))
            {
                cmbTipoPesquisa.SelectedIndex = 0;
                System.Threading.Thread.Sleep(100);
                pnlResults.Controls.Clear();
                var tPesquisa = (string)cmbTipoPesquisa.SelectedValue;
                // Index 0 was set just above, so this button always searches with type 1.
                var type = cmbTipoPesquisa.SelectedIndex > 0 ? 2 : 1;
                busca(tPesquisa, type);
            }
        }

        private void FlatButton1_MouseDown(object sender, MouseEventArgs e)
        {


        }

        private void FlatButton2_MouseDown(object sender, MouseEventArgs e)
        {


        }

        private void FlatButton3_Click(object sender, EventArgs e)
        {
            TREN();
            


        }


        private void FlatButton5_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed. Nothing happens when no row is selected.
            if (grdPlayList.SelectedRows.Count > 0)
            {
                int selectedRowIndex = grdPlayList.SelectedRows[0].Index;

                MyPlaylist.RemoveAt(selectedRowIndex);
                // Assigning the same list object again would leave the grid unchanged, so
                // DataSource is cleared first to force a full rebind.
                grdPlayList.DataSource = null;
                grdPlayList.DataSource = MyPlaylist;


                // Rebinding rebuilds the columns, so columns 1 and 2 must be hidden again after
                // every rebind.
                grdPlayList.Columns[1].Visible = false;
                grdPlayList.Columns[2].Visible = false;


            }
        }

        private void FlatButton7_Click(object sender, EventArgs e)
        {
            if (grdPlayList.SelectedRows.Count > 0)
            {
                // The last row cannot move down, so it is skipped.
                if (grdPlayList.SelectedRows[0].Index < grdPlayList.RowCount - 1)
                {
                    int rowIndex = grdPlayList.SelectedRows[0].Index;
                    Musica musica = MyPlaylist[grdPlayList.SelectedRows[0].Index];
                    MyPlaylist.RemoveAt(grdPlayList.SelectedRows[0].Index);
                    // Example with row 2 of 5 selected, when the selected index still reads 2
                    // after the removal: the song leaves position 2 and goes back in at 3,
                    // swapping with the song below it. JumpToRow then selects row 3, the saved
                    // index plus one.
                    MyPlaylist.Insert(grdPlayList.SelectedRows[0].Index + 1, musica);
                    grdPlayList.DataSource = null;
                    grdPlayList.DataSource = MyPlaylist;
                    grdPlayList.Columns[1].Visible = false;
                    grdPlayList.Columns[2].Visible = false;
                    JumpToRow(rowIndex + 1, false);


                }
            }
        }

        private void FlatButton6_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex != -1)
            {
                // The playlist file is written only if it already exists, so a name with no file
                // is silently ignored. GetItemText receives the item already joined with the
                // suffix.
                if (File.Exists(Application.StartupPath + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -1072450776, 10) + listBox1.GetItemText(listBox1.SelectedItem + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -1072450766, 6))))
                {
                    // WriteAllText replaces the whole file with the current MyPlaylist as text.
                    File.WriteAllText(Application.StartupPath + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -1072450760, 10) + listBox1.GetItemText(listBox1.SelectedItem + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -1072450750, 6)), Utils.PlaylistParaString(MyPlaylist));
                }
            }
            else
            {
                // Shown with its caption when no playlist is selected in listBox1.
                MessageBox.Show(Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -1072450815, 31), Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -1072450784, 8));
                return;
            }
        }

        private void FlatButton8_Click(object sender, EventArgs e) //exportar playlist
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -820054276, 25);
            dlg.Title = Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -820054251, 13);
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The dialog result is not checked. Cancel leaves FileName as it was, and the test
            // below decides whether anything is written.
            dlg.ShowDialog();
            if (dlg.FileName != Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -820054238, 0))
            {
                // An existing file at the chosen path is overwritten.
                File.WriteAllText(dlg.FileName, Utils.PlaylistParaString(MyPlaylist));
            }



        }

        private void FlatButton4_Click(object sender, EventArgs e)
        {
            refresh();

        }

        void cleardatas()
        {
            // Unbinds the grid without touching MyPlaylist.
            grdPlayList.DataSource = null;
        }




        private void FlatButton9_Click(object sender, EventArgs e) //importar playlist
        {
            if (listBox1.SelectedIndex != -1)
            {
                // The grid is unbound before the list is emptied and refilled, and it is bound
                // again only after every line is read.
                grdPlayList.DataSource = null;

                MyPlaylist.Clear();

                string[] lines = File.ReadAllLines(Application.StartupPath + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -432447874, 10) + listBox1.GetItemText(listBox1.SelectedItem + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -432447864, 6)));

                for (int i = 0; i < lines.Length; i++)
                {
                    // Each line is split on the separator with empty fields kept. A line with
                    // fewer than three fields makes the indexing below throw.
                    string[] informations = lines[i].Split(new string[] { Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -432447858, 3) }, StringSplitOptions.None);
                    // Field 1 is passed first and field 0 second, so the first two fields go to
                    // the constructor in swapped order.
                    MyPlaylist.Add(new Musica(informations[1], informations[0], informations[2]));
                }
                grdPlayList.DataSource = MyPlaylist;

                grdPlayList.Columns[1].Visible = false;
                grdPlayList.Columns[2].Visible = false;

                grdPlayList.Refresh();
                // An empty file leaves an empty grid and no row is selected.
                if (grdPlayList.Rows.Count > 0)
                {
                    JumpToRow(0, false);
                }

            }
            else
            {
                MessageBox.Show(Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -432447913, 31), Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -432447882, 8));
                return;
            }

        }

        private void FlatButton10_Click(object sender, EventArgs e)
        {
            // Shows panel8 and hides the results panel, the opposite of what the two search
            // buttons set.
            isYouTubeMusic = true;
            panel8.Visible = true;
            pnlResults.Visible = false;
        }

        private void FlatButton8_Click_1(object sender, EventArgs e)
        {
            // Same save as FlatButton6_Click: the existing file for the selected name is
            // overwritten with MyPlaylist.
            if (listBox1.SelectedIndex != -1)
            {
                if (File.Exists(Application.StartupPath + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -617394349, 10) + listBox1.GetItemText(listBox1.SelectedItem + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -617394339, 6))))
                {
                    File.WriteAllText(Application.StartupPath + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -617394333, 10) + listBox1.GetItemText(listBox1.SelectedItem + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -617394323, 6)), Utils.PlaylistParaString(MyPlaylist));
                }
            }
            else
            {
                MessageBox.Show(Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -617394388, 31), Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -617394357, 8));
                return;
            }

        }

        private void FlatButton3_Click_1(object sender, EventArgs e)
        {
            // Hides the results panel without clearing it.
            pnlResults.Visible = false;
        }


        private void Label2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same drag-to-move steps as Panel2_MouseDown.
                ReleaseCapture();

                SendMessage(Handle, WM_NCLBUTTONDOWN, 2, 0);
            }
        }

        private void Panel8_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same drag-to-move steps as Panel2_MouseDown.
                ReleaseCapture();

                SendMessage(Handle, WM_NCLBUTTONDOWN, 2, 0);
            }
        }

        private void FlatButton11_Click(object sender, EventArgs e)
        {

        }

        private void Label10_Click(object sender, EventArgs e)
        {
            // Same removal and rebind as FlatButton5_Click.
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

        private void Label9_Click(object sender, EventArgs e)
        {
            // Same move-down as FlatButton7_Click.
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
                    JumpToRow(rowIndex + 1, false);


                }
            }
        }

        private void Label8_Click(object sender, EventArgs e)
        {
            if (grdPlayList.SelectedRows.Count > 0)
            {
                // Row 0 cannot move up, so it is skipped.
                if (grdPlayList.SelectedRows[0].Index > 0)
                {
                    int rowIndex = grdPlayList.SelectedRows[0].Index;
                    Musica musica = MyPlaylist[grdPlayList.SelectedRows[0].Index];
                    MyPlaylist.RemoveAt(grdPlayList.SelectedRows[0].Index);
                    // Example with row 3 selected, when the selected index still reads 3 after the
                    // removal: the song goes back in at 2, swapping with the song above it, and
                    // JumpToRow selects row 2.
                    MyPlaylist.Insert(grdPlayList.SelectedRows[0].Index - 1, musica);

                    grdPlayList.DataSource = null;//atializa a lista
                    grdPlayList.DataSource = MyPlaylist;
                    grdPlayList.Columns[1].Visible = false;
                    grdPlayList.Columns[2].Visible = false;
                    JumpToRow(rowIndex - 1, false);


                }
            }
        }

        private void Label6_Click(object sender, EventArgs e)
        {
            refresh();

        }

        private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a name in listBox1 loads that playlist at once, with the same file path
            // and line format as FlatButton9_Click.
            if (listBox1.SelectedIndex != -1)
            {
                // Here the list is emptied while the grid is still bound, and the grid is unbound
                // and rebound only after the new lines are added.
                MyPlaylist.Clear();

                string[] lines = File.ReadAllLines(Application.StartupPath + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -497911740, 10) + listBox1.GetItemText(listBox1.SelectedItem + Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -497911730, 6)));

                for (int i = 0; i < lines.Length; i++)
                {
                    string[] informations = lines[i].Split(new string[] { Module.Reload("ABGPROTECT - HOW ABOUT YOU FUCK OFF ", -497911724, 3) }, StringSplitOptions.None);
                    // As in the import, fields 1, 0 and 2 are passed in that order.
                    MyPlaylist.Add(new Musica(informations[1], informations[0], informations[2]));
                }
                grdPlayList.DataSource = null;
                grdPlayList.DataSource = MyPlaylist;

                grdPlayList.Columns[1].Visible = false;
                grdPlayList.Columns[2].Visible = false;

                grdPlayList.Refresh();
                if (grdPlayList.Rows.Count > 0)
                {
                    // The first song is selected after every load that has at least one row.
                    JumpToRow(0, false);

                }

            }

        }

        private void Label7_Click(object sender, EventArgs e)
        {
            CreatePlaylist createPlaylist = new CreatePlaylist();
            // ShowDialog is modal, so this handler returns only after the CreatePlaylist window
            // closes.
            createPlaylist.ShowDialog();

        }
    }

}

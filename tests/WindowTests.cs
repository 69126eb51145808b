/*
 * Drives Form1's window features through its private controls: the playlist folder and list,
 * export to a file picked in a save dialog, YouTube Music mode, hiding results and the top-bar
 * drag handler. OnDialog is armed before any click that opens a modal window, because that click
 * blocks inside the modal loop where the timer answers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;
using NUnit.Framework;

namespace EvmeVel.Tests
{
    public class WindowTests : Ui
    {
        [Test]
        public void RefreshListsAPlayListMadeByCreatePlaylist()
        {
            string folder = Path.Combine(Application.StartupPath, "Playlists");
            // Deleting the folder first lets the next assertion prove that clicking label6 creates
            // it.
            Directory.Delete(folder, true);
            Click("label6");
            Assert.IsTrue(Directory.Exists(folder));

            // label7's click blocks in the naming dialog until this fills its one text box and
            // presses its one button.
            OnDialog(dialog =>
            {
                dialog.Controls.OfType<TextBox>().Single().Text = "Minha lista";
                Call(dialog.Controls.OfType<Button>().Single(), "OnClick", EventArgs.Empty);
            });
            Click("label7");
            // Clicking label6 again relists the folder, so the new playlist must appear as its
            // only entry.
            Click("label6");
            CollectionAssert.AreEqual(new[] { "Minha lista" }, Get<ListBox>("listBox1").Items);
            // The playlist was saved as its name plus .txt.
            File.Delete(Path.Combine(folder, "Minha lista.txt"));
        }

        [Test]
        public void ExportWritesThePlayListToTheChosenFileOnly()
        {
            form.LoadPlaylist("PLsamba00001");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            OnDialog(dialog =>
            {
                // The editable combo box is the file name field and takes the full temp path.
                dialog.Controls.OfType<ComboBox>().Last(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                Call(dialog.Controls.OfType<Button>().Single(button => button.Text == "Save"), "OnClick", EventArgs.Empty);
            });
            // Each line is id|||title|||thumbnail URL, in playlist order, with quotes in titles
            // kept as they are.
            Click("flatButton8");
            CollectionAssert.AreEqual(new[] { "video000004|||Samba da Manhã|||" + Site.Address + "/vi/video000004/hqdefault.jpg", "video000002|||O \"Último\" Samba|||" + Site.Address + "/vi/video000002/hqdefault.jpg" }, File.ReadAllLines(file));

            File.Delete(file);
            // Cancelling the dialog must write no file.
            OnDialog(dialog => dialog.Close());
            Click("flatButton8");
            Assert.IsFalse(File.Exists(file));
        }

        [Test]
        public void YouTubeMusicModeSearchesInTheBrowser()
        {
            Click("flatButton10");
            Assert.IsTrue(Get<Panel>("panel8").Visible);
            Assert.IsFalse(Get<Control>("pnlResults").Visible);

            Get<TextBox>("txtBusca").Text = "roda de samba";
            Call(Get<TextBox>("txtBusca"), "OnKeyUp", new KeyEventArgs(Keys.Enter));
            // The query goes into the Music search URL with spaces as %20, and no results are
            // listed.
            Assert.AreEqual("https://music.youtube.com/search?q=roda%20de%20samba", Get<ChromiumWebBrowser>("chromeBrowser").Address);
            Assert.IsEmpty(Get<Control>("pnlResults").Controls);

            Click("flatButton1");
            Assert.IsFalse(Get<bool>("isYouTubeMusic"));
            Assert.IsFalse(Get<Panel>("panel8").Visible);
        }

        [Test]
        public void HideButtonHidesTheResults()
        {
            Click("flatButton12");
            Assert.IsFalse(Get<Control>("pnlResults").Visible);
        }

        [Test]
        public void PressOnTheTopBarRunsTheDragCalls()
        {
            // No assertion: the test passes as long as the mouse-down handler throws nothing.
            Call(Get<Control>("panel2"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
        }
    }
}

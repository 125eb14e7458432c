/*
 * Exercises the snippet list and editor through the real window. Each test seeds the keyinput
 * table directly with Sql, starts the window, drives it through Click, text boxes and grid
 * selection, then checks both the grid and the stored rows. Modal dialogs, such as the file
 * chooser and the delete question, are answered by WhenDialogOpens, which must be armed before the
 * click that opens them. Tips() reads the success and failure messages the window shows.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FastPut.Tests
{
    /// <summary>Listing, finding, adding, editing and deleting snippets, and the settings, through
    /// the window's own buttons and dialogs.</summary>
    public class SnippetTests : WindowTest
    {
        /// <summary>
        /// Looked up anew on each use, so it follows the window that Start last created.
        /// </summary>
        private DataGridView Grid { get { return Get<DataGridView>("dgv"); } }

        private string[] Keywords()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ckeywd"].Value).ToArray();
        }

        private void Seed()
        {
            // Three rows in this order; the edit test relies on WORLD being second and so getting
            // keyid 2.
            Sql("insert into keyinput (keywd,keycontent,keytype) values ('HELLO','docs/a.txt',1),('WORLD','b.docx',1),('HELP','c.doc',1)");
        }

        private void Select(string keyword)
        {
            // Single throws if the keyword is missing or shown twice, so the test fails at once in
            // either case.
            DataGridViewRow row = Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ckeywd"].Value == keyword);
            Grid.CurrentCell = row.Cells["ckeywd"];
        }

        private void DoubleClickRow(string keyword)
        {
            Select(keyword);
            // OnDoubleClick is protected, so it is invoked by reflection; this raises the grid's
            // DoubleClick event as a user's double click would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid, new object[] { System.EventArgs.Empty });
            Pump(100);
        }

        [Fact]
        public void List_ShowsKeywordAndContentOfEverySnippet()
        {
            Seed();
            Start();

            Assert.Equal(new[] { "HELLO", "WORLD", "HELP" }, Keywords());
            Assert.Equal("b.docx", Grid.Rows[1].Cells["ckeycontent"].Value);
            Assert.Equal(new[] { "关键字", "内容" }, Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            // Of the four columns, only the keyword and content columns are visible.
            Assert.Equal(4, Grid.Columns.Count);
        }

        [Fact]
        public void Find_ListsTheKeywordsContainingTheText_AndEmptiesTheBox()
        {
            Seed();
            Start();

            Get<TextBox>("txtkeywdfind").Text = "HEL";
            Click("btnfind");
            // "HEL" matches HELLO and HELP but not WORLD.
            Assert.Equal(new[] { "HELLO", "HELP" }, Keywords());
            Assert.Equal("", Get<TextBox>("txtkeywdfind").Text);

            Get<TextBox>("txtkeywdfind").Text = "NONE";
            Click("btnfind");
            Assert.Empty(Keywords());

            // The search box was emptied by the last search, so this click searches for nothing
            // and lists all three rows again.
            Click("btnfind");
            Assert.Equal(3, Keywords().Length);
        }

        [Fact]
        public void Add_StoresTheChosenFileRelativeToTheWorkingFolder()
        {
            Directory.CreateDirectory(Path.Combine(folder, "docs"));
            string file = Path.Combine(folder, "docs", "a.txt");
            File.WriteAllText(file, "hi");
            Start();

            Get<TextBox>("txtkeywd").Text = "old";
            // Typing first and then clearing shows that btnclear empties the keyword box.
            Click("btnclear");
            Assert.Equal("", Get<TextBox>("txtkeywd").Text);
            WhenDialogOpens(dialog =>
            {
                // The folder first, then the file in it, as typed into the file name box.
                ComboBox name = dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = Path.GetDirectoryName(file);
                dialog.AcceptButton.PerformClick();
                name.Text = "a.txt";
                dialog.AcceptButton.PerformClick();
            });
            Click("btnsltfld");
            // The content box shows the full path that was chosen.
            Assert.Equal(file, Get<TextBox>("txtkeycontent").Text);
            Get<TextBox>("txtkeywd").Text = "hello";
            Click("btnsave");

            var row = Sql("select keywd,keycontent,keytype from keyinput").Single();
            // The keyword is stored in upper case and the path relative to the working folder with
            // forward slashes. SQLite returns the integer keytype as a long, hence 1L.
            Assert.Equal(new object[] { "HELLO", "docs/a.txt", 1L }, row);
            Assert.Contains("添加成功", Tips());
            Assert.Equal(new[] { "HELLO" }, Keywords());
            Assert.Equal("", Get<TextBox>("txtkeycontent").Text);
        }

        [Fact]
        public void Edit_UpdatesTheDoubleClickedRow()
        {
            Seed();
            Start();

            DoubleClickRow("WORLD");
            // Index 1 is the edit tab, which the double click opens.
            Assert.Equal(1, Get<TabControl>("tbc").SelectedIndex);
            Assert.Equal("WORLD", Get<TextBox>("txtkeywd").Text);
            Assert.Equal("b.docx", Get<TextBox>("txtkeycontent").Text);
            Get<TextBox>("txtkeywd").Text = "globe";
            Click("btnsave");

            Assert.Equal(new object[] { "GLOBE", "b.docx" }, Sql("select keywd,keycontent from keyinput where keyid=2").Single());
            // Three rows remain, so the save updated keyid 2 instead of adding a row.
            Assert.Equal(3, Sql("select * from keyinput").Count);
            Assert.Contains("修改成功", Tips());
        }

        [Fact]
        public void Edit_OfAnHtmlSnippet_ShowsItInTheEditorAndKeepsItsCase()
        {
            Sql("insert into keyinput (keywd,keycontent,keytype) values ('WEB','<p>Hello</p>',2)");
            Start();

            DoubleClickRow("WEB");
            Control editor = Get<Control>("wbbkeycontent");
            // HTML content goes to the editor's DocumentText and leaves the file box empty.
            Assert.Equal("<p>Hello</p>", editor.GetType().GetProperty("DocumentText").GetValue(editor));
            Assert.Equal("", Get<TextBox>("txtkeycontent").Text);
            Get<TextBox>("txtkeywd").Text = "greet";
            Click("btnsave");
            // Only the keyword is upper-cased; the markup keeps its case and its type 2.
            Assert.Equal(new object[] { "GREET", "<p>Hello</p>", 2L }, Sql("select keywd,keycontent,keytype from keyinput").Single());

            // The next snippet, after the save has emptied the form, is a file again.
            Get<TextBox>("txtkeywd").Text = "hi";
            Get<TextBox>("txtkeycontent").Text = "a.txt";
            Click("btnsave");
            // keytype is back to 1, so saving HTML does not leave the form in HTML mode.
            Assert.Equal(new object[] { "a.txt", 1L }, Sql("select keycontent,keytype from keyinput where keywd='HI'").Single());
        }

        [Fact]
        public void Edit_OfARowDeletedMeanwhile_TellsItFailed()
        {
            Seed();
            Start();

            DoubleClickRow("WORLD");
            Sql("delete from keyinput where keyid=2");
            Click("btnsave");

            // The update finds no row and the add-failed tip appears. The deleted row is not
            // re-created, so two rows remain.
            Assert.Contains("添加失败", Tips());
            Assert.Equal(2, Sql("select * from keyinput").Count);
        }

        [Fact]
        public void Delete_AsksAndDeletesTheSelectedRowOnYesOnly()
        {
            Seed();
            Start();

            Select("WORLD");
            // Armed before the click, because the question blocks in a modal loop and the timer
            // answers it from inside that loop.
            WhenDialogOpens(dialog => dialog.DialogResult = DialogResult.No);
            Click("btndel");
            Assert.Equal(3, Sql("select * from keyinput").Count);

            WhenDialogOpens(dialog => dialog.DialogResult = DialogResult.Yes);
            Click("btndel");
            Assert.Equal(new[] { "HELLO", "HELP" }, Keywords());
            Assert.Empty(Sql("select * from keyinput where keywd='WORLD'"));
            Assert.Contains("删除成功", Tips());
        }

        [Fact]
        public void Settings_StoresBothHotkeys()
        {
            Start();

            Get<ComboBox>("txtcontentkey").Text = "PgUp";
            Get<ComboBox>("txtfilekey").Text = "PgDn";
            Click("btnconfigsave");

            // Each combo box's text is stored under its own keyconfig item.
            Assert.Equal(new object[] { "PgUp" }, Sql("select keyvalue from keyconfig where keyitem='发送内容'").Single());
            Assert.Equal(new object[] { "PgDn" }, Sql("select keyvalue from keyconfig where keyitem='发送文件'").Single());
            Assert.Contains("修改成功", Tips());
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FastPut.Tests
{
    /// <summary>Sending snippets. The test plays Windows and the program in front: a window whose
    /// box holds the keyword on its current line records each paste, and WM_HOTKEY is posted to
    /// the snippet window as user32 posts it when a registered key is pressed.</summary>
    public class SendTests : WindowTest
    {
        private const int WM_HOTKEY = 0x0312;

        /// <summary>The program in front: records each Ctrl+V with what the clipboard holds, and
        /// each Enter.</summary>
        private class Target : TextBox
        {
            /// <summary>
            /// Entries read like "text:one\r\n", "image:6x4", "file:a|b" or "enter", in the order
            /// the keys arrive.
            /// </summary>
            public readonly List<string> Pasted = new List<string>();

            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (e.KeyData == (Keys.Control | Keys.V))
                {
                    // A file list wins over an image, and text is recorded only when neither is on
                    // the clipboard.
                    var files = Clipboard.GetData(DataFormats.FileDrop) as string[];
                    if (files != null) Pasted.Add("file:" + string.Join("|", files));
                    else if (Clipboard.ContainsImage())
                    {
                        Image image = OfferedImage();
                        Pasted.Add("image:" + image.Width + "x" + image.Height);
                    }
                    else Pasted.Add("text:" + Clipboard.GetText());
                    // Suppressing the key keeps the box's text as typed, so recorded keys never
                    // change the keyword line.
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyData == Keys.Enter)
                {
                    Pasted.Add("enter");
                    e.SuppressKeyPress = true;
                }
                else base.OnKeyDown(e);
            }
        }

        /// <summary>Mono's X11 clipboard offers an image but cannot hand it back, not even to its
        /// own process, so the image is read from the store that the offer is served from.</summary>
        private static Image OfferedImage()
        {
            const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            object store = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Clipboard", any).GetValue(null);
            // Asks the X11 clipboard store for the source it would serve in the Bitmap format, and
            // casts that to an Image.
            return (Image)store.GetType().GetMethod("GetSource", any).Invoke(store, new object[] { DataFormats.GetFormat(DataFormats.Bitmap).Id });
        }

        /// <summary>
        /// Type 1 holds a file path or name; the HTML test passes 2 for markup content.
        /// </summary>
        private void Snippet(string keyword, string content, int type = 1)
        {
            Sql("insert into keyinput (keywd,keycontent,keytype) values (@p0,@p1,@p2)", keyword, content, type);
        }

        private string Data(string name)
        {
            string path = Path.Combine(folder, name);
            // Copies a fixture from the data folder beside the test assembly into the working
            // folder and returns its full path, so a snippet can name it either relatively or
            // absolutely.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name), path);
            return path;
        }

        /// <summary>Types the line into the program in front, activates it and presses the hotkey.</summary>
        private List<string> Press(int hotkey, string line)
        {
            // Starts the window only if the test has not, so rows written before this call are
            // already in the database when the window opens.
            if (main == null) Start();
            // The keyword sits on the last line after a "before" line, with the caret at its end,
            // so the window must read only the current line as the keyword.
            var target = new Target { Multiline = true, Dock = DockStyle.Fill, Text = "before\r\n" + line };
            var front = new Form { Text = "front" };
            front.Controls.Add(target);
            front.Show();
            front.Activate();
            target.Focus();
            target.Select(target.Text.Length, 0);
            Pump(300);

            // XplatUI and its Msg enum are internal to Mono's Windows Forms, hence the reflection
            // and Enum.ToObject. WM_HOTKEY is posted with the hotkey id as wParam, as user32 would
            // post it.
            Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { main.Handle, Enum.ToObject(msg, WM_HOTKEY), (IntPtr)hotkey, IntPtr.Zero });
            // Gives the window time to handle the hotkey and send its keys to the target.
            Pump(500);
            return target.Pasted;
        }

        private void Setting(string item, string value)
        {
            // This only updates, so an item the schema did not already create would change
            // nothing.
            Sql("update keyconfig set keyvalue=@p0 where keyitem=@p1", value, item);
        }

        [Fact]
        public void Text_PastesEachLine()
        {
            File.WriteAllText(Path.Combine(folder, "a.txt"), "one\ntwo\n");
            Snippet("HI", "a.txt");
            Start();
            // A file dialog may leave the process in another folder; the path is still the program's.
            Environment.CurrentDirectory = Path.GetTempPath();

            // The file's \n line ends come back as \r\n, one paste per line, and the typed "hi"
            // finds the stored "HI".
            Assert.Equal(new[] { "text:one\r\n", "text:two\r\n" }, Press(120, "hi"));
        }

        [Fact]
        public void Text_WithTxtEnter_SendsAnEnterAfterEachLine()
        {
            File.WriteAllText(Path.Combine(folder, "a.txt"), "one\ntwo\n");
            Snippet("HI", "a.txt");
            Setting("txt回车", "1");

            Assert.Equal(new[] { "text:one\r\n", "enter", "text:two\r\n", "enter" }, Press(120, "hi"));
        }

        [Fact]
        public void Word_Docx_PastesEachParagraphsTextThenItsPictures()
        {
            Snippet("PIC", Data("pic.docx"));

            // Each paragraph's text is pasted before its pictures, so the picture in the "look"
            // paragraph follows that line's text.
            Assert.Equal(new[] { "text:first\r\n", "text:look\r\n", "image:6x4", "text:second\r\n" }, Press(120, "pic"));
        }

        [Fact]
        public void Word_Doc_WithWordEnter_SendsAnEnterAfterTextAndAfterPictures()
        {
            Snippet("PIC", Data("pic.doc"));
            Setting("word回车", "1");

            // With the setting on, an Enter follows every text paste and every picture paste.
            Assert.Equal(new[] { "text:first\r\n", "enter", "text:look\r\n", "enter", "image:6x4", "enter", "text:second\r\n", "enter" },
                Press(120, "pic"));
        }

        [Fact]
        public void File_PastesTheFileItself_ResolvingARelativePath()
        {
            File.WriteAllText(Path.Combine(folder, "a.txt"), "one");
            Snippet("TXT", "a.txt");
            string docx = Data("pic.docx");
            Snippet("DOC", docx);

            // The relative name is sent as its full path in the working folder; an absolute path
            // is sent as stored.
            Assert.Equal(new[] { "file:" + Path.Combine(folder, "a.txt") }, Press(130, "txt"));
            Assert.Equal(new[] { "file:" + docx }, Press(130, "doc"));
        }

        [Fact]
        public void Html_PastesTextAsTextAndPicturesAsImages()
        {
            // The img src is relative, so the picture must be in the working folder.
            Data("red.png");
            Snippet("WEB", "<p>Hello</p><p><img src=\"red.png\"></p>", 2);

            // Text and picture go out as separate pastes, and a final line break follows as text.
            Assert.Equal(new[] { "text:Hello", "image:6x4", "text:\r\n" }, Press(120, "web"));
        }

        [Fact]
        public void UnknownKeyword_PastesNothing()
        {
            File.WriteAllText(Path.Combine(folder, "a.txt"), "one");
            Snippet("HI", "a.txt");

            Assert.Empty(Press(120, "nope"));
        }

        [Fact]
        public void MissingFile_TellsItAndPastesNothing()
        {
            Snippet("GONE", "gone.txt");

            Assert.Empty(Press(120, "gone"));
            Assert.Contains("文件不存在", Tips());
        }
    }
}

/*
 * Keeps a database table of keyword snippets and, when a registered global hotkey fires, replaces
 * the keyword typed in whichever window is active with its stored content. The hotkey handler
 * selects the current line there, copies it, looks it up as an upper-cased keyword, and then
 * pastes the content piece by piece through the clipboard and a simulated Ctrl+V. Content of type
 * 2 is stored HTML. Content of type 1 is a .doc, .docx or .txt file path. The list, edit and
 * settings tabs read and write the keyinput and keyconfig tables. The fields keyid and keytype
 * carry the row being edited from the grid's double-click to the save button, and hotkeys are
 * registered on load and after settings are saved, then released on close.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using CYQ.Data;
using CYQ.Data.Table;
using HtmlAgilityPack;
using mshtml;
using Sunny.UI;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Mime;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FastPut
{
    public partial class Main : Form
    {
        /// <summary>
        /// 快捷键修饰关键字枚举值
        /// </summary>
        public enum KeyModifiers
        {
            /// <summary>
            /// Bit values for the modifier argument of RegisterHotKey; the calls in this class pass
            /// 0 there, so each hotkey is a bare key with no modifier.
            /// </summary>
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }

        /// <summary>
        /// 定义快捷键ID
        /// </summary>
        private const int HOTKEY_ID =120;
        /// <summary>
        /// 注册快捷键
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="id">快捷键ID</param>
        /// <param name="control">组合键，如果是一个键则写0</param>
        /// <param name="vk">键值</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint control, Keys vk);
        /// <summary>
        /// 释放快捷键
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        //byte型按键开关0代表按下，2代表放开 
        string keyid = "0";
        /// <summary>
        /// keytype "1" means the snippet content is a file path and "2" means stored HTML, while
        /// keyid "0" marks a row not yet in the table; dgv_DoubleClick sets both, btnclear_Click
        /// resets them, and btnsave_Click reads them to pick insert or update and to decide how the
        /// content is built.
        /// </summary>
        string keytype = "1";
        /// <summary>
        /// Captured once when the form is built; btnsave_Click strips this prefix so files inside
        /// the program folder are stored as relative paths, and orderGetKeyContent1 joins such
        /// paths back onto it.
        /// </summary>
        string currdir = Environment.CurrentDirectory;
        /// <summary>
        /// Used only to show timed tips and the delete confirmation dialog.
        /// </summary>
        private UIPage p = new UIPage();



        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern void keybd_event(Keys bVk, byte bScan, Int32 dwFlags, Int32 dwExtraInfo);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessage(int hWnd, int wMsg, uint wParam, uint lParam);

        public Main()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The grid and the config are loaded before the hotkeys are registered, because
        /// registration reads the combo box text that loadconfig fills in from the database.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            TopMost = true;
           
                loaddgvdata("");
            
                string sql = "select keyid,keyitem,keyvalue from keyconfig";
                loadconfig(sql);
           
            // Loading an empty document and switching it to edit mode turns the browser control
            // into the rich editor for type-2 snippets; the other handlers read and write its body
            // through IHTMLDocument2.
            wbbkeycontent.DocumentText = string.Empty;
            wbbkeycontent.Document.ExecCommand("EditMode", false, null);
            wbbkeycontent.Document.ExecCommand("LiveResize", false, null);

            // Only these four key names register anything, so any other stored text leaves that id
            // without a hotkey; the content key always uses HOTKEY_ID and the file key HOTKEY_ID +
            // 10, and orderGetKeyContent1 branches on that id.
            if (txtcontentkey.Text == "F2") { RegisterHotKey(this.Handle, HOTKEY_ID, 0, Keys.F2); }
            if (txtcontentkey.Text == "PgUp") { RegisterHotKey(this.Handle, HOTKEY_ID, 0, Keys.PageUp); }

            if (txtfilekey.Text == "F3") { RegisterHotKey(this.Handle, HOTKEY_ID + 10, 0, Keys.F3); }
            if (txtfilekey.Text == "PgDn") { RegisterHotKey(this.Handle, HOTKEY_ID + 10, 0, Keys.PageDown); }

        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sql"></param>
        private void loaddgvdata(string sql)
        {

            // An empty argument selects the whole table; btnfind_Click binds its own filtered
            // query instead of calling this.
            if (sql == "") sql = "SELECT keyid,keywd,keycontent,keytype from keyinput";

            using (MProc mproc = new MProc(sql))
            {
             
                    MDataTable dt = mproc.ExeMDataTable();

                    // Binding replaces what the grid shows; the designer columns pick their values
                    // by DataPropertyName keyid, keywd, keycontent and keytype.
                    dt.Bind(dgv);
              
            }


        }
        /// <summary>
        /// Maps each keyconfig row to a control by its item name in column 1, taking the value from
        /// column 2; rows with other names are ignored, and for the two enter flags only the exact
        /// value "1" checks the box while anything else unchecks it.
        /// </summary>
        private void loadconfig(string sql)
        {
            using (MProc mproc = new MProc(sql))
            {              

                    MDataTable dt = mproc.ExeMDataTable();
                    Console.WriteLine(dt.Rows.Count);
                    foreach (MDataRow row in dt.Rows)
                    {
                        if (row.GetItemValue(1).ToString().Trim() == "发送内容") txtcontentkey.Text = row.GetItemValue(2).ToString();

                        if (row.GetItemValue(1).ToString().Trim() == "发送文件") txtfilekey.Text = row.GetItemValue(2).ToString();

                        if (row.GetItemValue(1).ToString() == "word回车")
                        {
                            if (row.GetItemValue(2).ToString() == "1") txtwordenter.Checked = true;
                            else txtwordenter.Checked = false;
                        }
                        if (row.GetItemValue(1).ToString() == "txt回车")
                        {
                            if (row.GetItemValue(2).ToString() == "1") txttxtenter.Checked = true;
                            else txttxtenter.Checked = false;
                        }
                    }

              
            }


        }
        /// <summary>
        /// Moves the selected row into the edit tab: a type-1 path goes to the read-only path box
        /// and type-2 HTML is written into the editor body, while any other type fills only the
        /// keyword; neither branch clears the field used by the other type.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {

            int selectedRowIndex = dgv.CurrentRow == null ? -1 : dgv.CurrentRow.Index;


            if (selectedRowIndex < 0) return;
            // The id and type columns are hidden in the grid but still hold their bound values, so
            // they can be read by column name.
            keyid = dgv.CurrentRow.Cells["ckeyid"].Value.ToString();
            keytype = dgv.CurrentRow.Cells["ckeytype"].Value.ToString();
            string keywd = dgv.CurrentRow.Cells["ckeywd"].Value.ToString();
            string keycontent = dgv.CurrentRow.Cells["ckeycontent"].Value.ToString();
         
            // Index 1 is the edit tab.
            tbc.SelectedIndex = 1;
            txtkeywd.Text = keywd;

           
                if (keytype == "1")
                {
                    txtkeycontent.Text = keycontent;
                }
                if (keytype == "2")
                {
                    var doc = wbbkeycontent.Document.DomDocument as IHTMLDocument2;
                    doc.body.innerHTML = keycontent;
                }

        }

        /// <summary>
        /// 用来监视窗口消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {       
            switch (m.Msg)
            {            
                // 0x0312 is WM_HOTKEY, and WParam carries the id given to RegisterHotKey:
                // HOTKEY_ID (send content) or HOTKEY_ID + 10 (send file).
                case 0x0312://这个是window消息定义的常量            

                    // WParam holds the hotkey id; it is compared as a string here and passed on as
                    // one to orderGetKeyContent1.
                    string hotkeyno = m.WParam.ToString();
                    if (hotkeyno == HOTKEY_ID.ToString() || hotkeyno == (HOTKEY_ID + 10).ToString())
                    {
                        // Clearing first makes a failed copy give empty text instead of old
                        // clipboard data. Home then Shift+End selects the current line in the
                        // active window, and SendWait on Ctrl+C holds the code until those
                        // keystrokes are processed, so the clipboard can be read after it.
                        Clipboard.Clear();
                        SendKeys.Send("{HOME}");                      
                        SendKeys.Send("+{END}");                        
                        SendKeys.SendWait("^c");                        
                       
                        // Upper-cased and trimmed to match how btnsave_Click stores keywords, e.g.
                        // a copied line "  addr " is looked up as "ADDR".
                        string keywd = Clipboard.GetText().ToUpper().Trim();


                    
                            string sql = "SELECT keyid,keywd,keycontent,keytype from keyinput where keywd=@keywd";

                            using (MProc mproc = new MProc(sql))
                            {
                                    mproc.Set("keywd", keywd);
                               
                                    MDataTable dt = mproc.ExeMDataTable();
                                    // Only an exact single match triggers a paste; no match or
                                    // duplicate keywords do nothing, and the copied line is still
                                    // selected when the first paste arrives.
                                    if (dt.Rows.Count == 1)
                                    {                                      
                                        string keytype = dt.Rows[0].GetItemValue(3).ToString();
                                        string keycontent = dt.Rows[0].GetItemValue(2).ToString();
                                        // Cleared again so the copied keyword is not left on the
                                        // clipboard once the content has been pasted.
                                        Clipboard.Clear();
                                        if (keytype == "1") orderGetKeyContent1(keycontent, hotkeyno);
                                        if (keytype == "2") orderGetKeyContent2(keycontent);
                                    }
                             
                            }

                    }
                    
                    break;          
            }            //调用可能被覆盖的 WndProc 方法            
            // Every message, the handled hotkey included, is still passed on to the base form.
            base.WndProc(ref m);        
        }

        /// <summary> 窗体关闭事件        
        /// </summary>        
        /// <param name="sender"></param>        
        /// <param name="e"></param>       
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both ids are released even if one of them was never registered, in which case that
            // call just returns false.
            UnregisterHotKey(this.Handle, HOTKEY_ID);
            UnregisterHotKey(this.Handle, HOTKEY_ID + 10);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }


        /// <summary>
        /// Drag state for the borderless form: MouseDown stores the cursor offset within the
        /// control that was pressed, and MouseMove places the form at the screen cursor minus that
        /// offset, e.g. a press at (40, 10) followed by the cursor reaching screen (600, 330) moves
        /// the form to (560, 320).
        /// </summary>
        private bool leftFlag;
        private Point mouseOff;
        private void Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(-mouseOff.X, -mouseOff.Y);
                Location = mouseSet;
            }
        }

        private void Main_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
                leftFlag = false;
        }

        /// <summary>
        /// A key press also ends any drag in progress.
        /// </summary>
        private void Main_KeyPress(object sender, KeyPressEventArgs e)
        {
            leftFlag = false;
        }

        private void Main_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseOff = new Point(e.X, e.Y);
                leftFlag = true;
            }
        }

        /// <summary>
        /// Set on enter and cleared on leave of the form, the title panel and its label, which all
        /// share these handlers.
        /// </summary>
        public bool isMouseEnter = false;
        private void Main_MouseEnter(object sender, EventArgs e)
        {
            isMouseEnter = true;
        }

        private void Main_MouseLeave(object sender, EventArgs e)
        {
            isMouseEnter = false;
        }





        /// <summary>
        /// Appends each chosen jpg or png to the editor as an img tag with its absolute path,
        /// scaled to a height of 60 with the width kept in proportion by integer division, e.g. a
        /// 300x150 picture gets width 120.
        /// </summary>
        private void btnaddimgfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.Title = "请选择文件";
            ofd.Filter = "图片文件（*.jpg,*.png)|*.jpg;*.png;";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(ofd.FileNames[0]))
                {
                    p.ShowErrorTip("文件不能为空", 1000, true);
                }
                else
                {

                    var doc = wbbkeycontent.Document.DomDocument as IHTMLDocument2;



                    foreach (var filept in ofd.FileNames)
                    {
                        // The image is opened only to read its size and disposed before the next
                        // file, so it is not kept open.
                        System.Drawing.Image img = System.Drawing.Image.FromFile(filept);
                        int height = 60;
                        int width = img.Width * height / img.Height;
                        img.Dispose();
                        doc.body.innerHTML = doc.body.innerHTML + "<p><IMG src=\"" + filept + "\" width=\"" + width + "\" height=\"" + height + "\"></p>";

                    }
                 

                }


            }
        }

        /// <summary>
        /// A file list on the clipboard wins: folders are skipped and files are kept by the text
        /// after their last dot, lower-cased, so "a.PNG" counts as png. Only when no files are on
        /// the clipboard is a bitmap checked for; it is saved as a JPEG named by the current time
        /// to the second in the img folder, and that saved file becomes the src.
        /// </summary>
        private void btnaddimgbrd_Click(object sender, EventArgs e)
        {
            StringCollection paths = Clipboard.GetFileDropList();
            if (paths.Count > 0)
            {
                var doc = wbbkeycontent.Document.DomDocument as IHTMLDocument2;
                foreach (string filePath in paths)
                {
                    FileInfo attributes = new FileInfo(filePath);
                    if ((attributes.Attributes & FileAttributes.Directory) == 0)
                    {
                        string filetype = filePath.Substring(filePath.LastIndexOf(".") + 1).ToLower();
                        if (filetype == "jpg" || filetype == "png")
                        {
                            System.Drawing.Image img = System.Drawing.Image.FromFile(filePath);
                            int height = 60;
                            int width = img.Width * height / img.Height;
                            img.Dispose();
                            doc.body.innerHTML = doc.body.innerHTML + "<p><IMG src=\"" + filePath + "\" width=\"" + width + "\" height=\"" + height + "\"></p>";
                         
                        }
                    }
                }
            }
            else
            {
                if (Clipboard.GetDataObject().GetDataPresent(typeof(Bitmap)))  // 判断剪贴板里有数据，并且数据类型为位图
                {
                    var doc = wbbkeycontent.Document.DomDocument as IHTMLDocument2;
                    Image e_bmap = (Bitmap)Clipboard.GetDataObject().GetData(typeof(Bitmap));  // 如果是图像类型，用位图接收
                    string path = Environment.CurrentDirectory;
                    string time = DateTime.Now.ToString("yyyyMMddHHmmss");
                    string newJPG = Path.Combine(path, "img", time + ".jpg");  // 将文件保存为JPG    

                    ImageCodecInfo imageEncoder = GetEncoder(ImageFormat.Jpeg);
                    System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                    EncoderParameters myEncoderParameters = new EncoderParameters(1);
                    // JPEG quality 50 on the encoder's 0 to 100 scale.
                    EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 50L);

                    myEncoderParameters.Param[0] = myEncoderParameter;

                    e_bmap.Save(newJPG, imageEncoder, myEncoderParameters);

                  
                    int height = 60;
                    int width = e_bmap.Width * height / e_bmap.Height;
                    doc.body.innerHTML = doc.body.innerHTML + "<p><IMG src=\"" + newJPG + "\" width=\"" + width + "\" height=\"" + height + "\"></p>";
                  
                }
            }
        }
        /// <summary>
        /// Looks through the installed codec list for the entry whose FormatID equals the format's
        /// Guid and returns it, or null when none matches.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Picks one file and shows its full path in the read-only box, which is the content
        /// btnsave_Click stores for a type-1 snippet.
        /// </summary>
        private void btnsltfld_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.Title = "请选择文件";
            ofd.Filter = "文件（*.doc,*.docx,txt)|*.doc;*.docx;*.txt;";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(ofd.FileName))
                {
                    p.ShowErrorTip("文件不能为空", 1000, true);
                }
                else txtkeycontent.Text = ofd.FileName;

            }
        }

        /// <summary>
        /// Builds the content by keytype, then inserts when keyid is "0" (storing the type too) or
        /// updates keyword and content of that row otherwise; on success the editor is cleared and
        /// the grid reloaded, and on failure the edit state is kept.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            string keycontent = "";
            // Stored upper-case so the WndProc lookup, which upper-cases the copied text, can
            // match it.
            string keywd = txtkeywd.Text.ToUpper();
            string sql = "";
            if (keytype == "1")
            {
                // A path starting with currdir is stored relative, e.g. with currdir "D:\fp" the
                // path "D:\fp\docs\a.txt" becomes "docs\a.txt"; other paths are stored as chosen.
                if (txtkeycontent.Text.IndexOf(currdir) == 0)
                {
                    keycontent = txtkeycontent.Text.Replace(currdir, "").TrimStart('\\', '/');
                }
                else keycontent = txtkeycontent.Text;
            }
            if (keytype == "2")
            {
                // Runs the editor cleanup first so the saved HTML has the flat
                // one-paragraph-per-piece shape that orderGetKeyContent2 walks; the handler
                // ignores its null arguments.
                btnfiltercode_Click(null, null);
                var doc = wbbkeycontent.Document.DomDocument as IHTMLDocument2;
                keycontent = doc.body.innerHTML;
            }


            if (keyid == "0")
            {
                sql = "insert into keyinput (keywd,keycontent,keytype) values (@keywd,@keycontent,@keytype)";
                using (MProc mproc = new MProc(sql))
                {
                    mproc.Set("keywd", keywd);
                    mproc.Set("keycontent", keycontent);
                    mproc.Set("keytype", keytype);
                    if (mproc.ExeNonQuery() > 0)
                    {
                        p.ShowSuccessTip("添加成功", 1000, true);
                        btnclear_Click(null, null);
                        loaddgvdata("");
                    }
                    else
                    {
                        p.ShowErrorTip("添加失败", 1000, true);
                    }
                }


            }
            else
            {
                sql = "update keyinput set keywd=@keywd,keycontent=@keycontent where keyid=@keyid";
                using (MProc mproc = new MProc(sql))
                {
                    mproc.Set("keywd", keywd);
                    mproc.Set("keycontent", keycontent);
                    mproc.Set("keyid", keyid);
                    if (mproc.ExeNonQuery() > 0)
                    {
                        p.ShowSuccessTip("修改成功", 1000, true);
                        btnclear_Click(null, null);
                        loaddgvdata("");
                    }
                    else
                    {
                        p.ShowErrorTip("添加失败", 1000, true);
                    }
                }


            }
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            txtkeywd.Text = "";
            var doc = wbbkeycontent.Document.DomDocument as IHTMLDocument2;
            doc.body.innerHTML = "";
            txtkeycontent.Text = "";
            // Back to "0" so the next save inserts a new row, and to "1" so that row is a file.
            keyid = "0";
            keytype = "1";

        }

        /// <summary>
        /// Rebuilds the editor body so each top-level child becomes one p element: a child with a
        /// direct img child keeps only that first img's markup, any other child keeps only its text
        /// with all formatting dropped, and whitespace-only children are removed after &amp;nbsp;
        /// is stripped. For example "&lt;p&gt;Hi
        /// &lt;b&gt;there&lt;/b&gt;&lt;/p&gt;&lt;p&gt;&amp;nbsp;&lt;/p&gt;" becomes "&lt;p&gt;Hi
        /// there&lt;/p&gt;". The body is rewritten after each kept child, so the last write holds
        /// them all, and if no child is kept the body is left as it was.
        /// </summary>
        private void btnfiltercode_Click(object sender, EventArgs e)
        {
            var doc = wbbkeycontent.Document.DomDocument as IHTMLDocument2;
            string html = doc.body.outerHTML;
            if (string.IsNullOrEmpty(html)) return;
            var web = new HtmlAgilityPack.HtmlDocument();
            web.LoadHtml(Regex.Replace(html, "&nbsp;", "", RegexOptions.IgnoreCase));
            var nodes = web.DocumentNode.SelectSingleNode("//body").ChildNodes;
            StringBuilder sb = new StringBuilder();
            // This loop variable p is an HTML node and hides the page field of the same name
            // inside the loop.
            foreach (var p in nodes)
            {
                if (p.SelectSingleNode("./img") != null)
                {

                    sb.Append("<p>");
                    sb.Append(p.SelectSingleNode("./img").OuterHtml);
                    sb.Append("</p>");
                    doc.body.innerHTML = "<body>" + sb.ToString() + "</body>";
                }
                else
                {
                    if (p.InnerText.Trim() == "") continue;

                    sb.Append("<p>");
                    sb.Append(p.InnerText);
                    sb.Append("</p>");
                    doc.body.innerHTML = "<body>" + sb.ToString() + "</body>";
                }

            }

        }

        /// <summary>
        /// Matches keywords containing the typed text anywhere through LIKE with % on both sides,
        /// so an empty box lists every row; the box is cleared afterwards.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            using (MProc mproc = new MProc("SELECT keyid,keywd,keycontent,keytype from keyinput where keywd like @keywd"))
            {
                mproc.Set("keywd", "%" + txtkeywdfind.Text + "%");
                MDataTable dt = mproc.ExeMDataTable();
                dt.Bind(dgv);
            }
            txtkeywdfind.Text = "";
        }

        /// <summary>
        /// Deletes the current grid row after confirmation; the local keyid hides the field of the
        /// same name, so any row loaded into the edit tab stays as it was.
        /// </summary>
        private void btndel_Click(object sender, EventArgs e)
        {
            int selectedRowIndex = dgv.CurrentRow == null ? -1 : dgv.CurrentRow.Index;
            if (selectedRowIndex < 0) return;
            string keyid = dgv.CurrentRow.Cells["ckeyid"].Value.ToString();
            string sql = "delete from keyinput where keyid=@keyid";

            if (p.ShowAskDialog("确认删除吗", true))
            {
                using (MProc mproc = new MProc(sql))
                {
                    mproc.Set("keyid", keyid);
                    if (mproc.ExeNonQuery() > 0)
                    {
                        p.ShowSuccessTip("删除成功", 1000, true);
                        loaddgvdata("");

                    }
                    else
                    {
                        p.ShowErrorTip("删除失败", 1000, true);
                    }

                }
            }

        }


        /// <summary>
        /// Both updates share one MProc through ResetProc, and only the second update's row count
        /// decides which tip is shown.
        /// </summary>
        private void btnconfigsave_Click(object sender, EventArgs e)
        {
            string sql = "update keyconfig set keyvalue=@keyvalue where keyitem='发送内容'";

            using (MProc mproc = new MProc(sql))
            {
                mproc.Set("keyvalue", txtcontentkey.Text);
                int i = mproc.ExeNonQuery();


                sql = "update keyconfig set keyvalue=@keyvalue where keyitem='发送文件'";
                mproc.ResetProc(sql);
                mproc.Set("keyvalue", txtfilekey.Text);
                i = mproc.ExeNonQuery();             
              

                if (i > 0) p.ShowSuccessTip("修改成功", 1000, true);
                else p.ShowErrorTip("修改失败", 1000, true);

                // Each id is released before it is bound again, so only the newly chosen key stays
                // tied to it; a key name outside the four listed leaves that id unbound.
                UnregisterHotKey(this.Handle, HOTKEY_ID);
                UnregisterHotKey(this.Handle, HOTKEY_ID + 10);

                if (txtcontentkey.Text == "F2") { RegisterHotKey(this.Handle, HOTKEY_ID, 0, Keys.F2); }
                if (txtcontentkey.Text == "PgUp") { RegisterHotKey(this.Handle, HOTKEY_ID, 0, Keys.PageUp); }

                if (txtfilekey.Text == "F3") { RegisterHotKey(this.Handle, HOTKEY_ID + 10, 0, Keys.F3); }
                if (txtfilekey.Text == "PgDn") { RegisterHotKey(this.Handle, HOTKEY_ID + 10, 0, Keys.PageDown); }
            }

         


        }

        /// <summary>
        /// Drops closing p tags and &amp;nbsp; before parsing, then walks the body's children in
        /// order: a child holding an img pastes that image file followed by a pasted line break,
        /// and a missing file is skipped without a message, while any other child pastes its inner
        /// HTML as plain text. Empty or whitespace-only input returns at once.
        /// </summary>
        public void orderGetKeyContent2(string html)
        {
            if (html.Trim() == "") return;
            html = "<body>" + Regex.Replace(html, "</p>|&nbsp;", "", RegexOptions.IgnoreCase) + "</body>";
            var web = new HtmlAgilityPack.HtmlDocument();
            web.LoadHtml(html);
            var nodes = web.DocumentNode.SelectSingleNode("//body").ChildNodes;
            foreach (var p in nodes)
            {
                if (p.SelectSingleNode("./img") != null)
                {
                    string filepath = Regex.Replace(p.SelectSingleNode("./img").Attributes["src"].Value, "file:///", "", RegexOptions.IgnoreCase);
                    if (File.Exists(filepath))
                    {
                        // The image is disposed after its paste; SendWait holds the next clipboard
                        // write until the Ctrl+V keystrokes have been processed.
                        using (Image img = Bitmap.FromFile(filepath))
                        {
                            Clipboard.SetImage(img);
                            SendKeys.SendWait("^v");
                        }
                        Clipboard.SetText("\r\n");
                        SendKeys.SendWait("^v");
                    }
                }
                else
                {
                    Clipboard.SetText(p.InnerHtml);
                    SendKeys.SendWait("^v");
                }

            }
        }
        /// <summary>
        /// Sends a file-type snippet. Hotkey HOTKEY_ID pastes the file's contents piece by piece;
        /// any other id pastes the file itself as a file drop.
        /// </summary>
        public void orderGetKeyContent1(string keycontent, string hotkeyno)
        {
            // A relative path is the program's own, resolved against currdir, not the current folder.
            if (keycontent.IndexOf(":") != 1) keycontent = Path.Combine(currdir, keycontent);

            // A missing file shows a tip and pastes nothing.
            if (!File.Exists(keycontent))
            {
                p.ShowErrorTip("文件不存在", 1000, true);
                return;
            }
            // The extension is the text after the last dot, lower-cased; an extension other than
            // doc, docx or txt does nothing.
            string filetype = keycontent.Substring(keycontent.LastIndexOf(".") + 1).ToLower();
            if (filetype == "doc" || filetype == "docx")
            {
                Document dc = new Document(keycontent);
                if (hotkeyno == HOTKEY_ID.ToString())
                {
                    // All images are collected once in document order, as Shape nodes for .doc and
                    // DrawingML nodes for .docx. currshape walks this list in step with the
                    // matching nodes met inside paragraphs, so the n-th one met pastes the n-th
                    // image, and the bound check skips extra nodes once the list is used up.
                    NodeCollection shapes = null;
                    if (filetype == "doc") shapes = dc.GetChildNodes(Aspose.Words.NodeType.Shape, true);
                    if (filetype == "docx") shapes = dc.GetChildNodes(Aspose.Words.NodeType.DrawingML, true);
                    int currshape = 0;
                    bool isEnter = false;
                    foreach (Aspose.Words.Section sectItem in dc.Sections)
                    {
                        foreach (Paragraph para in sectItem.Body.Paragraphs)
                        {
                            // isEnter marks a paragraph that pasted at least one image; with the
                            // word-enter option checked, an Enter follows each non-blank
                            // paragraph's text and also each paragraph that pasted images.
                            isEnter = false;
                            if (para.Range.Text.Trim() != "")
                            {
                                Clipboard.SetText(para.Range.Text + "\r\n");
                                SendKeys.SendWait("^v");
                                if (txtwordenter.Checked) SendKeys.SendWait("{Enter}");


                            }

                            foreach (Node node in para.ChildNodes)
                            {
                                if ((node.NodeType == Aspose.Words.NodeType.Shape || node.NodeType == Aspose.Words.NodeType.DrawingML) && currshape < shapes.Count)
                                {
                                    Image img = null;
                                    if (filetype == "doc")
                                    {
                                        Shape shape = shapes[currshape] as Shape;
                                        img = shape.ImageData.ToImage();
                                    }
                                    if (filetype == "docx")
                                    {
                                        DrawingML shape = shapes[currshape] as DrawingML;
                                        img = shape.ImageData.ToImage();
                                    }


                                    Clipboard.SetImage(img);
                                    SendKeys.SendWait("^v");                                 
                                    currshape++;
                                    isEnter = true;
                                }
                            }
                            if (isEnter && txtwordenter.Checked) SendKeys.SendWait("{Enter}");

                        }

                    }

                }
                else
                {


                    // The file itself is put on the clipboard as a file drop and pasted, kept
                    // after the program exits because of the true argument. keycontent was already
                    // joined with currdir above, so this check normally takes the else branch.
                    string[] files = new string[1];

                    if (keycontent.IndexOf(":") != 1) files[0] = Path.Combine(currdir, keycontent);
                    else files[0] = keycontent;

                    DataObject obj = new DataObject();
                    obj.SetData(DataFormats.FileDrop, files);
                    Clipboard.SetDataObject(obj, true);
                    SendKeys.SendWait("^v");
                }
            }
            if (filetype == "txt")
            {
                if (hotkeyno == HOTKEY_ID.ToString())
                {
                    // Read line by line with Encoding.Default, the system code page on .NET
                    // Framework; unlike the Word branch, blank lines are pasted too, each followed
                    // by CRLF and, when the txt-enter option is checked, an Enter.
                    using (StreamReader sr = new StreamReader(keycontent, Encoding.Default))
                    {
                        String str;
                        while ((str = sr.ReadLine()) != null)
                        {

                            Clipboard.SetText(str + "\r\n");
                            SendKeys.SendWait("^v");
                            if (txttxtenter.Checked) SendKeys.SendWait("{Enter}");
                        }
                    }
                }
                else
                {


                    string[] files = new string[1];

                    if (keycontent.IndexOf(":") != 1) files[0] = Path.Combine(currdir, keycontent);
                    else files[0] = keycontent;

                    DataObject obj = new DataObject();
                    obj.SetData(DataFormats.FileDrop, files);
                    Clipboard.SetDataObject(obj, true);
                    SendKeys.SendWait("^v");
                }


            }


        }

        /// <summary>
        /// Shows the editor's raw body HTML in a one-second tip.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            var doc = wbbkeycontent.Document.DomDocument as IHTMLDocument2;
            p.ShowSuccessTip(doc.body.innerHTML, 1000, true);



        }
    }
}

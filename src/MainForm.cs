/*
 * A Windows Forms file browser that lists the folder held in _path and lets the user open, delete,
 * compress or extract the selected entry, with an embedded web page below the list. Compression
 * and extraction each run on their own BackgroundWorker. A click handler packs the source and
 * destination into an ArrayList, starts the worker, then shows the shared ProgressForm modally.
 * The matching completion handler reloads the listing and tells that form to end. Every navigation
 * step updates _path and the path text box before ShowFile rebuilds the rows and icons, and row
 * Tag values mark folders as 1 and files as 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using System.Collections;
using Microsoft.Win32;


public class MainForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem compressToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem uncompressToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem linkToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem gameToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem githubToolStripMenuItem;
    private System.Windows.Forms.Button buttonCompress;
    private System.Windows.Forms.Button buttonUncompress;
    private System.Windows.Forms.Button buttonOpenFile;
    private System.Windows.Forms.Button buttonDelete;
    private System.Windows.Forms.Button buttonNext;
    private System.Windows.Forms.Button buttonOpen;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBox_show;
    private System.Windows.Forms.WebBrowser webBrowser1;
    private System.Windows.Forms.ListView listViewFile;
    private System.Windows.Forms.ColumnHeader columnHeaderName;
    private System.Windows.Forms.ColumnHeader columnHeaderSize;
    private System.Windows.Forms.ColumnHeader columnHeaderType;
    private System.Windows.Forms.ColumnHeader columnHeaderTime;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sogouToolStripMenuItem;
    private System.Windows.Forms.Button buttonBack;
    private System.Windows.Forms.ToolTip toolTip_next;
    private System.Windows.Forms.ImageList imageList1;

    /// <summary>
    /// Folder currently shown; every open, delete, compress and extract path is built by appending
    /// a separator and the selected row's name to it.
    /// </summary>
    private string _path = "C:\\";
    /// <summary>
    /// Each worker is created once and reused; BackgroundWorker throws if RunWorkerAsync is called
    /// while it is still busy, and the modal progress window keeps the main form from taking clicks
    /// until it closes.
    /// </summary>
    private readonly BackgroundWorker _compressWorker = new BackgroundWorker();
    private readonly BackgroundWorker _openWorker = new BackgroundWorker();
    /// <summary>
    /// One progress window serves every operation; closing a form shown with ShowDialog hides it
    /// rather than disposing it, which lets this instance be shown again.
    /// </summary>
    private ProgressForm _progress = new ProgressForm();
    public MainForm()
    {
        // Controls must exist before the handlers below are hooked, since webBrowser1 is created
        // in InitializeComponent.
        InitializeComponent();
        // DoWork and RunWorkerCompleted bind to two overloads of the same method name; the
        // compiler picks each overload by its delegate type.
        this._compressWorker.DoWork += new DoWorkEventHandler(this.CompressWork);
        this._compressWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CompressWork);
        this._openWorker.DoWork += new DoWorkEventHandler(this.OpenWork);
        this._openWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OpenWork);
        this.webBrowser1.Navigating += new WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
    }
    private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
    {

    }
    //解压完成后
    private void OpenWork(object sender, RunWorkerCompletedEventArgs e)
    {
        // This runs on the UI thread once extraction has finished, so the list can be touched
        // here. A thrown error or a failed extraction is told to the user, then the status window
        // is told that extraction ended.
        this.listViewFile.Items.Clear();
        // The listing is reloaded before the result is checked, so it shows whatever was written
        // even when extraction failed.
        this.ShowFile(this._path);
        // The short-circuit checks Error first because BackgroundWorker throws when Result is read
        // after the work threw.
        if (e.Error != null || !(bool)e.Result)
        {
            MessageBox.Show("解压失败");
        }
        // Closing the window ends the ShowDialog call in buttonUncompress_Click.
        this._progress.EndExtract();
    }
    //解压操作
    private void OpenWork(object sender, DoWorkEventArgs e)
    {
        // buttonUncompress_Click builds this list with the archive path at index 0 and the
        // destination folder at index 1.
        ArrayList arrayInfo = (ArrayList)e.Argument;
        string srcFilePath = (string)arrayInfo[0];
        string dstPath = (string)arrayInfo[1];

        ArchiveExtractor uncomp = new ArchiveExtractor();
        // Runs on a worker thread, so no controls are touched here; the returned value is read as
        // a success flag by the completion handler.
        e.Result = uncomp.ExtractAndOptionallyDelete(srcFilePath, dstPath, false);
    }
    //压缩完成后
    private void CompressWork(object sender, RunWorkerCompletedEventArgs e)
    {
        // This runs on the UI thread after the compress work returns; it reloads the current
        // folder and then ends the status window, telling the user if the work threw.
        this.listViewFile.Items.Clear();
        this.ShowFile(this._path);
        // On failure the window is closed directly instead of through EndCompress, so no message
        // with the archive location appears.
        if (e.Error != null)
        {
            MessageBox.Show("压缩失败：" + e.Error.Message);
            this._progress.Close();
        }
        else
        {
            // EndCompress moves the bar to Maximum, which shows the archive location and closes
            // the window.
            this._progress.EndCompress();
        }
    }
    //压缩操作
    private void CompressWork(object sender, DoWorkEventArgs e)
    {
        // Index 0 is the selected file or folder and index 1 the full archive path, both built by
        // buttonCompress_Click.
        ArrayList arrayInfo = (ArrayList)e.Argument;
        string srcPath = (string)arrayInfo[0];
        string dstFile = (string)arrayInfo[1];

        FileProcessor mycompress = new FileProcessor();
        // An exception thrown here reaches the completion handler through e.Error instead of
        // ending the worker thread.
        mycompress.Compress(srcPath, dstFile);
    }

    //加载窗口事件
    private void File_Compact_Explorer_Load(object sender, EventArgs e)
    {
        // Each finished page raises DocumentCompleted, whose handler decides which pages are
        // handed to the system browser.
        this.webBrowser1.Navigate("https://code.example/developer/project");
        this.textBox_show.Text = _path;
        this.ShowFile(this._path);
        // Both calls set the tooltip of buttonBack, so the second text replaces the first.
        this.toolTip_next.SetToolTip(this.buttonBack, "进入");

        this.toolTip_next.SetToolTip(this.buttonBack, "返回");
    }

    private void compressToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Menu items reuse the button handlers through PerformClick, so both routes share one
        // implementation.
        this.buttonCompress.PerformClick();
    }

    private void uncompressToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.buttonUncompress.PerformClick();
    }

    //浏览按钮
    private void buttonOpen_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog fileBrowser = new FolderBrowserDialog();
        // The dialog opens at the folder currently shown.
        if (_path != "")
        {
            fileBrowser.SelectedPath = _path;
        }
        if (fileBrowser.ShowDialog() == DialogResult.OK)
        {
            this.textBox_show.Text = fileBrowser.SelectedPath;

            // ShowFile receives the chosen folder directly, and _path is updated afterwards so
            // later operations resolve against it.
            this.ShowFile(fileBrowser.SelectedPath);
            this._path = fileBrowser.SelectedPath;
        }
    }
    /**
     * 取得文件扩展名表示的文件类型
     * <参数 name="file">文件名</参数> 
     * <返回 value="">文件类型</返回>
     * */
    private string GetFileTypeName(string file)
    {
        // Any lookup failure leaves this empty: a missing extension key makes GetValue fail on
        // null, a missing class key does the same, and a non-string value fails the cast, all
        // caught below.
        string strTypeName = string.Empty;
        try
        {
            //取得扩展名
            string extName;
            // For "notes.txt" this gives ".txt"; the default value under that key names a class,
            // and that class key's default value is the text returned.
            extName = System.IO.Path.GetExtension(file);
            // 先根据后缀名，在root节点中，查找对应file name
            string fileName;
            using (RegistryKey extKey = Registry.ClassesRoot.OpenSubKey(extName))
            {
                fileName = (string)extKey.GetValue("");
            }
            // 然后，在根据file name，查找file type
            using (RegistryKey typeKey = Registry.ClassesRoot.OpenSubKey(fileName))
            {
                strTypeName = (string)typeKey.GetValue("");
            }
        }
        catch (System.Exception)
        {
        }
        return strTypeName;
    }
    private void ShowFile(string path)
    {
        // Clearing first keeps rows from the previous folder out of the new listing.
        this.listViewFile.Items.Clear();
        // A fresh ImageList per folder keeps icons from the previous folder from piling up; the
        // previous one is disposed.
        this.imageList1.Dispose();
        this.imageList1 = new ImageList(); //定义图片集合

        // The list must point at the new ImageList, because the old one was just disposed.
        this.listViewFile.SmallImageList = this.imageList1;//listViewFile的小图标为这个图片集合里的图片

        // If the folder does not exist, the list stays empty and no message is shown.
        DirectoryInfo thisDirectoryInfo = new DirectoryInfo(path);

        try
        {
            //如果这个文件夹存在
            if (thisDirectoryInfo.Exists)
            {
                ListViewItem mysub;
                /**********获取这个文件夹下的所有文件夹**********/
                DirectoryInfo[] myDir = thisDirectoryInfo.GetDirectories();

                foreach (DirectoryInfo dir in myDir)
                {
                    mysub = new ListViewItem(); //定义一个新的元素

                    /******填写文件名******/
                    mysub.Text = dir.Name;
                    // An empty size cell keeps "文件夹" in the type column, so folder rows line up
                    // with file rows.
                    mysub.SubItems.Add(string.Empty);
                    mysub.SubItems.Add("文件夹");  //类型为文件夹
                    // Other handlers compare Tag.ToString() with "1" to tell folders from files.
                    mysub.Tag = 1;     //Tag属性中存放其类型   0：文件    1：文件夹

                    this.listViewFile.Items.Add(mysub);

                }


                /***获取这个文件夹下的所有文件****/

                    FileInfo[] myFile = thisDirectoryInfo.GetFiles();

                    Icon icoInfo = SystemIcons.WinLogo;
                    ListViewItem subitem;
                    foreach (FileInfo fil in myFile)
                    {
                        subitem = new ListViewItem();
                        icoInfo = System.Drawing.Icon.ExtractAssociatedIcon(fil.FullName);

                        subitem.Text = fil.Name;  //文件名

                        // The size is the raw byte count, shown without units.
                        subitem.SubItems.Add(fil.Length.ToString());     //文件大小
                        // Passing only the name is enough, because GetFileTypeName reads just the
                        // extension.
                        subitem.SubItems.Add(GetFileTypeName(fil.Name));     //文件类型
                        subitem.SubItems.Add(fil.LastWriteTime.ToString());  //最后修改时间

                        subitem.Tag = 0;    //Tag属性中存放其类型   0：文件    1：文件夹


                        // Icons are keyed by extension, so one image is stored per extension: a
                        // folder holding a.txt and b.txt adds one image, and both rows use the key
                        // ".txt".
                        if (!this.imageList1.Images.ContainsKey(fil.Extension))  //如果这个图片集合中没有这个文件的后缀
                        {
                            icoInfo = System.Drawing.Icon.ExtractAssociatedIcon(fil.FullName);
                            this.imageList1.Images.Add(fil.Extension, icoInfo);  //就把这种文件类型的图片添加到图片集合的末尾
                        }
                        subitem.ImageKey = fil.Extension;

                        this.listViewFile.Items.Add(subitem); //添加子元素


                }

            }
        }
        catch (System.Exception ex)
        {
            // Errors such as access denied on GetDirectories or GetFiles stop the listing partway
            // and keep the rows added so far.
            MessageBox.Show("打开文件失败" + ex.Message);
        }

    }

    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Close();
        // Closing the main form and calling Application.Exit together end the message loop.
        System.Windows.Forms.Application.Exit();
    }

    private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
        // Any finished http or https page outside these addresses is handed to the system's
        // default handler through Process.Start; other schemes are never launched.
        if ((e.Url.Scheme == Uri.UriSchemeHttp || e.Url.Scheme == Uri.UriSchemeHttps) &&
            !e.Url.AbsoluteUri.Equals("https://code.example/developer/project") &&//原目标
            !e.Url.AbsoluteUri.Contains("https://code.example/developer") &&            //github主页
            !e.Url.AbsoluteUri.Equals("http://www.team.example/") &&                       //官网
            !e.Url.AbsoluteUri.Contains("http://maps.sogou.com/map/pc2/micro/map_micro_pc.html#110000_##13_##m"))
        {
            Process.Start(e.Url.ToString());
        }
    }

    private void webBrowser1_NewWindow(object sender, CancelEventArgs e)
    {

    }

    private void githubToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Process.Start with a web address opens it in the system's default handler.
        Process.Start("https://code.example/developer/project/tree/v1.1");
    }

    private void gameToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Process.Start("http://www.team.example/site/index.html");
    }

    private void sogouToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Process.Start("http://maps.sogou.com/map/pc2/micro/map_micro_pc.html#110000_##13_##m");
    }

    private void buttonOpenFile_Click(object sender, EventArgs e)
    {
        string path = string.Empty;
        if (this.listViewFile.SelectedItems.Count > 0)
        {
            // Only the first selected row is used, joined to the current folder.
            path = this.listViewFile.SelectedItems[0].Text;
            path = this._path + Path.DirectorySeparatorChar + path;
            Process.Start(path);
        }
    }

    private void buttonDelete_Click(object sender, EventArgs e)
    {
        if (this.listViewFile.SelectedItems.Count > 0)
        {

            string path = this._path + Path.DirectorySeparatorChar + this.listViewFile.SelectedItems[0].Text;

            // Any Tag other than "1" is treated as a file.
            if (this.listViewFile.SelectedItems[0].Tag.ToString() != "1")
            {
                File.Delete(path);
            }
            else
            {
                // The recursive flag removes the folder together with everything inside it.
                Directory.Delete(path, true);
            }

            // Exceptions from the delete calls are not caught in this method, so the listing is
            // refreshed only after a successful delete.
            this.ShowFile(this._path);
        }
        else
        {
            MessageBox.Show("未选中任何目标");
        }
    }

    private void buttonCompress_Click(object sender, EventArgs e)
    {


        if (this.listViewFile.SelectedItems != null && listViewFile.SelectedItems.Count > 0)
        {
            string srcPath = this._path + Path.DirectorySeparatorChar + this.listViewFile.SelectedItems[0].Text;
            string dstFile = string.Empty;
            // Files lose their extension before the suffix and folders keep their full name:
            // "report.doc" proposes "report.chi_compress", and a folder "photos" proposes
            // "photos.chi_compress".
            if (this.listViewFile.SelectedItems[0].Tag.ToString() != "1")
            {
                dstFile = Path.GetFileNameWithoutExtension(this.listViewFile.SelectedItems[0].Text) + ".chi_compress";
            }
            else
            {
                dstFile = this.listViewFile.SelectedItems[0].Text + ".chi_compress";
            }
            // The user may edit the proposed name; on Cancel nothing starts.
            RenameForm getFile = new RenameForm(dstFile);
            if (getFile.ShowDialog() == DialogResult.OK)
            {
                dstFile = getFile.NewName;

                // The archive is always placed in the current folder, with whatever name was typed
                // joined to _path.
                dstFile = this._path + Path.DirectorySeparatorChar + dstFile;

                ArrayList arrayInfo = new ArrayList();
                arrayInfo.Add(srcPath);
                arrayInfo.Add(dstFile);

                // The worker must start before ShowDialog, which blocks this handler until the
                // completion handler closes the window; BeginCompress resets the bar first.
                this._compressWorker.RunWorkerAsync(arrayInfo);

                this._progress.BeginCompress(dstFile);

                this._progress.ShowDialog();
            }
        }
        else
        {
            MessageBox.Show("请选中目标");
        }
    }

    private void listViewFile_DoubleClick(object sender, EventArgs e)
    {
        // Only folder rows are entered; double-clicking a file does nothing.
        if (this.listViewFile.SelectedItems.Count > 0 && this.listViewFile.SelectedItems[0].Tag.ToString() == "1")
        {
            this._path = this._path + Path.DirectorySeparatorChar + this.listViewFile.SelectedItems[0].Text;
            this.textBox_show.Text = this._path;
            this.listViewFile.Items.Clear();
            this.ShowFile(this._path);
        }
    }

    private void listViewFile_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void buttonUncompress_Click(object sender, EventArgs e)
    {
        if (this.listViewFile.SelectedItems != null && listViewFile.SelectedItems.Count > 0)
        {
            // SubItems[0] is the name column, the same text as the row's Text.
            string srcFilePath = this.listViewFile.SelectedItems[0].SubItems[0].Text;
            // Only names ending in the suffix that compression proposes are accepted, and the ==
            // comparison is case-sensitive.
            if (Path.GetExtension(srcFilePath) == ".chi_compress")
            {
                // The proposed destination drops the suffix: "report.chi_compress" proposes
                // "report".
                RenameForm uncompressPath = new RenameForm(Path.GetFileNameWithoutExtension(srcFilePath));
                if (uncompressPath.ShowDialog() == DialogResult.OK)
                {
                    srcFilePath = this._path + Path.DirectorySeparatorChar + srcFilePath;
                    // The destination folder is resolved against the current folder, like the
                    // archive itself.
                    string dstPath = this._path + Path.DirectorySeparatorChar + uncompressPath.NewName;
                    ArrayList arrayInfo = new ArrayList();
                    arrayInfo.Add(srcFilePath);
                    arrayInfo.Add(dstPath);
                    // Same order as compression: start the worker, then block in the modal window
                    // until the completion handler closes it.
                    this._openWorker.RunWorkerAsync(arrayInfo);

                    this._progress.BeginExtract(srcFilePath);
                    this._progress.ShowDialog();

                }
            }
            else
            {
                MessageBox.Show("请选择正确的文件类型信息");
            }
        }
        else
        {
            MessageBox.Show("请选择解压对象");
        }



    }

    private void buttonBack_Click(object sender, EventArgs e)
    {
        // At a drive root GetParent returns null, and the button does nothing.
        if (Directory.GetParent(_path) != null)
        {
            string parentPath = Directory.GetParent(_path).FullName;
            // This changes the process working directory as well, and _path then takes its value
            // from there.
            Directory.SetCurrentDirectory(parentPath);
            _path = Directory.GetCurrentDirectory();
            this.textBox_show.Text = _path;
            this.ShowFile(this._path);
        }
    }

    /// <summary>
    /// Rebuilds imageList1 with one icon per file extension found in _path, inside BeginUpdate and
    /// EndUpdate so the list redraws once.
    /// </summary>
    public void LoadFileIcons()
    {
        this.imageList1.Dispose();
        this.imageList1 = new ImageList(); //定义图片集合
        this.listViewFile.SmallImageList = this.imageList1;//listViewFile的小图标为这个图片集合里的图片
        DirectoryInfo thisDirectoryInfo = new DirectoryInfo(this._path);
        this.listViewFile.BeginUpdate();

        FileInfo[] myFile = thisDirectoryInfo.GetFiles();
        ListViewItem mysub;
        Icon icoInfo = SystemIcons.WinLogo;
        foreach (FileInfo fil in myFile)
        {
            mysub = new ListViewItem(fil.Name, 1);
            icoInfo = System.Drawing.Icon.ExtractAssociatedIcon(fil.FullName);

            if (!this.imageList1.Images.ContainsKey(fil.Extension))
            {
                icoInfo = System.Drawing.Icon.ExtractAssociatedIcon(fil.FullName);
                this.imageList1.Images.Add(fil.Extension, icoInfo);  //就把这种文件类型的图片添加到图片集合的末尾
            }
            mysub.ImageKey = fil.Extension;

        }
        this.listViewFile.EndUpdate();
    }

    protected override void Dispose(bool disposing)
    {
        // components holds the tooltip created with it, so disposing it releases that too.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates, places and wires every control; the constructor must run it before hooking any
    /// handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.compressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.uncompressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.linkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.gameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.githubToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sogouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.label1 = new System.Windows.Forms.Label();
        this.textBox_show = new System.Windows.Forms.TextBox();
        this.webBrowser1 = new System.Windows.Forms.WebBrowser();
        this.listViewFile = new System.Windows.Forms.ListView();
        this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderSize = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
        this.toolTip_next = new System.Windows.Forms.ToolTip(this.components);
        this.buttonBack = new System.Windows.Forms.Button();
        this.buttonOpen = new System.Windows.Forms.Button();
        this.buttonNext = new System.Windows.Forms.Button();
        this.buttonDelete = new System.Windows.Forms.Button();
        this.buttonOpenFile = new System.Windows.Forms.Button();
        this.buttonUncompress = new System.Windows.Forms.Button();
        this.buttonCompress = new System.Windows.Forms.Button();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.menuStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // menuStrip1
        // 
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.fileToolStripMenuItem,
        this.linkToolStripMenuItem});
        this.menuStrip1.Location = new System.Drawing.Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Size = new System.Drawing.Size(784, 25);
        this.menuStrip1.TabIndex = 2;
        this.menuStrip1.Text = "menuStrip1";
        // 
        // fileToolStripMenuItem
        // 
        this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.compressToolStripMenuItem,
        this.uncompressToolStripMenuItem,
        this.exitToolStripMenuItem});
        this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
        this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
        this.fileToolStripMenuItem.Text = "文件";
        // 
        // compressToolStripMenuItem
        // 
        this.compressToolStripMenuItem.Name = "compressToolStripMenuItem";
        this.compressToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.compressToolStripMenuItem.Text = "压缩";
        this.compressToolStripMenuItem.Click += new System.EventHandler(this.compressToolStripMenuItem_Click);
        // 
        // uncompressToolStripMenuItem
        // 
        this.uncompressToolStripMenuItem.Name = "uncompressToolStripMenuItem";
        this.uncompressToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.uncompressToolStripMenuItem.Text = "解压";
        this.uncompressToolStripMenuItem.Click += new System.EventHandler(this.uncompressToolStripMenuItem_Click);
        // 
        // exitToolStripMenuItem
        // 
        this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
        this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.exitToolStripMenuItem.Text = "退出";
        this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
        // 
        // linkToolStripMenuItem
        // 
        this.linkToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.gameToolStripMenuItem,
        this.githubToolStripMenuItem,
        this.sogouToolStripMenuItem});
        this.linkToolStripMenuItem.Name = "linkToolStripMenuItem";
        this.linkToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
        this.linkToolStripMenuItem.Text = "链接";
        // 
        // gameToolStripMenuItem
        // 
        this.gameToolStripMenuItem.Name = "gameToolStripMenuItem";
        this.gameToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.gameToolStripMenuItem.Text = "官网";
        this.gameToolStripMenuItem.Click += new System.EventHandler(this.gameToolStripMenuItem_Click);
        // 
        // githubToolStripMenuItem
        // 
        this.githubToolStripMenuItem.Name = "githubToolStripMenuItem";
        this.githubToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.githubToolStripMenuItem.Text = "GitHub";
        this.githubToolStripMenuItem.Click += new System.EventHandler(this.githubToolStripMenuItem_Click);
        // 
        // sogouToolStripMenuItem
        // 
        this.sogouToolStripMenuItem.Name = "sogouToolStripMenuItem";
        this.sogouToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.sogouToolStripMenuItem.Text = "搜狗地图";
        this.sogouToolStripMenuItem.Click += new System.EventHandler(this.sogouToolStripMenuItem_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(39, 94);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(0, 12);
        this.label1.TabIndex = 9;
        // 
        // textBox_show
        // 
        this.textBox_show.Location = new System.Drawing.Point(41, 84);
        this.textBox_show.Name = "textBox1";
        this.textBox_show.Size = new System.Drawing.Size(632, 21);
        this.textBox_show.TabIndex = 10;
        // 
        // webBrowser1
        // 
        this.webBrowser1.Location = new System.Drawing.Point(2, 386);
        this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
        this.webBrowser1.Name = "webBrowser1";
        this.webBrowser1.Size = new System.Drawing.Size(772, 105);
        this.webBrowser1.TabIndex = 12;
        this.webBrowser1.Url = new System.Uri("https://code.example/developer/project", System.UriKind.Absolute);
        this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
        this.webBrowser1.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowser1_NewWindow);
        // 
        // listViewFile
        // 
        this.listViewFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.columnHeaderName,
        this.columnHeaderSize,
        this.columnHeaderType,
        this.columnHeaderTime});
        this.listViewFile.FullRowSelect = true;
        this.listViewFile.Location = new System.Drawing.Point(2, 109);
        this.listViewFile.Name = "listViewFile";
        this.listViewFile.Size = new System.Drawing.Size(772, 271);
        this.listViewFile.TabIndex = 13;
        this.listViewFile.UseCompatibleStateImageBehavior = false;
        this.listViewFile.View = System.Windows.Forms.View.Details;
        this.listViewFile.SelectedIndexChanged += new System.EventHandler(this.listViewFile_SelectedIndexChanged);
        this.listViewFile.DoubleClick += new System.EventHandler(this.listViewFile_DoubleClick);
        // 
        // columnHeaderName
        // 
        this.columnHeaderName.Text = "名称";
        this.columnHeaderName.Width = 319;
        // 
        // columnHeaderSize
        // 
        this.columnHeaderSize.Text = "大小";
        this.columnHeaderSize.Width = 132;
        // 
        // columnHeaderType
        // 
        this.columnHeaderType.Text = "类型";
        this.columnHeaderType.Width = 117;
        // 
        // columnHeaderTime
        // 
        this.columnHeaderTime.Text = "修改时间";
        this.columnHeaderTime.Width = 117;
        // 
        // buttonBack
        // 
        this.buttonBack.Image = ButtonImages.GetBack();
        this.buttonBack.Location = new System.Drawing.Point(4, 80);
        this.buttonBack.Name = "buttonBack";
        this.buttonBack.Size = new System.Drawing.Size(32, 29);
        this.buttonBack.TabIndex = 14;
        this.buttonBack.UseVisualStyleBackColor = true;
        this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
        // 
        // buttonOpen
        // 
        this.buttonOpen.Image = ButtonImages.GetFolder();
        this.buttonOpen.Location = new System.Drawing.Point(679, 80);
        this.buttonOpen.Name = "buttonOpen";
        this.buttonOpen.Size = new System.Drawing.Size(32, 29);
        this.buttonOpen.TabIndex = 8;
        this.buttonOpen.UseVisualStyleBackColor = true;
        this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
        // 
        // buttonNext
        // 
        this.buttonNext.Image = ButtonImages.GetNext();
        this.buttonNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonNext.Location = new System.Drawing.Point(296, 28);
        this.buttonNext.Name = "buttonNext";
        this.buttonNext.Size = new System.Drawing.Size(75, 48);
        this.buttonNext.TabIndex = 7;
        this.buttonNext.Text = "前进";
        this.buttonNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.buttonNext.UseVisualStyleBackColor = true;
        this.buttonNext.Visible = false;
        // 
        // buttonDelete
        // 
        this.buttonDelete.Image = ButtonImages.GetDelete();
        this.buttonDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonDelete.Location = new System.Drawing.Point(222, 28);
        this.buttonDelete.Name = "buttonDelete";
        this.buttonDelete.Size = new System.Drawing.Size(75, 48);
        this.buttonDelete.TabIndex = 6;
        this.buttonDelete.Text = "删除";
        this.buttonDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.buttonDelete.UseVisualStyleBackColor = true;
        this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
        // 
        // buttonOpenFile
        // 
        this.buttonOpenFile.Image = ButtonImages.GetOpen();
        this.buttonOpenFile.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonOpenFile.Location = new System.Drawing.Point(148, 28);
        this.buttonOpenFile.Name = "buttonOpenFile";
        this.buttonOpenFile.Size = new System.Drawing.Size(75, 48);
        this.buttonOpenFile.TabIndex = 5;
        this.buttonOpenFile.Text = "打开";
        this.buttonOpenFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.buttonOpenFile.UseVisualStyleBackColor = true;
        this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
        // 
        // buttonUncompress
        // 
        this.buttonUncompress.Image = ButtonImages.GetUncompress();
        this.buttonUncompress.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonUncompress.Location = new System.Drawing.Point(74, 28);
        this.buttonUncompress.Name = "buttonUncompress";
        this.buttonUncompress.Size = new System.Drawing.Size(75, 48);
        this.buttonUncompress.TabIndex = 4;
        this.buttonUncompress.Text = "解压";
        this.buttonUncompress.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.buttonUncompress.UseVisualStyleBackColor = true;
        this.buttonUncompress.Click += new System.EventHandler(this.buttonUncompress_Click);
        // 
        // buttonCompress
        // 
        this.buttonCompress.Image = ButtonImages.GetCompress();
        this.buttonCompress.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonCompress.Location = new System.Drawing.Point(0, 28);
        this.buttonCompress.Name = "buttonCompress";
        this.buttonCompress.Size = new System.Drawing.Size(75, 48);
        this.buttonCompress.TabIndex = 3;
        this.buttonCompress.Text = "压缩";
        this.buttonCompress.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.buttonCompress.UseVisualStyleBackColor = true;
        this.buttonCompress.Click += new System.EventHandler(this.buttonCompress_Click);
        // 
        // imageList1
        // 
        this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // File_Compact_Explorer
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(784, 494);
        this.Controls.Add(this.buttonBack);
        this.Controls.Add(this.listViewFile);
        this.Controls.Add(this.webBrowser1);
        this.Controls.Add(this.textBox_show);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.buttonOpen);
        this.Controls.Add(this.buttonNext);
        this.Controls.Add(this.buttonDelete);
        this.Controls.Add(this.buttonOpenFile);
        this.Controls.Add(this.buttonUncompress);
        this.Controls.Add(this.buttonCompress);
        this.Controls.Add(this.menuStrip1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MainMenuStrip = this.menuStrip1;
        this.Name = "File_Compact_Explorer";
        this.Text = "文件压缩浏览器";
        this.Load += new System.EventHandler(this.File_Compact_Explorer_Load);
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

}

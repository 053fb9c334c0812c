/*
 * A borderless window holding one progress bar, shared by the main form for both compression and
 * extraction. Before the caller shows it modally, BeginCompress or BeginExtract records a path.
 * When the work finishes, EndCompress or EndExtract closes it; EndCompress first fills the bar,
 * pauses, and reports the archive location. StartCopy instead compresses SourcePath into
 * TargetFolder itself and reports progress through a callback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;

public class ProgressForm : Form
{
    public string SourcePath = string.Empty;
    public string TargetFolder = string.Empty;
    /// <summary>
    /// The path shown to the user when the bar reaches Maximum.
    /// </summary>
    public string DestinationPath = string.Empty;

    private System.ComponentModel.IContainer components = null;

  public ProgressForm()
    {

        InitializeComponent();
    }
/// <summary>
/// 窗体释放
/// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
/// <summary>
/// 显示进度条
/// </summary>
    private void InitializeComponent()
    {
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.SuspendLayout();
        // 
        // progressBar1
        // 
        this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.progressBar1.Location = new System.Drawing.Point(0, 0);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(190, 27);
        this.progressBar1.TabIndex = 0;
        this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
        // 
        // Progress
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(190, 27);
        this.Controls.Add(this.progressBar1);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Progress";
        this.Text = "进度";
        this.Load += new System.EventHandler(this.Progress_Load);
        this.ResumeLayout(false);

    }
/// <summary>
/// 设置进度条的走势
/// </summary>
    private void Progress_PrograssChanged(object sender, ProgressInfo value)
    {
        // Thread.Sleep pauses whatever thread calls this for half a second before the completion
        // check.
        this.progressBar1.Value = value.Value; //progressChange 为设置value值的事件
        Thread.Sleep(500);
        if (this.progressBar1.Value == this.progressBar1.Maximum)
        {
            MessageBox.Show("当前创建的文件位置：" + DestinationPath);
            this.Close();
        }
    }
/// <summary>
/// 显示进度条函数
/// </summary>
    public void StartCopy()
    {

        // Nothing runs unless both paths have been set.
        if (SourcePath != string.Empty && TargetFolder != string.Empty)
        {
            FileProcessor compressFile = new FileProcessor();
            compressFile.SetProgressCallback(new FileProcessor.ProgressCallback(this.Progress_PrograssChanged));

            // The file name is built from year, month, day, minutes, 24-hour hour and seconds, in
            // that order, followed by ".zip".
            string dstPath = this.TargetFolder + Path.DirectorySeparatorChar + DateTime.Now.ToString("yyyyMMddmmHHss") + ".zip";
            this.DestinationPath = dstPath;

            compressFile.Compress(this.SourcePath, dstPath);
        }

    }
/// <summary>
/// 开始压缩：记下压缩文件的位置，进度条从空开始
/// </summary>
    public void BeginCompress(string archivePath)
    {
        this.DestinationPath = archivePath;
        // Resetting lets each compression start from an empty bar.
        this.progressBar1.Value = this.progressBar1.Minimum;
    }
/// <summary>
/// 压缩完成：进度条走到 Maximum，显示文件位置并关闭窗体
/// </summary>
    public void EndCompress()
    {
        this.Progress_PrograssChanged(this, new ProgressInfo(this.progressBar1.Maximum));
    }
/// <summary>
/// 开始解压：记下压缩文件的位置
/// </summary>
    public void BeginExtract(string archivePath)
    {
        this.SourcePath = archivePath;
    }
/// <summary>
/// 解压完成：关闭窗体
/// </summary>
    public void EndExtract()
    {
        this.Close();
    }
/// <summary>
/// 窗体加载事件
/// </summary>
    private void Progress_Load(object sender, EventArgs e)
    {

    }
//定义进度条变量
    private System.Windows.Forms.ProgressBar progressBar1;

/// <summary>
/// 进度条的点击事件
/// </summary>
    private void progressBar1_Click(object sender, EventArgs e)
    {

    }
}

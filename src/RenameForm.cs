/*
 * A small dialog that proposes a name in its text box and returns the edited value through NewName
 * with DialogResult.OK, or returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


/*文件名输入页面*/
public class RenameForm : Form
{
    public string NewName;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnCancle;

    public RenameForm()
    {
        InitializeComponent();
    }

    public RenameForm(string path)
    {
        InitializeComponent();
        // NewName holds the proposal, so a caller reading it after OK gets the proposal if the box
        // was left empty.
        this.NewName = path;
        this.textBox1.Text = this.NewName;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenameForm));
        this.label1 = new System.Windows.Forms.Label();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnCancle = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(13, 13);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(311, 12);
        this.label1.TabIndex = 0;
        this.label1.Text = "输入压缩文件在解压出来的目标文件，默认和压缩目标一致";
        // 
        // textBox1
        // 
        this.textBox1.Location = new System.Drawing.Point(12, 38);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(312, 21);
        this.textBox1.TabIndex = 1;
        // 
        // btnSave
        // 
        this.btnSave.Location = new System.Drawing.Point(240, 141);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(75, 23);
        this.btnSave.TabIndex = 2;
        this.btnSave.Text = "确定";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnCancle
        // 
        this.btnCancle.Location = new System.Drawing.Point(345, 141);
        this.btnCancle.Name = "btnCancle";
        this.btnCancle.Size = new System.Drawing.Size(75, 23);
        this.btnCancle.TabIndex = 3;
        this.btnCancle.Text = "取消";
        this.btnCancle.UseVisualStyleBackColor = true;
        this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
        // 
        // GetPath
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(475, 209);
        this.Controls.Add(this.btnCancle);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.textBox1);
        this.Controls.Add(this.label1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "GetPath";
        this.Text = "输入压缩文件名";
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        // An empty box skips the update and still returns OK with the proposal; text of only
        // spaces trims to empty, shows a message, and keeps the dialog open.
        if (this.textBox1.Text != string.Empty)
        {
            this.NewName = this.textBox1.Text.Trim();
            if (string.IsNullOrEmpty(this.NewName))
            {
                MessageBox.Show("请输入一个不为空的文件名");//文件名为空输入提示
                return;
            }
        }
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void btnCancle_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }
}

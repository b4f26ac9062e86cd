namespace QuickStarter {
  partial class CMDFORM {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent() {
      this.TxtCMD = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // TxtCMD
      // 
      this.TxtCMD.AllowDrop = true;
      this.TxtCMD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.TxtCMD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.TxtCMD.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCMD.Font = new System.Drawing.Font("微软雅黑", 12F);
      this.TxtCMD.Location = new System.Drawing.Point(0, 0);
      this.TxtCMD.Name = "TxtCMD";
      this.TxtCMD.Size = new System.Drawing.Size(260, 29);
      this.TxtCMD.TabIndex = 0;
      this.TxtCMD.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtCMD_DragDrop);
      this.TxtCMD.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtCMD_DragEnter);
      this.TxtCMD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCMD_KeyDown);
      // 
      // CMDFORM
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(260, 29);
      this.Controls.Add(this.TxtCMD);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CMDFORM";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "QuickLauncher命令框";
      this.TopMost = true;
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CMDFORM_FormClosed);
      this.Load += new System.EventHandler(this.CMDFORM_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox TxtCMD;
  }
}

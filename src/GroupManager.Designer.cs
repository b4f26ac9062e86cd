namespace QuickStarter {
  partial class GroupManager {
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
      this.LBGroup = new System.Windows.Forms.ListBox();
      this.TxtGroup = new System.Windows.Forms.TextBox();
      this.BtnAdd = new System.Windows.Forms.Button();
      this.BtnDel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // LBGroup
      // 
      this.LBGroup.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.LBGroup.FormattingEnabled = true;
      this.LBGroup.ItemHeight = 17;
      this.LBGroup.Location = new System.Drawing.Point(20, 20);
      this.LBGroup.Name = "LBGroup";
      this.LBGroup.Size = new System.Drawing.Size(180, 140);
      this.LBGroup.TabIndex = 0;
      // 
      // TxtGroup
      // 
      this.TxtGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.TxtGroup.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.TxtGroup.Location = new System.Drawing.Point(20, 172);
      this.TxtGroup.Name = "TxtGroup";
      this.TxtGroup.Size = new System.Drawing.Size(180, 23);
      this.TxtGroup.TabIndex = 1;
      // 
      // BtnAdd
      // 
      this.BtnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.BtnAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.BtnAdd.Location = new System.Drawing.Point(210, 172);
      this.BtnAdd.Name = "BtnAdd";
      this.BtnAdd.Size = new System.Drawing.Size(65, 23);
      this.BtnAdd.TabIndex = 2;
      this.BtnAdd.Text = "添 加";
      this.BtnAdd.UseVisualStyleBackColor = true;
      this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
      // 
      // BtnDel
      // 
      this.BtnDel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.BtnDel.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.BtnDel.Location = new System.Drawing.Point(210, 20);
      this.BtnDel.Name = "BtnDel";
      this.BtnDel.Size = new System.Drawing.Size(65, 23);
      this.BtnDel.TabIndex = 3;
      this.BtnDel.Text = "删 除";
      this.BtnDel.UseVisualStyleBackColor = true;
      this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
      // 
      // GroupManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(295, 215);
      this.Controls.Add(this.BtnDel);
      this.Controls.Add(this.BtnAdd);
      this.Controls.Add(this.TxtGroup);
      this.Controls.Add(this.LBGroup);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "GroupManager";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "QuickLauncher组别维护";
      this.TopMost = true;
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ListBox LBGroup;
    private System.Windows.Forms.TextBox TxtGroup;
    private System.Windows.Forms.Button BtnAdd;
    private System.Windows.Forms.Button BtnDel;
  }
}

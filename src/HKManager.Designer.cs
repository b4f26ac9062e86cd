namespace QuickStarter {
  partial class HKManager {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HKManager));
      this.CBCMD = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.CBAdd = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.CBMgr = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.BtnSave = new System.Windows.Forms.Button();
      this.SuspendLayout();
      this.CBCMD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CBCMD.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.CBCMD.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.CBCMD.FormattingEnabled = true;
      this.CBCMD.Items.AddRange(new object[] {
            "A",
            "G",
            "I",
            "J",
            "K",
            "N",
            "O",
            "Q",
            "S",
            "W",
            "Y",
            "Z"});
      this.CBCMD.Location = new System.Drawing.Point(130, 27);
      this.CBCMD.Name = "CBCMD";
      this.CBCMD.Size = new System.Drawing.Size(59, 25);
      this.CBCMD.TabIndex = 12;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.label1.Location = new System.Drawing.Point(19, 30);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(112, 17);
      this.label1.TabIndex = 11;
      this.label1.Text = "命令框：Window+";
      // 
      // CBAdd
      // 
      this.CBAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CBAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.CBAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.CBAdd.FormattingEnabled = true;
      this.CBAdd.Items.AddRange(new object[] {
            "A",
            "G",
            "I",
            "J",
            "K",
            "N",
            "O",
            "Q",
            "S",
            "W",
            "Y",
            "Z"});
      this.CBAdd.Location = new System.Drawing.Point(130, 57);
      this.CBAdd.Name = "CBAdd";
      this.CBAdd.Size = new System.Drawing.Size(59, 25);
      this.CBAdd.TabIndex = 14;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.label2.Location = new System.Drawing.Point(19, 60);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(112, 17);
      this.label2.TabIndex = 13;
      this.label2.Text = "添加窗：Window+";
      // 
      // CBMgr
      // 
      this.CBMgr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CBMgr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.CBMgr.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.CBMgr.FormattingEnabled = true;
      this.CBMgr.Items.AddRange(new object[] {
            "A",
            "G",
            "I",
            "J",
            "K",
            "N",
            "O",
            "Q",
            "S",
            "W",
            "Y",
            "Z"});
      this.CBMgr.Location = new System.Drawing.Point(130, 87);
      this.CBMgr.Name = "CBMgr";
      this.CBMgr.Size = new System.Drawing.Size(59, 25);
      this.CBMgr.TabIndex = 16;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.label3.Location = new System.Drawing.Point(19, 90);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(112, 17);
      this.label3.TabIndex = 15;
      this.label3.Text = "管理窗：Window+";
      // 
      // BtnSave
      // 
      this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.BtnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.BtnSave.Location = new System.Drawing.Point(195, 27);
      this.BtnSave.Name = "BtnSave";
      this.BtnSave.Size = new System.Drawing.Size(54, 85);
      this.BtnSave.TabIndex = 17;
      this.BtnSave.Text = "保   存";
      this.BtnSave.UseVisualStyleBackColor = true;
      this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
      // 
      // HKManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(261, 139);
      this.Controls.Add(this.BtnSave);
      this.Controls.Add(this.CBMgr);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.CBAdd);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.CBCMD);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "HKManager";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "QuickLauncher热键管理";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ComboBox CBCMD;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox CBAdd;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox CBMgr;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button BtnSave;
  }
}

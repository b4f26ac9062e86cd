namespace QuickStarter
{
    partial class CmdDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox CBGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtCMD;
        private System.Windows.Forms.Button BtnAddGroup;
        private System.Windows.Forms.Button BtnAddSure;
        private System.Windows.Forms.TextBox TxtExe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BtnBrowse;
        private System.Windows.Forms.TextBox TxtDesc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BtnAddFloder;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmdDetail));
            this.CBGroup = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtCMD = new System.Windows.Forms.TextBox();
            this.BtnAddGroup = new System.Windows.Forms.Button();
            this.BtnAddSure = new System.Windows.Forms.Button();
            this.TxtExe = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BtnBrowse = new System.Windows.Forms.Button();
            this.TxtDesc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnAddFloder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CBGroup
            // 
            this.CBGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CBGroup.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.CBGroup.FormattingEnabled = true;
            this.CBGroup.Location = new System.Drawing.Point(76, 77);
            this.CBGroup.Name = "CBGroup";
            this.CBGroup.Size = new System.Drawing.Size(201, 25);
            this.CBGroup.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.Location = new System.Drawing.Point(36, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "组别：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2.Location = new System.Drawing.Point(36, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "命令：";
            // 
            // TxtCMD
            // 
            this.TxtCMD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtCMD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCMD.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtCMD.Location = new System.Drawing.Point(76, 125);
            this.TxtCMD.Name = "TxtCMD";
            this.TxtCMD.Size = new System.Drawing.Size(201, 23);
            this.TxtCMD.TabIndex = 4;
            // 
            // BtnAddGroup
            // 
            this.BtnAddGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnAddGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnAddGroup.Location = new System.Drawing.Point(283, 77);
            this.BtnAddGroup.Name = "BtnAddGroup";
            this.BtnAddGroup.Size = new System.Drawing.Size(65, 25);
            this.BtnAddGroup.TabIndex = 3;
            this.BtnAddGroup.Text = "维 护";
            this.BtnAddGroup.UseVisualStyleBackColor = true;
            this.BtnAddGroup.Click += new System.EventHandler(this.BtnAddGroup_Click);
            // 
            // BtnAddSure
            // 
            this.BtnAddSure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnAddSure.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnAddSure.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnAddSure.Location = new System.Drawing.Point(283, 125);
            this.BtnAddSure.Name = "BtnAddSure";
            this.BtnAddSure.Size = new System.Drawing.Size(65, 23);
            this.BtnAddSure.TabIndex = 6;
            this.BtnAddSure.Text = "确 定";
            this.BtnAddSure.UseVisualStyleBackColor = true;
            this.BtnAddSure.Click += new System.EventHandler(this.BtnAddSure_Click);
            // 
            // TxtExe
            // 
            this.TxtExe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtExe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtExe.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtExe.Location = new System.Drawing.Point(76, 33);
            this.TxtExe.Name = "TxtExe";
            this.TxtExe.Size = new System.Drawing.Size(201, 23);
            this.TxtExe.TabIndex = 0;
            this.TxtExe.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtExe_DragDrop);
            this.TxtExe.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtExe_DragEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label3.Location = new System.Drawing.Point(36, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "执行：";
            // 
            // BtnBrowse
            // 
            this.BtnBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnBrowse.BackgroundImage")));
            this.BtnBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnBrowse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnBrowse.Location = new System.Drawing.Point(283, 33);
            this.BtnBrowse.Name = "BtnBrowse";
            this.BtnBrowse.Size = new System.Drawing.Size(28, 23);
            this.BtnBrowse.TabIndex = 1;
            this.BtnBrowse.UseVisualStyleBackColor = true;
            this.BtnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // TxtDesc
            // 
            this.TxtDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDesc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtDesc.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtDesc.Location = new System.Drawing.Point(76, 168);
            this.TxtDesc.Name = "TxtDesc";
            this.TxtDesc.Size = new System.Drawing.Size(272, 23);
            this.TxtDesc.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label4.Location = new System.Drawing.Point(36, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "说明：";
            // 
            // BtnAddFloder
            // 
            this.BtnAddFloder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnAddFloder.BackgroundImage")));
            this.BtnAddFloder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnAddFloder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnAddFloder.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnAddFloder.Location = new System.Drawing.Point(320, 33);
            this.BtnAddFloder.Name = "BtnAddFloder";
            this.BtnAddFloder.Size = new System.Drawing.Size(28, 23);
            this.BtnAddFloder.TabIndex = 1;
            this.BtnAddFloder.UseVisualStyleBackColor = true;
            this.BtnAddFloder.Click += new System.EventHandler(this.BtnAddFloder_Click);
            // 
            // CmdDetail
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 224);
            this.Controls.Add(this.BtnAddFloder);
            this.Controls.Add(this.TxtDesc);
            this.Controls.Add(this.CBGroup);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BtnBrowse);
            this.Controls.Add(this.TxtExe);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BtnAddSure);
            this.Controls.Add(this.BtnAddGroup);
            this.Controls.Add(this.TxtCMD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CmdDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuickLauncher编辑命令[CMD]";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CmdDetail_FormClosed);
            this.Load += new System.EventHandler(this.CmdDetail_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtExe_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtExe_DragEnter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

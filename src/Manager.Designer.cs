namespace QuickStarter {
  partial class Manager {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Manager));
      this.LV = new System.Windows.Forms.ListView();
      this.CMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.TSMRF = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.TSMGroupEditor = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.TSMAdd = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMEditor = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMDel = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
      this.TSMStart = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMHK = new System.Windows.Forms.ToolStripMenuItem();
      this.CMenu.SuspendLayout();
      this.SuspendLayout();
      // 
      // LV
      // 
      this.LV.AllowDrop = true;
      this.LV.ContextMenuStrip = this.CMenu;
      this.LV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LV.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.LV.Location = new System.Drawing.Point(0, 0);
      this.LV.Margin = new System.Windows.Forms.Padding(10);
      this.LV.MultiSelect = false;
      this.LV.Name = "LV";
      this.LV.ShowItemToolTips = true;
      this.LV.Size = new System.Drawing.Size(687, 439);
      this.LV.TabIndex = 1;
      this.LV.UseCompatibleStateImageBehavior = false;
      this.LV.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.LV_ItemDrag);
      this.LV.DragDrop += new System.Windows.Forms.DragEventHandler(this.LV_DragDrop);
      this.LV.DragEnter += new System.Windows.Forms.DragEventHandler(this.LV_DragEnter);
      this.LV.DragOver += new System.Windows.Forms.DragEventHandler(this.LV_DragOver);
      this.LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick);
      // 
      // CMenu
      // 
      this.CMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMRF,
            this.toolStripMenuItem2,
            this.TSMGroupEditor,
            this.toolStripMenuItem1,
            this.TSMAdd,
            this.TSMEditor,
            this.TSMDel,
            this.toolStripMenuItem3,
            this.TSMHK,
            this.TSMStart});
      this.CMenu.Name = "CMenu";
      this.CMenu.Size = new System.Drawing.Size(153, 198);
      // 
      // TSMRF
      // 
      this.TSMRF.Image = ((System.Drawing.Image)(resources.GetObject("TSMRF.Image")));
      this.TSMRF.Name = "TSMRF";
      this.TSMRF.Size = new System.Drawing.Size(152, 22);
      this.TSMRF.Text = "刷新";
      this.TSMRF.Click += new System.EventHandler(this.TSMRF_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
      // 
      // TSMGroupEditor
      // 
      this.TSMGroupEditor.Image = ((System.Drawing.Image)(resources.GetObject("TSMGroupEditor.Image")));
      this.TSMGroupEditor.Name = "TSMGroupEditor";
      this.TSMGroupEditor.Size = new System.Drawing.Size(152, 22);
      this.TSMGroupEditor.Text = "编辑组别";
      this.TSMGroupEditor.Click += new System.EventHandler(this.TSMGroupEditor_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
      // 
      // TSMAdd
      // 
      this.TSMAdd.Image = ((System.Drawing.Image)(resources.GetObject("TSMAdd.Image")));
      this.TSMAdd.Name = "TSMAdd";
      this.TSMAdd.Size = new System.Drawing.Size(152, 22);
      this.TSMAdd.Text = "添加";
      this.TSMAdd.Click += new System.EventHandler(this.TSMAdd_Click);
      // 
      // TSMEditor
      // 
      this.TSMEditor.Image = ((System.Drawing.Image)(resources.GetObject("TSMEditor.Image")));
      this.TSMEditor.Name = "TSMEditor";
      this.TSMEditor.Size = new System.Drawing.Size(152, 22);
      this.TSMEditor.Text = "编辑";
      this.TSMEditor.Click += new System.EventHandler(this.TSMEditor_Click);
      // 
      // TSMDel
      // 
      this.TSMDel.Image = ((System.Drawing.Image)(resources.GetObject("TSMDel.Image")));
      this.TSMDel.Name = "TSMDel";
      this.TSMDel.Size = new System.Drawing.Size(152, 22);
      this.TSMDel.Text = "删除";
      this.TSMDel.Click += new System.EventHandler(this.TSMDel_Click);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(149, 6);
      // 
      // TSMStart
      // 
      this.TSMStart.Image = ((System.Drawing.Image)(resources.GetObject("TSMStart.Image")));
      this.TSMStart.Name = "TSMStart";
      this.TSMStart.Size = new System.Drawing.Size(152, 22);
      this.TSMStart.Text = "开机启动";
      this.TSMStart.Click += new System.EventHandler(this.TSMStart_Click);
      // 
      // TSMHK
      // 
      this.TSMHK.Image = ((System.Drawing.Image)(resources.GetObject("TSMHK.Image")));
      this.TSMHK.Name = "TSMHK";
      this.TSMHK.Size = new System.Drawing.Size(152, 22);
      this.TSMHK.Text = "热键管理";
      this.TSMHK.Click += new System.EventHandler(this.TSMHK_Click);
      // 
      // Manager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(687, 439);
      this.Controls.Add(this.LV);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Manager";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "QuickLauncher管理 V1.1.0";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Manager_FormClosed);
      this.Load += new System.EventHandler(this.Manager_Load);
      this.CMenu.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ListView LV;
    private System.Windows.Forms.ContextMenuStrip CMenu;
    private System.Windows.Forms.ToolStripMenuItem TSMEditor;
    private System.Windows.Forms.ToolStripMenuItem TSMDel;
    private System.Windows.Forms.ToolStripMenuItem TSMRF;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem TSMAdd;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem TSMStart;
    private System.Windows.Forms.ToolStripMenuItem TSMGroupEditor;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem TSMHK;





  }
}

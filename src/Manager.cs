/*
 * Runs the management window for launcher commands. BindIcons rebuilds a grouped ListView from the
 * GROUP/CMD nodes in QTCFG.xml and gives each item the shell's system icon for its target.
 * Context-menu actions change the XML, either through XMLHelper or through the CmdDetail and
 * GroupManager dialogs, and then call BindIcons again, so the file is the only source of truth.
 * Drag and drop reorders CMD nodes in the file. The menu text also records whether a startup value
 * exists under the HKLM Run key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.Win32;
namespace QuickStarter {
  #region 图标声明
  public partial class Manager : Form {
    /// <summary>
    /// Set by the constructor and cleared in Manager_FormClosed, so GetInstance hands back the open
    /// window while one exists.
    /// </summary>
    private static Manager Instance = null;
    /// <summary>
    /// The field order and the fixed string lengths (260 and 80 chars) must match the native
    /// structure, or SHGetFileInfo writes past the fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SHFILEINFO {
      public IntPtr hIcon;
      public int iIcon;
      public int dwAttributes;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
      public string szDisplayName;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
      public string szTypeName;
    };
    /// <summary>
    /// These flags are OR-ed together into the uFlags argument of SHGetFileInfo.
    /// </summary>
    public static uint SHGFI_ICON = 0x000000100;     // get icon
    public static uint SHGFI_DISPLAYNAME = 0x000000200;     // get display name
    public static uint SHGFI_TYPENAME = 0x000000400;     // get type name
    public static uint SHGFI_ATTRIBUTES = 0x000000800;     // get attributes
    public static uint SHGFI_ICONLOCATION = 0x000001000;     // get icon location
    public static uint SHGFI_EXETYPE = 0x000002000;     // return exe type
    public static uint SHGFI_SYSICONINDEX = 0x000004000;     // get system icon index
    public static uint SHGFI_LINKOVERLAY = 0x000008000;     // put a link overlay on icon
    public static uint SHGFI_SELECTED = 0x000010000;     // show icon in selected state
    public static uint SHGFI_LARGEICON = 0x000000000;     // get large icon
    public static uint SHGFI_SMALLICON = 0x000000001;     // get small icon
    public static uint SHGFI_OPENICON = 0x000000002;     // get open icon
    public static uint SHGFI_SHELLICONSIZE = 0x000000004;     // get shell size icon
    public static uint SHGFI_PIDL = 0x000000008;     // pszPath is a pidl
    public static uint SHGFI_USEFILEATTRIBUTES = 0x000000010;     // use passed dwFileAttribute
    public static uint FILE_ATTRIBUTE_NORMAL = 0x00000080;
    /// <summary>
    /// When SHGFI_SYSICONINDEX is given, the call returns the handle of the system image list and
    /// puts the file's index into psfi.iIcon.
    /// </summary>
    [DllImport("Shell32.dll")]
    public static extern IntPtr SHGetFileInfo(
      string pszPath,
      uint dwFileAttributes,
      ref   SHFILEINFO psfi,
      int cbfileInfo,
      uint uFlags
      );
    /// <summary>
    /// LVM_SETIMAGELIST works out to 0x1003. LVSIL_NORMAL and LVSIL_SMALL choose which image slot
    /// of the ListView receives the list.
    /// </summary>
    public static uint LVM_FIRST = 0x1000; // 32位 ListView的消息首码
    public static uint LVM_SETIMAGELIST = LVM_FIRST + 3;
    public static uint LVSIL_NORMAL = 0; // 32*32
    public static uint LVSIL_SMALL = 1; // 16*16
    [DllImport("User32.DLL")]
    public static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

    /// <summary>
    /// Creates a new window only when none is open. The constructor then stores itself in Instance.
    /// </summary>
    public static Manager GetInstance() {
      if (Instance == null) {
        return new Manager();
      }
      else {
        return Instance;
      }
    }


    /// <summary>
    /// InitializeComponent has to run first, because BindIcons uses LV and its window handle.
    /// </summary>
    public Manager() {
      InitializeComponent();
      Instance = this;
      BindIcons();
    }

    /// <summary>
    /// Only GROUP elements under the QT root become ListView groups. Each child of a group becomes
    /// an item, and the child must carry key, value and desc attributes, or the attribute lookup
    /// throws. The key is shown as the item text, value picks the icon and desc becomes the
    /// tooltip.
    /// </summary>
    private void BindIcons() {
      LV.Clear();
      ListViewSysImages(LV);//添加系统图标
      XmlDocument xdoc = new XmlDocument();
      xdoc.Load(Application.StartupPath + "\\QTCFG.xml");
      XmlNodeList nodelist = xdoc.SelectSingleNode("QT").ChildNodes;
      foreach (XmlNode groupnode in nodelist) {
        XmlElement Xe = groupnode as XmlElement;
        if (Xe != null && Xe.Name == "GROUP") {
          ListViewGroup lvg = new ListViewGroup(Xe.Attributes["Name"].InnerText);//组名菜单
          LV.Groups.Add(lvg);
          XmlNodeList CList = Xe.ChildNodes;
          foreach (XmlNode cmdnode in CList) {
            ListViewItem lvitem = new ListViewItem();
            lvitem.Text = cmdnode.Attributes["key"].InnerText;
            lvitem.ImageIndex = FileIconIndex(cmdnode.Attributes["value"].InnerText);
            lvitem.ToolTipText = cmdnode.Attributes["desc"].InnerText;
            lvitem.Group = lvg;
            LV.Items.Add(lvitem);
          }
        }
      }
    }

    #region 绑定图片

    /// <summary>
    /// 将系统图表绑定到控件（16*16,32*32）
    /// </summary>
    /// <param name="AListView">待绑定的控件</param>
    public void ListViewSysImages(ListView AListView) {
      SHFILEINFO shfi = new SHFILEINFO();
      // 绑定32*32的系统图标ImageList到ListView上，ImageList会自动添加图片
      IntPtr iRtn = SHGetFileInfo("", 0, ref shfi, Marshal.SizeOf(shfi),
        SHGFI_SHELLICONSIZE | SHGFI_SYSICONINDEX | SHGFI_LARGEICON);
      // Attaching the shared system image list means the indexes returned by FileIconIndex can be
      // used directly as ImageIndex values.
      SendMessage(AListView.Handle, LVM_SETIMAGELIST, (IntPtr)LVSIL_NORMAL, iRtn);
      // 绑定16*16的系统图标ImageList到ListView上，ImageList会自动添加图片
      iRtn = SHGetFileInfo("", 0, ref shfi, Marshal.SizeOf(shfi),
        SHGFI_SHELLICONSIZE | SHGFI_SYSICONINDEX | SHGFI_SMALLICON);
      SendMessage(AListView.Handle, LVM_SETIMAGELIST, (IntPtr)LVSIL_SMALL, iRtn);
    }

    /// <summary>
    /// 获取文件图标在ImageList中的位置
    /// </summary>
    /// <param name="AFileName">文件绝对路径</param>
    /// <returns>返回文件图标在ImageList中的位置，失败返回-1</returns>
    public int FileIconIndex(string AFileName) {
      SHFILEINFO shfi = new SHFILEINFO();
      // Only the icon index is requested, so no icon handle is created and none needs to be freed.
      SHGetFileInfo(AFileName, 0, ref shfi, Marshal.SizeOf(shfi), SHGFI_SYSICONINDEX);
      return shfi.iIcon;
    }
    #endregion


    #region 菜单事件
    private void Manager_Load(object sender, EventArgs e) {
      // Changes the startup menu text to its "cancel" form when a QuickLauncher value already
      // exists.
      regset();
    }


    private void LV_DoubleClick(object sender, EventArgs e) {
      // The command is found again in the XML by the key shown on the item. The first matching
      // CMD's value attribute is taken as the target to launch.
      string cmdpath = XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + LV.SelectedItems[0].Text + "']", "value");
      if (cmdpath != "") {
        try {
          Process.Start(cmdpath);
        }
        catch (Exception ex) {
          MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
    }

    private void TSMEditor_Click(object sender, EventArgs e) {
      if (LV.SelectedItems.Count > 0) {
        // The static fields are set before the dialog is shown, so the dialog knows which key and
        // group it is editing.
        CmdDetail cd = CmdDetail.GetInstance();
        CmdDetail.OldKey = LV.SelectedItems[0].Text;
        CmdDetail.Group = LV.SelectedItems[0].Group.Header;
        CmdDetail.IsEditor = true;
        // Hiding the form first is needed because ShowDialog throws on a form that is already
        // visible.
        cd.Hide();

        if (cd.ShowDialog() == DialogResult.OK) {
          BindIcons();
        }
      }
    }

    private void TSMDel_Click(object sender, EventArgs e) {
      if (LV.SelectedItems.Count > 0) {
        // Removes the CMD whose key matches the selected item's text, then reloads the list from
        // the file.
        XMLHelper.Delete(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + LV.SelectedItems[0].Text + "']", "");
        BindIcons();
      }
    }

    private void TSMRF_Click(object sender, EventArgs e) {
      BindIcons();
    }

    private void TSMAdd_Click(object sender, EventArgs e) {
      CmdDetail cd = CmdDetail.GetInstance();
      cd.Hide();
      if (cd.ShowDialog() == DialogResult.OK) {
        BindIcons();
      }
    }
    #region 开机启动
    /// <summary>
    /// CreateSubKey opens the Run key, creating it if needed. Writing to HKLM can fail, for example
    /// without admin rights, and DeleteValue throws when the value is missing. Both cases reach the
    /// message box and leave the menu text unchanged. The finally block closes the key whatever
    /// happens.
    /// </summary>
    public void RunWhenStart(bool Started, string name, string path) {
      RegistryKey HKLM = Registry.LocalMachine;
      RegistryKey Run = null;
      try {
        Run = HKLM.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
        if (Started == true) {
          Run.SetValue(name, path);
          TSMStart.Text = "取消开机启动";
        }
        else {
          Run.DeleteValue(name);
          TSMStart.Text = "开机启动";
        }
      }
      catch (System.Exception ex) {
        MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally {
        Run?.Close();
      }

    }

    private void regset() {
      RegistryKey HKLM = Registry.LocalMachine;
      // If the Run key does not exist, the menu keeps its default "开机启动" text.
      RegistryKey Run = HKLM.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
      if (Run == null) {
        return;
      }
      string[] strNames = Run.GetValueNames();
      Run.Close();
      foreach (string keyName in strNames) {
        if (keyName == "QuickLauncher") {
          TSMStart.Text = "取消开机启动";
          return;
        }
      }
    }
    private void TSMStart_Click(object sender, EventArgs e) {
      // The menu text itself holds the current state. "开机启动" means no startup value exists yet, so
      // the click adds one, and any other text removes it.
      if (TSMStart.Text == "开机启动") {
        RunWhenStart(true, "QuickLauncher", Application.ExecutablePath);
      }
      else {
        RunWhenStart(false, "QuickLauncher", Application.ExecutablePath);
      }
    }
    #endregion

    private void TSMGroupEditor_Click(object sender, EventArgs e) {
      // The group dialog is disposed as soon as it closes.
      GroupManager gm = new GroupManager();
      gm.ShowDialog();
      gm.Dispose();
    }
    #endregion

    private void LV_ItemDrag(object sender, ItemDragEventArgs e) {
      // The dragged ListViewItem itself is the drag data, which LV_DragDrop reads back by its
      // type.
      LV.DoDragDrop(e.Item, DragDropEffects.Move);
    }

    private void LV_DragEnter(object sender, DragEventArgs e) {
      e.Effect = e.AllowedEffect;
    }



    /// <summary>
    /// e.X and e.Y are screen coordinates, so they are converted to client coordinates before
    /// hit-testing. Selecting the item under the cursor marks the drop target; MultiSelect is off,
    /// so only one item is highlighted.
    /// </summary>
    private void LV_DragOver(object sender, DragEventArgs e) {
      Point Target = new Point(e.X, e.Y);
      Point Locate = LV.PointToClient(Target);
      ListViewItem MoveItem = LV.GetItemAt(Locate.X, Locate.Y);
      if (MoveItem != null) {
        MoveItem.Selected = true;
      }
    }

    private void LV_DragDrop(object sender, DragEventArgs e) {
      ListViewItem MoveItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
      Point TargetPoint = new Point(e.X, e.Y);
      Point Locate = LV.PointToClient(TargetPoint);
      ListViewItem TargetItem = LV.GetItemAt(Locate.X, Locate.Y);
      // Dropping on empty space, or dragging data that is not a ListViewItem, does nothing.
      if (TargetItem == null || MoveItem == null) {
        return;
      }
      // Both nodes are located by key. The target's XPath is passed first and the moved item's
      // second. The list is then rebuilt so its order follows the file.
      XMLHelper.InsertBefore(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + TargetItem.Text + "']", "/QT/GROUP/CMD[@key='" + MoveItem.Text + "']");
      BindIcons();
    }



    private void Manager_FormClosed(object sender, FormClosedEventArgs e) {
      // Clearing Instance makes the next GetInstance call build a fresh window instead of
      // returning the closed one.
      Instance = null;
    }

    #endregion

    private void TSMHK_Click(object sender, EventArgs e) {
      HKManager Hkm = new HKManager();
      Hkm.ShowDialog();

    }
  }
}

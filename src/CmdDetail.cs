/*
 * Provides a dialog for adding or editing a launcher command, stored as a CMD element with key,
 * value and desc attributes in QTCFG.xml under the application's startup folder. GetInstance
 * clears every static setting, so fileName, or OldKey with Group for an edit, must be assigned
 * after it and before the form loads. On Load, Init fills the group list from the XML and, in edit
 * mode, reads the stored value and description back. The confirm button checks the input and
 * rejects a key already used by another command. It then either updates the attributes in place or
 * deletes the element and re-inserts it under the newly chosen group.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace QuickStarter
{
    public partial class CmdDetail : Form
    {
        /// <summary>
        /// Holds one cached form. The constructor stores each new form here and FormClosed resets
        /// it to null, so the next GetInstance call after closing builds a fresh form.
        /// </summary>
        private static CmdDetail Instance;

        public static CmdDetail GetInstance()
        {
            // These resets run on every call, including when an existing instance is returned.
            fileName = null;
            Group = null;
            OldKey = null;
            IsEditor = false;
            GlobalStarted = false;
            if (Instance == null)
            {
                Instance = new CmdDetail();
            }
            return Instance;
        }

        /// <summary>
        /// Set by Init when both OldKey and Group are given. The confirm handler reads it to choose
        /// between updating and inserting.
        /// </summary>
        public static bool IsEditor {get;set;}
        public static string OldKey { get; set; }
        public static string Group { get; set; }
        /// <summary>
        /// 是否全局调用
        /// </summary>
        public static bool GlobalStarted { get; set; }

        /// <summary>
        /// Path used to pre-fill TxtExe. In edit mode, Init overwrites it with the stored value.
        /// </summary>
        public static string fileName { get; set; }
       //初始化
        private void Init() {
            BindGroup();
            if (fileName != null)
            {
                TxtExe.Text = fileName;
            }
            // Edit mode needs both the old key and its group; if either is null, the form stays in
            // add mode.
            if (OldKey !=null && Group!=null)
            {
                IsEditor = true;
                TxtCMD.Text = OldKey;
                CBGroup.Text = Group;
                // The lookup is by key across all groups. This works because the confirm handler
                // refuses any key already present in any group.
                TxtExe.Text = XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + OldKey + "']", "value");
                TxtDesc.Text = XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + OldKey + "']", "desc");
            }
        }

        public CmdDetail()
        {
            InitializeComponent();
            Instance = this;
        }
        private void BindGroup() {
            CBGroup.Items.Clear();
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(Application.StartupPath + "\\QTCFG.xml");
            // Lists only element children of QT named GROUP, taking each one's Name attribute;
            // non-element nodes fail the as-cast and are skipped.
            System.Xml.XmlNodeList nodeList = xmlDoc.SelectSingleNode("QT").ChildNodes;
            foreach (System.Xml.XmlNode xn in nodeList)
            {
                System.Xml.XmlElement xe = xn as System.Xml.XmlElement;
                if (xe != null && xe.Name == "GROUP")
                {
                    CBGroup.Items.Add(xe.Attributes["Name"].InnerText);
                }
            }

        }

        private void BtnAddSure_Click( object sender, EventArgs e )
        {
            // The description may be empty. The group is not trimmed because the DropDownList
            // style limits its text to existing items.
            if (TxtExe.Text.Trim().Length <= 0 || TxtCMD.Text.Trim().Length <= 0 || CBGroup.Text.Length <= 0)
            {
                MessageBox.Show("信息不完善，请补充！","警告",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            // A key other than the one being edited must not be in use yet.
            if (TxtCMD.Text.Trim() != OldKey && XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + TxtCMD.Text.Trim() + "']", "value") != "")
            {
                MessageBox.Show("命令重复，请使用其他命令！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //编辑命令
            if (IsEditor)
            {
                // The key is renamed first, so the following two updates must find the element by
                // the new key.
                if (Group == CBGroup.Text)
                {
                    XMLHelper.Update(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + OldKey + "']", "key", TxtCMD.Text.Trim());
                    XMLHelper.Update(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + TxtCMD.Text.Trim() + "']", "value", TxtExe.Text.Trim());
                    XMLHelper.Update(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='"+TxtCMD.Text.Trim()+"']", "desc", TxtDesc.Text.Trim());
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                else
                {
                    // Group changed: the old entry is deleted, then the add path below re-inserts
                    // it under the new group.
                    XMLHelper.Delete(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='"+OldKey+"']", "");
                }
            }
            //新增命令
            // The CMD element is created under the chosen group first; the next two inserts find
            // it by key to add the value and desc attributes.
            XMLHelper.Insert(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP[@Name='"+CBGroup.Text+"']", "CMD", "key", TxtCMD.Text.Trim());
            XMLHelper.Insert(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='"+TxtCMD.Text.Trim()+"']", "", "value", TxtExe.Text.Trim());
            XMLHelper.Insert(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + TxtCMD.Text.Trim() + "']", "", "desc", TxtDesc.Text.Trim());
            // When GlobalStarted is set, the form shows a success message and closes itself.
            // Otherwise it only reports OK through DialogResult, as the same-group update path
            // also does.
            if (GlobalStarted)
            {
                MessageBox.Show("恭喜您，快捷命令添加成功！", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
            

        }

        private void btnBrowse_Click( object sender, EventArgs e )
        {
            OpenFileDialog file = new OpenFileDialog();
            if (file.ShowDialog() == DialogResult.OK)
            {
                this.TxtExe.Text = file.FileName;
            }
        }
        //打开文件夹
        private void BtnAddFloder_Click( object sender, EventArgs e )
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                TxtExe.Text = dialog.SelectedPath;
            }
        }
        //组管理
        private void BtnAddGroup_Click( object sender, EventArgs e )
        {
            GroupManager groupManager = new GroupManager();
            groupManager.ShowDialog();
            groupManager.Dispose();
            // Rebuilds the list so groups changed in the manager appear. BindGroup clears the
            // items, which also drops the current selection.
            BindGroup();
        }

        private void TxtExe_DragDrop( object sender, DragEventArgs e )
        {
            try
            {
                string basePath = "";
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // Only the first dropped file is used. The description is the text after the
                    // last backslash: C:\Tools\app.exe gives APP.EXE, since TxtDesc uppercases its
                    // input. With no backslash, LastIndexOf returns -1 and the whole string is
                    // kept.
                    basePath = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
                    this.TxtExe.Text = basePath;
                    TxtDesc.Text = basePath.Substring(basePath.LastIndexOf('\\') + 1);
                }
                else if (e.Data.GetDataPresent(DataFormats.StringFormat))
                {
                    basePath = e.Data.GetData(DataFormats.StringFormat).ToString();
                    this.TxtExe.Text = basePath;
                    TxtDesc.Text = basePath.Substring(basePath.LastIndexOf('\\') + 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常：" + ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TxtExe_DragEnter( object sender, DragEventArgs e )
        {
            // Shows the copy cursor only for the two formats that DragDrop handles.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void CmdDetail_Load( object sender, EventArgs e )
        {
            Init();
            this.AllowDrop = true;
        }

        private void CmdDetail_FormClosed( object sender, FormClosedEventArgs e )
        {
            Instance = null;
        }
    }
}

/*
 * Lets the user list, add and remove the GROUP elements of QTCFG.xml, identified by their Name
 * attribute. Each change is written to the file through XMLHelper, and BindGroup then reloads the
 * list box from the file, so after every change the list shows the saved state.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace QuickStarter {
  public partial class GroupManager : Form {
    public GroupManager() {
      InitializeComponent();
      BindGroup();
    }

    private void BindGroup() {
      LBGroup.Items.Clear();
      XmlDocument xdoc = new XmlDocument();
      xdoc.Load(Application.StartupPath + "\\QTCFG.xml");
      foreach (XmlNode groupnode in xdoc.SelectNodes("/QT/GROUP")) {
        LBGroup.Items.Add(groupnode.Attributes["Name"].InnerText);
      }
    }

    private void BtnAdd_Click(object sender, EventArgs e) {
      string name = TxtGroup.Text.Trim();
      if (name.Length <= 0) {
        MessageBox.Show("信息不完善，请补充！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      // The duplicate check runs against the list box that BindGroup filled from the file, and it
      // is case-sensitive: 'g2' is accepted when 'G2' exists.
      if (LBGroup.Items.Contains(name)) {
        MessageBox.Show("组别重复，请使用其他组名！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      XMLHelper.Insert(Application.StartupPath + "\\QTCFG.xml", "/QT", "GROUP", "Name", name);
      TxtGroup.Clear();
      BindGroup();
    }

    //删除组别及其下所有命令
    private void BtnDel_Click(object sender, EventArgs e) {
      if (LBGroup.SelectedItem != null) {
        XMLHelper.Delete(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP[@Name='" + LBGroup.SelectedItem + "']", "");
        BindGroup();
      }
    }
  }
}

/*
 * Read and write helpers for one XML file, with each node addressed by an XPath. Each public
 * method loads the file afresh and works on the first node the XPath selects. When that node is
 * missing, Read returns "" and the writers return without saving, so a wrong path leaves the file
 * untouched. An empty attribute argument means the node's text in Read and Set, or the node itself
 * in Delete.
 */
using System.IO;
using System.Xml;

/*************************************************************
 * QTCFG.xml 读写：node 为 XPath，attribute 为空时操作节点文本或节点本身
 * ***********************************************************/
namespace QuickStarter {
  static class XMLHelper {
    /// <summary>
    /// 读取节点文本或属性值，节点或属性不存在时返回""
    /// </summary>
    public static string Read(string path, string node, string attribute) {
      XmlDocument xdoc = new XmlDocument();
      xdoc.Load(path);
      XmlNode xn = xdoc.SelectSingleNode(node);
      if (xn == null) {
        return "";
      }
      if (attribute == "") {
        return xn.InnerText;
      }
      XmlAttribute xa = xn.Attributes[attribute];
      // A node that exists but lacks the attribute also gives "", so callers cannot tell a missing
      // attribute from an empty one.
      return xa == null ? "" : xa.Value;
    }

    /// <summary>
    /// 修改节点文本或属性值
    /// </summary>
    public static void Update(string path, string node, string attribute, string value) {
      XmlDocument xdoc = new XmlDocument();
      xdoc.Load(path);
      // The cast requires the XPath to select an element; a selected attribute or text node would
      // throw InvalidCastException instead of returning.
      XmlElement xe = (XmlElement)xdoc.SelectSingleNode(node);
      if (xe == null) {
        return;
      }
      Set(xe, attribute, value);
      Save(xdoc, path);
    }

    /// <summary>
    /// element 为空时给节点加属性，否则在节点下新增子节点 element
    /// </summary>
    public static void Insert(string path, string node, string element, string attribute, string value) {
      XmlDocument xdoc = new XmlDocument();
      xdoc.Load(path);
      XmlElement xe = (XmlElement)xdoc.SelectSingleNode(node);
      if (xe == null) {
        return;
      }
      if (element == "") {
        xe.SetAttribute(attribute, value);
      }
      else {
        XmlElement child = xdoc.CreateElement(element);
        Set(child, attribute, value);
        xe.AppendChild(child);
      }
      Save(xdoc, path);
    }

    /// <summary>
    /// 删除节点，attribute 不为空时只删除该属性
    /// </summary>
    public static void Delete(string path, string node, string attribute) {
      XmlDocument xdoc = new XmlDocument();
      xdoc.Load(path);
      XmlElement xe = (XmlElement)xdoc.SelectSingleNode(node);
      if (xe == null) {
        return;
      }
      if (attribute == "") {
        xe.ParentNode.RemoveChild(xe);
      }
      else {
        xe.RemoveAttribute(attribute);
      }
      Save(xdoc, path);
    }

    /// <summary>
    /// 把 moveNode 移到 targetNode 之前（同一父节点下）
    /// </summary>
    public static void InsertBefore(string path, string targetNode, string moveNode) {
      XmlDocument xdoc = new XmlDocument();
      xdoc.Load(path);
      XmlNode target = xdoc.SelectSingleNode(targetNode);
      XmlNode move = xdoc.SelectSingleNode(moveNode);
      if (target == null || move == null) {
        return;
      }
      // XmlNode.InsertBefore first detaches move from its current parent, so a CMD can be moved
      // into another group: A from G1 placed before C ends up as G2's first CMD.
      target.ParentNode.InsertBefore(move, target);
      Save(xdoc, path);
    }

    /// <summary>
    /// attribute 为空时设节点文本，否则设该属性
    /// </summary>
    private static void Set(XmlElement xe, string attribute, string value) {
      if (attribute == "") {
        xe.InnerText = value;
      }
      else {
        xe.SetAttribute(attribute, value);
      }
    }

    /// <summary>
    /// 写回已读取的那个文件（打开现有文件，不另建新文件）
    /// </summary>
    private static void Save(XmlDocument xdoc, string path) {
      // FileMode.Truncate needs the file to exist and empties it before writing, so the saved
      // document replaces the old content rather than overlaying a longer old tail.
      using (FileStream fs = new FileStream(path, FileMode.Truncate)) {
        xdoc.Save(fs);
      }
    }
  }
}

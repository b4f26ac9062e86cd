/*
 * Declares the user32 functions that register and release system-wide hotkeys for a window handle.
 * It also defines a flags enum of modifier keys for the fsModifiers argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace QuickStarter {
  class HotKey {
    #region 热键
    #region 使用Win32 API函数来进行全局快捷键和热键的注册与销毁

    /// <summary>
    /// 如果函数执行成功，返回值不为0。
    /// 如果函数执行失败，返回值为0。要得到扩展错误信息，调用GetLastError。
    /// </summary>
    /// <param name="hWnd">要定义热键的窗口的句柄</param>
    /// <param name="id">定义热键ID（不能与其它ID重复）</param>
    /// <param name="fsModifiers">标识热键是否在按Alt、Ctrl、Shift、Windows等键时才会生。</param>
    /// <param name="vk">定义热键的内容</param>
    [DllImport("user32.dll", SetLastError = true)]
    public static extern bool RegisterHotKey(
        IntPtr hWnd,                //要定义热键的窗口的句柄
        int id,                     //定义热键ID（不能与其它ID重复）           
        KeyModifiers fsModifiers,   //标识热键是否在按Alt、Ctrl、Shift、Windows等键时才会生效
        Keys vk                     //定义热键的内容
        );

    /// <summary>
    /// Releases the hotkey that was registered for the same window handle and id. It returns false
    /// when that pair is not registered.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true)]
    public static extern bool UnregisterHotKey(
        IntPtr hWnd,                //要取消热键的窗口的句柄
        int id                      //要取消热键的ID
        );


    //定义了辅助键的名称（将数字转变为字符以便于记忆，也可去除此枚举而直接使用数值）


    #endregion

    #region 快捷键、热键相关枚举
    [Flags]
    public enum KeyModifiers {
      /// <summary>
      /// The values are bit flags and can be OR-ed together. For example, Ctrl | Shift gives 2 | 4
      /// = 6, and WindowsKey alone gives 8.
      /// </summary>
      None = 0,
      Alt = 1,
      Ctrl = 2,
      Shift = 4,
      WindowsKey = 8
    }
    #endregion
    #endregion
  }
}

/*
 * Appends time-stamped lines (HH:mm:ss, no date) to a rich text box, passing the work to the box's
 * UI thread when needed.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace RobotCommon
{
    /// <summary>
    /// 把日志行追加到界面上的日志框，可在任何线程调用
    /// </summary>
    public class LogHelper
    {
        private readonly RichTextBoxEx _box;

        public LogHelper(RichTextBoxEx box)
        {
            _box = box;
        }

        public void Write(string message)
        {
            var line = string.Format("{0:HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine);
            // A null or disposed box drops the line instead of throwing, for example after its
            // form has closed.
            if (_box == null || _box.IsDisposed) return;
            // Invoke blocks the caller until the UI thread has appended the text.
            if (_box.InvokeRequired)
                _box.Invoke(new MethodInvoker(() => _box.AppendText(line)));
            else
                _box.AppendText(line);
        }
    }
}

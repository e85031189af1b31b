/*
 * Thin wrappers over MessageBox.Show that return the button the user pressed; the overloads
 * without a buttons argument show only OK.
 */
using System;
using System.Windows.Forms;

namespace G2.MsgBox
{
    /// <summary>The program's message box.</summary>
    public static class MsgShow
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}

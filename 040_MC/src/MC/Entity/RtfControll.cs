/*
 * Builds rich text inside a private RichTextBox that is never shown. Each text or RTF string is
 * loaded into a temporary RichTextBox, selected in full, and its SelectedRtf is pasted into the
 * owned box, either at the end after a newline or at the start followed by a newline. The string
 * overloads dispose their temporary box after the paste, and Dispose releases the owned one.
 */
using System;
using System.Windows.Forms;

namespace MC.Entity
{
    public class RtfControll : IDisposable
    {
        private RichTextBox Pad;
        public RtfControll()
        {
            this.Pad = new RichTextBox();
            this.Pad.Text = string.Empty;
        }

        public RtfControll(string rtf)
        {
            this.Pad = new RichTextBox();
            this.Pad.Rtf = rtf;
        }

        public string Text
        {
            get
            {
                return this.Pad.Text;
            }
            set
            {
                this.Pad.Text = value;
            }
        }

        public string Rtf
        {
            get
            {
                return this.Pad.Rtf;
            }
            set
            {
                this.Pad.Rtf = value;
            }
        }

        /// <summary>
        /// Plain text goes through a temporary box so that it reaches the shared paste path as RTF.
        /// </summary>
        public void AppenText(string text)
        {
            RichTextBox box = new RichTextBox();
            box.Text = text;
            this.AppentRtf(box);
            box.Dispose();
        }

        public void AppentRtf(string rtf)
        {

            RichTextBox box = new RichTextBox();
            box.Rtf = rtf;
            this.AppentRtf(box);
            box.Dispose();
        }

        public void InsertText(string text)
        {
            RichTextBox box = new RichTextBox();
            box.Text = text;
            this.InsertRtf(box);
            box.Dispose();
        }
        public void InsertRtf(string rtf)
        {

            RichTextBox box = new RichTextBox();
            box.Rtf = rtf;
            this.InsertRtf(box);
            box.Dispose();
        }
        /// <summary>
        /// Selecting the whole source box is what makes its SelectedRtf carry all of its content
        /// with formatting.
        /// </summary>
        public void AppentRtf(RichTextBox box)
        {
            box.SelectionStart = 0;
            box.SelectionLength = box.Text.Length;
            this.Pad.SelectionStart = this.Pad.Text.Length;
            this.Pad.SelectionLength = 0;
            // A newline is written before every append, so on an empty box the result starts with
            // a blank line.
            this.Pad.SelectedText = "\n";
            this.Pad.SelectionStart = this.Pad.Text.Length;
            this.Pad.SelectionLength = 0;
            this.Pad.SelectedRtf = box.SelectedRtf;
            this.Pad.SelectionStart += box.Text.Length;
            this.Pad.SelectionLength = 0;
            this.Pad.Focus();
        }

        public void InsertRtf(RichTextBox box)
        {
            box.SelectionStart = 0;
            box.SelectionLength = box.Text.Length;
            this.Pad.SelectionStart = 0;
            this.Pad.SelectionLength = 0;
            this.Pad.SelectedRtf = box.SelectedRtf;
            // The newline goes right after the inserted text, whose length in the pad equals
            // box.Text.Length; e.g. inserting "ab" before "xy" gives "ab\nxy".
            this.Pad.SelectionStart = box.Text.Length;
            this.Pad.SelectionLength = 0;
            this.Pad.SelectedText = "\n";
            this.Pad.SelectionStart = 0;
            this.Pad.SelectionLength = 0;
            this.Pad.Focus();
        }

        public void Dispose()
        {
            this.Pad.Dispose();
        }
    }
}

// Stand-in for the DevExpress controls (DevExpress.Utils, DevExpress.Data): written from the project's callers, on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Format settings of a column or an editor: turns a value into its display text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try { return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null); }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Colours and font of a part of a control; a property bag the controls read when they draw.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor;
        Font font;
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BorderColor { get; set; }
        public Font Font { get => font; set { font = value; Options.UseFont = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        internal event EventHandler Changed;

        /// <summary>
        /// Assign leaves Options.UseBorderColor and TextOptions.WordWrap and Trimming as they were,
        /// whereas DevExpress's AppearanceObject.Assign copies all of the source appearance's
        /// settings.
        /// </summary>
        internal void Assign(AppearanceObject source)
        {
            backColor = source.backColor; foreColor = source.foreColor; font = source.font;
            BackColor2 = source.BackColor2; BorderColor = source.BorderColor; GradientMode = source.GradientMode;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

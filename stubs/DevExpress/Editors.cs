// Stand-in for DevExpress WinForms editors (XtraForm, SimpleButton, CheckEdit, LabelControl,
// TextEdit with masks), built on System.Windows.Forms from what the viewer's files use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    /// <summary>Font and colour set here go straight to the owning control.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;

        internal AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Font Font
        {
            get { return owner.Font; }
            set { owner.Font = value; }
        }

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Simple }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { RegEx, Numeric }

    public class MaskProperties
    {
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public MaskType? MaskType { get; set; }
        public bool ShowPlaceHolders { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemMemoEdit : RepositoryItem { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox owner;

        internal RepositoryItemCheckEdit(CheckBox owner)
        {
            this.owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// Kept but not applied: the designers' sizes were made for a 6 x 13 font, and Mono's
        /// substitute font would scale every control away from where the designer put it.
        /// </summary>
        public new AutoScaleMode AutoScaleMode { get; set; }

        /// <summary>
        /// Mono's system tool strip renderer fills a Transparent background with black, so a tool
        /// strip set Transparent on the form takes the form's colour before the form loads. Mono's
        /// menu font is larger than the one the designers' strip widths were made for, so the
        /// form's tool strips take the form's font.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (ToolStrip strip in Controls.OfType<ToolStrip>())
            {
                strip.Font = Font;
                if (strip.BackColor == Color.Transparent)
                    strip.BackColor = BackColor;
            }
            base.OnLoad(e);
        }
    }

    public class SimpleButton : Button
    {
        private readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();

        public string ToolTip
        {
            get { return tip.GetToolTip(this); }
            set { tip.SetToolTip(this, value); }
        }

        public string ToolTipTitle
        {
            get { return tip.ToolTipTitle; }
            set { tip.ToolTipTitle = value; }
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    /// <summary>
    /// A TextBox that raises EditValueChanged on every text change. A RegEx mask refuses a
    /// typed character when the text it would give can no longer become a whole match, and
    /// leaving the box with text that is not a whole match restores the text it had on entry.
    /// A Numeric mask takes digits only.
    /// </summary>
    public class TextEdit : TextBox
    {
        private string textOnEnter = "";

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        public bool ShowToolTips { get; set; }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnEnter(EventArgs e)
        {
            textOnEnter = Text;
            base.OnEnter(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            MaskProperties mask = Properties.Mask;
            if (e.Handled || char.IsControl(e.KeyChar) || mask.MaskType == null)
            {
                return;
            }
            string next = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
            bool ok = mask.MaskType == MaskType.Numeric ? char.IsDigit(e.KeyChar) : PrefixMatcher.CanComplete(mask.EditMask, next);
            if (!ok)
            {
                e.Handled = true;
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            MaskProperties mask = Properties.Mask;
            if (mask.MaskType == MaskType.RegEx && Text.Length > 0 && !Regex.IsMatch(Text, "^(?:" + mask.EditMask + ")$"))
            {
                Text = textOnEnter;
            }
            base.OnValidating(e);
        }
    }

    /// <summary>
    /// Tells whether a text is the start of some whole match of a pattern made of literals,
    /// \d \w \s escapes, [classes], '.', groups, '|' and the quantifiers ? * + {n} {n,} {n,m}.
    /// </summary>
    internal class PrefixMatcher
    {
        private delegate bool Node(int pos, Func<int, bool> next);

        private readonly string pattern;
        private readonly string text;
        private int p;

        private PrefixMatcher(string pattern, string text)
        {
            this.pattern = pattern;
            this.text = text;
        }

        internal static bool CanComplete(string pattern, string text)
        {
            var m = new PrefixMatcher(pattern ?? "", text);
            Node root = m.Alternation();
            return root(0, pos => pos == text.Length);
        }

        private Node Alternation()
        {
            Node left = Sequence();
            while (p < pattern.Length && pattern[p] == '|')
            {
                p++;
                Node a = left, b = Sequence();
                left = (pos, next) => a(pos, next) || b(pos, next);
            }
            return left;
        }

        private Node Sequence()
        {
            Node seq = (pos, next) => next(pos);
            while (p < pattern.Length && pattern[p] != '|' && pattern[p] != ')')
            {
                Node a = seq, b = Quantified(Atom());
                seq = (pos, next) => a(pos, q => b(q, next));
            }
            return seq;
        }

        private Node Atom()
        {
            char c = pattern[p++];
            if (c == '(')
            {
                if (p + 1 < pattern.Length && pattern[p] == '?' && pattern[p + 1] == ':')
                {
                    p += 2;
                }
                Node inner = Alternation();
                p++;
                return inner;
            }
            string cls = c == '[' ? ReadClass() : c == '\\' ? "\\" + pattern[p++] : c == '.' ? "." : Regex.Escape(c.ToString());
            var single = new Regex("^" + cls + "$");
            // The end of the text counts as a match: the rest can still be typed.
            return (pos, next) => pos == text.Length || (single.IsMatch(text[pos].ToString()) && next(pos + 1));
        }

        private string ReadClass()
        {
            int start = p - 1;
            if (pattern[p] == ']')
            {
                p++;
            }
            while (pattern[p] != ']')
            {
                p += pattern[p] == '\\' ? 2 : 1;
            }
            p++;
            return pattern.Substring(start, p - start);
        }

        private Node Quantified(Node atom)
        {
            if (p >= pattern.Length)
            {
                return atom;
            }
            int min, max;
            char c = pattern[p];
            if (c == '?') { min = 0; max = 1; }
            else if (c == '*') { min = 0; max = int.MaxValue; }
            else if (c == '+') { min = 1; max = int.MaxValue; }
            else if (c == '{')
            {
                int close = pattern.IndexOf('}', p);
                string[] parts = pattern.Substring(p + 1, close - p - 1).Split(',');
                min = int.Parse(parts[0]);
                max = parts.Length == 1 ? min : parts[1].Length == 0 ? int.MaxValue : int.Parse(parts[1]);
                p = close;
            }
            else
            {
                return atom;
            }
            p++;
            Func<int, int, Func<int, bool>, bool> repeat = null;
            repeat = (count, pos, next) =>
                (count >= min && next(pos))
                || (count < max && atom(pos, q => (q != pos || count < min) && repeat(count + 1, q, next)));
            return (pos, next) => repeat(0, pos, next);
        }
    }
}

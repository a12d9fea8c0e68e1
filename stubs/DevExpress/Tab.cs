// Stand-in for the DevExpress XtraTab controls, built on the WinForms TabControl.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabOrientation { Horizontal }

    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, whose arguments give the newly selected
    /// page and the previous one.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs { }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        public bool PageEnabled { get; set; } = true;
    }

    /// <summary>
    /// Raises SelectedPageChanged on each change of the selected page, except while the designer
    /// code runs between BeginInit and EndInit. A page with PageEnabled false is not selected.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool initializing;

        /// <summary>
        /// These three properties are only stored here; in DevExpress they set how the tab headers
        /// are laid out and whether they are shown.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }

        public DefaultBoolean MultiLine { get; set; }

        public DefaultBoolean ShowTabHeader { get; set; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (TabPages.Contains(value))
                {
                    SelectedTabPageIndex = TabPages.IndexOf(value);
                }
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set
            {
                if (value >= 0 && value < TabPages.Count && ((XtraTabPage)TabPages[value]).PageEnabled)
                {
                    SelectedIndex = value;
                }
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage is XtraTabPage page && !page.PageEnabled)
            {
                e.Cancel = true;
            }
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!initializing)
            {
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
            }
        }
    }
}

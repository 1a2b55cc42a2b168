// Stand-in for the Infragistics explorer bar (Infragistics.Win.UltraWinExplorerBar), which no package registry serves.
// Only the members the plug-ins call: each group's items are shown as buttons down a WinForms FlowLayoutPanel.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarStyle { ExplorerBar, Listbar }

    public enum UltraExplorerBarViewStyle { Default, Office2000, Outlook }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; private set; }
    }

    public delegate void ActiveItemChangedEventHandler(object sender, ItemEventArgs e);

    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
        public Appearance ActiveAppearance { get; set; }
    }

    public class UltraExplorerBarItemSettings
    {
        public UltraExplorerBarItemSettings()
        {
            AppearancesLarge = new AppearancesHolder();
        }

        public AppearancesHolder AppearancesLarge { get; private set; }
        /// <summary>
        /// MaxLines is only stored in this stub and does not limit the button's text, unlike
        /// Infragistics, where it caps the lines of item text.
        /// </summary>
        public int MaxLines { get; set; }
    }

    public class UltraExplorerBarItem
    {
        internal readonly Button Button = new Button();

        public UltraExplorerBarItem()
        {
            Settings = new UltraExplorerBarItemSettings();
            Button.Size = new Size(130, 64);
            Button.TextImageRelation = TextImageRelation.ImageAboveText;
        }

        public string Key { get; set; }
        public UltraExplorerBarItemSettings Settings { get; private set; }

        public string Text
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        public string ToolTipText { get; set; }
    }

    /// <summary>A keyed list: items are found by key or by index.</summary>
    public class KeyedList<T> : IEnumerable
    {
        private readonly ArrayList items = new ArrayList();
        private readonly Func<T, string> keyOf;
        private readonly Action<T> added;

        internal KeyedList(Func<T, string> keyOf, Action<T> added)
        {
            this.keyOf = keyOf;
            this.added = added;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public T this[int index]
        {
            get { return (T)items[index]; }
        }

        public T this[string key]
        {
            get
            {
                foreach (T item in items)
                    if (keyOf(item) == key)
                        return item;
                return default(T);
            }
        }

        public void AddRange(T[] range)
        {
            foreach (T item in range)
            {
                items.Add(item);
                added(item);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class UltraExplorerBarGroup
    {
        internal UltraExplorerBar Owner;

        public UltraExplorerBarGroup()
        {
            Items = new KeyedList<UltraExplorerBarItem>(item => item.Key, item => { if (Owner != null) Owner.Show(item); });
        }

        public KeyedList<UltraExplorerBarItem> Items { get; private set; }
        public string Key { get; set; }
        /// <summary>
        /// Group Text is stored but never shown: this stub draws no group headers, only each item's
        /// button, unlike the Infragistics explorer bar, which heads each group with its text.
        /// </summary>
        public string Text { get; set; }
    }

    public class GroupSettings
    {
        public UIElementBorderStyle BorderStyleItemArea { get; set; }
        public UIElementButtonStyle HeaderButtonStyle { get; set; }
    }

    public class UltraExplorerBar : FlowLayoutPanel, ISupportInitialize
    {
        private readonly ToolTip toolTip = new ToolTip();
        private UltraExplorerBarItem activeItem;

        public UltraExplorerBar()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            BorderStyle = BorderStyle.FixedSingle;
            GroupSettings = new GroupSettings();
            Groups = new KeyedList<UltraExplorerBarGroup>(group => group.Key, group =>
            {
                group.Owner = this;
                foreach (UltraExplorerBarItem item in group.Items)
                    Show(item);
            });
        }

        public event ActiveItemChangedEventHandler ActiveItemChanged;

        public KeyedList<UltraExplorerBarGroup> Groups { get; private set; }
        public GroupSettings GroupSettings { get; private set; }
        /// <summary>
        /// GroupSpacing and the settings after it are only stored in this stub and change nothing
        /// on screen, unlike Infragistics, which lays out and draws the bar by them.
        /// </summary>
        public int GroupSpacing { get; set; }
        public Color ImageTransparentColor { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        public UltraExplorerBarStyle Style { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        /// <summary>The item last clicked or set; ActiveItemChanged is raised only when it really changes.</summary>
        public UltraExplorerBarItem ActiveItem
        {
            get { return activeItem; }
            set
            {
                if (value == activeItem)
                    return;
                if (activeItem != null)
                    activeItem.Button.BackColor = SystemColors.Control;
                activeItem = value;
                if (value == null)
                    return;
                Appearance active = value.Settings.AppearancesLarge.ActiveAppearance;
                value.Button.BackColor = active != null ? active.BackColor : SystemColors.Highlight;
                if (ActiveItemChanged != null)
                    ActiveItemChanged(this, new ItemEventArgs(value));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void Show(UltraExplorerBarItem item)
        {
            Appearance appearance = item.Settings.AppearancesLarge.Appearance;
            if (appearance != null)
                item.Button.Image = appearance.Image;
            toolTip.SetToolTip(item.Button, item.ToolTipText);
            item.Button.Click += delegate { ActiveItem = item; };
            Controls.Add(item.Button);
        }
    }
}

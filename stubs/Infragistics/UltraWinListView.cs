// Stand-in for the Infragistics list view (Infragistics.Win.UltraWinListView), which no package registry serves.
// Only the members the plug-ins call, built on a WinForms ListView with check boxes.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum Sorting { None, Ascending, Descending }

    public enum UltraListViewStyle { List, Details }

    public enum CheckBoxStyle { None, CheckBox, RadioButton }

    public class ItemCheckStateChangedEventArgs : EventArgs
    {
        public ItemCheckStateChangedEventArgs(UltraListViewItem item)
        {
            Item = item;
        }

        public UltraListViewItem Item { get; private set; }
    }

    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);

    public class UltraListViewItem
    {
        private CheckState checkState;
        private bool enabled = true;
        private object value;
        internal readonly ListViewItem Row = new ListViewItem();
        internal UltraListView Owner;

        public UltraListViewItem()
        {
            Row.Tag = this;
        }

        public string Key { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Row.Text = Convert.ToString(value);
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                Row.ForeColor = value ? SystemColors.WindowText : SystemColors.GrayText;
            }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value)
                    return;
                checkState = value;
                if (Owner != null)
                    Owner.OnItemChecked(this);
            }
        }
    }

    public class UltraListViewItemsCollection : IEnumerable
    {
        private readonly ArrayList items = new ArrayList();
        private readonly UltraListView owner;

        internal UltraListViewItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public void Add(UltraListViewItem item)
        {
            items.Add(item);
            item.Owner = owner;
            item.Row.Checked = item.CheckState == CheckState.Checked;
            owner.List.Items.Add(item.Row);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class UltraListViewColumn
    {
        private readonly UltraListView owner;

        internal UltraListViewColumn(UltraListView owner)
        {
            this.owner = owner;
        }

        public Sorting Sorting
        {
            get { return (Sorting)owner.List.Sorting; }
            set { owner.List.Sorting = (SortOrder)value; }
        }
    }

    public class UltraListViewSettings
    {
        private readonly UltraListView owner;

        internal UltraListViewSettings(UltraListView owner)
        {
            this.owner = owner;
        }

        public CheckBoxStyle CheckBoxStyle
        {
            get { return owner.List.CheckBoxes ? CheckBoxStyle.CheckBox : CheckBoxStyle.None; }
            // RadioButton is treated like CheckBox in this stub, so any number of items may be
            // checked, unlike Infragistics, where the radio-button style keeps one item checked.
            set { owner.List.CheckBoxes = value != CheckBoxStyle.None; }
        }

        /// <summary>
        /// ImageSize and MultiColumn are only stored in this stub and do not change the list's
        /// layout, unlike Infragistics.
        /// </summary>
        public Size ImageSize { get; set; }
        public bool MultiColumn { get; set; }
    }

    public class UltraListView : Control, ISupportInitialize
    {
        internal readonly ListView List = new ListView();
        private bool syncing;

        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            MainColumn = new UltraListViewColumn(this);
            ViewSettingsList = new UltraListViewSettings(this);
            List.Dock = DockStyle.Fill;
            List.View = System.Windows.Forms.View.Details;
            List.HeaderStyle = ColumnHeaderStyle.None;
            List.Columns.Add("", 400);
            List.CheckBoxes = true;
            List.ItemCheck += ListItemCheck;
            List.ItemChecked += ListItemChecked;
            Controls.Add(List);
        }

        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;

        public UltraListViewItemsCollection Items { get; private set; }
        public UltraListViewColumn MainColumn { get; private set; }
        public UltraListViewSettings ViewSettingsList { get; private set; }
        /// <summary>
        /// ShowGroups and View are only stored here: the list always shows one header-less details
        /// column, unlike Infragistics, which lays out by these settings.
        /// </summary>
        public bool ShowGroups { get; set; }
        public UltraListViewStyle View { get; set; }

        /// <summary>The items whose check box is checked, in the order they were added.</summary>
        public IEnumerable CheckedItems
        {
            get
            {
                ArrayList checkedItems = new ArrayList();
                foreach (UltraListViewItem item in Items)
                    if (item.CheckState == CheckState.Checked)
                        checkedItems.Add(item);
                return checkedItems;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            List.Columns[0].Width = List.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void OnItemChecked(UltraListViewItem item)
        {
            syncing = true;
            item.Row.Checked = item.CheckState == CheckState.Checked;
            syncing = false;
            if (ItemCheckStateChanged != null)
                ItemCheckStateChanged(this, new ItemCheckStateChangedEventArgs(item));
        }

        private void ListItemCheck(object sender, ItemCheckEventArgs e)
        {
            UltraListViewItem item = (UltraListViewItem)List.Items[e.Index].Tag;
            if (!syncing && !item.Enabled)
                e.NewValue = e.CurrentValue;
        }

        private void ListItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!syncing)
                ((UltraListViewItem)e.Item.Tag).CheckState = e.Item.Checked ? CheckState.Checked : CheckState.Unchecked;
        }
    }
}

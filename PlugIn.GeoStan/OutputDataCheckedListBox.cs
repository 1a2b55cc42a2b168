using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;

namespace Elvizo.ESD.PlugIn.GeoStan
{
    /// <summary>
    /// Custom implementation of a CheckedListBox control that has the appearance
    /// of a ordinary ListBox, but allows for the setting and getting of its value
    /// in the form of a comma-delimited string of single characters (Csv property).
    /// </summary>
    public class OutputDataCheckedListBox : UltraListView
    {
        /// <summary>The value of the control (comma-delimited string of single characters representing checked items).</summary>
        public string Csv
        {
            get
            {
                StringBuilder csv = new StringBuilder();
                foreach (object obj in this.CheckedItems)
                {
                    CheckedListItem item = obj as CheckedListItem;
                    // InternalValue must be non-empty because its first character is read. Items
                    // whose first character has the top four bits set (0xF000 to 0xFFFF) are left
                    // out. The whole key is appended, so checked keys "A" and "B" give "A,B".
                    if (item != null && (item.InternalValue[ 0 ] & 0xF000) != 0xF000)
                    {
                        if (csv.Length > 0)
                        {
                            csv.Append(',');
                        }
                        csv.Append(item.InternalValue);
                    }
                }
                return csv.ToString();
            }
            set
            {
                // A null value throws. An empty string yields one empty code, which matches only
                // an item with an empty key. Codes with no matching item are ignored.
                string[] codes = value.Split(new char[] { ',' });

                // Clear all checked items
                foreach (object obj in this.Items)
                {
                    CheckedListItem item = obj as CheckedListItem;
                    if (item != null)
                    {
                        item.CheckedState = false;
                    }
                }

                // For each letter code passed via the Csv property, check the corresponding item.
                foreach (string code in codes)
                {
                    // Matches the whole key, not only its first character. With duplicate keys
                    // only the first item is checked. Items the getter leaves out can still be
                    // checked here.
                    foreach (object obj in this.Items)
                    {
                        CheckedListItem item = obj as CheckedListItem;
                        if (item != null && item.Key == code)
                        {
                            item.CheckedState = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>The number of items that have been added to the list.</summary>
        public int ItemCount
        {
            get
            {
                // Counts every entry in Items, including ones that are not CheckedListItem.
                return this.Items.Count;
            }
        }

        /// <summary>
        /// Add a new item with the specified label and value.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public void AddItem(CheckedListItem item)
        {
            // Builds a new item from the label and key, so the passed item is not added and later
            // changes to it do not reach this list.
            this.AddItemWithoutClone(new CheckedListItem(item.Label, item.InternalValue));
        }

        /// <summary>
        /// Add a new item with the specified label and value.
        /// </summary>
        /// <param name="legalValue">The legal value to add.</param>
        public void AddItem(LegalValue legalValue)
        {
            // Label becomes the displayed text and Value becomes the item key that Csv and the
            // lookups by code match against.
            this.AddItemWithoutClone(new CheckedListItem(legalValue.Label, legalValue.Value));
        }

        /// <summary>
        /// Add a new item with the specified label and value.
        /// </summary>
        /// <param name="val">The internal value of the legal value.</param>
        /// <param name="label">The label.</param>
        public void AddItem(string val, string label)
        {
            this.AddItemWithoutClone(new CheckedListItem(label, val));
        }

        /// <summary>
        /// Add a new item with the specified label and value.
        /// Doesn't clone the passed in item.
        /// </summary>
        /// <param name="item">The item of the legal value.</param>
        private void AddItemWithoutClone(CheckedListItem item)
        {
            this.Items.Add(item);
        }

        /// <summary>
        /// Check the specified item (code and state).
        /// </summary>
        /// <param name="code">The code of the item to check or uncheck.</param>
        /// <param name="checkState">State to which to set the item.</param>
        public void CheckItem(char code, bool checkState)
        {
            foreach (object obj in this.Items)
            {
                CheckedListItem item = obj as CheckedListItem;
                // Matches only the first character of the key, and only the first such item is
                // changed. An item with an empty key throws here.
                if (item != null && item.Code == code)
                {
                    item.CheckedState = checkState;
                    return;
                }
            }
        }

        /// <summary>
        /// Determine whether the specified item is checked.
        /// </summary>
        /// <param name="code">The code of the item to check.</param>
        /// <returns>The checked state of the item.</returns>
        public bool IsItemChecked(char code)
        {
            foreach (object obj in this.Items)
            {
                CheckedListItem item = obj as CheckedListItem;
                if (item != null && item.Code == code)
                {
                    return item.CheckedState;
                }
            }
            // False means either unchecked or no item with that code.
            return false;
        }

        /// <summary>
        /// Get a reference to the specified item.
        /// </summary>
        /// <param name="code">The code of the item whose reference needs to be retrieved.</param>
        /// <returns>The item.</returns>
        public CheckedListItem Item(char code)
        {
            foreach (object obj in this.Items)
            {
                CheckedListItem item = obj as CheckedListItem;
                if (item != null && item.Code == code)
                {
                    return item;
                }
            }
            // Null when no item's key starts with the code.
            return null;
        }

        /// <summary>
        /// Enable or disable the specified item.
        /// </summary>
        /// <param name="code">The code of the item to enable or disable.</param>
        /// <param name="enabled">State to which to set the 'enabled' state.</param>
        public void EnableItem(char code, bool enabled)
        {
            foreach (object obj in this.Items)
            {
                CheckedListItem item = obj as CheckedListItem;
                if (item != null && item.Code == code)
                {
                    item.Enabled = enabled;
                    return;
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (this.Enabled)
            {
                // The following statements force a repaint. Setting the style to RadioButton and then back
                // to CheckBox appears to be the cheapest way.
                this.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.RadioButton;
                this.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
            }
        }
    }

    /// <summary>
    /// Designer class for the OutputDataCheckedListBox class.
    /// </summary>
    public class OutputDataCheckedListBoxDesigner : ControlDesigner
    {
        protected override void PostFilterProperties(System.Collections.IDictionary properties)
        {
        }
    }

    /// <summary>
    /// A variation of the CheckedListBox.CheckedItemCollection that can store
    /// display data along with internal values.
    /// </summary>
    public class CheckedListItem : UltraListViewItem
    {
        /// <summary>Create a new item with the specified label and internal value.</summary>
        /// <param name="label">The label that is displayed in the UI.</param>
        /// <param name="internalValue">The value of the constant legal value item as needed for other purposes, like for storage and lookup.</param>
        public CheckedListItem(string label, string internalValue)
        {
            // The displayed text lives in Value and the internal value in Key. Label and
            // InternalValue are views of these two.
            this.Value = label;
            this.Key = internalValue;
        }

        /// <summary>
        /// With an empty key, Code and the Csv getter throw for this item until InternalValue is
        /// set.
        /// </summary>
        public CheckedListItem() : this("", "")
        { }

        /// <summary>Indicates whether this item is checked (shows a checkmark or not).</summary>
        public bool CheckedState
        {
            get
            {
                // An indeterminate state reads as unchecked.
                return this.CheckState == CheckState.Checked;
            }
            set
            {
                this.CheckState = value ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public string InternalValue
        {
            get
            {
                return this.Key;
            }
            set
            {
                this.Key = value;
            }
        }

        public char Code
        {
            get
            {
                return this.Key[ 0 ];
            }
        }

        /// <summary>The label that is displayed in the UI.</summary>
        public string Label
        {
            get
            {
                return this.Value as string;
            }
            set
            {
                this.Value = value;
            }
        }
    }
}

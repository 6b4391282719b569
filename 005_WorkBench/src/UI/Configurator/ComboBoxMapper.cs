/*
 * Ties each item of a combo box to one or more values of T, so that a page reads and sets the
 * combo by value instead of by index. The mapper's items and the combo's items keep the same
 * order: AddItem appends to both and ClearItems empties both. An item that carries several values
 * (for example a range and its flow-rate twin) is found by any of them; selectedItem gives its
 * first value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WorkBench.UI.Configurator
{
    public class ComboBoxMapper<T>
    {
        private ComboBox cmb;
        private List<string> itemTexts = new List<string>();
        private List<T[]> itemTypes = new List<T[]>();

        public ComboBoxMapper(ComboBox cmb)
        {
            this.cmb = cmb;
        }

        /// <summary>
        /// The first value of the selected item, or default(T) when nothing is selected.
        /// </summary>
        public T selectedItem
        {
            get
            {
                if (SelectedItemIsNull) return default(T);
                return itemTypes[cmb.SelectedIndex][0];
            }
        }

        public bool SelectedItemIsNull
        {
            get { return cmb.SelectedIndex < 0 || cmb.SelectedIndex >= itemTypes.Count; }
        }

        public void AddItem(string text, params T[] items)
        {
            itemTexts.Add(text);
            itemTypes.Add(items);
            cmb.Items.Add(text);
        }

        /// <summary>
        /// Refills the combo with the mapper's items, in order.
        /// </summary>
        public void AddItemsToCombobox()
        {
            cmb.BeginUpdate();
            cmb.Items.Clear();
            cmb.Items.AddRange(itemTexts.ToArray());
            cmb.EndUpdate();
        }

        public void ClearItems()
        {
            itemTexts.Clear();
            itemTypes.Clear();
            cmb.Items.Clear();
        }

        public bool ContainsType(T type)
        {
            return GetItemIndexOf(type) != -1;
        }

        /// <summary>
        /// The index of the first item that carries type among its values, or -1.
        /// </summary>
        public int GetItemIndexOf(T type)
        {
            for (int i = 0; i < itemTypes.Count; i++)
            {
                if (Array.IndexOf(itemTypes[i], type) != -1) return i;
            }
            return -1;
        }

        public T GetSpecificItemType(int itemIndex, int subIndex)
        {
            return itemTypes[itemIndex][subIndex];
        }

        public void Select(T type)
        {
            cmb.SelectedIndex = GetItemIndexOf(type);
        }
    }
}

/*
 * Extension helpers that fill a DevExpress ComboBoxEdit with DevCbSource<V> items and then select
 * or read them by Key or Value. Selection scans items in order and sets SelectedIndex to the first
 * hit, or to -1 when none matches. Items of any other type are skipped. Reading returns default(V)
 * or null when no DevCbSource<V> is selected.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper
{
    public static class DevComboBoxHelper
    {
        /// <summary>
        /// 设置容器数据
        /// </summary>
        /// <param name="comboBoxEdit"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetSelectedValue<V>(this ComboBoxEdit comboBoxEdit, object key, V value=default(V))
        {
            int itemCount = comboBoxEdit.Properties.Items.Count;
            int index = -1;
            DevCbSource<V> cbItem = null;
            // Each item is tested on Key first, then on Value, and the first item passing either
            // test wins. Example: items (K1, "a") and (K2, "b") with key K2 and value "a" select
            // index 0. When V is a value type and value is omitted, an item whose Value equals
            // default(V), such as 0, also matches.
            for (int i = 0; i < itemCount; i++) {
                cbItem = comboBoxEdit.Properties.Items[i] as DevCbSource<V>;
                if (null != cbItem && null != cbItem.Key && cbItem.Key.Equals(key)) {
                    index = i;
                    break;
                }
                if (null!=cbItem && null != cbItem.Value) {
                    if (cbItem.Value.Equals(value)) {
                        index = i;
                        break;
                    }
                }
            }
            comboBoxEdit.SelectedIndex = index;
        }

        /// <summary>
        /// 设置容器选中项
        /// </summary>
        /// <param name="comboBoxEdit"></param>
        /// <param name="item"></param>
        public static void SetSelectedItem<V>(ComboBoxEdit comboBoxEdit, DevCbSource<V> item)
        {
            int itemCount = comboBoxEdit.Properties.Items.Count;
            int index = -1;
            DevCbSource<V> cbItem = null;
            for (int i = 0; i < itemCount; i++) {
                cbItem = comboBoxEdit.Properties.Items[i] as DevCbSource<V>;
                // Keys are compared as strings, so an int 1 and a string "1" match. Unlike the
                // other helpers, this is not an extension method.
                if (null != cbItem && cbItem.Key.ToString() == item.Key.ToString()) {
                    index = i;
                    break;
                }
            }
            comboBoxEdit.SelectedIndex = index;
        }

        /// <summary>
        /// 绑定下拉框数据
        /// </summary>
        /// <param name="comboBoxEdit"></param>
        /// <param name="dataSource"></param>
        /// <param name="key"></param>
        /// <param name="textEditStyles"></param>
        public static void BindingDataSource<V>(this ComboBoxEdit comboBoxEdit, IList<DevCbSource<V>> dataSource, object key = null, TextEditStyles textEditStyles = TextEditStyles.HideTextEditor)
        {
            comboBoxEdit.Properties.Items.Clear();
            // The style defaults to HideTextEditor, so the user can only pick from the list.
            comboBoxEdit.Properties.TextEditStyle = textEditStyles;
            if (dataSource != null && dataSource.Count > 0) {
                foreach (var cboItem in dataSource) {
                    comboBoxEdit.Properties.Items.Add(cboItem);
                }
            }

            //绑定完毕后，设置选中项
            if (null != key) {
                // Only the Key is matched here; no match clears the selection to -1.
                int index = -1;
                for (int i = 0; i < comboBoxEdit.Properties.Items.Count; i++) {
                    var cbItem = comboBoxEdit.Properties.Items[i] as DevCbSource<V>;
                    if (null != cbItem && null != cbItem.Key && cbItem.Key.Equals(key)) {
                        index = i;
                        break;
                    }
                }
                comboBoxEdit.SelectedIndex = index;
            } else {
                // With no key the first item is chosen, or -1 when the list is empty.
                if (comboBoxEdit.Properties.Items.Count > 0) {
                    comboBoxEdit.SelectedIndex = 0;
                } else {
                    comboBoxEdit.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// 获取值
        /// </summary>
        /// <param name="comboBoxEdit"></param>
        /// <returns></returns>
        public static V GetSelectedValue<V>(this ComboBoxEdit comboBoxEdit)
        {
            // Nothing selected or another item type gives default(V), so for an int V this 0
            // cannot be told from a real 0 value.
            var item = comboBoxEdit.SelectedItem as DevCbSource<V>;
            if (null != item) { return item.Value; }
            return default(V);
        }

        /// <summary>
        /// 获取选中项
        /// </summary>
        /// <param name="comboBoxEdit"></param>
        /// <returns></returns>
        public static DevCbSource<V> GetSelectedItem<V>(this ComboBoxEdit comboBoxEdit)
        {
            // Null when nothing is selected or the item is not a DevCbSource<V>.
            return comboBoxEdit.SelectedItem as DevCbSource<V>;
        }
    }
}

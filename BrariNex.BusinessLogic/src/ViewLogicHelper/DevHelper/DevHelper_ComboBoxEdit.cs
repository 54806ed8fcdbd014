/*
 * Static helpers that fill a DevExpress ComboBoxEdit with DataSource_Ent_Cbo items built from a
 * string dictionary. They then select or read an item by its Value, compared as a string.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using System.Collections.Generic;
using System.Linq;

namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper {
    public class DevHelper_ComboBoxEdit {
        /// <summary>
        /// 设置容器数据
        /// </summary>
        /// <param name="comboBoxEdit"></param>
        /// <param name="value"></param>
        public static void SetValue(ComboBoxEdit comboBoxEdit, string value) {
            int itemCount = comboBoxEdit.Properties.Items.Count;
            int index = -1;
            DataSource_Ent_Cbo cbItem = null;
            for (int i = 0; i < itemCount; i++) {
                cbItem = comboBoxEdit.Properties.Items[i] as DataSource_Ent_Cbo;
                // The first item whose Value, as a string, equals value wins; no match sets -1.
                if (null != cbItem && cbItem.Value.ToString() == value) {
                    index = i;
                    break;
                }
            }
            comboBoxEdit.SelectedIndex = index;
        }

        public static void BindingData(Dictionary<string, string> dict, ComboBoxEdit comboBoxEdit, string choosedText="") {
            comboBoxEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboBoxEdit.Properties.Items.Clear();
            if (null != dict && dict.Count > 0) {
                comboBoxEdit.Properties.Items.AddRange(dict.ToList().
                    ConvertAll(o => {
                        // Each pair becomes one item, built from the entry's Value and then its
                        // Key, in that argument order.
                        return new DataSource_Ent_Cbo(o.Value, o.Key);
                    }));
            }

            //绑定完毕后，设置选中项
            if (!string.IsNullOrEmpty(choosedText)) {
                // SetValue matches choosedText against each item's Value, and an empty choosedText
                // selects the first item instead.
                SetValue(comboBoxEdit, choosedText);
            } else {
                comboBoxEdit.SelectedIndex = 0;
            }


        }

        public static string GetValue(ComboBoxEdit comboBoxEdit) {
            DataSource_Ent_Cbo m_dateItem = comboBoxEdit.SelectedItem as DataSource_Ent_Cbo;
            if (null != m_dateItem) {
                // Empty string when nothing is selected or the selected item is not a
                // DataSource_Ent_Cbo.
                return m_dateItem.Value.ToString();
            }
            return string.Empty;
        }
    }
}

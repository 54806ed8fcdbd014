/*
 * Selects the first RadioGroup item whose Value, turned into a string, equals the given text, or
 * sets SelectedIndex to -1 when none does.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper {
    public class DevHelper_RadioGroup {
        public static void SetValue(RadioGroup radioGroup, string value) {
            int itemCount = radioGroup.Properties.Items.Count;
            int index = -1;
            RadioGroupItem cbItem = null;
            for (int i = 0; i < itemCount; i++) {
                cbItem = radioGroup.Properties.Items[i] as RadioGroupItem;
                // The comparison is ordinal and case-sensitive, so "Y" does not match "y".
                if (null != cbItem && cbItem.Value.ToString() == value) {
                    index = i;
                    break;
                }
            }
            radioGroup.SelectedIndex = index;
        }
    }
}

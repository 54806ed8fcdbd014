/*
 * Extension helpers for a DevExpress SearchLookUpEdit. They bind a data source, set the selected
 * value and optionally lock the editor. They also read back the value, the displayed text or the
 * selected row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper {
    public static class DevHelper_LoopUpEdit {
        /// <summary>
        /// 获取控件值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="loopUpEdit"></param>
        /// <returns></returns>
        public static T GetEditValue<T>(this SearchLookUpEdit loopUpEdit) {
            if (null == loopUpEdit.EditValue) {
                return default(T);
            }
            // This is a direct cast, and a boxed value unboxes only to its exact type, so an int
            // EditValue read as long throws InvalidCastException.
            return (T)loopUpEdit.EditValue;
        }

        /// <summary>
        /// 获取控件显示的值
        /// </summary>
        /// <param name="loopUpEdit"></param>
        /// <returns></returns>
        public static string GetText(this SearchLookUpEdit loopUpEdit) {
            return loopUpEdit.Text;
        }

        /// <summary>
        /// 获取选中项
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="loopUpEdit"></param>
        /// <returns></returns>
        public static T GetContent<T>(this SearchLookUpEdit loopUpEdit) {
            // The selected data row is cast straight to T, so T must match the bound row type.
            return (T)loopUpEdit.GetSelectedDataRow();
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="loopUpEdit"></param>
        /// <param name="dataSource"></param>
        /// <param name="selectValue"></param>
        public static void SetEditValue(this SearchLookUpEdit loopUpEdit, object dataSource, string selectValue, bool isReadOnly = true) {
            loopUpEdit.Properties.DataSource = dataSource;
            // EditValue is assigned even when selectValue is null or empty.
            loopUpEdit.EditValue = selectValue;
            // Locking turns off focus and editing. Passing false leaves the current state as it
            // is; it does not unlock the editor.
            if (isReadOnly) {
                loopUpEdit.Properties.AllowFocused = false;
                loopUpEdit.ReadOnly = true;
            }
        }

        public static void SetDataSource(this SearchLookUpEdit loopUpEdit, object dataSource, string selectValue = "", bool isReadOnly = true) {
            loopUpEdit.Properties.DataSource = dataSource;
            // A blank selectValue only rebinds the data. EditValue is kept and no locking happens,
            // whatever isReadOnly says.
            if (!string.IsNullOrWhiteSpace(selectValue)) {
                loopUpEdit.EditValue = selectValue;
                if (isReadOnly) {
                    loopUpEdit.Properties.AllowFocused = false;
                    loopUpEdit.ReadOnly = true;
                }
            }

        }
    }
}

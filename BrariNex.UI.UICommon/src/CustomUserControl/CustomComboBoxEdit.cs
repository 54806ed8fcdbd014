/*
 * A combo box editor that holds key and display-text pairs as DataSource_Ent_Cbo items. It is
 * registered with DevExpress's editor registry under "CustomComboBoxEdit". The edit exposes the
 * items as a dictionary and selects an item by key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

using BrariNex.BusinessLogic.LogicCommon.Entity;

namespace BrariNex.UI.UICommon.CustomUserControl
{
    //Attribute: Register Edit
    [UserRepositoryItem("RegisterCustomComboBoxEdit")]
    public class RepositoryItemCustomComboBoxEdit : RepositoryItemComboBox
    {
        public const string CustomEditName = "CustomComboBoxEdit";
        /// <summary>
        /// The static constructor registers the editor the first time this type is used.
        /// </summary>
        static RepositoryItemCustomComboBoxEdit() { RegisterCustomComboBoxEdit(); }
        public RepositoryItemCustomComboBoxEdit() { }
        public override string EditorTypeName { get { return CustomEditName; } }
        public static void RegisterCustomComboBoxEdit()
        {
            Image img = null;
            // Links the editor name to the edit, repository item, view info and painter types; the
            // null image gives it no toolbox icon.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomComboBoxEdit), typeof(RepositoryItemCustomComboBoxEdit), typeof(CustomComboBoxEditViewInfo), new CustomComboBoxEditPainter(), true, img));
        }
        public override void Assign(RepositoryItem item)
        {
            // Batches the copied settings into one update; the finally block ends it even if
            // base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
            }
            finally
            {
                EndUpdate();
            }
        }
    }
    [ToolboxItem(true)]
    public class CustomComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// Also registers the editor, so it works even when the edit is created before its
        /// repository item type.
        /// </summary>
        static CustomComboBoxEdit() { RepositoryItemCustomComboBoxEdit.RegisterCustomComboBoxEdit(); }
        public CustomComboBoxEdit()
            : base()
        {
            base.Properties.AllowFocused = false;       //屏蔽TAB键
            base.Properties.TextEditStyle = TextEditStyles.HideTextEditor;   // 禁止直接输入
        }

        //Attribute: Instant Load Items in Designer At Run Time
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomComboBoxEdit Properties
        {
            // Returns null if the underlying properties object is not this repository type.
            get { return base.Properties as RepositoryItemCustomComboBoxEdit; }
        }

        public override string EditorTypeName { get { return RepositoryItemCustomComboBoxEdit.CustomEditName; } }
        protected override PopupBaseForm CreatePopupForm()
        {
            return new CustomComboBoxEditPopupForm(this);
        }
        public Dictionary<object, string> DataSource
        {
            get
            {
                try
                {
                    // Dictionary keys come from Value. A non-DataSource_Ent_Cbo item, or two items
                    // with equal Value, throws, and the catch returns an empty dictionary.
                    return Properties.Items.Cast<DataSource_Ent_Cbo>().ToDictionary(d => d.Value, d => d.DisplayText);
                }
                catch (Exception)
                {
                    return new Dictionary<object, string>();
                }
            }
            set
            {
                Properties.Items.Clear();
                if (value != null)
                    Properties.Items.AddRange(value.ToList().ConvertAll(o => new DataSource_Ent_Cbo(o.Value, o.Key)));
            }
        }
        public Object SelectedValue
        {
            get
            {
                // Null when nothing is selected or the selection is not a DataSource_Ent_Cbo.
                var ecbo = SelectedItem as DataSource_Ent_Cbo;
                if (ecbo == null)
                    return null;

                return ecbo.Value;
            }
            set
            {
                //key value
                var list = new List<DataSource_Ent_Cbo>();
                try
                {
                    list = Properties.Items.Cast<DataSource_Ent_Cbo>().ToList();
                }
                catch (Exception)
                {
                    // If any item is not a DataSource_Ent_Cbo, the current selection is left
                    // unchanged.
                    return;
                }
                // Keys are compared by ToString, so the int 1 matches an item keyed "1". A null
                // value or no match sets EditValue to null, which clears the selection.
                this.EditValue = list.Find(o => value != null && o.Value.ToString() == value.ToString());
            }
        }
    }
    public class CustomComboBoxEditViewInfo : ComboBoxViewInfo
    {
        public CustomComboBoxEditViewInfo(RepositoryItem item)
            : base(item)
        {
        }
    }
    public class CustomComboBoxEditPainter : ButtonEditPainter
    {
    }
    public class CustomComboBoxEditPopupForm : ComboBoxPopupListBoxForm
    {
        public CustomComboBoxEditPopupForm(CustomComboBoxEdit ownerEdit)
            : base(ownerEdit)
        {
        }
    }
}

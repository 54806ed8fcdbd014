/*
 * Adds a memo editor to the DevExpress editor registry under "CustomMemoEdit", so it works as a
 * standalone control and as a repository item. The static constructors of both the repository item
 * and the control call the registration. Whenever the editor's auto-height changes, it measures
 * the text's full height, adds the border, and then, on a BeginInvoke, shows a vertical scrollbar
 * only if that height exceeds the control's.
 */
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System;
using DevExpress.Utils.Drawing;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
namespace BrariNex.UI.UICommon.CustomUserControl
{
    /// <summary>
    /// Points the designer at the static registration method by name.
    /// </summary>
    [UserRepositoryItem("RegisterCustomMemoEdit")]
    public class RepositoryItemCustomMemoEdit : RepositoryItemMemoEdit
    {
        public const string CustomEditName = "CustomMemoEdit";

        static RepositoryItemCustomMemoEdit()
        {
            RegisterCustomMemoEdit();
        }

        public RepositoryItemCustomMemoEdit()
        {

        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }

        public static void RegisterCustomMemoEdit()
        {
            Image img = null;
            // Links the editor name to the control, repository item, view info and painter types,
            // with no toolbox image.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomMemoEdit), typeof(RepositoryItemCustomMemoEdit), typeof(CustomMemoEditViewInfo), new CustomMemoEditPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate group the copied settings into one update. The finally
            // block runs EndUpdate even when base.Assign throws.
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
    public class CustomMemoEdit : MemoEdit
    {
        static CustomMemoEdit()
        {
            RepositoryItemCustomMemoEdit.RegisterCustomMemoEdit();
        }

        public CustomMemoEdit()
        {
            ((IAutoHeightControl)this).HeightChanged += new EventHandler(CustomMemoEdit_HeightChanged);
        }

        /// <summary>
        /// Measures how tall the content needs to be and compares it to the current height to
        /// choose the scrollbar setting.
        /// </summary>
        void CustomMemoEdit_HeightChanged(object sender, EventArgs e)
        {
            MemoEditViewInfo viewInfo = this.ViewInfo as MemoEditViewInfo;
            DevExpress.Utils.Drawing.GraphicsCache graphics = new DevExpress.Utils.Drawing.GraphicsCache(this.CreateGraphics());
            // Height of the text wrapped at the width of the inner text box.
            int height = ((IHeightAdaptable)viewInfo).CalcHeight(graphics, viewInfo.MaskBoxRect.Width);
            ObjectInfoArgs info = new ObjectInfoArgs();
            info.Bounds = new System.Drawing.Rectangle(0, 0, viewInfo.ClientRect.Width, height);
            // Converts that content height to outer bounds by adding the border, so it can be
            // compared with the control's Height.
            Rectangle rect = viewInfo.BorderPainter.CalcBoundsByClientRectangle(info);
            graphics.Dispose();
            // The comparison and scrollbar change are queued to the message loop rather than made
            // inside the height-change event. For an outer height of 120 in an 80-pixel control,
            // this yields ScrollBars.Vertical.
            BeginInvoke(new MethodInvoker(() =>
            {
                ScrollBars scroll = rect.Height > this.Height ? ScrollBars.Vertical : ScrollBars.None;
                // Assigned only when the value differs, so an unchanged result leaves the property
                // alone.
                if (this.Properties.ScrollBars != scroll)
                    this.Properties.ScrollBars = scroll;
            }));
        }

        /// <summary>
        /// Content serialization makes the designer write the nested settings of the repository
        /// item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomMemoEdit Properties
        {
            // The "as" cast returns null if the base properties object is not the custom
            // repository item type.
            get { return base.Properties as RepositoryItemCustomMemoEdit; }
        }

        public override string EditorTypeName
        {
            get { return RepositoryItemCustomMemoEdit.CustomEditName; }
        }
    }

    public class CustomMemoEditViewInfo : MemoEditViewInfo
    {
        public CustomMemoEditViewInfo(RepositoryItem item) : base(item) { }
    }

    public class CustomMemoEditPainter : MemoEditPainter
    {
        public CustomMemoEditPainter() { }
    }
}

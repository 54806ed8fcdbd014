/*
 * Hosts a DevExpress DocumentManager in a dark-styled tabbed view and exports it through MEF under
 * the contract name "DocumentManagerUserControl". The Shared policy gives every importer one
 * common instance. Floating tabs and the document selector are turned off. Callers reach the
 * manager through the DocumentManager property.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace BrariNex.UI.UICommon.CustomUserControl
{
    /// <summary>
    /// With the Shared policy, the composition container creates one instance and hands the same
    /// one to every import.
    /// </summary>
    [global::System.ComponentModel.Composition.PartCreationPolicy(global::System.ComponentModel.Composition.CreationPolicy.Shared)]
    [global::System.ComponentModel.Composition.Export("DocumentManagerUserControl", typeof(DocumentManagerUserControl))]
    public class DocumentManagerUserControl : XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;

        public DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager { get { return documentManager1; } }

        public DocumentManagerUserControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-held components only on an explicit dispose, not when called from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.Appearance.BackColor = Color.FromArgb(39, 39, 39);
            this.tabbedView1.Appearance.Options.UseBackColor = true;
            this.tabbedView1.AppearancePage.Header.BackColor = Color.FromArgb(53, 53, 53);
            this.tabbedView1.AppearancePage.Header.ForeColor = Color.FromArgb(204, 204, 204);
            this.tabbedView1.AppearancePage.Header.Options.UseBackColor = true;
            this.tabbedView1.AppearancePage.Header.Options.UseForeColor = true;
            this.tabbedView1.AppearancePage.HeaderActive.BackColor = Color.FromArgb(66, 154, 255);
            this.tabbedView1.AppearancePage.HeaderActive.BackColor2 = Color.FromArgb(66, 154, 255);
            this.tabbedView1.AppearancePage.HeaderActive.ForeColor = Color.White;
            this.tabbedView1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabbedView1.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabbedView1.AppearancePage.HeaderDisabled.BackColor = Color.FromArgb(53, 53, 53);
            this.tabbedView1.AppearancePage.HeaderDisabled.Options.UseBackColor = true;
            this.tabbedView1.AppearancePage.HeaderHotTracked.BackColor = Color.FromArgb(66, 154, 255);
            this.tabbedView1.AppearancePage.HeaderHotTracked.BackColor2 = Color.FromArgb(66, 154, 255);
            this.tabbedView1.AppearancePage.HeaderHotTracked.ForeColor = Color.White;
            this.tabbedView1.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            this.tabbedView1.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.tabbedView1.AppearancePage.HeaderSelected.BackColor = Color.FromArgb(66, 154, 255);
            this.tabbedView1.AppearancePage.HeaderSelected.BackColor2 = Color.FromArgb(66, 154, 255);
            this.tabbedView1.AppearancePage.HeaderSelected.ForeColor = Color.White;
            this.tabbedView1.AppearancePage.HeaderSelected.Options.UseBackColor = true;
            this.tabbedView1.AppearancePage.HeaderSelected.Options.UseForeColor = true;
            this.tabbedView1.DocumentGroupProperties.ShowDocumentSelectorButton = false;
            this.tabbedView1.DocumentProperties.AllowFloat = false;
            this.tabbedView1.DocumentProperties.AllowFloatOnDoubleClick = false;
            this.tabbedView1.DocumentProperties.ShowInDocumentSelector = false;
            this.tabbedView1.UseDocumentSelector = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedView1.UseLoadingIndicator = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedView1.UseSnappingEmulation = DevExpress.Utils.DefaultBoolean.False;
            // 
            // DocumentManagerUserControl
            // 
            this.Appearance.BackColor = Color.FromArgb(39, 39, 39);
            this.Appearance.ForeColor = Color.FromArgb(204, 204, 204);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DocumentManagerUserControl";
            this.Size = new Size(300, 300);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

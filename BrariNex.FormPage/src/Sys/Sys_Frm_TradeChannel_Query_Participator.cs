/*
 * Windows form whose only content is a Public_Frm_Participator control, docked to fill an 880x554
 * client area, with a fixed window title and no behaviour beyond layout setup and disposal.
 */
namespace BrariNex.FormPage.Sys
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Sys_Frm_TradeChannel_Query_Participator : Form
    {
        /// <summary>
        /// Released in Dispose only when non-null; this setup never assigns it.
        /// </summary>
        private IContainer components = null;
        private BrariNex.FormPage.Public.Public_Frm_Participator public_Frm_Participator1;

        public Sys_Frm_TradeChannel_Query_Participator()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.public_Frm_Participator1 = new BrariNex.FormPage.Public.Public_Frm_Participator();
            base.SuspendLayout();
            this.public_Frm_Participator1.Dock = DockStyle.Fill;
            this.public_Frm_Participator1.Location = new Point(0, 0);
            this.public_Frm_Participator1.Name = "public_Frm_Participator1";
            this.public_Frm_Participator1.Size = new Size(880, 554);
            this.public_Frm_Participator1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(880, 554);
            base.Controls.Add(this.public_Frm_Participator1);
            base.Name = "Sys_Frm_TradeChannel_Query_Participator";
            this.Text = "参与者一览";
            base.ResumeLayout(false);
        }
    }
}

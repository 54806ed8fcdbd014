/*
 * Exercises the hand-off of data from one view to another through MEF. This assembly exports a
 * source view, a target view under its form key, and an ITransferServer that opens views by form
 * key through FormServiceHelper. The source's TransferView must reach that server, which opens the
 * target. The test then reads from the target its form key, the source's key and caption, and the
 * handed data. The data can be read only once.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraBars.Docking2010.Views;
using ObvaRia.Business.Entity;
using Xunit;

namespace ViewHelper.Tests
{
    /// <summary>
    /// NonShared makes the container build a new TargetView for every request, so each transfer
    /// opens a fresh instance.
    /// </summary>
    [Export("ViewHelperTests_TargetView", typeof(BaseForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class TargetView : BaseForm
    {
    }

    /// <summary>
    /// Plays the main window: opens the view exported under the FormKey, as the menu does.
    /// </summary>
    [Export("ITransferServer", typeof(ITransferServer))]
    public class TestTransferServer : ITransferServer
    {
        /// <summary>
        /// Static because the container, not the test, creates this server; it is the only way the
        /// test reaches the view that was opened.
        /// </summary>
        public static BaseForm Opened;

        public LoginUser LoginUser { get { return null; } }
        public string InvestManagerCode { get { return string.Empty; } }
        public List<SysMenu> CurrentUserMenus { get { return null; } }

        public void TransferView(string caption, string formKey)
        {
            Opened = FormServiceHelper.GetViewByFormKey<BaseForm>(formKey);
            Opened.Caption = caption;
        }

        public void TransferView(BaseView baseView, string caption, string formKey) { TransferView(caption, formKey); }
        public void ShowView(string caption, string formKey) { TransferView(caption, formKey); }
        public void OpenExternalProcess(string fileName, string arguments) { }
        public DialogResult ShowDialogView(string caption, string formKey) { return DialogResult.None; }
    }

    [Export("ViewHelperTests_SourceView", typeof(BaseForm))]
    public class SourceView : BaseForm
    {
    }

    public class TransferHelperTests
    {
        [Fact]
        public void TransferView_HandsTheDataToTheViewOpenedByItsFormKey()
        {
            // Adds this test assembly to the container so the exports above can be found by their
            // names; otherwise neither the server nor the target view resolves.
            FormServiceHelper.GetAssemblyContainer().AddAssemblyCatalog(typeof(TestTransferServer).Assembly);
            var source = new SourceView { Caption = "申请查询" };
            var data = new Dictionary<string, object> { { "FundCode", "000001" } };

            source.TransferView("交易明细", "ViewHelperTests_TargetView", data);

            BaseForm target = TestTransferServer.Opened;
            Assert.IsType<TargetView>(target);
            Assert.Equal("ViewHelperTests_TargetView", target.FormKey);
            Assert.Equal("ViewHelperTests_SourceView", target.GetFromViewKey());
            Assert.Equal("申请查询", target.GetFromViewCaption());
            Assert.Equal("000001", target.GetTransferData("FundCode"));
            // Read once: the hand-off is cleared
            Assert.Null(target.GetTransferData("FundCode"));
        }
    }
}

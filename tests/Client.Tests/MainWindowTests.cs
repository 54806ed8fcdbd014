/*
 * Checks that the main window, built for an administrator, opens a view by its FormKey and that
 * asking twice leaves a single document. ClientTestsView is an empty form exported to MEF under
 * that key. Its assembly is added to the container before the request so the lookup can find it.
 */
using System.ComponentModel.Composition;
using System.Linq;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.FormPage;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using DevExpress.XtraBars.Docking2010.Views;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// NonShared makes MEF build a new instance on every request. The single document asserted
    /// below therefore comes from the main window reusing the open view, not from the container
    /// handing back the same object.
    /// </summary>
    [Export("ClientTests_View", typeof(BaseForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ClientTestsView : BaseForm
    {
    }

    /// <summary>
    /// The main window (010's MainForm_Skin) after a login through the stand-in: the views are opened by FormKey
    /// through ITransferServer (025's TransferHelper finds the window in the MEF container).
    /// </summary>
    [Collection("CoreService")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensAViewByFormKeyThroughITransferServerOnlyOnce()
        {
            PageResultInfo<Login_Ent_Index> login = Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123"));
            Assert.Equal(1, login.result);
            FormServiceHelper.GetAssemblyContainer().AddAssemblyCatalog(typeof(ClientTestsView).Assembly);

            MainForm_Skin main = CoreServiceFixture.MainWindow(login.data.LoginUser);
            Assert.Contains(main.CurrentUserMenus, p => p.FormKey == "UserMenu_Frm_Manager_Skin");

            // The second call has the same caption and key and must not add a second document.
            TransferHelper.TransferView("测试界面", "ClientTests_View");
            TransferHelper.TransferView("测试界面", "ClientTests_View");

            BaseDocument document = Assert.Single(main.DocumentManager.View.Documents.Cast<BaseDocument>(), p => p.Control is ClientTestsView);
            Assert.Equal("测试界面", document.Caption);
        }
    }
}

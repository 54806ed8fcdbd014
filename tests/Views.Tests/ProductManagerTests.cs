using System;
using System.Collections.Generic;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.ProductManager;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraEditors;
using ObvaRia.Business.Entity.PageEntity.Account;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 013's views that 产品管理 opens: a fund account's registration details (Product_Frm_AccQuery_Skin) and the
    /// upload of supplementary files (Product_Frm_FileUpload_Skin).
    /// </summary>
    [Collection("Views")]
    public class ProductManagerTests
    {
        [Fact]
        public void RegistrationDetailsShowTheFundAccount()
        {
            using (var view = ViewHost.Create<BaseForm>(typeof(Product_Frm_AccQuery_Skin), "Product_Frm_AccQuery_Skin"))
            {
                ViewHost.Call(view, "BindAccount", new TAAccountDetail
                {
                    TAAccountCode = "980000000001", TAInstCode = "98", TAInstName = "示例基金登记TA", TransactionAccountID = "TX001100",
                    UnitName = "默认单元", UnitCode = "U100", PortfolioName = "默认组合", PortfolioCode = "P100"
                });
                Assert.Equal("980000000001", ViewHost.Field<LabelControl>(view, "lbl_TAAccountValue").Text);
                Assert.Equal("示例基金登记TA(98)", ViewHost.Field<LabelControl>(view, "lbl_TAInstValue").Text);
                Assert.Equal("默认组合(P100)", ViewHost.Field<LabelControl>(view, "lbl_PortfolioValue").Text);
            }
        }

        [Fact]
        public void UploadWithoutAFileChosenSaysSo()
        {
            using (var view = ViewHost.Create<BaseDialogForm>(typeof(Product_Frm_FileUpload_Skin), "Product_Frm_FileUpload_Skin"))
            {
                List<string> messages = ViewHost.Messages(() => ViewHost.Call(view, "btn_Upload_Click", view, EventArgs.Empty));
                Assert.Equal(new[] { "请选择要上传的文件" }, messages);
            }
        }
    }
}

/*
 * Turns the product form into service calls and back. Operator_Product builds a ProductInfo from
 * the page's Product_Ent_Operator through SetProductApp and SetBankAccountApp, picks one of three
 * service operations, and reduces the reply to a PageResultInfo<bool>. QueryProductStatusFromLocal
 * works the other way for page load: it fetches a stored application by its number and places its
 * ProductApp and bank list onto a Product_Ent_Operator. Both public methods forward to
 * BaseBiz._iProduct and follow the same pattern: they log the inputs, catch every exception into
 * an ErrorMapping result, and log the final resultInfo in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.Entity.Product;
using BraleVo.LogManager;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity.ProductEntity;
namespace BrariNex.Biz.Product
{
    /// <summary>   
    /// 功能描述：产品管理->提交产品              
    /// </summary> 
    public class Product_Biz_Operator
    {
        /// <summary>
        /// 功能描述：产品管理->产品操作（创建产品、修改产品、关闭产品、注销产品）
        /// 调用逻辑：
        /// 步骤一：界面提交数据时，组织Operator_Product所需的参数对象
        /// 步骤二：调用接口创建产品
        /// </summary>
        /// <param name="loginUser">登录人信息</param>
        /// <param name="data">数据容器</param>
        /// <param name="files">文件列表</param>
        /// <returns>返回操作结果</returns>
        public static PageResultInfo<bool> Operator_Product(LoginUser loginUser, Product_Ent_Operator data, List<AttachedFile> files)
        {
            #region 参数
            PageResultInfo<bool> resultInfo = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "Operator_Product";
            #endregion

            try
            {
                #region 方法逻辑
                logTrigger = new LogTrigger(methodName, new object[] { data });

                #region 生成产品辅助实体
                ProductInfo productInfo = new ProductInfo() { BankAccountAppList = new List<BankAccountApp>(), ProductApp = new ProductApp() };

                //组织bankList
                productInfo.BankAccountAppList = SetBankAccountApp(data.BankAccountList);

                //组织产品实体
                productInfo.ProductApp = SetProductApp(data);

                #endregion

                ResultInfo<bool> result = new ResultInfo<bool>();

                // The branch is chosen first by the page's BusinessCode and then by the product
                // code. C01 goes straight to C01Product with the whole ProductInfo. Otherwise, a
                // blank InvestProductCode sends the application through ModifyProductApp
                // relabelled as C01, and any other case goes to B01Product.
                if (data.BusinessCode == "C01")
                {
                    result = BaseBiz._iProduct.C01Product(loginUser, productInfo, files);
                }
                else if (string.IsNullOrWhiteSpace(productInfo.ProductApp.InvestProductCode))
                {
                    // SetProductApp never sets BusinessCode, so this is the only branch that gives
                    // ProductApp a business code. ModifyProductApp also takes the app and the bank
                    // list as separate arguments rather than the ProductInfo.
                    productInfo.ProductApp.BusinessCode = "C01";
                    result = BaseBiz._iProduct.ModifyProductApp(loginUser, productInfo.ProductApp, productInfo.BankAccountAppList, files);
                }
                else
                {
                    //修改
                    productInfo.ProductApp.InvestAppSheetNo = "";
                    // InvestAppSheetNo is blanked just before this call, so B01Product receives
                    // the product code but no application number, even when the form supplied one.
                    result = BaseBiz._iProduct.B01Product(loginUser, productInfo, files);
                }

                #region 返回数据
                // data mirrors the outcome: it is true only when the reply is non-null, reports
                // Succeed, and its Result is true.
                if (result != null && result.Succeed && result.Result)
                {
                    resultInfo.data = true;
                }
                else
                {
                    resultInfo.data = false;
                }

                if (result != null && result.Succeed && result.Result)
                {
                    resultInfo.data = result.Result;
                    resultInfo.result = ResultType.Succeed;
                }
                else
                {
                    // On failure the service's message is preferred. If the reply is null or its
                    // message is blank, the generic creation-failure text is used, whichever of
                    // the three branches ran.
                    resultInfo.result = ResultType.Fail;

                    if (result != null)
                    {
                        resultInfo.message = result.Message;
                    }

                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = "创建产品失败";
                    }
                }
                #endregion

                #endregion
            }
            catch (Exception exp)
            {
                LogTrigger.WriteErrorLog(methodName, exp, PublicHelper.TranOutLoginInfo(loginUser));
                // As in the other methods, this mapped result is what the caller receives, while
                // the finally logs resultInfo in whatever state it reached before the exception.
                return ErrorMapping.GetResultInfoByException<bool>(exp);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// 功能：组织产品实体
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static ProductApp SetProductApp(Product_Ent_Operator data)
        {
            // Maps page field names onto ProductApp names, several of which differ. ProductName
            // becomes InvestorName, FundCode becomes ExtProductCode, UserCode becomes
            // CustodialCode, OrgCode becomes InvestManagerCode, and Remark becomes Specification.
            // HasFile is encoded as the text "1" or "0". Each of the three certificate validity
            // dates is built by Help_CertValidDate from a date field plus its matching check
            // field. BusinessCode is not copied.
            return new ProductApp()
            {
                //表单中的相关信息
                InvestAppSheetNo = data.InvestAppSheetNo,      //申请编号
                InvestProductCode = data.InvestProductCode,   //产品代码

                InvestorName = data.ProductName,              //产品名称
                IndividualOrInstitution = data.IndividualOrInstitution,   //个人或机构
                AccountAbbr = data.ProductSimpName,       //简称
                ExtProductCode = data.FundCode,       //基金代码
                InvestProductType = data.ProductType, //产品性质
                CustodialCode = data.UserCode,    //产品来源
                SendAttachFlag = data.HasFile ? "1" : "0", //是否需要寄送纸质文件
                Specification = data.Remark,          //备注

                InvestManagerCode = data.OrgCode,                 //组织机构代码
                CertificateType = data.OrgCertType,               //委托人证件类型
                CertificateNo = data.OrgCertNo,                       //委托人证件号码
                CertValidDate = Help_CertValidDate.GetCertValidDate(data.OrgCertDate, data.OrgCertDateCheck),              //委托人证件有效期
                InstReprIDType = data.OrgLegalCertType,           //法人代表证件类型
                InstReprName = data.OrgLegalName,                      //法人代表姓名
                InstReprIDCode = data.OrgLegalCertNo,                    //法人代表证件号码
                InstReprCertValidDate = Help_CertValidDate.GetCertValidDate(data.OrgLegalCertDate, data.OrgLegalCertDateCheck),            //法人代表证件有效期
                MobileTelNo = data.OrgMobile,                       //移动电话
                FaxNo = data.OrgFax,                               //传真
                EmailAddress = data.OrgEmail,                      //EMAIL
                PostCode = data.OrgPostCode,                         //邮编
                Address = data.OrgAddress,                          //地址
                TelNo = data.OrgTel,                                //电话
                TransactorCertType = data.OrgLaunchCertType,       //产品发起人证件类型
                TransactorName = data.OrgLaunchName,                //产品发起人姓名
                TransactorCertNo = data.OrgLaunchCertNo,            //产品发起人证件号码
                SHSecuritiesAccountID = data.ShShareHolderAccount,  //上海证券账户
                SZSecuritiesAccountID = data.SzShareHolderAccount,  //深圳证券账户
                InstTranCertValidDate = Help_CertValidDate.GetCertValidDate(data.OrgLaunchCertDate, data.OrgLaunchCertDateCheck),  //发起人证件有效期
            };
        }

        /// <summary>
        /// 功能：组织账户实体
        /// </summary>
        /// <param name="bankAccountList"></param>
        /// <returns></returns>
        private static List<BankAccountApp> SetBankAccountApp(List<BankAccountInfo> bankAccountList)
        {
            //添加账户
            var bankAccountAppList = new List<BankAccountApp>();
            // Each BankAccountInfo is projected into a new BankAccountApp in the same order,
            // copying six fields. An empty list gives an empty result. A null list makes Select
            // throw ArgumentNullException, which reaches the catch in Operator_Product.
            foreach (var bank in bankAccountList.Select(bank => new BankAccountApp()

            {
                AccountAgency = bank.AccountAgency,
                AccountAgencyRegion = bank.AccountAgencyRegion,  //开户省份
                AccountNo = bank.AccountNo,  //帐号
                AccountName = bank.AccountName, //账户名称
                LargePayNum = bank.LargePayNum,  //大额行号
                BankCode = bank.BankCode,  //银行代码
            }))
            {
                bankAccountAppList.Add(bank);
            }

            return bankAccountAppList;
        }


        /// <summary>
        /// 功能：页面加载时查询本地库中的产品信息，并转换为页面使用的数据实体
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="investAppSheetNo"></param>
        /// <returns></returns>
        public static PageResultInfo<Product_Ent_Operator> QueryProductStatusFromLocal(LoginUser loginUser, string investAppSheetNo)
        {
            #region 参数
            PageResultInfo<Product_Ent_Operator> resultInfo = new PageResultInfo<Product_Ent_Operator>();
            LogTrigger logTrigger = null;
            string methodName = "QueryProductStatusFromLocal";
            #endregion

            try
            {
                #region 方法逻辑
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), investAppSheetNo });

                //获取产品
                var result = BaseBiz._iProduct.QueryProductStatusFromLocal(loginUser.UserNO, investAppSheetNo);

                //判断反参状态
                if (result != null && result.Succeed && result.Result != null)
                {
                    // The page entity receives the stored ProductApp and bank list by plain
                    // assignment. Nothing is mapped back onto the form's own properties, such as
                    // ProductName or FundCode, that SetProductApp reads when saving.
                    Product_Ent_Operator data = new Product_Ent_Operator();
                    resultInfo.result = ResultType.Succeed;

                    data.BankAccountAppList = result.Result.BankAccountAppList;
                    data.ProductApp = result.Result.ProductApp;

                    resultInfo.data = data;
                }
                else
                {
                    // Failure covers a null reply, an unsuccessful reply, and a successful reply
                    // with no Result. The service message is used when present; otherwise the
                    // fixed load-failure text is used.
                    resultInfo.result = ResultType.Fail;

                    if (result != null)
                    {
                        resultInfo.message = result.Message;
                    }

                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = "获取产品失败";
                    }
                }
                #endregion
            }
            catch (Exception exp)
            {
                LogTrigger.WriteErrorLog(methodName, exp, PublicHelper.TranOutLoginInfo(loginUser), investAppSheetNo);
                return ErrorMapping.GetResultInfoByException<Product_Ent_Operator>(exp);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

    }
}

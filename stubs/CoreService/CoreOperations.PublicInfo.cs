// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IPublicInfo done on the store:
// the workday calendar (loaded from a .txt of dates), the FDEP connection test (a TCP connect to FdepAddress of
// CoreService.exe.config: a refusal is the test's answer), sales-channel configs with their field names and .xls
// upload, sales-company bank accounts, fund/distributor routes, public invest products, NAVs and channels of a fund,
// the valuation exports computed from the confirmations (BusinCfm) and applications (BusinApp) of the caller's
// company for a date range, the GZ files written from the company's templates (GzTemplate), the slips of the trade
// detail and the e-bills (Read) and protocol files as PDF, redemption texts filled from the calendar
// (PublicInfoText).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    /// <summary>
    /// A message of the FDEP connection test; Receipted once the receiving end answered
    /// </summary>
    public class FdepTest
    {
        public string CompanyId { get; set; }
        public DateTime SendTime { get; set; }
        public bool Receipted { get; set; }
    }

    /// <summary>
    /// The three display names of the sales-channel config's custom fee columns (Value1-3)
    /// </summary>
    public class SalesChannelFieldNames
    {
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
    }

    /// <summary>
    /// A product of a company set as public invest product (SetPublicInvestProduct)
    /// </summary>
    public class PublicInvestProduct
    {
        public string CompanyId { get; set; }
        public string InvestProductCode { get; set; }
    }

    /// <summary>
    /// A company whose exports take the SelraLia layout
    /// </summary>
    public class SelraLiaCompany
    {
        public string CompanyId { get; set; }
    }

    /// <summary>
    /// A product code handed out by GenerateUniqueFundCode
    /// </summary>
    public class ReservedFundCode
    {
        public string Code { get; set; }
    }

    /// <summary>
    /// A text of the redemption rules; {0} is the current workday, {1} the next one
    /// </summary>
    public class PublicInfoText
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// A protocol file, its text lines rendered as PDF
    /// </summary>
    public class ProtocolFile
    {
        public string Name { get; set; }
        public List<string> Lines { get; set; }
    }

    /// <summary>
    /// A company's valuation-export template: the files it writes. Name may hold {Begin:fmt} / {End:fmt}; Row
    /// holds {Column} / {Column:fmt} of the rows of Source (Deal, DividedIntoAccount, DividedReInvestment, O32, YSS4)
    /// </summary>
    public class GzTemplate
    {
        public string CompanyId { get; set; }
        public string TemplateId { get; set; }
        public List<GzTemplateFile> Files { get; set; }
    }

    public class GzTemplateFile
    {
        public string Name { get; set; }
        public string Extension { get; set; }
        public string Source { get; set; }
        public string Header { get; set; }
        public string Row { get; set; }
    }

    public partial class CoreOperations
    {
        private const string CfmSucceed = "0000";
        private const string DividendCode = "143";
        private static readonly TimeSpan TradeCutOff = new TimeSpan(15, 0, 0);

        #region 工作日

        public ResultInfo<DateTime> FetchDateTime()
        {
            return Results.Ok(DateTime.Now);
        }

        /// <summary>
        /// The workday orders of now count for: after 15:00 that of tomorrow
        /// </summary>
        public ResultInfo<DateTime> FetchCurrWorkDay()
        {
            return FetchCurrWorkDayByDate(DateTime.Now.TimeOfDay > TradeCutOff ? DateTime.Today.AddDays(1) : DateTime.Today);
        }

        /// <summary>
        /// The workday of a date: the date itself on a workday, else the next workday
        /// </summary>
        public ResultInfo<DateTime> FetchCurrWorkDayByDate(DateTime date)
        {
            WorkDay day = _store.Table<WorkDay>().FirstOrDefault(p => p.AppDate.Date == date.Date);
            return day == null ? Results.Fail<DateTime>(string.Format("工作日数据中没有{0:yyyy-MM-dd}", date)) : Results.Ok(day.CurWorkDay);
        }

        /// <summary>
        /// Loads a .txt of dates (yyyyMMdd or yyyy-MM-dd, one a line, optionally followed by a flag 1/0): the listed
        /// dates are workdays (flag 0: not), the other days between the first and the last are not. The days of
        /// that range are replaced; answers the last day of the calendar.
        /// </summary>
        public ResultInfo<DateTime?> InputWorkDay(byte[] content)
        {
            Dictionary<DateTime, bool> days = new Dictionary<DateTime, bool>();
            foreach (Match m in Regex.Matches(Encoding.UTF8.GetString(content ?? new byte[0]), @"(?m)^\s*(\d{4}-?\d{2}-?\d{2})(?:[\s,|]+([01]))?\s*$"))
            {
                DateTime date;
                if (!DateTime.TryParseExact(m.Groups[1].Value.Replace("-", string.Empty), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    return Results.Fail<DateTime?>("日期格式错误：" + m.Groups[1].Value);
                }
                days[date] = m.Groups[2].Value != "0";
            }
            if (days.Count == 0)
            {
                return Results.Fail<DateTime?>("文件中没有工作日数据");
            }
            DateTime first = days.Keys.Min(), last = days.Keys.Max();
            List<WorkDay> table = _store.Table<WorkDay>();
            table.RemoveAll(p => p.AppDate >= first && p.AppDate <= last);
            for (DateTime d = first; d <= last; d = d.AddDays(1))
            {
                table.Add(new WorkDay { AppDate = d, IsWorkDay = days.ContainsKey(d) && days[d] ? 1 : 0, IsEnabled = 1, CreateTime = DateTime.Now, UpdateTime = DateTime.Now });
            }
            table.Sort((a, b) => a.AppDate.CompareTo(b.AppDate));
            for (int i = 0; i < table.Count; i++)
            {
                WorkDay prev = table.Take(i).LastOrDefault(p => p.IsWorkDay == 1);
                WorkDay next = table.Skip(i + 1).FirstOrDefault(p => p.IsWorkDay == 1);
                table[i].PreWorkDay = prev != null ? prev.AppDate : table[i].AppDate;
                table[i].NextWorkDay = next != null ? next.AppDate : table[i].AppDate;
                table[i].CurWorkDay = table[i].IsWorkDay == 1 ? table[i].AppDate : table[i].NextWorkDay;
            }
            return Results.Ok<DateTime?>(last);
        }

        #endregion

        #region FDEP外联测试

        /// <summary>
        /// Sends a test message to FDEP (FdepAddress of the config); answers the count the company has sent
        /// </summary>
        public ResultInfo<int> TryFdepConnect(LoginUser loginUser)
        {
            string error = FdepSend("FDEPTEST " + _caller.CompanyId);
            if (error != null)
            {
                return Results.Fail<int>(error);
            }
            _store.Table<FdepTest>().Add(new FdepTest { CompanyId = _caller.CompanyId, SendTime = DateTime.Now });
            return Results.Ok(_store.Table<FdepTest>().Count(p => p.CompanyId == _caller.CompanyId));
        }

        /// <summary>
        /// Asks FDEP for the receipts: when it answers, the messages sent are receipted; answers their count
        /// </summary>
        public ResultInfo<int> TryVerifyFdepBck(LoginUser loginUser)
        {
            string error = FdepSend("FDEPBCK " + _caller.CompanyId);
            if (error != null)
            {
                return Results.Fail<int>(error);
            }
            List<FdepTest> sent = _store.Table<FdepTest>().Where(p => p.CompanyId == _caller.CompanyId).ToList();
            sent.ForEach(p => p.Receipted = true);
            return Results.Ok(sent.Count);
        }

        private static string FdepSend(string line)
        {
            string address = ConfigurationManager.AppSettings["FdepAddress"] ?? "127.0.0.1:9801";
            string[] hostPort = address.Split(':');
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    if (!client.ConnectAsync(hostPort[0], int.Parse(hostPort[1])).Wait(3000))
                    {
                        return string.Format("连接FDEP（{0}）超时", address);
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(line + "\n");
                    client.GetStream().Write(bytes, 0, bytes.Length);
                }
                return null;
            }
            catch (Exception ex)
            {
                return string.Format("连接FDEP（{0}）失败：{1}", address, (ex.GetBaseException()).Message);
            }
        }

        #endregion

        #region 交易渠道优先级

        public ResultInfo<List<SalesChannelConfig>> GetSalesChannelConfigList(string fundCode, string distributorCode2)
        {
            List<SalesChannelConfig> list = _store.Table<SalesChannelConfig>().Where(p => p.IsEnabled == 1
                && (string.IsNullOrEmpty(fundCode) || p.FundCode == fundCode) && (string.IsNullOrEmpty(distributorCode2) || p.DistributorCode2 == distributorCode2)).ToList();
            return new ResultInfo<List<SalesChannelConfig>>(list) { TotalCount = list.Count };
        }

        public ResultInfo<bool> AddSalesChannelConfig(string fundCode, string distributorCode2, decimal value1, decimal value2, decimal value3)
        {
            fundCode = SalesChannelFundCode(fundCode);
            string error = CheckSalesChannelConfig(null, fundCode, distributorCode2);
            if (error != null)
            {
                return Results.Fail<bool>(error);
            }
            List<SalesChannelConfig> table = _store.Table<SalesChannelConfig>();
            table.Add(new SalesChannelConfig
            {
                ID = NextId("SC", table.Select(p => p.ID)), FundCode = fundCode, DistributorCode2 = distributorCode2,
                Value1 = value1, Value2 = value2, Value3 = value3, IsEnabled = 1, CreateTime = DateTime.Now, UpdateTime = DateTime.Now
            });
            return Results.Ok(true);
        }

        public ResultInfo<bool> UpdateSalesChannelConfig(string configId, string fundCode, string distributorCode2, decimal value1, decimal value2, decimal value3)
        {
            SalesChannelConfig config = _store.Table<SalesChannelConfig>().FirstOrDefault(p => p.ID == configId && p.IsEnabled == 1);
            fundCode = SalesChannelFundCode(fundCode);
            string error = config == null ? "交易渠道优先级记录不存在" : CheckSalesChannelConfig(configId, fundCode, distributorCode2);
            if (error != null)
            {
                return Results.Fail<bool>(error);
            }
            config.FundCode = fundCode;
            config.DistributorCode2 = distributorCode2;
            config.Value1 = value1;
            config.Value2 = value2;
            config.Value3 = value3;
            config.UpdateTime = DateTime.Now;
            return Results.Ok(true);
        }

        public ResultInfo<bool> DeleteSalesChannelConfig(List<string> configIdList)
        {
            int removed = _store.Table<SalesChannelConfig>().RemoveAll(p => configIdList != null && configIdList.Contains(p.ID));
            return removed == 0 ? Results.Fail<bool>("未找到要删除的记录") : Results.Ok(true);
        }

        public ResultInfo<List<string>> GetSalesChannelConfigFieldDisplayName()
        {
            SalesChannelFieldNames names = _store.Table<SalesChannelFieldNames>().FirstOrDefault();
            return names == null ? Results.Fail<List<string>>("未设置自定义字段") : Results.Ok(new List<string> { names.Name1, names.Name2, names.Name3 });
        }

        public ResultInfo<bool> SetSalesChannelConfigFieldDisplayName(string displayName1, string displayName2, string displayName3)
        {
            if (new[] { displayName1, displayName2, displayName3 }.Any(string.IsNullOrWhiteSpace))
            {
                return Results.Fail<bool>("自定义字段名称不能为空");
            }
            List<SalesChannelFieldNames> table = _store.Table<SalesChannelFieldNames>();
            table.Clear();
            table.Add(new SalesChannelFieldNames { Name1 = displayName1, Name2 = displayName2, Name3 = displayName3 });
            return Results.Ok(true);
        }

        /// <summary>
        /// The count of config rows an .xls/.xlsx holds (first sheet after its header: fund code, distributor code,
        /// value 1-3)
        /// </summary>
        public ResultInfo<int> LoadSalesChannelConfigFromFile(byte[] fileBytes)
        {
            string error;
            List<string[]> rows = ReadSalesChannelRows(fileBytes, out error);
            return error != null ? Results.Fail<int>(error) : Results.Ok(rows.Count);
        }

        /// <summary>
        /// Adds the rows of the file, replacing the config of the same fund and distributor; nothing when a row
        /// is wrong
        /// </summary>
        public ResultInfo<bool> AddSalesChannelConfigFromFile(byte[] fileBytes)
        {
            string error;
            List<string[]> rows = ReadSalesChannelRows(fileBytes, out error);
            if (error == null && rows.Count == 0)
            {
                error = "文件中没有记录";
            }
            decimal value;
            for (int i = 0; error == null && i < rows.Count; i++)
            {
                SalesChannelConfig same = _store.Table<SalesChannelConfig>().FirstOrDefault(p => p.FundCode == rows[i][0] && p.DistributorCode2 == rows[i][1]);
                error = rows[i].Skip(2).All(p => decimal.TryParse(p, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                    ? CheckSalesChannelConfig(same != null ? same.ID : null, rows[i][0], rows[i][1]) : "数值格式错误";
                error = error == null ? null : string.Format("第{0}行：{1}", i + 2, error);
            }
            if (error != null)
            {
                return Results.Fail<bool>(error);
            }
            foreach (string[] row in rows)
            {
                _store.Table<SalesChannelConfig>().RemoveAll(p => p.FundCode == row[0] && p.DistributorCode2 == row[1]);
                decimal[] v = row.Skip(2).Select(p => decimal.Parse(p, NumberStyles.Number, CultureInfo.InvariantCulture)).ToArray();
                AddSalesChannelConfig(row[0], row[1], v[0], v[1], v[2]);
            }
            return Results.Ok(true);
        }

        private static List<string[]> ReadSalesChannelRows(byte[] fileBytes, out string error)
        {
            List<string[]> rows = new List<string[]>();
            error = null;
            try
            {
                ISheet sheet = WorkbookFactory.Create(new MemoryStream(fileBytes ?? new byte[0])).GetSheetAt(0);
                DataFormatter formatter = new DataFormatter(CultureInfo.InvariantCulture);
                for (int i = 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    string[] cells = Enumerable.Range(0, 5).Select(c => row == null ? string.Empty : formatter.FormatCellValue(row.GetCell(c)).Trim()).ToArray();
                    if (!string.IsNullOrEmpty(cells[0]))
                    {
                        rows.Add(cells.Select((p, c) => c >= 2 && p == string.Empty ? "0" : p).ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                error = "文件内容无法识别：" + ex.Message;
            }
            return rows;
        }

        /// <summary>
        /// The code of a fund given by its code or as the config list shows it, "name(code)"
        /// </summary>
        private string SalesChannelFundCode(string fund)
        {
            PublicFundInfo info = _store.Table<PublicFundInfo>().FirstOrDefault(p => fund == p.FundName + "(" + p.FundCode + ")");
            return info == null ? fund : info.FundCode;
        }

        private string CheckSalesChannelConfig(string configId, string fundCode, string distributorCode2)
        {
            if (!_store.Table<PublicFundInfo>().Any(p => p.FundCode == fundCode))
            {
                return "基金代码不存在：" + fundCode;
            }
            if (!_store.Table<Participant>().Any(p => p.ParticipantCode == distributorCode2))
            {
                return "销售机构代码不存在：" + distributorCode2;
            }
            return _store.Table<SalesChannelConfig>().Any(p => p.ID != configId && p.IsEnabled == 1 && p.FundCode == fundCode && p.DistributorCode2 == distributorCode2)
                ? "该基金与销售机构的优先级记录已存在" : null;
        }

        #endregion

        #region 销售机构收款账户

        /// <summary>
        /// The accounts whose distributor or account name contains name (all for a blank name)
        /// </summary>
        public ResultInfo<List<SaleCompanyBankAccount>> SearchSaleCompanyBankAccountByName(string name)
        {
            List<SaleCompanyBankAccount> list = _store.Table<SaleCompanyBankAccount>().Where(p => p.IsEnabled == 1 && (string.IsNullOrEmpty(name)
                || (p.ParticipantName ?? string.Empty).Contains(name) || (p.AccountName ?? string.Empty).Contains(name))).Select(Store.Copy).ToList();
            return new ResultInfo<List<SaleCompanyBankAccount>>(list) { TotalCount = list.Count };
        }

        /// <summary>
        /// Saves an account: a new one when AppSheetNo is blank; a default account makes the distributor's others
        /// not default
        /// </summary>
        public ResultInfo<bool> UpdateSaleCompanyBankAccount(SaleCompanyBankAccount account)
        {
            List<SaleCompanyBankAccount> table = _store.Table<SaleCompanyBankAccount>();
            int i = table.FindIndex(p => p.AppSheetNo == account.AppSheetNo && !string.IsNullOrEmpty(p.AppSheetNo));
            try
            {
                account.Validate();
            }
            catch (Exception ex)
            {
                return Results.Fail<bool>(ex.Message);
            }
            if (!string.IsNullOrEmpty(account.AppSheetNo) && i < 0)
            {
                return Results.Fail<bool>("收款账户不存在");
            }
            if (account.IsDefault)
            {
                table.Where(p => p.ParticipantCode == account.ParticipantCode).ToList().ForEach(p => p.SetDefault());
            }
            account.IsEnabled = 1;
            account.UpdateTime = DateTime.Now;
            if (i < 0)
            {
                account.AppSheetNo = NextId("SA", table.Select(p => p.AppSheetNo));
                account.CreateTime = DateTime.Now;
                table.Add(account);
            }
            else
            {
                account.CreateTime = table[i].CreateTime;
                table[i] = account;
            }
            return Results.Ok(true);
        }

        public ResultInfo<bool> DeleteSaleCompanyBankAccount(string appSheetNo, string participantCode)
        {
            int removed = _store.Table<SaleCompanyBankAccount>().RemoveAll(p => p.AppSheetNo == appSheetNo && p.ParticipantCode == participantCode);
            return removed == 0 ? Results.Fail<bool>("收款账户不存在") : Results.Ok(true);
        }

        #endregion

        #region 基金与销售人关系

        public ResultInfo<List<FundDistributorRoute>> GetFundDistributorRouteList(int pageIndex, int pageSize)
        {
            List<FundDistributorRoute> list = _store.Table<FundDistributorRoute>().Where(p => p.IsEnabled == 1).ToList();
            int total = list.Count;
            if (pageSize > 0)
            {
                list = list.Skip((Math.Max(1, pageIndex) - 1) * pageSize).Take(pageSize).ToList();
            }
            return new ResultInfo<List<FundDistributorRoute>>(list) { TotalCount = total };
        }

        /// <summary>
        /// A route for each fund (all distributors); a fund already routed is kept
        /// </summary>
        public ResultInfo<List<FundDistributorRoute>> InputFundDistributorRouteByFundCode(List<string> fundCodeList)
        {
            return InputRoutes(fundCodeList, true);
        }

        /// <summary>
        /// A route for each distributor (all funds)
        /// </summary>
        public ResultInfo<List<FundDistributorRoute>> InputFundDistributorRouteByDistributorCode(List<string> distributorCodeList)
        {
            return InputRoutes(distributorCodeList, false);
        }

        public ResultInfo<bool> DisableFundDistributorRouteByFundCode(List<string> fundCodeList)
        {
            return DisableRoutes(p => string.IsNullOrEmpty(p.DistributorCode) && fundCodeList.Contains(p.FundCode));
        }

        public ResultInfo<bool> DisableFundDistributorRouteByDistributorCode(List<string> distributorCodeList)
        {
            return DisableRoutes(p => string.IsNullOrEmpty(p.FundCode) && distributorCodeList.Contains(p.DistributorCode));
        }

        private ResultInfo<List<FundDistributorRoute>> InputRoutes(List<string> codes, bool byFund)
        {
            List<FundDistributorRoute> table = _store.Table<FundDistributorRoute>(), added = new List<FundDistributorRoute>();
            foreach (string code in (codes ?? new List<string>()).Distinct())
            {
                PublicFundInfo fund = byFund ? _store.Table<PublicFundInfo>().FirstOrDefault(p => p.FundCode == code) : null;
                Participant distributor = byFund ? null : _store.Table<Participant>().FirstOrDefault(p => p.ParticipantCode == code);
                if (fund == null && distributor == null)
                {
                    return Results.Fail<List<FundDistributorRoute>>((byFund ? "基金代码不存在：" : "销售机构代码不存在：") + code);
                }
                if (!table.Any(p => p.IsEnabled == 1 && (byFund ? p.FundCode == code && string.IsNullOrEmpty(p.DistributorCode) : p.DistributorCode == code && string.IsNullOrEmpty(p.FundCode))))
                {
                    added.Add(new FundDistributorRoute
                    {
                        ID = table.Count == 0 ? 1 : table.Max(p => p.ID) + 1 + added.Count,
                        FundCode = fund != null ? fund.FundCode : null, FundName = fund != null ? fund.FundName : null, FundType = fund != null ? fund.FundType : null,
                        Nav = fund != null ? fund.Nav : 0, UpdateDate = fund != null ? fund.UpdateDate : null,
                        DistributorCode = distributor != null ? distributor.ParticipantCode : null, DistributorName = distributor != null ? distributor.ParticipantName : null,
                        ParticipantType = distributor != null ? distributor.ParticipantType : 0, IsEnabled = 1, CreateTime = DateTime.Now, UpdateTime = DateTime.Now
                    });
                }
            }
            table.AddRange(added);
            return new ResultInfo<List<FundDistributorRoute>>(added) { TotalCount = added.Count };
        }

        private ResultInfo<bool> DisableRoutes(Func<FundDistributorRoute, bool> match)
        {
            List<FundDistributorRoute> routes = _store.Table<FundDistributorRoute>().Where(p => p.IsEnabled == 1 && match(p)).ToList();
            routes.ForEach(p => { p.IsEnabled = 0; p.UpdateTime = DateTime.Now; });
            return routes.Count == 0 ? Results.Fail<bool>("未找到要禁用的记录") : Results.Ok(true);
        }

        #endregion

        #region 公募投管产品

        public ResultInfo<List<Product>> GetPublicInvestProductList()
        {
            HashSet<string> codes = new HashSet<string>(_store.Table<PublicInvestProduct>().Where(p => p.CompanyId == _caller.CompanyId).Select(p => p.InvestProductCode));
            List<Product> list = _store.Table<Product>().Where(p => p.CompanyId == _caller.CompanyId && codes.Contains(p.InvestProductCode)).ToList();
            return new ResultInfo<List<Product>>(list) { TotalCount = list.Count };
        }

        /// <summary>
        /// Sets the company's products (invest product codes) as public invest products; answers them
        /// </summary>
        public ResultInfo<List<Product>> SetPublicInvestProduct(List<string> productCodeList)
        {
            return PublicInvestProducts(productCodeList, true);
        }

        public ResultInfo<List<Product>> ResetPublicInvestProduct(List<string> productCodeList)
        {
            return PublicInvestProducts(productCodeList, false);
        }

        private ResultInfo<List<Product>> PublicInvestProducts(List<string> codes, bool set)
        {
            List<Product> products = _store.Table<Product>().Where(p => p.CompanyId == _caller.CompanyId && codes != null && codes.Contains(p.InvestProductCode)).ToList();
            if (codes == null || codes.Count == 0 || products.Count < codes.Distinct().Count())
            {
                return Results.Fail<List<Product>>("产品不存在：" + string.Join(",", (codes ?? new List<string>()).Except(products.Select(p => p.InvestProductCode))));
            }
            List<PublicInvestProduct> table = _store.Table<PublicInvestProduct>();
            table.RemoveAll(p => p.CompanyId == _caller.CompanyId && codes.Contains(p.InvestProductCode));
            if (set)
            {
                table.AddRange(codes.Distinct().Select(p => new PublicInvestProduct { CompanyId = _caller.CompanyId, InvestProductCode = p }));
            }
            return Results.Ok(products);
        }

        #endregion

        #region 基金、产品信息

        /// <summary>
        /// The NAV of a fund at a distributor on a date (yyyyMMdd): the latest on or before it
        /// </summary>
        public ResultInfo<List<FundNavEx>> GetFundNavBasicInfo(string fundCode, string distributorCode2, string date)
        {
            List<FundNavEx> list = _store.Table<FundNavEx>().Where(p => p.FundCode == fundCode && (string.IsNullOrEmpty(distributorCode2) || p.DistributorCode2 == distributorCode2)
                && string.CompareOrdinal(p.UpdateDate, date) <= 0).OrderByDescending(p => p.UpdateDate).Take(1).ToList();
            return list.Count == 0 ? Results.Fail<List<FundNavEx>>("没有查询到该基金的净值") : Results.Ok(list);
        }

        /// <summary>
        /// The distributors selling a fund (its NAV rows), with their batches and the channel config values
        /// </summary>
        public ResultInfo<List<SalesChannelInfo>> GetSalesChannelInfoByFundCode(string fundCode)
        {
            List<SalesChannelInfo> list = _store.Table<FundNavEx>().Where(p => p.FundCode == fundCode).GroupBy(p => p.DistributorCode2).Select(g =>
            {
                Participant distributor = _store.Table<Participant>().FirstOrDefault(p => p.ParticipantCode == g.Key);
                SalesChannelConfig config = _store.Table<SalesChannelConfig>().FirstOrDefault(p => p.FundCode == fundCode && p.DistributorCode2 == g.Key && p.IsEnabled == 1);
                return new SalesChannelInfo
                {
                    DistributorCode2 = g.Key, DistributorName = distributor != null ? distributor.ParticipantName : g.Key,
                    ParticipantClassify = distributor != null ? distributor.ParticipantType.ToString() : null,
                    BatchNoList = g.Select(p => p.BatchNO).Distinct().OrderByDescending(p => p).ToList(),
                    Value1 = config != null ? config.Value1 : 0, Value2 = config != null ? config.Value2 : 0, Value3 = config != null ? config.Value3 : 0
                };
            }).ToList();
            return list.Count == 0 ? Results.Fail<List<SalesChannelInfo>>("没有销售该基金的机构") : Results.Ok(list);
        }

        /// <summary>
        /// A new product code (SX + 4 digits) used by no product nor handed out before
        /// </summary>
        public ResultInfo<string> GenerateUniqueFundCode()
        {
            List<string> used = _store.Table<Product>().Select(p => p.ExtProductCode).Concat(_store.Table<ReservedFundCode>().Select(p => p.Code)).ToList();
            string code = NextId("SX", used.Where(p => p != null && p.StartsWith("SX")));
            _store.Table<ReservedFundCode>().Add(new ReservedFundCode { Code = code });
            return Results.Ok(code);
        }

        public ResultInfo<bool> IsExistProductCode(string productCode)
        {
            return Results.Ok(_store.Table<Product>().Any(p => p.ExtProductCode == productCode || p.ProductCode == productCode || p.InvestProductCode == productCode));
        }

        public ResultInfo<bool> IsSelraLiaByCompanyID(string companyId)
        {
            return Results.Ok(_store.Table<SelraLiaCompany>().Any(p => p.CompanyId == companyId));
        }

        public ResultInfo<MessageMode> SetMesssageMode(LoginUser loginUser, int type)
        {
            MessageMode mode = _store.Table<MessageMode>().FirstOrDefault(p => p.CompanyId == _caller.CompanyId);
            try
            {
                if (mode == null)
                {
                    EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
                    mode = MessageMode.CreateMessageMode(company != null ? company.PECode : null, _caller.CompanyId, type);
                    mode.CreateTime = DateTime.Now;
                    _store.Table<MessageMode>().Add(mode);
                }
                mode.SetMessageModeType(type);
            }
            catch (Exception ex)
            {
                return Results.Fail<MessageMode>(ex.Message);
            }
            mode.UpdateTime = DateTime.Now;
            return Results.Ok(Store.Copy(mode));
        }

        #endregion

        #region 赎回信息、协议文件、交易单据

        public ResultInfo<string> GetT0DayInfo()
        {
            return InfoText("T0DayInfo");
        }

        public ResultInfo<string> GetT1DayInfo()
        {
            return InfoText("T1DayInfo");
        }

        public ResultInfo<string> GetAllRedeem()
        {
            return InfoText("AllRedeem");
        }

        public ResultInfo<string> GetPreToAccount()
        {
            return InfoText("PreToAccount");
        }

        public ResultInfo<string> GetT0RefundRemittanceInfo()
        {
            return InfoText("T0RefundRemittance");
        }

        private ResultInfo<string> InfoText(string name)
        {
            PublicInfoText text = _store.Table<PublicInfoText>().FirstOrDefault(p => p.Name == name);
            WorkDay today = _store.Table<WorkDay>().FirstOrDefault(p => p.AppDate.Date == DateTime.Today);
            if (text == null || today == null)
            {
                return Results.Fail<string>(text == null ? "没有该信息" : "工作日数据中没有今天");
            }
            WorkDay current = _store.Table<WorkDay>().FirstOrDefault(p => p.AppDate == today.CurWorkDay) ?? today;
            return Results.Ok(string.Format(text.Text, current.AppDate, current.NextWorkDay));
        }

        public ResultInfo<byte[]> GetProtocolFileContent(string protocolname)
        {
            ProtocolFile file = _store.Table<ProtocolFile>().FirstOrDefault(p => p.Name == protocolname);
            return file == null ? Results.Fail<byte[]>("协议文件不存在") : Results.Ok(Pdf(file.Name, file.Lines));
        }

        /// <summary>
        /// The slip of an application (JYSQ_sheetNo_fund_business.pdf, date its transaction date) or of a
        /// confirmation (JYQR_cfmDate_registrar_TASerialNo.pdf) of the caller's company, or an e-bill named by
        /// GetBillRptResponse (title_sheetNo_TASerialNo or date.pdf): the PDF of its e-bill
        /// </summary>
        public ResultInfo<byte[]> Read(LoginUser loginUser, string date, string path)
        {
            string[] parts = Path.GetFileNameWithoutExtension(path ?? string.Empty).Split('_');
            KeyValuePair<string, string[]>? bill = null;
            if (parts.Length == 4 && parts[0] == "JYSQ" && _store.Table<BusinApp>().Any(p => p.CompanyId == _caller.CompanyId && p.InvestAppSheetNo == parts[1]
                && p.FundCode == parts[2] && p.BusinessCode == parts[3] && p.TransactionDate.ToString("yyyyMMdd") == date))
            {
                bill = BillOf(new BillReq { RptType = "1", InvestAppSheetNo = parts[1] });
            }
            else if (parts.Length == 4 && parts[0] == "JYQR")
            {
                BusinCfm cfm = Cfms(DateTime.MinValue, DateTime.MaxValue, false).Select(p => p.Key).FirstOrDefault(p => p.TASerialNO == parts[3] && p.TransactionCfmDate == date);
                bill = cfm == null ? null : BillOf(new BillReq { RptType = "2", InvestAppSheetNo = cfm.InvestAppSheetNo, TASerialNO = cfm.TASerialNO });
            }
            else if (parts.Length == 3)
            {
                bill = new[] { "1", "2", "4", "5" }.Select(p => BillOf(new BillReq { RptType = p, InvestAppSheetNo = parts[1], TASerialNO = parts[2] }))
                    .FirstOrDefault(p => p != null && p.Value.Key == parts[0]);
            }
            return bill == null ? Results.Fail<byte[]>("单据不存在") : Results.Ok(Pdf(bill.Value.Key, bill.Value.Value));
        }

        #endregion

        #region 估值导出

        /// <summary>
        /// The confirmed trades of the range but dividends
        /// </summary>
        public ResultInfo<List<DealDataExport>> GetDealDataExport(LoginUser loginUser, DateTime startTime, DateTime endTime)
        {
            return Results.Ok(Cfms(startTime, endTime, true).Where(p => p.Key.BusinessCode != DividendCode).Select(p => new DealDataExport
            {
                AccountNo = p.Key.TransactionAccountID, ExtProductCode = ProductOf(p).ExtProductCode, FundCode = p.Key.FundCode, DealMarket = MarketOf(p.Key),
                ConfirmDate = p.Key.TransactionCfmDate, BusinType = p.Key.BusinessCode, ConFirmedVol = p.Key.ConfirmedVol, ConFirmedAmount = p.Key.ConfirmedAmount,
                Charge = p.Key.Charge, Commission = p.Key.AgencyFee.ToString("F2", CultureInfo.InvariantCulture), DealDefend = p.Key.TASerialNO,
                RedemptionDate = p.Key.BusinessCode == "124" ? NextWorkDay(p.Key.TransactionCfmDate) : null,
                ShareHolderAccount = p.Key.TAAccountID, SeatNo = p.Key.DistributorCode
            }).ToList());
        }

        /// <summary>
        /// The dividends paid in cash (DefDividendMethod 1) confirmed in the range
        /// </summary>
        public ResultInfo<List<FundDividedIntoAccount>> GetFundDividedIntoAccount(LoginUser loginUser, DateTime startTime, DateTime endTime)
        {
            return Results.Ok(Cfms(startTime, endTime, true).Where(p => p.Key.BusinessCode == DividendCode && p.Key.DefDividendMethod == "1").Select(p => new FundDividedIntoAccount
            {
                AccountNo = p.Key.TransactionAccountID, ExtProductCode = ProductOf(p).ExtProductCode, FundCode = p.Key.FundCode, DealMarket = MarketOf(p.Key),
                DividentDate = p.Key.TransactionCfmDate, DividendAmount = p.Key.ConfirmedAmount, RegistrationDate = p.Key.TransactionDate, TransactionCfmDate = p.Key.TransactionCfmDate
            }).ToList());
        }

        /// <summary>
        /// The dividends reinvested (DefDividendMethod 0) confirmed in the range
        /// </summary>
        public ResultInfo<List<FundDividedReInvestment>> GetFundDividedReInvestment(LoginUser loginUser, DateTime startTime, DateTime endTime)
        {
            return Results.Ok(Cfms(startTime, endTime, true).Where(p => p.Key.BusinessCode == DividendCode && p.Key.DefDividendMethod == "0").Select(p => new FundDividedReInvestment
            {
                AccountNo = p.Key.TransactionAccountID, ExtProductCode = ProductOf(p).ExtProductCode, FundCode = p.Key.FundCode, DealMarket = MarketOf(p.Key),
                TransactionCfmDate = p.Key.TransactionCfmDate, VolOfDividendforReinvestment = p.Key.ConfirmedVol, DividendAmount = p.Key.ConfirmedAmount,
                RegistrationDate = p.Key.TransactionDate, PositionClass = p.Key.ShareClass
            }).ToList());
        }

        /// <summary>
        /// The confirmed trades of the range in O32's columns
        /// </summary>
        public ResultInfo<List<Trade_Ent_O32Export>> GetO32BusinessExport(LoginUser loginUser, DateTime startTime, DateTime endTime)
        {
            return Results.Ok(Cfms(startTime, endTime, true).Select(p => new Trade_Ent_O32Export
            {
                TransactionCfmDate = p.Key.TransactionCfmDate, ShortAppSheetNo = p.Key.InvestAppSheetNo, Businesscode = p.Key.BusinessCode,
                InvestProductcode = ProductOf(p).InvestProductCode, UnitId = p.Value != null ? p.Value.UnitCode : null, InvestType = "1", TradeMarketNo = MarketOf(p.Key),
                Fundcode = p.Key.FundCode, ApplicationAmount = Number(p.Key.ConfirmedAmount, 2), Nav = Number(p.Key.Nav, 4), ConfirmedVol = Number(p.Key.ConfirmedVol, 2),
                Charge = Number(p.Key.Charge, 2), CurrencyType = p.Key.CurrencyType, TransferFee = Number(p.Key.TransferFee, 2), Interest = Number(p.Key.Interest, 2),
                Classification = p.Key.ShareClass, RelationNo = p.Key.TASerialNO
            }).ToList());
        }

        /// <summary>
        /// The applications of the range with their confirmations, in YSS 4.5's columns
        /// </summary>
        public ResultInfo<List<FundBusinessYSS4Export>> GetFundBusinessYSS4ExportQuery(LoginUser loginUser, DateTime startTime, DateTime endTime)
        {
            List<BusinCfm> cfms = _store.Table<BusinCfm>();
            return Results.Ok(_store.Table<BusinApp>().Where(p => p.CompanyId == _caller.CompanyId && p.TransactionDate.Date >= startTime.Date && p.TransactionDate.Date <= endTime.Date)
                .Select(p => new { App = p, Cfm = cfms.FirstOrDefault(c => c.InvestAppSheetNo == p.InvestAppSheetNo) }).Select(p => new FundBusinessYSS4Export
                {
                    TransactionTime = p.App.TransactionTime, TransactionDate = p.App.TransactionDate, ProductFundCode = p.App.ExtProductCode,
                    InvestProductCodeName = p.App.InvestProductCodeName, AssetCode = p.App.UnitCode, AssetName = p.App.UnitName, FundAccountNo = p.App.TAAccountID,
                    FundTransactionNo = p.App.TransactionAccountID, InvestType = "1", FundCode = p.App.FundCode, FundName = p.App.FundName,
                    BusinessName = p.App.AppBusinTypeFriendlyName, BusinessCode = p.App.BusinessCode, ApplicationVol = p.App.ApplicationVol, ApplicationAmount = p.App.ApplicationAmount,
                    DividenMethod = p.App.DefDividendMethod, LargeRedemptionFlag = p.App.LargeRedemptionFlag, DistributorCode = p.App.DistributorCode2, DistributorName = p.App.DistributorName,
                    Classification = p.App.ShareClass, CodeOfTargetFund = p.Cfm != null ? p.Cfm.CodeOfTargetFund : null,
                    ClearApplicationAmount = p.Cfm != null ? p.Cfm.ConfirmedAmount : 0, ExecuteCfmNo = p.Cfm != null ? p.Cfm.TASerialNO : null, Charge = p.Cfm != null ? p.Cfm.Charge : 0,
                    CfmNav = p.Cfm != null ? p.Cfm.Nav : 0, CfmState = p.Cfm == null ? "未确认" : p.Cfm.ReturnCode == CfmSucceed ? "确认成功" : "确认失败",
                    SettlementDate = p.Cfm != null ? DateOf(p.Cfm.TransactionCfmDate) : DateTime.MinValue, SettlementAmount = p.Cfm != null ? p.Cfm.ConfirmedAmount : 0
                }).ToList());
        }

        /// <summary>
        /// Per distributor, the amounts and fees confirmed in the range (SalesStatisticsInfo.SetSaleItemDetail's codes)
        /// </summary>
        public ResultInfo<List<SalesStatisticsInfo>> GetSalesStatisticsInfo(LoginUser loginUser, DateTime start, DateTime end)
        {
            return Results.Ok(Cfms(start, end, true).Select(p => p.Key).GroupBy(p => p.DistributorCode).Select(g =>
            {
                Participant distributor = _store.Table<Participant>().FirstOrDefault(p => p.ParticipantCode == g.Key);
                SalesStatisticsInfo info = new SalesStatisticsInfo { DistributorCode2 = g.Key, DistributorName = distributor != null ? distributor.ParticipantName : g.Key };
                info.SetSaleItemDetail(g.GroupBy(p => p.BusinessCode).Select(b => new SalesSum
                {
                    DistributorCode2 = g.Key, BusinessCode = b.Key, SumAmount = b.Sum(p => p.ConfirmedAmount), SumChange = b.Sum(p => p.Charge), SumChargeFee = b.Sum(p => p.Charge)
                }).ToList());
                info.DefDividEndMethodFee = g.Where(p => p.BusinessCode == "129").Sum(p => p.Charge);
                return info;
            }).ToList());
        }

        public ResultInfo<bool> Has_GZ_Template(LoginUser loginUser, string templateId)
        {
            return Results.Ok(_store.Table<GzTemplate>().Any(p => p.CompanyId == _caller.CompanyId && p.TemplateId == templateId));
        }

        /// <summary>
        /// The files of the company's template, filled with the rows of their sources for the range
        /// </summary>
        public ResultInfo<List<TradeExportResponse>> Export_GZ_File(LoginUser loginUser, string templateId, DateTime beginDate, DateTime endDate)
        {
            GzTemplate template = _store.Table<GzTemplate>().FirstOrDefault(p => p.CompanyId == _caller.CompanyId && p.TemplateId == templateId);
            if (template == null)
            {
                return Results.Fail<List<TradeExportResponse>>("没有该估值模板：" + templateId);
            }
            List<TradeExportResponse> files = new List<TradeExportResponse>();
            foreach (GzTemplateFile file in template.Files)
            {
                IEnumerable<object> rows = file.Source == "Deal" ? GetDealDataExport(loginUser, beginDate, endDate).Result.Cast<object>()
                    : file.Source == "DividedIntoAccount" ? GetFundDividedIntoAccount(loginUser, beginDate, endDate).Result.Cast<object>()
                    : file.Source == "DividedReInvestment" ? GetFundDividedReInvestment(loginUser, beginDate, endDate).Result.Cast<object>()
                    : file.Source == "O32" ? GetO32BusinessExport(loginUser, beginDate, endDate).Result.Cast<object>()
                    : file.Source == "YSS4" ? GetFundBusinessYSS4ExportQuery(loginUser, beginDate, endDate).Result.Cast<object>() : null;
                if (rows == null)
                {
                    return Results.Fail<List<TradeExportResponse>>("估值模板的数据来源不正确：" + file.Source);
                }
                StringBuilder content = new StringBuilder(file.Header + "\r\n");
                foreach (object row in rows)
                {
                    content.Append(Fill(file.Row, name => row.GetType().GetProperty(name) != null ? row.GetType().GetProperty(name).GetValue(row) : null) + "\r\n");
                }
                files.Add(new TradeExportResponse
                {
                    Name = Fill(file.Name, name => name == "Begin" ? beginDate : name == "End" ? (object)endDate : null) + file.Extension,
                    Extension = file.Extension,
                    Content = Encoding.UTF8.GetBytes(content.ToString())
                });
            }
            return Results.Ok(files);
        }

        /// <summary>
        /// The successful confirmations of the caller's company confirmed in the range, with their applications
        /// (null for those of the TA, e.g. dividends)
        /// </summary>
        private List<KeyValuePair<BusinCfm, BusinApp>> Cfms(DateTime start, DateTime end, bool succeeded)
        {
            List<BusinApp> apps = _store.Table<BusinApp>();
            return _store.Table<BusinCfm>().Where(p => (!succeeded || p.ReturnCode == CfmSucceed) && DateOf(p.TransactionCfmDate) >= start.Date && DateOf(p.TransactionCfmDate) <= end.Date)
                .Select(p => new KeyValuePair<BusinCfm, BusinApp>(p, apps.FirstOrDefault(a => a.InvestAppSheetNo == p.InvestAppSheetNo)))
                .Where(p => (p.Key.CompanyId ?? (p.Value != null ? p.Value.CompanyId : null)) == _caller.CompanyId).ToList();
        }

        private Product ProductOf(KeyValuePair<BusinCfm, BusinApp> cfm)
        {
            string code = cfm.Value != null ? cfm.Value.InvestProductCode : cfm.Key.InvestProductCode;
            return _store.Table<Product>().FirstOrDefault(p => p.InvestProductCode == code) ?? new Product { InvestProductCode = code };
        }

        /// <summary>
        /// The TA of the fund, as market code
        /// </summary>
        private string MarketOf(BusinCfm cfm)
        {
            PublicFundInfo fund = _store.Table<PublicFundInfo>().FirstOrDefault(p => p.FundCode == cfm.FundCode);
            return !string.IsNullOrEmpty(cfm.RegistrarCode2) ? cfm.RegistrarCode2 : fund != null ? fund.TACode : null;
        }

        private string NextWorkDay(string date)
        {
            WorkDay day = _store.Table<WorkDay>().FirstOrDefault(p => p.AppDate == DateOf(date));
            return day == null ? null : day.NextWorkDay.ToString("yyyyMMdd");
        }

        #endregion

        private static DateTime DateOf(string yyyyMMdd)
        {
            DateTime date;
            return DateTime.TryParseExact(yyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
        }

        private static string Number(decimal value, int decimals)
        {
            return value.ToString("F" + decimals, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// prefix and the number after the largest of the ids of that prefix, in 4 digits
        /// </summary>
        private static string NextId(string prefix, IEnumerable<string> ids)
        {
            int n;
            return prefix + (ids.Where(p => p != null && p.StartsWith(prefix)).Select(p => int.TryParse(p.Substring(prefix.Length), out n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString("D4");
        }

        /// <summary>
        /// A text with {Name} / {Name:format} replaced by the values of those names
        /// </summary>
        private static string Fill(string text, Func<string, object> value)
        {
            return Regex.Replace(text ?? string.Empty, @"\{(\w+)(?::([^}]+))?\}", m => string.Format(CultureInfo.InvariantCulture, "{0:" + m.Groups[2].Value + "}", value(m.Groups[1].Value)));
        }
    }
}

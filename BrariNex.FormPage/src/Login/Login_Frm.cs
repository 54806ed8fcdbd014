/*
 * Runs a borderless login dialog that checks the typed credentials against the remote service and
 * reports the result back to its caller. Pressing the login button or Enter starts a progress
 * timer and a background thread; that thread saves or clears the remembered credentials, calls the
 * login service, loads the lookup data and, for some companies, runs an extra token check. Every
 * outcome is shown through SetWaiting. On success the thread stores LoginRet and sets DialogResult
 * to OK. A small inline panel edits the server IP in the config and in BaseBiz's static fields. It
 * can also test that address with a TCP connect followed by an HTTP request, both run off the UI
 * thread.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BraleVo.LogManager;
namespace BrariNex.FormPage.Login
{
    public partial class Login_Frm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Config key used both to read the saved server IP into the edit box and to write a new
        /// one back.
        /// </summary>
        private const string IP_KEY = "service_ip";

        /// <summary>
        /// Filled only after a fully successful login, right before DialogResult becomes OK, so the
        /// caller should read it only when ShowDialog returned OK.
        /// </summary>
        public PageResultInfo<Login_Ent_Index> LoginRet { get; set; }
        /// <summary>
        /// Re-reads and trims the text box on every access, so leading or trailing spaces never
        /// reach the login call or the remembered user name.
        /// </summary>
        private string LoginName { get { return txt_name.Text.Trim(); } }
        private string Pwd { get { return txt_pwd.Text.Trim(); } }

        /// <summary>
        /// Negative offset from the cursor to the form origin, captured on left mouse down and
        /// applied on every move while dragging.
        /// </summary>
        private Point mouseOffset;
        private bool isMouseDown = false;
        /// <summary>
        /// Tick counter that drives the progress bar; btn_login_Click resets it to 0 and
        /// timer1_Tick caps it at the bar's Maximum.
        /// </summary>
        int _timeCnt;
        /// <summary>
        /// Credentials loaded at startup; Txt_name_TextChanged compares the typed name against them
        /// to decide whether to restore the password.
        /// </summary>
        private Remeber_UAndP _uAndP;
        public Login_Frm()
        {
            InitializeComponent();

            lbCopyright.Text = Program.Copyright;


            Initialize();
        }

        /// <summary>
        /// 初始化加载
        /// </summary>
        private void Initialize()
        {
            // The version label keeps its designer text when no version is configured.
            string version = JJTongClientConfig.Version;
            if (!string.IsNullOrWhiteSpace(version))
            {
                lbVer.Text = string.Format("版本 {0}", version);
            }

            minWinPic.Properties.ShowMenu = false;
            picClose.Properties.ShowMenu = false;
            picLoginOk.Properties.ShowMenu = false;
            picIco.Properties.ShowMenu = false;
            // Starts with the IP editor hidden so only the "set IP" link shows.
            IsSetIpSetting(false);

            panelWaiting.Visible = false;
            panelWaiting.Dock = DockStyle.Fill;

            // Positions are set in code after InitializeComponent, so they override whatever the
            // designer placed.
            txt_name.Location = new Point(46, 105);
            txt_pwd.Location = new Point(277, 105);
            ChkRemeberPwd.Location = new Point(46, 168);
            ChkRemeberPwd.ForeColor = SystemColors.HighlightText;
            picLoginOk.Location = new Point(505, 105);
            lbWaitingMsg.Location = new Point(3, 73);
            pgBarControl.Location = new Point(3, 105);
            lbReLogin.Location = new Point(264, 166);
            lbSetIpTip.Location = new Point(244, 41);
            lbPing.Location = new Point(323, 41);
            lbSetServerIpOK.Location = new Point(385, 41);
            lbSetServerIpCancel.Location = new Point(419, 41);
            lbSetIpErrMsg.Location = new Point(134, 17);
            txtSetServerIp.Location = new Point(136, 36);

            _uAndP = RemeberHelper.GetRemeber_UAndP();
            if (_uAndP != null)
            {
                txt_name.Text = _uAndP.U;
                txt_pwd.Text = _uAndP.P;
                ChkRemeberPwd.Checked = _uAndP.IsRemeber;
                // Removing before adding keeps a single subscription even if Initialize ran twice;
                // the handler is attached only when remembered credentials exist.
                this.txt_name.TextChanged -= Txt_name_TextChanged;
                this.txt_name.TextChanged += Txt_name_TextChanged;
            }
        }

        /// <summary>
        /// Refills the password only when the typed name matches the remembered one exactly. For
        /// example, with "admin" remembered, typing "admi" clears the password, and completing
        /// "admin" restores it.
        /// </summary>
        private void Txt_name_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(LoginName))
            {
                txt_pwd.Text = "";
                return;
            }
            if (_uAndP != null && !string.IsNullOrWhiteSpace(_uAndP.U))
            {
                // The length check is only a quick path; a same-length but different name still
                // clears the password in the branch below.
                if (LoginName.Length == _uAndP.U.Length)
                {
                    if (!LoginName.Equals(_uAndP.U))
                    {
                        txt_pwd.Text = "";
                    }
                    else
                    {
                        txt_pwd.Text = _uAndP.P;
                    }
                }
                else
                {
                    txt_pwd.Text = "";
                }
            }
        }

        /// <summary>
        /// 验证登录,登录系统
        /// </summary>
        private void ThreadRun()
        {
            // Runs on a background thread, so every UI change here goes through SetWaiting, which
            // marshals to the UI thread.
            SetWaiting(true, "连接远程服务器……");
            // Only the hash is sent to Login_Biz_Index.Login; the plain text is what gets
            // remembered.
            string pwd_md5 = Helper_String_Number.Md5(this.Pwd);

            ///////////// 记住密码功能
            if (this.ChkRemeberPwd.Checked)
            {
                RemeberHelper.Save(new Remeber_UAndP()
                {
                    P = this.Pwd,
                    U = LoginName,
                    RemeberValue = this.ChkRemeberPwd.Checked.ToString()
                });
            }
            else
            {
                RemeberHelper.Empty();
            }

            ///////////// 登录请求
            SetWaiting(true, "用户登录认证……");
            try
            {
                PageResultInfo<Login_Ent_Index> result = Login_Biz_Index.Login(LoginName, pwd_md5);
                // A result of 1 means success; any other value goes to the error branch below.
                if (result.result == 1)
                {
                    bool isObdevan = false;

                    //省市区数据字典
                    ProvincesCitiesBiz.GetProvincesCitiesAreas(true);

                    ///机构数据字典
                    if (result.data != null && result.data.LoginUser != null && !string.IsNullOrWhiteSpace(result.data.LoginUser.CompanyId))
                    {
                        //获取机构数据字典
                        EnterpriseBiz.GetEnterpriseInfoById(result.data.LoginUser.CompanyId, false);

                        isObdevan = PublicHelper.IsObdevan(result.data.LoginUser.CompanyId);
                    }

                    ///////////// 特定机构登录处理
                    if (isObdevan)
                    {
                        // Companies for which IsObdevan returns true also need a locally
                        // configured token with a timestamp, which is then checked against the
                        // server.
                        UnDSConfig unDs = UnDSConfig.Current;

                        if (unDs == null
                            || string.IsNullOrWhiteSpace(unDs.Token)
                            || !unDs.TokenDateTime.HasValue
                            )
                        {
                            // Returning here leaves LoginRet unset and DialogResult unchanged, so
                            // the dialog stays open with the error shown.
                            SetWaiting(false, ("没权限[Token无效]。"));
                            return;
                        }

                        PageResultInfo<bool> obdevanRs = Login_Biz_Index.LoginObdevanTokenInfo(result.data.LoginUser.CompanyId, LoginName, unDs.Token, (DateTime)unDs.TokenDateTime);
                        if (obdevanRs.result != 1 || !obdevanRs.data)
                        {
                            SetWaiting(false, obdevanRs.message);
                            return;
                        }
                    }

                    this.LoginRet = result;
                    // Sets DialogResult on the UI thread and hides the form instead of closing it,
                    // which ends a modal ShowDialog while keeping LoginRet readable.
                    VisualHelper.ControlInvoke(this, new Action(() => { this.DialogResult = System.Windows.Forms.DialogResult.OK; this.Hide(); }));
                }
                else
                {
                    // Error code "0001" gets a fixed message about the server address instead of
                    // the server's own message.
                    if (result.errorcode == "0001")
                    {
                        SetWaiting(false, ("无法读取服务器数据，请检查服务器地址是否设置正确"));
                    }
                    else
                    {
                        SetWaiting(false, (result.message));
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【Login_Frm.ThreadRun】");

                SetWaiting(false, ("登录失败，请稍后重试……"));
            }
        }

        /// <summary>
        /// Empty fields are rejected before the timer or thread start, so the progress bar is not
        /// touched in that case.
        /// </summary>
        private void btn_login_Click(object sender, EventArgs e)
        {
            try
            {
                lbWaitingMsg.ToolTip = string.Empty;

                _timeCnt = 0;
                pgBarControl.Position = 0;

                if (string.IsNullOrWhiteSpace(LoginName) || string.IsNullOrWhiteSpace(Pwd))
                {
                    Helper_XtraMessageBox.ShowWarning("用户名密码不能为空！");
                    return;
                }

                //////////////// 登录逻辑
                IsSetIpSetting(false);
                // The timer only advances the bar; the background thread decides success or
                // failure, and SetWaiting(false) stops the timer.
                this.timer1.Start();

                // Marked as background so a pending login does not keep the process alive after
                // the form closes.
                Thread th = new Thread(ThreadRun) { IsBackground = true };
                th.Start();
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【Login_Frm_Index.btn_login_Click】");

                SetWaiting(false, ("无法读取服务器数据，请检查服务器地址是否设置正确"));
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        #region 无边框拖动

        private void picBg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The offset subtracts the frame border and caption height, and MouseMove adds the
                // caption and border height back. With a click at (10,20), border 4×4 and caption
                // 23, the offset is (-14,-47). A cursor at (500,300) then puts the form at
                // (486,280).
                int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                int yOffset = -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height;
                mouseOffset = new Point(xOffset, yOffset);

                isMouseDown = true;
            }
        }

        private void picBg_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                try
                {
                    Point mousePos = Control.MousePosition;
                    mousePos.Offset(mouseOffset.X,
                        mouseOffset.Y + SystemInformation.CaptionHeight + SystemInformation.FrameBorderSize.Height);
                    Location = mousePos;
                }
                catch
                {
                    // If moving the form throws, dragging stops instead of retrying on every mouse
                    // move.
                    isMouseDown = false;
                }
            }
        }

        private void tlpMainPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }
        #endregion

        /// <summary>
        /// 回车登录触发
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in either text box follows the same path as the login button.
                btn_login_Click(sender, e);
            }
        }

        /// <summary>
        /// 设置服务器ip地址
        /// </summary>
        private void lbSetIpTip_Click(object sender, EventArgs e)
        {
            IsSetIpSetting(true);
        }


        /// <summary>
        /// 修改配置文件，设置ip地址
        /// </summary>
        private void lbSetServerIpOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSetServerIp.Text.Trim()))
            {
                lbSetIpErrMsg.Text = "Ip地址不能为空";
                return;
            }

            // The new IP is written to the config file first, so it survives a restart.
            ConfigOperator.ModifiedAppSettings(IP_KEY, this.txtSetServerIp.Text.Trim());

            IsSetIpSetting(false);

            //更改ip地址
            BaseBiz._service_ip = this.txtSetServerIp.Text.Trim();

            //IP地址链接地址
            BaseBiz._core_service_url = string.Format(BaseBiz._core_service_format, BaseBiz._service_ip);

        }

        /// <summary>
        /// 取消服务器ip设置
        /// </summary>
        private void lbSetServerIpCancel_Click(object sender, EventArgs e)
        {
            IsSetIpSetting(false);
        }
        /// <summary>
        /// 是否打开ip设置面板
        /// </summary>
        /// <param name="isSetIp"></param>
        private void IsSetIpSetting(bool isSetIp)
        {
            lbSetIpTip.Visible = !isSetIp;
            txtSetServerIp.Visible = isSetIp;
            lbSetServerIpOK.Visible = isSetIp;
            lbSetServerIpCancel.Visible = isSetIp;
            lbPing.Visible = isSetIp;

            if (isSetIp)
            {
                // Opening the editor always reloads the saved value, so an earlier unsaved edit is
                // discarded.
                this.txtSetServerIp.Text = ConfigOperator.GetConfigValueByKey(IP_KEY);
            }
            else
            {
                // Closing the editor clears any leftover validation or ping message.
                lbSetIpErrMsg.Text = "";
            }
        }

        /// <summary>
        /// 设置首次登录验证时的等待面板的显示
        /// </summary>
        /// <param name="isNormal">正常情况：进度条正常滚动时加载显示所有；异常情况只显示“重新登录”和错误消息</param>
        /// <param name="msg">显示的消息</param>
        private void SetWaiting(bool isNormal, string msg)
        {
            if (isNormal)
            {
                VisualHelper.ControlInvoke(this, new Action(() =>
                {
                    panelWaiting.Visible = true;
                    lbReLogin.Visible = false;
                    ChkRemeberPwd.Visible = false;
                    lbSetIpTip.Visible = false;
                    lbWaitingMsg.ForeColor = lbCopyright.ForeColor;
                    pgBarControl.Properties.StartColor = System.Drawing.SystemColors.Highlight;
                    pgBarControl.Properties.EndColor = System.Drawing.SystemColors.Highlight;
                    lbWaitingMsg.Text = msg;
                    lbWaitingMsg.ToolTip = msg;
                }));
            }
            else
            {
                VisualHelper.ControlInvoke(this, new Action(() =>
                {
                    timer1.Stop();
                    // The bar is pushed to at least half so an error is visible. With Maximum 100
                    // and position 12 it jumps to 50, while position 80 stays at 80.
                    if (pgBarControl.Position < (pgBarControl.Properties.Maximum / 2))
                    {
                        pgBarControl.Position = pgBarControl.Properties.Maximum / 2;
                    }
                    panelWaiting.Visible = true;
                    lbReLogin.Visible = true;
                    ChkRemeberPwd.Visible = false;
                    lbSetIpTip.Visible = false;
                    lbWaitingMsg.ForeColor = Color.OrangeRed;
                    pgBarControl.Properties.StartColor = Color.OrangeRed;
                    pgBarControl.Properties.EndColor = Color.OrangeRed;
                    lbWaitingMsg.Text = msg;
                    lbWaitingMsg.ToolTip = msg;

                    // Focus moves to the re-login link so Enter or Space can retry straight away.
                    lbReLogin.Focus();
                }));
            }
        }

        /// <summary>
        /// 重新设置登录
        /// </summary>
        private void lbReLogin_Click(object sender, EventArgs e)
        {
            panelWaiting.Visible = false;
            lbSetIpTip.Visible = true;
            ChkRemeberPwd.Visible = true;
            // Returning to the input state always clears the password, so it must be typed again
            // or restored by retyping the user name.
            txt_pwd.Text = string.Empty;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _timeCnt++;
            // Clamps at Maximum and stops the timer. If the login thread is still running, the bar
            // stays full until SetWaiting or the dialog result ends the wait.
            if (_timeCnt >= pgBarControl.Properties.Maximum)
            {
                timer1.Stop();
                timer1.Enabled = false;
                _timeCnt = pgBarControl.Properties.Maximum;
            }
            pgBarControl.Position = _timeCnt;
        }

        private void minWinPic_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 检查Ip连通性
        /// </summary>
        private void lbPing_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSetServerIp.Text))
            {
                lbSetIpErrMsg.Text = "请输入Ip地址";
                return;
            }

            lbSetIpErrMsg.Text = "正在测试网络，请稍等……";

            string[] arr = BaseBiz._core_service_url.Split(new String[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
            string str_port = arr[2].Substring(0, arr[2].IndexOf("/"));

            string ip = txtSetServerIp.Text.Trim();
            int port = Convert.ToInt32(str_port);
            // The connect test runs on its own background thread so the dialog stays responsive
            // while it waits.
            new Thread(() => ScanPort(ip, port)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 端口扫描
        /// </summary>
        /// <param name="ip">目标ip</param>
        /// <param name="port">目标端口</param>
        private void ScanPort(string ip, int port)
        {
            try
            {
                if (ip.ToLower() == "localhost")
                {
                    ip = "127.0.0.1";
                }
                AutoResetEvent acceptsDone = new AutoResetEvent(false);
                IPAddress addr = IPAddress.Parse(ip);
                Socket t = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                t.Bind(new IPEndPoint(IPAddress.Any, 0));
                // The socket, IP, port and event travel to Callback in an ArrayList, and Callback
                // reads them back by position 0 to 3.
                t.BeginConnect(new IPEndPoint(addr, port), new AsyncCallback(Callback), new ArrayList { t, ip, port, acceptsDone });
                WaitHandle[] waitHandles = { acceptsDone };

                // Blocks this worker thread until Callback sets the event, which it does on every
                // path after closing the socket.
                WaitHandle.WaitAll(waitHandles);
            }
            catch (Exception)
            {
                // A parse failure, a bind failure or a synchronous connect failure all end here
                // with a generic message.
                VisualHelper.ControlInvoke(this, new Action(() => { lbSetIpErrMsg.Text = "网络通信异常"; }));
            }
        }

        private void Callback(IAsyncResult ar)
        {
            ArrayList arrar = (ArrayList)ar.AsyncState;
            Socket t = (Socket)arrar[0];
            string ip = (string)arrar[1];
            int port = (int)arrar[2];
            AutoResetEvent acceptsDone = (AutoResetEvent)arrar[3];

            // The HTTP check runs only after the TCP connect succeeds. The shown message then
            // tells the cases apart: "(100)" means the port was unreachable, and "(101)" means it
            // connected but the page request failed.
            if (ar.IsCompleted && t.Connected)
            {
                // The page checked is built from the service URL format with the typed IP, not the
                // saved one.
                int ret = PingUrl(string.Format(BaseBiz._core_service_format, ip));
                if (ret == 1)
                {
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            lbSetIpErrMsg.Text = "网络通信正常";
                        }));
                    }
                }
                else
                {
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            lbSetIpErrMsg.Text = "网络通信异常(101)";
                        }));
                    }
                }
            }
            else
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        lbSetIpErrMsg.Text = "网络通信异常(100)";
                    }));
                }
            }


            try
            {
                // Shutdown can throw on a socket that never connected; the catch lets the event
                // below still be set.
                t.Shutdown(SocketShutdown.Both);
                t.Close();
            }
            catch { }

            // Releases ScanPort's WaitAll; without it, that thread would wait forever.
            acceptsDone.Set();
        }

        /// <summary>
        /// 测试是否可以访问页面
        /// </summary>
        /// <param name="url"></param>
        /// <returns>1:正常；0：访问超时；-1:访问异常</returns>
        private int PingUrl(string url)
        {
            // Starts at -1, so any failure not detected as a timeout reports an access error.
            int ret = -1;
            bool endsWithSlash = url.LastIndexOf("/") == url.Length - 1;
            try
            {
                using (WebClientPro client = new WebClientPro())
                {
                    // The stream is opened and disposed at once; only whether the request succeeds
                    // matters.
                    using (var p = client.OpenRead(url))
                    {

                    }

                    ret = 1;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // A timeout is detected by the localized timeout text in the exception
                    // message, and it returns 0 without the retry below.
                    if (ex.Message.Contains("操作超时"))
                    {
                        ret = 0;
                        return ret;
                    }
                    if (endsWithSlash)
                    {
                        url = url.Substring(0, url.Length - 1);
                    }
                    else
                    {
                        url = url + "/";
                    }
                    using (WebClientPro client = new WebClientPro())
                    {
                        using (var p = client.OpenRead(url))
                        {

                        }
                    }

                    ret = 1;
                }
                catch (Exception ex1)
                {
                    // On a failed retry, the return value is decided from the first exception's
                    // message, and both exceptions are logged.
                    if (ex.Message.Contains("操作超时"))
                    {
                        ret = 0;
                    }
                    LogTrigger.WriteWinformErorrLog(ex, "【Login_Frm_Index.PingUrl】");
                    LogTrigger.WriteWinformErorrLog(ex1, "【Login_Frm_Index.PingUrl】");
                }
            }
            return ret;
        }

        private void ChkRemeberPwd_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}

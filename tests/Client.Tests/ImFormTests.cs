using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrariNex.Biz.WebChat;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.Entity;
using BrariNex.Entity.IM;
using BrariNex.Entity.WebChat;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ObvaRia.Business.Entity;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// 网点沟通 (010 IM_Frm_Main) under Xvfb: its WebBrowser runs on the browser engine stand-in (mono-webkit), which
    /// shows the page's text in the control; the chat goes through the WCF channel to the core service stand-in,
    /// where another user of the company (zhangsan) writes in a group topic.
    /// </summary>
    [Collection("CoreService")]
    public class ImFormTests
    {
        private static LoginUser Login(string name, string password)
        {
            return Login_Biz_Index.Login(name, Helper_String_Number.Md5(password)).data.LoginUser;
        }

        private static void ZhangsanWrites(WebChat_Ent_TopicInfo topic, string text, string fileName = null)
        {
            Login("zhangsan", "Zs@12345");
            WebChat_Ent_Info info = new WebChat_Ent_Info
            {
                TopicInfo = topic, MessageId = Guid.NewGuid().ToString("N"), MessageType = fileName == null ? "0" : "1", MessageCont = text,
                FileName = fileName, FilePath = fileName, FileSize = "12B", SendUser = "001", SendUserPic = "pic_01.jpg", CreateTime = DateTime.Now
            };
            // Not kept in the local history: this process is also the receiver
            if (fileName == null)
            {
                new WebChat_Biz().SendMessage(info, false);
            }
            else
            {
                new WebChat_Biz().SendFile(info, Encoding.UTF8.GetBytes("净值 1.2315"), false, false);
            }
        }

        private static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        [Fact]
        public void ChatListsTheStoresTopicsShowsTheirMessagesSendsOnesTypedAndPollsNewOnes()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            // A client without local chat history: its topics are those of the store
            string history = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebChatHistroy");
            if (Directory.Exists(history))
            {
                Directory.Delete(history, true);
            }
            WebChat_Ent_TopicInfo group = new WebChat_Ent_TopicInfo
            {
                TopicId = Guid.NewGuid().ToString("N"), TopicName = "nav group", TopicType = "1", TopicCreateUser = "001", UpdateTime = DateTime.Now,
                TopicUsers = new List<WebChat_Ent_TopicUser> { new WebChat_Ent_TopicUser { ParticipantCode = "P1000001", ParticipantPic = "pic_02.jpg" }, new WebChat_Ent_TopicUser { ParticipantCode = "001", ParticipantPic = "pic_01.jpg" } }
            };
            ZhangsanWrites(group, "今日净值已更新");
            ZhangsanWrites(group, null, "nav.txt");
            CoreServiceFixture.MainWindow(Login("admin", "Admin@123"));

            using (BaseDialogForm form = FormServiceHelper.GetViewByFormKey<BaseDialogForm>("IM_Frm_Main"))
            {
                form.Show();
                GridControl grid = (GridControl)form.Controls.Find("gridControl1", true).Single();
                TextBox page = form.Controls.Find("wbsMessage", true).Single().Controls.OfType<TextBox>().Single();
                ColumnView tiles = (ColumnView)grid.MainView;
                Until(() => tiles.RowCount == 2);
                Assert.Equal(new[] { "示例分销有限公司", "nav group" }, ((List<IM_Ent_Thumbnail>)((BindingSource)grid.DataSource).DataSource).Select(p => p.TopicName));

                tiles.FocusedRowHandle = 1;
                Until(() => page.Text.Contains("nav.txt"));
                Assert.Equal(new[] { "今日净值已更新", "nav.txt", "12B" }, page.Lines.Where(p => !p.Contains(":")));

                Action<string> send = text =>
                {
                    form.Controls.Find("rtxMessage", true).Single().Text = text;
                    // 发送 takes no focus (AllowFocus false): clicked as by the mouse
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.Controls.Find("btnSend", true).Single(), new object[] { EventArgs.Empty });
                };
                send("请确认 申购");
                Until(() => page.Lines.LastOrDefault() == "请确认 申购");
                string shown = page.Text;
                send("  ");
                Application.DoEvents();
                Assert.Equal(shown, page.Text);

                ZhangsanWrites(group, "已确认");
                Login("admin", "Admin@123");
                Until(() => page.Lines.LastOrDefault() == "已确认");
                form.Close();
            }
        }

        [Fact]
        public void EmptyMessageShowsItsHintByThePointer()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            CoreServiceFixture.MainWindow(Login("admin", "Admin@123"));
            using (BaseDialogForm form = FormServiceHelper.GetViewByFormKey<BaseDialogForm>("IM_Frm_Main"))
            {
                form.Show();
                Control send = form.Controls.Find("btnSend", true).Single();
                // Plain Xvfb has no window manager, so no form is active: the pointer rests on 发送 as for a click
                Cursor.Position = send.PointToScreen(new Point(send.Width / 2, send.Height / 2));
                form.Controls.Find("rtxMessage", true).Single().Text = " ";
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(send, new object[] { EventArgs.Empty });
                Application.DoEvents();

                // The tool tip's window (Mono's ToolTip.tooltip_window) of the view's hint controller
                Func<object, string, object> field = (o, name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
                Control tip = (Control)field(field(field(form, "toolTipController1"), "_tip"), "tooltip_window");
                Assert.True(tip.Visible);
                Assert.Equal("不能发送空白信息", tip.Text);
                form.Close();
            }
        }
    }
}

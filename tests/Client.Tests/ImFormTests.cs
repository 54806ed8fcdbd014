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

        /// <summary>
        /// Runs the action while each dialog that comes up is handled: message boxes are read and closed
        /// </summary>
        private static List<string> Dialogs(Action action, Action<Form> fileDialog = null)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(p => p.Modal && p.Visible).ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(box));
                        box.Close();
                    }
                    else if (fileDialog != null && Descendants(box).OfType<Button>().Any(p => p.Text == "Open"))
                    {
                        fileDialog(box);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(p => new[] { p }.Concat(Descendants(p)));
        }

        private static void ClickOnLine(TextBox page, string text)
        {
            Point at = page.GetPositionFromCharIndex(page.Text.IndexOf(text));
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X + 1, at.Y + 1, 0) });
        }

        private static void Send(Form form, string text)
        {
            form.Controls.Find("rtxMessage", true).Single().Text = text;
            // 发送 takes no focus (AllowFocus false): clicked as by the mouse
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.Controls.Find("btnSend", true).Single(), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The company's (P1000001) topic with the distributor (001), as the client makes it
        /// </summary>
        private static WebChat_Ent_TopicInfo DistributorTopic()
        {
            List<WebChat_Ent_TopicUser> users = new List<WebChat_Ent_TopicUser> { new WebChat_Ent_TopicUser { ParticipantCode = "P1000001", ParticipantPic = "pic_02.jpg" }, new WebChat_Ent_TopicUser { ParticipantCode = "001", ParticipantPic = "pic_01.jpg" } };
            return new WebChat_Ent_TopicInfo { TopicId = new WebChat_Biz().CreateTopicId(users), TopicName = string.Empty, TopicType = "0", TopicCreateUser = "P1000001", TopicUsers = users, UpdateTime = DateTime.Now };
        }

        private static void NoLocalHistory()
        {
            string history = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebChatHistroy");
            if (Directory.Exists(history))
            {
                Directory.Delete(history, true);
            }
        }

        [Fact]
        public void ABoxOverTheChatReturnsAndTheChatShowsAMessageSentAfterwards()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            NoLocalHistory();
            // The client sent a file to the distributor whose local copy has since been cleared
            Login("admin", "Admin@123");
            new WebChat_Biz().SendFile(new WebChat_Ent_Info
            {
                TopicInfo = DistributorTopic(), MessageId = Guid.NewGuid().ToString("N"), MessageType = "1", FileName = "cleared.txt", FilePath = Path.Combine(Path.GetTempPath(), "cleared-" + Guid.NewGuid().ToString("N"), "cleared.txt"),
                FileSize = "12B", SendUser = "P1000001", SendUserPic = "pic_02.jpg", CreateTime = DateTime.Now
            }, Encoding.UTF8.GetBytes("净值 1.2315"), true, false);
            CoreServiceFixture.MainWindow(Login("admin", "Admin@123"));

            using (BaseDialogForm form = FormServiceHelper.GetViewByFormKey<BaseDialogForm>("IM_Frm_Main"))
            {
                form.Show();
                ColumnView tiles = (ColumnView)((GridControl)form.Controls.Find("gridControl1", true).Single()).MainView;
                TextBox page = form.Controls.Find("wbsMessage", true).Single().Controls.OfType<TextBox>().Single();
                Until(() => page.Text.Contains("cleared.txt"));
                // The box disables the chat and enables it again: its page reloads each time and the chat shows its topic again
                int shown = 0;
                tiles.FocusedRowObjectChanged += (s, e) => shown++;
                Assert.Equal(new[] { "已被清理" }, Dialogs(() => ClickOnLine(page, "cleared.txt")));
                Until(() => shown >= 2);

                Send(form, "收到");
                Until(() => page.Lines.LastOrDefault() == "收到");
                form.Close();
            }
        }

        [Fact]
        public void TheAttachButtonSendsTheChosenFileShownByItsNameAndTheStandInKeepsIt()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            NoLocalHistory();
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "im-" + Guid.NewGuid().ToString("N"))).FullName;
            string file = Path.Combine(folder, "nav.txt");
            File.WriteAllText(file, "净值 1.2315");
            // Mono's file dialog opens in its last folder, shared by every Mono program of the user; where it holds
            // pictures, Mono's thumbnail thread and the dialog's close may deadlock: it opens in the file's folder
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", folder });
            // The client has written to the distributor: its latest topic, the one it opens on (also on the page's reloads)
            Login("admin", "Admin@123");
            new WebChat_Biz().SendMessage(new WebChat_Ent_Info { TopicInfo = DistributorTopic(), MessageId = Guid.NewGuid().ToString("N"), MessageType = "0", MessageCont = "请查收", SendUser = "P1000001", SendUserPic = "pic_02.jpg", CreateTime = DateTime.Now });
            CoreServiceFixture.MainWindow(Login("admin", "Admin@123"));
            WebChat_Ent_Info sent;

            using (BaseDialogForm form = FormServiceHelper.GetViewByFormKey<BaseDialogForm>("IM_Frm_Main"))
            {
                form.Show();
                ColumnView tiles = (ColumnView)((GridControl)form.Controls.Find("gridControl1", true).Single()).MainView;
                TextBox page = form.Controls.Find("wbsMessage", true).Single().Controls.OfType<TextBox>().Single();
                Until(() => form.Controls.Find("tableLayoutPanel1", true).Single().Visible);
                // The file chosen in the open-file dialog as a user types its path
                Assert.Empty(Dialogs(() => form.Controls.Find("btnMenu", true).Single().Controls.OfType<Button>().Single().PerformClick(), box =>
                {
                    Descendants(box).OfType<ComboBox>().First(p => p.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    Descendants(box).OfType<Button>().First(p => p.Text == "Open").PerformClick();
                }));
                string[] shown = { Path.GetFileName(file), new FileInfo(file).Length + "B", "发送成功" };
                Until(() => page.Lines.SkipWhile(p => p != shown[0]).Take(3).SequenceEqual(shown));
                sent = new WebChat_Biz().FetchHistoryMessageList(((IM_Ent_Thumbnail)tiles.GetFocusedRow()).TopicInfo.TopicId).Single(p => p.MessageType == "1");
                form.Close();
            }
            // Another user of the company fetches it from the stand-in
            Login("zhangsan", "Zs@12345");
            string fetched = Path.Combine(Path.GetTempPath(), sent.MessageId + ".txt");
            Assert.True(new WebChat_Biz().FetchFilesByName(new WebChat_Ent_Info { FilePath = fetched, FileSendTime = sent.FileSendTime }));
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(fetched));
            Directory.Delete(folder, true);
            File.Delete(fetched);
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
                Send(form, " ");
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

/*
 * A chat window with a tile list of conversations (topics) on the left and an embedded WebBrowser
 * on the right that renders the messages as HTML built element by element. Loading the base HTML
 * triggers DocumentCompleted, which on a background task resolves the local participant, loads the
 * topic list, makes sure a one-to-one topic with the configured distributor exists, binds the
 * tiles and starts a one-shot timer. Each timer run fetches messages newer than the
 * _LastUpdateTime watermark, updates tiles and unread dots, appends messages to the open topic,
 * and re-arms itself for three seconds later. Selecting a tile rebuilds the message view from the
 * latest 30 history messages. Sending text or a file adds the bubble at once and does the network
 * call on a separate thread. All DOM and list changes go through InvokeMethod so they run on the
 * UI thread; _LastSendTime decides when a time notice is inserted between messages.
 */
namespace BrariNex.FormPage.IM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.TableLayout;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Tile;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using BrariNex.BusinessLogic.LogicCommon.Biz;
    using BrariNex.BusinessLogic.MainFormService;
    using BrariNex.Entity;
    using BrariNex.Entity.IM;
    using BrariNex.Entity.Public;
    using BrariNex.Entity.WebChat;
    using BrariNex.Biz;
    using BrariNex.Biz.Power;
    using BrariNex.Biz.Public;
    using BrariNex.Biz.WebChat;
    using BrariNex.Core.MEFAssembly;
    using BrariNex.Utility;
    using BraleVo.LogManager;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using BrariNex.FormPage.Properties;
    using BrariNex.UI.UICommon.BasicForm;
    using System.ComponentModel.Composition;
    using BrariNex.UI.UICommon.CustomUserControl;
    using Padding = System.Windows.Forms.Padding;

    /// <summary>
    /// MEF attributes: NonShared gives every import a fresh form instance, exported under the
    /// contract name "IM_Frm_Main" as a BaseDialogForm.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared), Export("IM_Frm_Main", typeof(BaseDialogForm))]
    public class IM_Frm_Main : BaseDialogForm
    {
        /// <summary>
        /// Folder under the application base directory; avatar names, topic pictures and file.png
        /// are all combined with it, both for tile Bitmaps and for img src attributes in the HTML.
        /// </summary>
        private static string _PicPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
        /// <summary>
        /// Set once on the background load; it picks how the participant and distributor names are
        /// found and is passed to FetchLastMessageList and SendFile.
        /// </summary>
        private bool _isCouldVersion;
        /// <summary>
        /// Code of the local participant; a message whose SendUser equals it is drawn on the right
        /// as sent, every other message on the left as received.
        /// </summary>
        private string _ParticipantCode;
        private string _ParticipantName;
        /// <summary>
        /// Filled only in the non-cloud branch when the lookup succeeds; starting as an empty list
        /// keeps the Find calls from hitting null when it stays unfilled.
        /// </summary>
        private List<Public_Ent_Participator> _ParticipantList = new List<Public_Ent_Participator>();
        /// <summary>
        /// The tile whose messages are shown; send paths read its members and TopicInfo, and
        /// polling compares against it to decide whether new messages are appended to the view.
        /// </summary>
        private IM_Ent_Thumbnail _CurrTopic;
        /// <summary>
        /// Time of the last message drawn; FormatDateTime compares each new message against it to
        /// decide whether a time notice goes in front.
        /// </summary>
        private DateTime _LastSendTime;
        /// <summary>
        /// Polling watermark: starts ten days back and moves to the newest TopicInfo.UpdateTime
        /// seen in each fetched batch.
        /// </summary>
        private DateTime _LastUpdateTime;
        /// <summary>
        /// One-shot timer re-armed at the end of each run; closing the form disposes it and sets it
        /// to null, which stops the re-arming.
        /// </summary>
        private System.Threading.Timer _ScanTimer;
        /// <summary>
        /// Static, so every instance of this form uses the same business object.
        /// </summary>
        private static WebChat_Biz _WebChat_Biz = new WebChat_Biz();
        /// <summary>
        /// Stylesheet defining every class name the Add* methods set (chat-notice, chat-receiver,
        /// chat-sender, the file card classes) plus an empty body that messages are appended to.
        /// </summary>
        private static string _InitialHtml = "\r\n<html>\r\n<head>\r\n    <style type=\"text/css\">\r\n        body {\r\n            background-color: #f0f0f0;\r\n            font-family: \"微软雅黑\";\r\n            font-size: 14px;\r\n            margin: 0 30px 10px 30px;\r\n            overflow: auto;\r\n\r\n            scrollbar-arrow-color: #777777;\r\n            scrollbar-face-color: #cdcdcd;\r\n            scrollbar-3dlight-color: #cdcdcd;\r\n            scrollbar-highlight-color: #cdcdcd;\r\n            scrollbar-shadow-color: #cdcdcd;\r\n            scrollbar-darkshadow-color: #cdcdcd;\r\n            scrollbar-track-color: #ebebeb;\r\n            scrollbar-base-color:#ebebeb;\r\n        }\r\n\r\n        .chat-notice {\r\n            clear: both;\r\n            text-align: center;\r\n            padding: 8px 0 6px 0;\r\n        }\r\n\r\n            .chat-notice span {\r\n                color: white;\r\n                background-color: #dadada;\r\n                font-size: 12px;\r\n                height: 19px;\r\n                line-height: 19px;\r\n                padding: 0 7px;\r\n            }\r\n\r\n        .chat-receiver {\r\n            clear: both;\r\n            padding: 8px 0;\r\n        }\r\n\r\n        .chat-receiver-img {\r\n            float: left;\r\n            width: 42px;\r\n        }\r\n\r\n            .chat-receiver-img img {\r\n                width: 34px;\r\n                height: 34px;\r\n            }\r\n\r\n        .chat-left-triangle {\r\n            width: 60%;\r\n            float: left;\r\n        }\r\n\r\n            .chat-left-triangle span {\r\n                background-color: #ffffff;\r\n                padding: 7px 10px;\r\n                border: 1px solid #e7e7e7;\r\n                word-break: normal;\r\n                white-space: pre-wrap;\r\n                overflow: hidden;\r\n                display: inline-block;\r\n            }\r\n\r\n        .chat-left-file {\r\n            width: 250px;\r\n            height: 95px;\r\n            background-color: #ffffff;\r\n            border: 1px solid #e7e7e7;\r\n            float: left;\r\n            cursor: hand;\r\n        }        \r\n\r\n        .chat-sender {\r\n            clear: both;\r\n            padding: 8px 0;\r\n        }\r\n\r\n        .chat-sender-img {\r\n            float: right;\r\n            width: 42px;\r\n            text-align: right;\r\n        }\r\n\r\n            .chat-sender-img img {\r\n                width: 34px;\r\n                height: 34px;\r\n            }\r\n\r\n        .chat-right-triangle {\r\n            width: 60%;\r\n            float: right;\r\n        }\r\n\r\n            .chat-right-triangle span {\r\n                background-color: #2a8ad4;\r\n                padding: 7px 10px;\r\n                border: 1px solid #2a8ad4;\r\n                word-break: normal;\r\n                white-space: pre-wrap;\r\n                display: inline-block;\r\n                overflow: hidden;\r\n                float: right;\r\n            }\r\n\r\n        .chat-right-file {\r\n            width: 250px;\r\n            height: 95px;\r\n            background-color: #ffffff;\r\n            border: 1px solid #e7e7e7;\r\n            float: right;\r\n            cursor: hand;\r\n        }\r\n        \r\n        .chat-file-pic {\r\n            float: right;\r\n            width: 55px;\r\n            padding: 15px 0;\r\n        }\r\n        \r\n        .chat-file-name {\r\n            padding: 15px 15px 3px 15px;\r\n            overflow: hidden;\r\n            text-overflow: ellipsis;\r\n            white-space: nowrap;\r\n        }\r\n\r\n        .chat-file-size {\r\n            padding: 3px 15px 15px 15px;\r\n        }\r\n\r\n            .chat-file-size span {\r\n                color: #b2b2b2;\r\n                font-size: 12px;\r\n            }\r\n\r\n        .chat-file-state {\r\n            background-color: #fdfdfd;\r\n            border-top: 1px solid #f7f7f7;\r\n            padding: 3px 15px;\r\n        }\r\n\r\n            .chat-file-state span {\r\n                color: #b2b2b2;\r\n                font-size: 12px;\r\n            }\r\n    </style>\r\n</head>\r\n<body>\r\n</body>\r\n</html>";
        private IContainer components;
        private GridControl gridControl1;
        private TileView tileView1;
        private BindingSource iM_Ent_ThumbnailBindingSource;
        private TileViewColumn colTopicName;
        private TileViewColumn colTopicPic;
        private TileViewColumn colLastMessage;
        private TileViewColumn colLastTime;
        private TableLayoutPanel tableLayoutPanel1;
        private SplitContainerControl splitContainerControl1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnSend;
        private LayoutControlItem layoutControlItem1;
        private ButtonEdit btnMenu;
        private LayoutControlItem layoutControlItem3;
        private LabelControl lblTopicName;
        private WebBrowser wbsMessage;
        private TileViewColumn colRedDot;
        private ToolTipController toolTipController1;
        private CustomMemoEdit rtxMessage;
        private LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Setting DocumentText starts an asynchronous load; all data loading waits for
        /// DocumentCompleted, because the Add* methods need a Document.Body to append to.
        /// </summary>
        public IM_Frm_Main()
        {
            this.InitializeComponent();
            this.wbsMessage.DocumentText = _InitialHtml;
        }

        /// <summary>
        /// Entry point of the form's data flow: loads identity and topics once the message page
        /// exists, then starts polling.
        /// </summary>
        private void wbsMessage_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs the setup only when the whole page reports Complete, so the body used by later
            // appends is in place.
            if (this.wbsMessage.ReadyState == WebBrowserReadyState.Complete)
            {
                // Network calls run on a pool thread to keep the UI responsive; the only UI work,
                // binding the tiles, is marshalled back below.
                Task.Factory.StartNew(() => {
                    try
                    {
                        // The first poll therefore returns roughly the last ten days of messages
                        // for this participant.
                        this._LastUpdateTime = DateTime.Now.AddDays(-10.0);
                        this._isCouldVersion = Power_Biz_User_Qperator.GetIsCloudVersion();
                        // Cloud version: the local identity is the logged-in user's company.
                        if (this._isCouldVersion)
                        {
                            this._ParticipantCode = TransferHelper.LoginUser.CompanyId;
                            this._ParticipantName = TransferHelper.LoginUser.CompanyName;
                        }
                        else
                        {
                            // Non-cloud version: identity code comes from Data_InvestManagerCode
                            // and its name from the participant list; an unknown code leaves the
                            // name empty.
                            PageResultInfo<List<Public_Ent_Participator>> participantList = Public_Biz_Participator.GetParticipantList(TransferHelper.LoginUser, string.Empty);
                            // The list is replaced only on result 1 with at least one entry;
                            // otherwise it stays empty and every name lookup below resolves to an
                            // empty string.
                            if ((participantList.result == 1) && ((participantList.data != null) && (participantList.data.Count > 0)))
                            {
                                this._ParticipantList = participantList.data;
                            }
                            this._ParticipantCode = Data_InvestManagerCode.GetData();
                            Public_Ent_Participator participant = this._ParticipantList.Find(o => o.ParticipantCode == this._ParticipantCode);
                            this._ParticipantName = (participant == null) ? string.Empty : participant.ParticipantName;
                        }
                        // Topics come newest first by CreateTime, which is the order the tiles are
                        // shown in.
                        List<WebChat_Ent_Info> topicInfoList = (from o in _WebChat_Biz.FetchTopicList()
                            orderby o.CreateTime descending
                            select o).ToList<WebChat_Ent_Info>();
                        // Each topic becomes a tile; the Bitmap constructor throws when the
                        // picture file is missing under Resources, which lands in the catch and
                        // leaves the grid unbound.
                        List<IM_Ent_Thumbnail> topicList = topicInfoList.ConvertAll<IM_Ent_Thumbnail>(o => new IM_Ent_Thumbnail { 
                            TopicInfo = o.TopicInfo,
                            TopicPic = new Bitmap(Path.Combine(_PicPath, this.GetTopicPic(o))),
                            TopicName = this.GetTopicName(o),
                            LastTime = this.FormatLastDateTime(o.CreateTime),
                            LastMessage = o.MessageCont
                        });
                        // The distributor is the counterpart of the topic that must always exist
                        // in the list; its code is read from configuration.
                        string distributorCode = ConfigOperator.GetConfigValueByKey("QualaViaDistributorCode2");
                        string distributorName = string.Empty;
                        // Outside the cloud version the name comes from the participant list; the
                        // cloud version uses a fixed display name.
                        if (!this._isCouldVersion)
                        {
                            Public_Ent_Participator distributor = this._ParticipantList.Find(o => o.ParticipantCode == distributorCode);
                            distributorName = (distributor == null) ? string.Empty : distributor.ParticipantName;
                        }
                        else
                        {
                            distributorName = "示例代理机构";
                        }
                        // Only one-to-one topics (TopicType "0") are checked for the distributor
                        // as a member; group topics never count as existing.
                        IM_Ent_Thumbnail existingTopic = topicList.Find(delegate (IM_Ent_Thumbnail o) {
                            return o.TopicInfo.TopicType == "0"? o.TopicInfo.TopicUsers.Exists(u => u.ParticipantCode == distributorCode): false;
                        });
                        // With no such topic, a two-member one is built in memory with the local
                        // user as pic_02.jpg and the distributor as pic_01.jpg, and added as the
                        // last tile with an empty preview.
                        if (existingTopic == null)
                        {
                            List<WebChat_Ent_TopicUser> topicUsers = new List<WebChat_Ent_TopicUser>();
                            topicUsers.Add(new WebChat_Ent_TopicUser {
                                ParticipantCode = this._ParticipantCode,
                                ParticipantName = this._ParticipantName,
                                ParticipantPic = "pic_02.jpg"
                            });
                            topicUsers.Add(new WebChat_Ent_TopicUser {
                                ParticipantCode = distributorCode,
                                ParticipantName = distributorName,
                                ParticipantPic = "pic_01.jpg"
                            });
                            // The topic id comes from CreateTopicId on the member list; UpdateTime
                            // takes the current watermark.
                            IM_Ent_Thumbnail newTopic = new IM_Ent_Thumbnail {
                                TopicInfo = new WebChat_Ent_TopicInfo {
                                    TopicId = _WebChat_Biz.CreateTopicId(topicUsers),
                                    TopicName = string.Empty,
                                    TopicCreateTime = DateTime.Now,
                                    TopicCreateUser = this._ParticipantCode,
                                    TopicPic = string.Empty,
                                    TopicUsers = topicUsers,
                                    TopicType = "0",
                                    UpdateTime = this._LastUpdateTime
                                },
                                TopicPic = new Bitmap(Path.Combine(_PicPath, topicUsers.Find(o => o.ParticipantCode == distributorCode).ParticipantPic)),
                                TopicName = topicUsers.Find(o => o.ParticipantCode == distributorCode).ParticipantName,
                                LastTime = this.FormatLastDateTime(DateTime.Now),
                                LastMessage = string.Empty
                            };
                            topicList.Add(newTopic);
                        }
                        // Binding and refresh must run on the UI thread because the grid is bound
                        // to this BindingSource.
                        BrariNex.BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                            this.iM_Ent_ThumbnailBindingSource.DataSource = topicList;
                            this.gridControl1.RefreshDataSource();
                        });
                    }
                    catch (Exception exception)
                    {
                        // Failures are only logged; the timer below is still started.
                        LogTrigger.WriteErrorLog("wbsMessage_DocumentCompleted", exception);
                    }
                    // Placed after the try/catch so polling starts even when loading failed;
                    // interval 0 makes the first poll run immediately.
                    this.SetTimer(0L);
                });
            }
        }

        /// <summary>
        /// Rebuilds the message view whenever another tile gets focus.
        /// </summary>
        private void tileView1_FocusedRowObjectChanged(object sender,FocusedRowObjectChangedEventArgs e)
        {
            this.InvokeMethod(() => {
                try
                {
                    // The body is emptied first, so an old topic's messages never mix with the new
                    // one; if no row is focused the view stays empty and the panel visibility is
                    // unchanged.
                    this.wbsMessage.Document.Body.InnerHtml = null;
                    IM_Ent_Thumbnail focusedRow = this.tileView1.GetFocusedRow() as IM_Ent_Thumbnail;
                    if (focusedRow != null)
                    {
                        this._CurrTopic = focusedRow;
                        // Opening a topic clears its unread dot.
                        this._CurrTopic.RedDot = null;
                        // One-to-one topics show the tile name; groups show their name, or a fixed
                        // default label, followed by the member count, e.g. name "Team" with 4
                        // members gives "Team (4)".
                        this.lblTopicName.Text = (this._CurrTopic.TopicInfo.TopicType == "0") ? this._CurrTopic.TopicName : ((string.IsNullOrEmpty(this._CurrTopic.TopicInfo.TopicName) ? string.Format("群聊 ({0})", this._CurrTopic.TopicInfo.TopicUsers.Count) : string.Format("{0} ({1})", this._CurrTopic.TopicInfo.TopicName, this._CurrTopic.TopicInfo.TopicUsers.Count)));
                        (from o in _WebChat_Biz.FetchHistoryMessageList(this._CurrTopic.TopicInfo.TopicId, 30)
                            orderby o.CreateTime
                            select o).ToList<WebChat_Ent_Info>().ForEach(delegate (WebChat_Ent_Info o) {
                                // A time notice is inserted before a message only when
                                // FormatDateTime returns text; _LastSendTime is not reset when
                                // switching topics, so the first message is compared with the last
                                // time drawn before.
                                this.AddDateFormatNotice(o.CreateTime, false);
                                this._LastSendTime = o.CreateTime;
                                // Own messages go right, others left; MessageType "0" is text, "1"
                                // is a file, and any other type is skipped.
                                if ((o.SendUser != null) && (o.SendUser == this._ParticipantCode))
                                {
                                    if (o.MessageType == "0")
                                    {
                                        this.AddSender(o.SendUserPic, o.MessageCont, false);
                                    }
                                    else if (o.MessageType == "1")
                                    {
                                        // Own files from history always show the success state
                                        // text.
                                        this.AddSenderFile(o.SendUserPic, o.MessageId, o.FilePath, o.FileSize, "发送成功", false);
                                    }
                                }
                                else if (o.MessageType == "0")
                                {
                                    this.AddReceiver(o.SendUserPic, o.MessageCont, false);
                                }
                                else if (o.MessageType == "1")
                                {
                                    // A received file shows the received state text only when its
                                    // FilePath already exists locally; otherwise the state is
                                    // empty and clicking the card downloads it.
                                    string fileState = File.Exists(o.FilePath) ? "接收完毕" : string.Empty;
                                    this.AddReceiverFile(o, fileState, false);
                                }
                            });
                        // Appends above pass false so the view scrolls once after the whole batch.
                        this.ScrollToLast();
                        // The right panel starts hidden at design time and appears on the first
                        // selection.
                        this.tableLayoutPanel1.Visible = true;
                    }
                }
                catch (Exception exception)
                {
                    LogTrigger.WriteErrorLog("tileView1_FocusedRowObjectChanged", exception);
                }
            });
        }

        /// <summary>
        /// Adds a time notice relative to _LastSendTime; callers must update _LastSendTime
        /// afterwards, otherwise the next message is compared with an older time.
        /// </summary>
        private void AddDateFormatNotice(DateTime createTime, bool scrollToLast = true)
        {
            string notice = this.FormatDateTime(createTime, this._LastSendTime);
            if (!string.IsNullOrEmpty(notice))
            {
                this.AddNotice(notice, scrollToLast);
            }
        }

        /// <summary>
        /// Appends a centered notice row; the text goes through ConvertToHtml so it is encoded
        /// before being set as InnerHtml.
        /// </summary>
        private void AddNotice(string notice, bool scrollToLast = true)
        {
            this.InvokeMethod(delegate {
                HtmlElement divelement = this.wbsMessage.Document.CreateElement("div");
                divelement.SetAttribute("className", "chat-notice");
                HtmlElement spanelement = this.wbsMessage.Document.CreateElement("span");
                spanelement.InnerHtml = this.ConvertToHtml(notice);
                this.wbsMessage.Document.Body.AppendChild(divelement);
                divelement.AppendChild(spanelement);
                if (scrollToLast)
                {
                    this.ScrollToLast();
                }
            });
        }

        /// <summary>
        /// Builds a left-aligned text bubble: div.chat-receiver holding div.chat-receiver-img with
        /// the avatar img and div.chat-left-triangle with the message span.
        /// </summary>
        private void AddReceiver(string picName, string message, bool scrollToLast = true)
        {
            this.InvokeMethod(delegate {
                HtmlElement receiver = this.wbsMessage.Document.CreateElement("div");
                receiver.SetAttribute("className", "chat-receiver");
                HtmlElement receiverImg = this.wbsMessage.Document.CreateElement("div");
                receiverImg.SetAttribute("className", "chat-receiver-img");
                HtmlElement leftTriangle = this.wbsMessage.Document.CreateElement("div");
                leftTriangle.SetAttribute("className", "chat-left-triangle");
                HtmlElement img = this.wbsMessage.Document.CreateElement("img");
                // The avatar src is a local file path under Resources.
                img.SetAttribute("src", Path.Combine(_PicPath, picName));
                HtmlElement span = this.wbsMessage.Document.CreateElement("span");
                // ConvertToHtml encodes the message, so markup typed by a user is shown as text.
                span.InnerHtml = this.ConvertToHtml(message);
                this.wbsMessage.Document.Body.AppendChild(receiver);
                receiver.AppendChild(receiverImg);
                receiver.AppendChild(leftTriangle);
                receiverImg.AppendChild(img);
                leftTriangle.AppendChild(span);
                if (scrollToLast)
                {
                    this.ScrollToLast();
                }
            });
        }

        /// <summary>
        /// Builds a left-aligned file card: avatar, file icon, name, size and a state span whose id
        /// is the MessageId, so later code can find and update it with GetElementById.
        /// </summary>
        private void AddReceiverFile(WebChat_Ent_Info webChatInfo, string fileState, bool scrollToLast = true)
        {
            this.InvokeMethod(delegate {
                HtmlElement receiver = this.wbsMessage.Document.CreateElement("div");
                receiver.SetAttribute("className", "chat-receiver");
                HtmlElement receiverImg = this.wbsMessage.Document.CreateElement("div");
                receiverImg.SetAttribute("className", "chat-receiver-img");
                HtmlElement leftFile = this.wbsMessage.Document.CreateElement("div");
                leftFile.SetAttribute("className", "chat-left-file");
                HtmlElement fileDiv = this.wbsMessage.Document.CreateElement("div");
                fileDiv.SetAttribute("className", "chat-file-pic");
                HtmlElement fileNameDiv = this.wbsMessage.Document.CreateElement("div");
                fileNameDiv.SetAttribute("className", "chat-file-name");
                HtmlElement fileSizeDiv = this.wbsMessage.Document.CreateElement("div");
                fileSizeDiv.SetAttribute("className", "chat-file-size");
                HtmlElement fileStateDiv = this.wbsMessage.Document.CreateElement("div");
                fileStateDiv.SetAttribute("className", "chat-file-state");
                HtmlElement img = this.wbsMessage.Document.CreateElement("img");
                img.SetAttribute("src", Path.Combine(_PicPath, webChatInfo.SendUserPic));
                HtmlElement imgFile = this.wbsMessage.Document.CreateElement("img");
                imgFile.SetAttribute("src", Path.Combine(_PicPath, "file.png"));
                HtmlElement fileName = this.wbsMessage.Document.CreateElement("span");
                // InnerText is used, so the file name and size are never parsed as HTML.
                fileName.InnerText = webChatInfo.FileName;
                HtmlElement fileSize = this.wbsMessage.Document.CreateElement("span");
                fileSize.InnerText = webChatInfo.FileSize;
                HtmlElement span = this.wbsMessage.Document.CreateElement("span");
                span.Id = webChatInfo.MessageId;
                // Callers pass only fixed state texts or an empty string here.
                span.InnerHtml = fileState;
                this.wbsMessage.Document.Body.AppendChild(receiver);
                receiver.AppendChild(receiverImg);
                receiver.AppendChild(leftFile);
                receiverImg.AppendChild(img);
                leftFile.AppendChild(fileDiv);
                leftFile.AppendChild(fileNameDiv);
                leftFile.AppendChild(fileSizeDiv);
                leftFile.AppendChild(fileStateDiv);
                fileDiv.AppendChild(imgFile);
                fileNameDiv.AppendChild(fileName);
                fileSizeDiv.AppendChild(fileSize);
                fileStateDiv.AppendChild(span);
                // Clicking the card opens the file with its associated program when it exists
                // locally, otherwise downloads it.
                leftFile.Click += delegate (object sender, HtmlElementEventArgs e) {
                    if (File.Exists(webChatInfo.FilePath))
                    {
                        Process.Start(webChatInfo.FilePath);
                    }
                    else
                    {
                        // The card is disabled during the download to block repeated clicks, and
                        // re-enabled in the finally block below.
                        leftFile.Enabled = false;
                        span.InnerHtml = "正在接收…";
                        // The download runs on its own thread; only the state update is marshalled
                        // back to the UI thread.
                        new Thread(() => {
                            bool success = _WebChat_Biz.FetchFilesByName(webChatInfo);
                            string stateText = success ? "接收完毕" : "接收失败";
                            this.InvokeMethod(delegate {
                                try
                                {
                                    // The view may have been rebuilt since the click; if the state
                                    // span is gone but the same topic is shown again, the card is
                                    // appended anew with the result, and if another topic is shown
                                    // nothing is added.
                                    HtmlElement elementById = this.wbsMessage.Document.GetElementById(webChatInfo.MessageId);
                                    if (elementById != null)
                                    {
                                        elementById.InnerHtml = stateText;
                                    }
                                    else if (webChatInfo.TopicInfo.TopicId == this._CurrTopic.TopicInfo.TopicId)
                                    {
                                        this.AddDateFormatNotice(webChatInfo.CreateTime, true);
                                        this.AddReceiverFile(webChatInfo, stateText, true);
                                    }
                                }
                                catch (Exception exception)
                                {
                                    LogTrigger.WriteErrorLog("AddReceiverFile", exception);
                                }
                                finally
                                {
                                    leftFile.Enabled = true;
                                }
                            });
                        }).Start();
                    }
                };
                if (scrollToLast)
                {
                    this.ScrollToLast();
                }
            });
        }

        /// <summary>
        /// Right-aligned counterpart of AddReceiver for own text messages, using the chat-sender
        /// and chat-right-triangle classes.
        /// </summary>
        private void AddSender(string picName, string message, bool scrollToLast = true)
        {
            this.InvokeMethod(delegate {
                HtmlElement sender = this.wbsMessage.Document.CreateElement("div");
                sender.SetAttribute("className", "chat-sender");
                HtmlElement senderImg = this.wbsMessage.Document.CreateElement("div");
                senderImg.SetAttribute("className", "chat-sender-img");
                HtmlElement rightTriangle = this.wbsMessage.Document.CreateElement("div");
                rightTriangle.SetAttribute("className", "chat-right-triangle");
                HtmlElement img = this.wbsMessage.Document.CreateElement("img");
                img.SetAttribute("src", Path.Combine(_PicPath, picName));
                HtmlElement span = this.wbsMessage.Document.CreateElement("span");
                span.InnerHtml = this.ConvertToHtml(message);
                this.wbsMessage.Document.Body.AppendChild(sender);
                sender.AppendChild(senderImg);
                sender.AppendChild(rightTriangle);
                senderImg.AppendChild(img);
                rightTriangle.AppendChild(span);
                if (scrollToLast)
                {
                    this.ScrollToLast();
                }
            });
        }

        /// <summary>
        /// Takes the fields separately instead of a message object so it can draw a card before the
        /// server has confirmed the send; the state span's id is messageId for the same later
        /// lookup as AddReceiverFile.
        /// </summary>
        private void AddSenderFile(string picName, string messageId, string filePath, string fileSize, string fileState, bool scrollToLast = true)
        {
            this.InvokeMethod(
                delegate {
                    HtmlElement sender = this.wbsMessage.Document.CreateElement("div");
                    sender.SetAttribute("className", "chat-sender");
                    HtmlElement senderImg = this.wbsMessage.Document.CreateElement("div");
                    senderImg.SetAttribute("className", "chat-sender-img");
                    HtmlElement rightFile = this.wbsMessage.Document.CreateElement("div");
                    rightFile.SetAttribute("className", "chat-right-file");
                    HtmlElement fileDiv = this.wbsMessage.Document.CreateElement("div");
                    fileDiv.SetAttribute("className", "chat-file-pic");
                    HtmlElement fileNameDiv = this.wbsMessage.Document.CreateElement("div");
                    fileNameDiv.SetAttribute("className", "chat-file-name");
                    HtmlElement fileSizeDiv = this.wbsMessage.Document.CreateElement("div");
                    fileSizeDiv.SetAttribute("className", "chat-file-size");
                    HtmlElement fileStateDiv = this.wbsMessage.Document.CreateElement("div");
                    fileStateDiv.SetAttribute("className", "chat-file-state");
                    HtmlElement img = this.wbsMessage.Document.CreateElement("img");
                    img.SetAttribute("src", Path.Combine(_PicPath, picName));
                    HtmlElement imgFile = this.wbsMessage.Document.CreateElement("img");
                    imgFile.SetAttribute("src", Path.Combine(_PicPath, "file.png"));
                    HtmlElement fileName = this.wbsMessage.Document.CreateElement("span");
                    // Only the file name part of the local path is shown.
                    fileName.InnerText = Path.GetFileName(filePath);
                    HtmlElement fileSizeElement = this.wbsMessage.Document.CreateElement("span");
                    fileSizeElement.InnerText = fileSize;
                    HtmlElement span = this.wbsMessage.Document.CreateElement("span");
                    span.Id = messageId;
                    span.InnerHtml = fileState;
                    this.wbsMessage.Document.Body.AppendChild(sender);
                    sender.AppendChild(senderImg);
                    sender.AppendChild(rightFile);
                    senderImg.AppendChild(img);
                    rightFile.AppendChild(fileDiv);
                    rightFile.AppendChild(fileNameDiv);
                    rightFile.AppendChild(fileSizeDiv);
                    rightFile.AppendChild(fileStateDiv);
                    fileDiv.AppendChild(imgFile);
                    fileNameDiv.AppendChild(fileName);
                    fileSizeDiv.AppendChild(fileSizeElement);
                    fileStateDiv.AppendChild(span);
                    // Own file cards open the local file; if it has been removed an information
                    // box is shown instead.
                    rightFile.Click += delegate (object clickSender, HtmlElementEventArgs e) {
                        if (!File.Exists(filePath))
                        {
                            Helper_XtraMessageBox.ShowInformation("已被清理");
                        }
                        else
                        {
                            Process.Start(filePath);
                        }
                    };
                if (scrollToLast)
                {
                    this.ScrollToLast();
                }
                });
        }

        /// <summary>
        /// Scrolls to the full body height, which reaches the bottom after any append.
        /// </summary>
        private void ScrollToLast()
        {
            this.InvokeMethod(() => this.wbsMessage.Document.Window.ScrollTo(0, this.wbsMessage.Document.Body.ScrollRectangle.Height));
        }

        /// <summary>
        /// Sends a text message in the current topic; whitespace-only input only shows a hint.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.rtxMessage.Text))
            {
                this.toolTipController1.ShowHint("不能发送空白信息");
            }
            else
            {
                try
                {
                    DateTime now = DateTime.Now;
                    // The notice is computed against the previous _LastSendTime before it moves to
                    // now.
                    this.AddDateFormatNotice(now, true);
                    this._LastSendTime = now;
                    // The local user must be a member of the current topic; when no member
                    // matches, Find yields null, the property access throws and the catch below
                    // logs it.
                    string participantPic = this._CurrTopic.TopicInfo.TopicUsers.Find(o => o.ParticipantCode == this._ParticipantCode).ParticipantPic;
                    WebChat_Ent_Info webChatInfo = new WebChat_Ent_Info {
                        TopicInfo = this._CurrTopic.TopicInfo
                    };
                    webChatInfo.TopicInfo.UpdateTime = now;
                    webChatInfo.MessageCont = this.rtxMessage.Text;
                    // Format "N" gives 32 hex digits without dashes; the same id is used as a DOM
                    // element id for file states.
                    webChatInfo.MessageId = Guid.NewGuid().ToString("N");
                    webChatInfo.MessageType = "0";
                    webChatInfo.SendUser = this._ParticipantCode;
                    webChatInfo.SendUserPic = participantPic;
                    webChatInfo.CreateTime = now;
                    // The send runs on its own thread and its result is not checked; the bubble is
                    // added right away regardless of the outcome.
                    new Thread(() => _WebChat_Biz.SendMessage(webChatInfo, true)).Start();
                    // The text is read before the input is cleared on the next line.
                    this.AddSender(participantPic, this.rtxMessage.Text, true);
                    this.rtxMessage.Text = string.Empty;
                }
                catch (Exception exception)
                {
                    LogTrigger.WriteErrorLog("btnSend_Click", exception);
                }
            }
        }

        /// <summary>
        /// Returns empty only when sendTime is later than lastSendTime by less than one minute:
        /// last 10:00:00 and send 10:00:40 gives no notice, send 10:01:00 gives "10:01"; an earlier
        /// or equal time also gets a notice.
        /// </summary>
        private string FormatDateTime(DateTime sendTime, DateTime lastSendTime)
        {
            return (((sendTime <= lastSendTime) || (sendTime >= lastSendTime.AddMinutes(1.0)))
                ? ((sendTime.Date == DateTime.Now.Date)
                ? sendTime.ToString("HH:mm")
                : ((sendTime.Date == DateTime.Now.AddDays(-1.0).Date)
                ? sendTime.ToString("昨天 HH:mm")
                : sendTime.ToString("dddd HH:mm")))
                : string.Empty);
        }

        /// <summary>
        /// Tile label for the last activity: today gives the time, yesterday a word only, anything
        /// older only the weekday name, so a message from nine days ago and one from two days ago
        /// can both show a weekday.
        /// </summary>
        private string FormatLastDateTime(DateTime lastSendTime)
        {
            return ((lastSendTime.Date == DateTime.Now.Date)
                ? lastSendTime.ToString("HH:mm")
                : ((lastSendTime.Date == DateTime.Now.AddDays(-1.0).Date)
                ? "昨天"
                : lastSendTime.ToString("dddd")));
        }

        /// <summary>
        /// Encodes first so markup characters are escaped, then turns spaces into &amp;nbsp; to
        /// keep runs of spaces, and CRLF into one &lt;br /&gt; before lone CR or LF; "a  b\r\nc"
        /// becomes "a&amp;nbsp;&amp;nbsp;b&lt;br /&gt;c".
        /// </summary>
        private string ConvertToHtml(string message)
        {
            return System.Net.WebUtility.HtmlEncode(message).Replace(char.ConvertFromUtf32(0x20), "&nbsp;").Replace(char.ConvertFromUtf32(13) + char.ConvertFromUtf32(10), "<br />").Replace(char.ConvertFromUtf32(13), "<br />").Replace(char.ConvertFromUtf32(10), "<br />");
        }

        /// <summary>
        /// An unnamed topic is named after its other members, joined with "、": members self, B and
        /// C give "B、C".
        /// </summary>
        private string GetTopicName(WebChat_Ent_Info info)
        {
            string topicName = info.TopicInfo.TopicName;
            if (string.IsNullOrEmpty(topicName))
            {
                topicName = string.Join("、", from o in info.TopicInfo.TopicUsers
                    where o.ParticipantCode != this._ParticipantCode
                    select o.ParticipantName);
            }
            return topicName;
        }

        /// <summary>
        /// An explicit topic picture wins; otherwise a one-to-one topic uses the first member that
        /// is not the local user, and any other type uses pic_03.jpg; a one-to-one topic with no
        /// other member makes Find return null and the access throw.
        /// </summary>
        private string GetTopicPic(WebChat_Ent_Info info)
        {
            string topicPic = info.TopicInfo.TopicPic;
            if (string.IsNullOrEmpty(topicPic))
            {
                if (info.TopicInfo.TopicType == "0")
                {
                    topicPic = info.TopicInfo.TopicUsers.Find(o => o.ParticipantCode != this._ParticipantCode).ParticipantPic;
                }
                else
                {
                    topicPic = "pic_03.jpg";
                }
            }
            return topicPic;
        }

        /// <summary>
        /// The period of -1 makes every arming one-shot, so the next run is scheduled only when
        /// WorkingExecute finishes and runs never overlap.
        /// </summary>
        private void SetTimer(long interval)
        {
            if (this._ScanTimer == null)
            {
                this._ScanTimer = new System.Threading.Timer(state => this.WorkingExecute(), null, interval, -1L);
            }
            else
            {
                this._ScanTimer.Change(interval, -1L);
            }
        }

        /// <summary>
        /// Runs on a timer thread: fetches new messages, then updates tiles and the open topic on
        /// the UI thread.
        /// </summary>
        private void WorkingExecute()
        {
            try
            {
                // 取得消息列表
                List<IM_Ent_Thumbnail> topicList = this.iM_Ent_ThumbnailBindingSource.DataSource as List<IM_Ent_Thumbnail>;
                // The data source is still null until the first load has bound the list, so polls
                // before that, or after a failed load, do nothing.
                if (topicList != null)
                {
                    // Fetches messages for this participant newer than the watermark.
                    List<WebChat_Ent_Info> messageList = _WebChat_Biz.FetchLastMessageList(this._ParticipantCode, this._LastUpdateTime, this._isCouldVersion);
                    if (messageList.Count > 0)
                    {
                        // The watermark moves to the largest UpdateTime in the batch, so the next
                        // poll starts after it.
                        this._LastUpdateTime = (from o in messageList
                                                orderby o.TopicInfo.UpdateTime descending
                                                select o).First<WebChat_Ent_Info>().TopicInfo.UpdateTime;
                        // The topic list and the DOM are changed only inside this UI-thread block.
                        this.InvokeMethod(() => {
                        // Messages are grouped per topic and sorted by CreateTime, so the last one
                        // in each group feeds the tile preview.
                        foreach (var group in from o in messageList
                                              group o by o.TopicInfo.TopicId)
                        {
                            List<WebChat_Ent_Info> topicMessages = (from o in @group
                                                            orderby o.CreateTime
                                                            select o).ToList<WebChat_Ent_Info>();
                            WebChat_Ent_Info info = topicMessages.LastOrDefault<WebChat_Ent_Info>();
                            if (info != null)
                            {
                                IM_Ent_Thumbnail topic = topicList.Find(o => o.TopicInfo.TopicId == info.TopicInfo.TopicId);
                                // A topic not yet in the list is appended as a new tile with a red
                                // dot, after the existing tiles rather than sorted.
                                if (topic == null)
                                {
                                    topicList.Add(new IM_Ent_Thumbnail
                                    {
                                        TopicInfo = info.TopicInfo,
                                        TopicPic = new Bitmap(Path.Combine(_PicPath, this.GetTopicPic(info))),
                                        TopicName = this.GetTopicName(info),
                                        LastTime = this.FormatLastDateTime(info.CreateTime),
                                        LastMessage = info.MessageCont,
                                        RedDot = Resources.RedDot
                                    });
                                }
                                else
                                {
                                    // A known topic gets the newest preview and time, and a red
                                    // dot unless it is the open topic, whose messages are appended
                                    // to the view instead.
                                    topic.LastTime = this.FormatLastDateTime(info.CreateTime);
                                    topic.LastMessage = info.MessageCont;
                                    topic.RedDot = Resources.RedDot;
                                    if (topic == this._CurrTopic)
                                    {
                                        topic.RedDot = null;
                                        // Same rendering rules as the history rebuild: notice
                                        // check, own versus others, text versus file.
                                        topicMessages.ForEach(delegate (WebChat_Ent_Info o) {
                                            this.AddDateFormatNotice(o.CreateTime, false);
                                            this._LastSendTime = o.CreateTime;
                                            if ((o.SendUser != null) && (o.SendUser == this._ParticipantCode))
                                            {
                                                if (o.MessageType == "0")
                                                {
                                                    this.AddSender(o.SendUserPic, o.MessageCont, false);
                                                }
                                                else if (o.MessageType == "1")
                                                {
                                                    this.AddSenderFile(o.SendUserPic, o.MessageId, o.FilePath, o.FileSize, "发送成功", false);
                                                }
                                            }
                                            else if (o.MessageType == "0")
                                            {
                                                this.AddReceiver(o.SendUserPic, o.MessageCont, false);
                                            }
                                            else if (o.MessageType == "1")
                                            {
                                                string fileState = File.Exists(o.FilePath) ? "接收完毕" : string.Empty;
                                                this.AddReceiverFile(o, fileState, false);
                                            }
                                        });
                                    }
                                }
                            }
                        }
                        // Scroll and tile refresh happen once per batch, after all groups are
                        // handled.
                        this.ScrollToLast();
                        this.gridControl1.RefreshDataSource();
                        });
                    }
                }
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog("WorkingExecute", exception);
            }
            // 启动一个周期性定时器
            if (this._ScanTimer != null)
            {
                // Re-arms only while the timer exists; after closing it is null and the polling
                // loop ends.
                this.SetTimer(3000L);
            }
        }

        /// <summary>
        /// Disposing and clearing the timer keeps WorkingExecute from re-arming after the form
        /// closes.
        /// </summary>
        private void IM_Frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._ScanTimer != null)
            {
                this._ScanTimer.Dispose();
                this._ScanTimer = null;
            }
        }

        /// <summary>
        /// Handles the attachment button; its EditorButton carries Tag "0", which selects the
        /// send-file path.
        /// </summary>
        private void btnMenu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string tag = e.Button.Tag.ToString();
                // 发送文件
                if (tag == "0")
                {
                    // The filter offers images first and all files as the second choice.
                    XtraOpenFileDialog ofd = new XtraOpenFileDialog
                    {
                        Filter = "图片 (*.jpg,*.png,*.jpeg,*.bmp,*.gif)|*.jpg;*.png;*.jpeg;*.bmp;*.gif|所有文件 (*.*)|*.*"
                    };
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        byte[] bytes = null;
                        // The whole file is read into memory; FileShare.ReadWrite lets files that
                        // are open elsewhere be read.
                        using (FileStream fileStream = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            bytes = new byte[fileStream.Length];
                            fileStream.Read(bytes, 0, bytes.Length);
                        }
                        string fileName = Path.GetFileName(ofd.FileName);
                        // Zero-byte files are refused with a message naming the file.
                        if (bytes.Length == 0)
                        {
                            Helper_XtraMessageBox.ShowInformation(string.Format("\"{0}\"是一个空文件，无法发送，请重新选择。", fileName));
                            return;
                        }
                        // Size label from the byte count, e.g. 1536 bytes gives "1.5K".
                        string fileSize = this.GetFileSize(bytes.Length);
                        DateTime now = DateTime.Now;
                        this.AddDateFormatNotice(now, true);
                        this._LastSendTime = now;
                        string participantPic = this._CurrTopic.TopicInfo.TopicUsers.Find(o => o.ParticipantCode == this._ParticipantCode).ParticipantPic;
                        WebChat_Ent_Info webChatInfo = new WebChat_Ent_Info {
                            TopicInfo = this._CurrTopic.TopicInfo
                        };
                        webChatInfo.TopicInfo.UpdateTime = now;
                        webChatInfo.MessageId = Guid.NewGuid().ToString("N");
                        webChatInfo.MessageType = "1";
                        webChatInfo.FileName = fileName;
                        webChatInfo.FilePath = ofd.FileName;
                        webChatInfo.FileSize = fileSize;
                        webChatInfo.FileSendTime = now;
                        webChatInfo.SendUser = this._ParticipantCode;
                        webChatInfo.SendUserPic = participantPic;
                        webChatInfo.CreateTime = now;
                        // Upload runs on its own thread; when done, the state span found by
                        // MessageId gets the result, or the card is re-added if the view was
                        // rebuilt and the same topic is open again.
                        new Thread(delegate () {
                            try
                            {
                                bool success = _WebChat_Biz.SendFile(webChatInfo, bytes, true, this._isCouldVersion);
                                string stateText = success ? "发送成功" : "发送失败";
                                this.InvokeMethod(() => {
                                    HtmlElement elementById = this.wbsMessage.Document.GetElementById(webChatInfo.MessageId);
                                    if (elementById != null)
                                    {
                                        elementById.InnerHtml = stateText;
                                    }
                                    else if (webChatInfo.TopicInfo.TopicId == this._CurrTopic.TopicInfo.TopicId)
                                    {
                                        this.AddDateFormatNotice(webChatInfo.CreateTime, true);
                                        this.AddSenderFile(participantPic, webChatInfo.MessageId, ofd.FileName, fileSize, stateText, true);
                                    }
                                });
                            }
                            catch (Exception exception)
                            {
                                // On an exception the card keeps its sending state; the error is
                                // only logged.
                                LogTrigger.WriteErrorLog("btnMenu_ButtonClick", exception);
                            }
                        }).Start();
                        // The sending-state card is added here on the UI thread; the upload
                        // thread's Invoke has to wait for the UI thread, which is busy in this
                        // handler until then.
                        this.AddSenderFile(participantPic, webChatInfo.MessageId, ofd.FileName, fileSize, "正在发送…", true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scales by powers of 1024 with one decimal: 500 gives "500B", 1536 gives "1.5K", 3145728
        /// gives "3.0M"; the decimal separator follows the current culture.
        /// </summary>
        private string GetFileSize(long size)
        {
            double unit = 1024.0;
            if (size < unit)
            {
                return (size.ToString() + "B");
            }
            if (size < Math.Pow(unit, 2.0))
            {
                return ((size / unit).ToString("f1") + "K");
            }
            if (size < Math.Pow(unit, 3.0))
            {
                return ((size / Math.Pow(unit, 2.0)).ToString("f1") + "M");
            }
            if (size < Math.Pow(unit, 4.0))
            {
                return ((size / Math.Pow(unit, 3.0)).ToString("f1") + "G");
            }
            return ((size / Math.Pow(unit, 4.0)).ToString("f1") + "T");
        }

        /// <summary>
        /// Runs the action on the UI thread; Invoke blocks the calling thread until it has
        /// finished, so callers see its effects right after.
        /// </summary>
        private void InvokeMethod(Action act)
        {
            if (base.InvokeRequired)
            {
                base.Invoke(act);
            }
            else
            {
                act.Invoke();
            }
        }

        /// <summary>
        /// Disposes the designer components, such as the binding source and tooltip controller,
        /// before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: topic grid docked left with vertical 250x64 tiles (avatar spanning
        /// three rows, name, time, preview, red dot), and a right panel, hidden at first, with the
        /// topic label above a split of message browser and input area; also wires the focus,
        /// document, button and closing events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            TableColumnDefinition tableColumnDefinition1 = new TableColumnDefinition();
            TableColumnDefinition tableColumnDefinition2 = new TableColumnDefinition();
            TableColumnDefinition tableColumnDefinition3 = new TableColumnDefinition();
            TableRowDefinition tableRowDefinition1 = new TableRowDefinition();
            TableRowDefinition tableRowDefinition2 = new TableRowDefinition();
            TableRowDefinition tableRowDefinition3 = new TableRowDefinition();
            TableSpan tableSpan1 = new TableSpan();
            TableSpan tableSpan2 = new TableSpan();
            TableSpan tableSpan3 = new TableSpan();
            TileViewItemElement tileViewItemElement1 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement2 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement3 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement4 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement5 = new TileViewItemElement();
            EditorButtonImageOptions imageOptions = new EditorButtonImageOptions();
            SerializableAppearanceObject normal = new SerializableAppearanceObject();
            SerializableAppearanceObject hovered = new SerializableAppearanceObject();
            SerializableAppearanceObject pressed = new SerializableAppearanceObject();
            SerializableAppearanceObject disabled = new SerializableAppearanceObject();
            ColumnDefinition columnDefinition1 = new ColumnDefinition();
            RowDefinition rowDefinition1 = new RowDefinition();
            RowDefinition rowDefinition2 = new RowDefinition();
            RowDefinition rowDefinition3 = new RowDefinition();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IM_Frm_Main));
            this.colTopicPic = new TileViewColumn();
            this.colTopicName = new TileViewColumn();
            this.colLastTime = new TileViewColumn();
            this.colLastMessage = new TileViewColumn();
            this.colRedDot = new TileViewColumn();
            this.gridControl1 = new GridControl();
            this.iM_Ent_ThumbnailBindingSource = new BindingSource(this.components);
            this.tileView1 = new TileView();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.splitContainerControl1 = new SplitContainerControl();
            this.wbsMessage = new WebBrowser();
            this.layoutControl1 = new LayoutControl();
            this.rtxMessage = new CustomMemoEdit();
            this.btnMenu = new ButtonEdit();
            this.btnSend = new SimpleButton();
            this.toolTipController1 = new ToolTipController(this.components);
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.lblTopicName = new LabelControl();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.iM_Ent_ThumbnailBindingSource).BeginInit();
            ((ISupportInitialize)this.tileView1).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.splitContainerControl1).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.rtxMessage.Properties).BeginInit();
            ((ISupportInitialize)this.btnMenu.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            base.SuspendLayout();
            this.colTopicPic.FieldName = "TopicPic";
            this.colTopicPic.MinWidth = 0x17;
            this.colTopicPic.Name = "colTopicPic";
            this.colTopicPic.Visible = true;
            this.colTopicPic.VisibleIndex = 1;
            this.colTopicPic.Width = 0x56;
            this.colTopicName.FieldName = "TopicName";
            this.colTopicName.MinWidth = 0x17;
            this.colTopicName.Name = "colTopicName";
            this.colTopicName.Visible = true;
            this.colTopicName.VisibleIndex = 0;
            this.colTopicName.Width = 0x56;
            this.colLastTime.FieldName = "LastTime";
            this.colLastTime.MinWidth = 0x17;
            this.colLastTime.Name = "colLastTime";
            this.colLastTime.Visible = true;
            this.colLastTime.VisibleIndex = 3;
            this.colLastTime.Width = 0x56;
            this.colLastMessage.FieldName = "LastMessage";
            this.colLastMessage.MinWidth = 0x17;
            this.colLastMessage.Name = "colLastMessage";
            this.colLastMessage.Visible = true;
            this.colLastMessage.VisibleIndex = 2;
            this.colLastMessage.Width = 0x56;
            this.colRedDot.FieldName = "RedDot";
            this.colRedDot.MinWidth = 0x17;
            this.colRedDot.Name = "colRedDot";
            this.colRedDot.Visible = true;
            this.colRedDot.VisibleIndex = 4;
            this.colRedDot.Width = 0x56;
            this.gridControl1.DataSource = this.iM_Ent_ThumbnailBindingSource;
            this.gridControl1.Dock = DockStyle.Left;
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.tileView1;
            this.gridControl1.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(0x11e, 0x31e);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.tileView1 });
            this.iM_Ent_ThumbnailBindingSource.DataSource = typeof(IM_Ent_Thumbnail);
            this.tileView1.Appearance.EmptySpace.BackColor = Color.FromArgb(230, 230, 230);
            this.tileView1.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemFocused.BackColor = Color.FromArgb(0xc5, 0xc5, 0xc5);
            this.tileView1.Appearance.ItemFocused.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemHovered.BackColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.tileView1.Appearance.ItemHovered.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemNormal.BackColor = Color.FromArgb(230, 230, 230);
            this.tileView1.Appearance.ItemNormal.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemPressed.BackColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.tileView1.Appearance.ItemPressed.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemSelected.BackColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.tileView1.Appearance.ItemSelected.Options.UseBackColor = true;
            this.tileView1.Columns.AddRange(new GridColumn[] { this.colTopicName, this.colTopicPic, this.colLastMessage, this.colLastTime, this.colRedDot });
            this.tileView1.DetailHeight = 450;
            this.tileView1.GridControl = this.gridControl1;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsTiles.AllowItemHover = true;
            this.tileView1.OptionsTiles.AllowPressAnimation = false;
            this.tileView1.OptionsTiles.HighlightFocusedTileOnGridLoad = true;
            this.tileView1.OptionsTiles.HighlightFocusedTileStyle = HighlightFocusedTileStyle.Border;
            this.tileView1.OptionsTiles.IndentBetweenItems = 0;
            this.tileView1.OptionsTiles.ItemBorderVisibility = TileItemBorderVisibility.Never;
            this.tileView1.OptionsTiles.ItemPadding = new Padding(12, 7, 12, 12);
            this.tileView1.OptionsTiles.ItemSize = new Size(250, 0x40);
            this.tileView1.OptionsTiles.Orientation = Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new Padding(0);
            this.tileView1.OptionsTiles.ScrollMode = TileControlScrollMode.ScrollBar;
            tableColumnDefinition1.Length.Type = TableDefinitionLengthType.Pixel;
            tableColumnDefinition1.Length.Value = 45.0;
            tableColumnDefinition2.Length.Value = 100.0;
            tableColumnDefinition2.PaddingLeft = 5;
            tableColumnDefinition3.Length.Type = TableDefinitionLengthType.Pixel;
            tableColumnDefinition3.Length.Value = 36.0;
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            this.tileView1.TileColumns.Add(tableColumnDefinition2);
            this.tileView1.TileColumns.Add(tableColumnDefinition3);
            tableRowDefinition1.Length.Type = TableDefinitionLengthType.Pixel;
            tableRowDefinition1.Length.Value = 5.0;
            tableRowDefinition2.Length.Type = TableDefinitionLengthType.Pixel;
            tableRowDefinition2.Length.Value = 20.0;
            tableRowDefinition3.Length.Type = TableDefinitionLengthType.Pixel;
            tableRowDefinition3.Length.Value = 20.0;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            this.tileView1.TileRows.Add(tableRowDefinition3);
            tableSpan1.ColumnIndex = 1;
            tableSpan1.ColumnSpan = 2;
            tableSpan1.RowIndex = 2;
            tableSpan2.ColumnIndex = 1;
            tableSpan2.ColumnSpan = 2;
            tableSpan3.RowSpan = 3;
            this.tileView1.TileSpans.Add(tableSpan1);
            this.tileView1.TileSpans.Add(tableSpan2);
            this.tileView1.TileSpans.Add(tableSpan3);
            tileViewItemElement1.Column = this.colTopicPic;
            tileViewItemElement1.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement1.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.ImageOptions.ImageSize = new Size(40, 40);
            tileViewItemElement1.RowIndex = 1;
            tileViewItemElement1.Text = "colTopicPic";
            tileViewItemElement1.TextAlignment = TileItemContentAlignment.TopCenter;
            tileViewItemElement2.Appearance.Normal.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Column = this.colTopicName;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "colTopicName";
            tileViewItemElement2.TextAlignment = TileItemContentAlignment.TopLeft;
            tileViewItemElement3.Appearance.Normal.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            tileViewItemElement3.Appearance.Normal.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement3.Column = this.colLastTime;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.Text = "colLastTime";
            tileViewItemElement3.TextAlignment = TileItemContentAlignment.TopRight;
            tileViewItemElement4.Appearance.Normal.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            tileViewItemElement4.Appearance.Normal.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement4.Column = this.colLastMessage;
            tileViewItemElement4.ColumnIndex = 1;
            tileViewItemElement4.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileViewItemElement4.RowIndex = 2;
            tileViewItemElement4.Text = "colLastMessage";
            tileViewItemElement4.TextAlignment = TileItemContentAlignment.TopLeft;
            tileViewItemElement5.Column = this.colRedDot;
            tileViewItemElement5.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleRight;
            tileViewItemElement5.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileViewItemElement5.ImageOptions.ImageSize = new Size(10, 10);
            tileViewItemElement5.Text = "colRedDot";
            tileViewItemElement5.TextAlignment = TileItemContentAlignment.TopCenter;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.TileTemplate.Add(tileViewItemElement3);
            this.tileView1.TileTemplate.Add(tileViewItemElement4);
            this.tileView1.TileTemplate.Add(tileViewItemElement5);
            this.tileView1.FocusedRowObjectChanged += new FocusedRowObjectChangedEventHandler(this.tileView1_FocusedRowObjectChanged);
            this.tableLayoutPanel1.BackColor = Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23f));
            this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTopicName, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = Color.Black;
            this.tableLayoutPanel1.Location = new Point(0x11e, 0);
            this.tableLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 51f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(0x2bd, 0x31e);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.Visible = false;
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new Point(0, 0x33);
            this.splitContainerControl1.Margin = new Padding(0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Appearance.BackColor = Color.FromArgb(0xe7, 0xe7, 0xe7);
            this.splitContainerControl1.Panel1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Panel1.Controls.Add(this.wbsMessage);
            this.splitContainerControl1.Panel1.MinSize = 80;
            this.splitContainerControl1.Panel1.Padding = new Padding(0, 1, 0, 0);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Appearance.BackColor = Color.White;
            this.splitContainerControl1.Panel2.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.MinSize = 0x91;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(0x2bd, 0x2eb);
            this.splitContainerControl1.SplitterPosition = 0xba;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.wbsMessage.AllowWebBrowserDrop = false;
            this.wbsMessage.Dock = DockStyle.Fill;
            this.wbsMessage.IsWebBrowserContextMenuEnabled = false;
            this.wbsMessage.Location = new Point(0, 1);
            this.wbsMessage.Margin = new Padding(3, 4, 3, 4);
            this.wbsMessage.MinimumSize = new Size(0x17, 0x1a);
            this.wbsMessage.Name = "wbsMessage";
            this.wbsMessage.ScrollBarsEnabled = false;
            this.wbsMessage.Size = new Size(0x2bd, 0x22a);
            this.wbsMessage.TabIndex = 1;
            this.wbsMessage.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wbsMessage_DocumentCompleted);
            this.layoutControl1.Controls.Add(this.rtxMessage);
            this.layoutControl1.Controls.Add(this.btnMenu);
            this.layoutControl1.Controls.Add(this.btnSend);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Margin = new Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x2bd, 0xba);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.rtxMessage.Location = new Point(0x1d, 0x33);
            this.rtxMessage.Margin = new Padding(3, 4, 3, 4);
            this.rtxMessage.Name = "rtxMessage";
            this.rtxMessage.Properties.Appearance.BackColor = Color.White;
            this.rtxMessage.Properties.Appearance.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.rtxMessage.Properties.Appearance.ForeColor = Color.Black;
            this.rtxMessage.Properties.Appearance.Options.UseBackColor = true;
            this.rtxMessage.Properties.Appearance.Options.UseFont = true;
            this.rtxMessage.Properties.Appearance.Options.UseForeColor = true;
            this.rtxMessage.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rtxMessage.Properties.ScrollBars = ScrollBars.None;
            this.rtxMessage.Size = new Size(0x291, 0x54);
            this.rtxMessage.StyleController = this.layoutControl1;
            this.rtxMessage.TabIndex = 7;
            this.btnMenu.Cursor = Cursors.Hand;
            this.btnMenu.Location = new Point(0x1d, 15);
            this.btnMenu.Margin = new Padding(3, 4, 3, 4);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Properties.Appearance.BackColor = Color.LightGray;
            this.btnMenu.Properties.Appearance.Options.UseBackColor = true;
            this.btnMenu.Properties.AutoHeight = false;
            this.btnMenu.Properties.BorderStyle = BorderStyles.NoBorder;
            imageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            imageOptions.Image = Resources.opendoc_16x16;
            normal.BackColor = Color.Transparent;
            normal.BorderColor = Color.Transparent;
            normal.Options.UseBackColor = true;
            normal.Options.UseBorderColor = true;
            hovered.BackColor = Color.Transparent;
            hovered.BorderColor = Color.Transparent;
            hovered.Options.UseBackColor = true;
            hovered.Options.UseBorderColor = true;
            pressed.BackColor = Color.Transparent;
            pressed.BorderColor = Color.Transparent;
            pressed.Options.UseBackColor = true;
            pressed.Options.UseBorderColor = true;
            disabled.BackColor = Color.Transparent;
            disabled.BorderColor = Color.Transparent;
            disabled.Options.UseBackColor = true;
            disabled.Options.UseBorderColor = true;
            this.btnMenu.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, imageOptions, new KeyShortcut(Keys.None), normal, hovered, pressed, disabled, string.Empty, "0", null, ToolTipAnchor.Default) });
            this.btnMenu.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.btnMenu.Size = new Size(0x22, 0x1a);
            this.btnMenu.StyleController = this.layoutControl1;
            this.btnMenu.TabIndex = 6;
            this.btnMenu.ButtonClick += new ButtonPressedEventHandler(this.btnMenu_ButtonClick);
            this.btnSend.AllowFocus = false;
            this.btnSend.Appearance.BackColor = Color.WhiteSmoke;
            this.btnSend.Appearance.BorderColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            this.btnSend.Appearance.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnSend.Appearance.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.btnSend.Appearance.Options.UseBackColor = true;
            this.btnSend.Appearance.Options.UseBorderColor = true;
            this.btnSend.Appearance.Options.UseFont = true;
            this.btnSend.Appearance.Options.UseForeColor = true;
            this.btnSend.AppearanceDisabled.BackColor = Color.WhiteSmoke;
            this.btnSend.AppearanceDisabled.BorderColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            this.btnSend.AppearanceDisabled.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.btnSend.AppearanceDisabled.Options.UseBackColor = true;
            this.btnSend.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnSend.AppearanceDisabled.Options.UseForeColor = true;
            this.btnSend.AppearanceHovered.BackColor = Color.FromArgb(0x2a, 0x8a, 0xd4);
            this.btnSend.AppearanceHovered.BorderColor = Color.FromArgb(0x2a, 0x8a, 0xd4);
            this.btnSend.AppearanceHovered.ForeColor = Color.White;
            this.btnSend.AppearanceHovered.Options.UseBackColor = true;
            this.btnSend.AppearanceHovered.Options.UseBorderColor = true;
            this.btnSend.AppearanceHovered.Options.UseForeColor = true;
            this.btnSend.AppearancePressed.BackColor = Color.FromArgb(1, 0x5c, 0x9f);
            this.btnSend.AppearancePressed.BorderColor = Color.FromArgb(1, 0x5c, 0x9f);
            this.btnSend.AppearancePressed.ForeColor = Color.White;
            this.btnSend.AppearancePressed.Options.UseBackColor = true;
            this.btnSend.AppearancePressed.Options.UseBorderColor = true;
            this.btnSend.AppearancePressed.Options.UseForeColor = true;
            this.btnSend.Location = new Point(0x24d, 140);
            this.btnSend.Margin = new Padding(3, 4, 3, 4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(0x4e, 0x21);
            this.btnSend.StyleController = this.layoutControl1;
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "发送";
            this.btnSend.ToolTipController = this.toolTipController1;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.toolTipController1.ToolTipLocation = ToolTipLocation.BottomLeft;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem3, this.layoutControlItem2 });
            this.layoutControlGroup1.LayoutMode = LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = SizeType.Percent;
            columnDefinition1.Width = 100.0;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition1 });
            rowDefinition1.Height = 51.0;
            rowDefinition1.SizeType = SizeType.Absolute;
            rowDefinition2.Height = 100.0;
            rowDefinition2.SizeType = SizeType.Percent;
            rowDefinition3.Height = 51.0;
            rowDefinition3.SizeType = SizeType.Absolute;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition1, rowDefinition2, rowDefinition3 });
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(0x2bd, 0xba);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.btnSend;
            this.layoutControlItem1.ControlAlignment = ContentAlignment.TopRight;
            this.layoutControlItem1.Location = new Point(0, 0x87);
            this.layoutControlItem1.MaxSize = new Size(0x72, 0x29);
            this.layoutControlItem1.MinSize = new Size(0x72, 0x29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0x22, 5, 3);
            this.layoutControlItem1.Size = new Size(0x2bd, 0x33);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem3.Control = this.btnMenu;
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.MaxSize = new Size(0x3f, 0x33);
            this.layoutControlItem3.MinSize = new Size(0x3f, 0x33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0x1d, 0, 15, 10);
            this.layoutControlItem3.Size = new Size(0x2bd, 0x33);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem2.Control = this.rtxMessage;
            this.layoutControlItem2.Location = new Point(0, 0x33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0x1d, 15, 0, 0);
            this.layoutControlItem2.Size = new Size(0x2bd, 0x54);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.lblTopicName.Appearance.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.lblTopicName.Appearance.Options.UseFont = true;
            this.lblTopicName.Cursor = Cursors.Hand;
            this.lblTopicName.Location = new Point(0x22, 4);
            this.lblTopicName.Margin = new Padding(0x22, 4, 3, 4);
            this.lblTopicName.Name = "lblTopicName";
            this.lblTopicName.Size = new Size(180, 20);
            this.lblTopicName.TabIndex = 8;
            this.lblTopicName.Text = "示例代理机构";
            base.AutoScaleDimensions = new SizeF(8f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Caption = "即时通讯";
            base.ClientSize = new Size(0x3db, 0x31e);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.gridControl1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "IM_Frm_Main";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "即时通讯";
            base.FormClosing += new FormClosingEventHandler(this.IM_Frm_Main_FormClosing);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.iM_Ent_ThumbnailBindingSource).EndInit();
            ((ISupportInitialize)this.tileView1).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.splitContainerControl1).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.rtxMessage.Properties).EndInit();
            ((ISupportInitialize)this.btnMenu.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            base.ResumeLayout(false);
        }
    }
}

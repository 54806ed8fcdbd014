/*
 * Runs a modal dialog that creates a new user or edits an existing one. MEF exports it under a
 * contract name as a BaseDialogForm, and because it is non-shared, each import gets a fresh
 * instance. OnLoad records the cloud flag and calls InitData, which fills the certificate-type,
 * role and group pickers, looks up the logged-in user's group, and switches to edit mode if the
 * caller passed a user. The fields isCloudVersion, loginUserGroupId and _user are set during
 * loading and read again by CheckedInput and btnOK_Click, so loading must finish before OK is
 * handled. On OK the input is validated, copied into a UserInfo and sent to either AddUser or
 * UpdateUser.
 */
using DevExpress.XtraEditors;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.UserPrivilage.Biz;
using BrariNex.BusinessLogic.UserPrivilage.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObvaRia.Business.Entity.WCF;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel.Composition;
using UserInfo = ObvaRia.Business.Entity.PageEntity.UserInfo;

namespace BrariNex.FormPage.UserPrivilage
{
    /// <summary>
    /// 用户管理：新建用户。
    /// </summary>
    [Export("InvestGroupUser_Add_Skin", typeof(BaseDialogForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class InvestGroupUser_Add_Skin : BaseDialogForm
    {
        /// <summary>
        /// Set once in OnLoad and read by CheckedInput to decide whether the user ID must be filled
        /// in.
        /// </summary>
        bool isCloudVersion;
        /// <summary>
        /// The logged-in user's group, filled by InitData. Null marks a failed lookup. "000000" and
        /// the empty string let CheckedInput accept any selected group, while any other value
        /// restricts the selection to that group.
        /// </summary>
        string loginUserGroupId;
        /// <summary>
        /// The user being edited, or null in add mode. Its InvestGroupNo is the reference point for
        /// every group-change check in CheckedInput.
        /// </summary>
        BrariNex.BusinessLogic.UserPrivilage.Entity.Power_Ent_User_Query _user;
        /// <summary>
        /// Only the designer controls are built here; all data loading waits for OnLoad.
        /// </summary>
        public InvestGroupUser_Add_Skin()
        {
            InitializeComponent();
        }
      


        #region 事件方法
        protected override void OnLoad(EventArgs e)
        {
            // The base dialog's load handling runs before any data is loaded below.
            base.OnLoad(e);

            // 云版，隐藏UserId相关的输入项
            isCloudVersion = PublicHelper.IsCloudVer;
            // In the cloud version the user-ID row is collapsed to 1 px high, not removed. Min and
            // max height are both pinned so the layout cannot re-grow it. CheckedInput skips the
            // empty-ID check in this mode.
            if (isCloudVersion)
            {
                layoutControlItem1.ContentVisible = false;
                layoutControlItem1.MinSize = new System.Drawing.Size(layoutControlItem1.MinSize.Width, 1);
                layoutControlItem1.MaxSize = new System.Drawing.Size(layoutControlItem1.MaxSize.Width, 1);
            }

            // InitData runs after isCloudVersion is set and may close the form before it is shown
            // if the group lookup fails.
            InitData();
        }

        /// <summary>
        /// Loads data in a fixed order: certificate types, roles, the login group, the group list,
        /// and then edit-mode values. The group list is bound before the edited user's group is
        /// selected, so that selection replaces the default. An exception is logged and reported,
        /// but the form stays open with whatever was already bound.
        /// </summary>
        private void InitData()
        {
            try
            {
                // 证件类型        
                Dictionary<string, string> data_cert = Data_IndividualCertificate.GetData();

                // Each dictionary entry becomes one combo item: the key is passed as both the
                // first and third constructor arguments, and the value as the second.
                List<BrariNex.BusinessLogic.LogicCommon.Entity.DevCbSource<string>> convert_cert = new List<DevCbSource<string>>();
                foreach (var item in data_cert)
                {
                    convert_cert.Add(new BrariNex.BusinessLogic.LogicCommon.Entity.DevCbSource<string>(item.Key, item.Value, item.Key));
                }
                // HideTextEditor makes the combo pick-only, so a typed text can never become the
                // certificate type.
                cbCertType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                // With the wheel disabled, scrolling over the form cannot silently change the
                // chosen certificate type.
                cbCertType.Properties.AllowMouseWheel = false;
                DevComboBoxHelper.BindingDataSource(cbCertType, convert_cert, null, DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor);

                // The role combo is only filled and shown for the company matched by IsObdevan.
                // Elsewhere the role is read from an unfilled combo when saving.
                if(PublicHelper.IsObdevan(TransferHelper.LoginUser.CompanyId))
                {
                    // The int keys become the role values that btnOK_Click reads back and sends as
                    // UserRole.
                    Dictionary<int, string> userTypeInfo = Data_UserType.GetOBDEVANUserTypeData();

                    List<BrariNex.BusinessLogic.LogicCommon.Entity.DevCbSource<int>> convert_userTye = new List<DevCbSource<int>>();
                    foreach (var item in userTypeInfo)
                    {
                        convert_userTye.Add(new BrariNex.BusinessLogic.LogicCommon.Entity.DevCbSource<int>(item.Key, item.Value, item.Key));
                    }
                    DevComboBoxHelper.BindingDataSource(cbUserRole, convert_userTye, null, DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor);
                    lcUserRole.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lcUserRole.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                

                string userId = string.Empty;
                // The returned group ID controls both which groups appear in the picker below and
                // which rules CheckedInput applies.
                loginUserGroupId = UserPrivilage_Biz_Index.GetUserGroupId(TransferHelper.LoginUser, TransferHelper.LoginUser.UserNO, ref userId);



                // A null group ID means the lookup failed, and the dialog closes. userId carries
                // the lookup's error detail into the message. An empty string is not treated as a
                // failure and falls through to the group filtering below.
                if (loginUserGroupId == null)
                {
                    this.ShowError("网络通信异常", userId, true);
                    Close();
                    return;
                }
                // The list is requested for the logged-in user; only its Succeed flag is checked
                // before Result is used.
                var groupListResult = InvestGroupManageBiz.GetPrivInvestGroupList(TransferHelper.LoginUser);
                // Starting from an empty list means a failed query binds nothing instead of
                // leaving stale data.
                var groups = new List<Priv_InvestGroup>();
                if (groupListResult.Succeed)
                {
                    // Only a user whose group is "000000" sees every group, with a synthetic
                    // institution entry placed first. Anyone else sees only their own group, with
                    // the combo locked. If that group is not in the returned list, the combo is
                    // left empty. If the group query fails, the list stays empty for everyone.
                    if (loginUserGroupId == "000000")
                    {
                        Priv_InvestGroup institutionGroup = new Priv_InvestGroup();
                        institutionGroup.InvestGroupID = loginUserGroupId;
                        institutionGroup.InvestGroupName = "机构";
                        groups.Add(institutionGroup);
                        // The synthetic entry comes first, so it becomes groups[0] and therefore
                        // the default selection.
                        groups.AddRange(groupListResult.Result);
                    }
                    else
                    {
                        foreach (var item in groupListResult.Result)
                        {
                            if (item.InvestGroupID == loginUserGroupId)
                            {
                                groups.Add(item);
                                // Only the first group with a matching ID is kept.
                                break;
                            }
                        }

                        // Locking the picker matches CheckedInput, which rejects any group other
                        // than the login group for these users.
                        cbGroupEdit.ReadOnly = true;
                        cbGroupEdit.Properties.AllowFocused = false;
                    }
                }

                // The picker's ValueMember is InvestGroupID and its DisplayMember is
                // InvestGroupName, so EditValue holds the group ID while the name is shown.
                cbGroupEdit.Properties.DataSource = groups;
                if (groups.Count > 0)
                {
                    cbGroupEdit.EditValue = groups[0].InvestGroupID;
                }

                //获取外部传递的参数，用来判断当前窗体是添加还是修改
                var pars = TransferHelper.GetTransferData(this, true);

                // The form is in add mode unless the caller passed a "User" entry of type
                // Power_Ent_User_Query. In that case, the full login record is fetched to fill the
                // certificate and phone fields. _user being non-null is what switches btnOK_Click
                // to UpdateUser and CheckedInput to its edit rules.
                if (pars != null)
                {
                    if (pars.ContainsKey("User"))
                    {
                        // The as-cast yields null for an entry of another type, which leaves the
                        // form in add mode.
                        var user = pars["User"] as Power_Ent_User_Query;

                        if (user != null)
                        {
                            // The edited user's full record is fetched by UserNo, because the
                            // passed entry lacks the certificate and phone details.
                            var loginUserResult = Login_Biz_Index.GetLoginUser(user.UserNo);

                            // A failed call and a missing user are handled the same way: an error
                            // is shown and the dialog closes.
                            if (!loginUserResult.Succeed || loginUserResult.Result==null)
                            {
                                this.ShowError("获取修改用户失败，可能原因：网络通信异常或用户不存在。", "", true);
                                this.Close();
                                return;
                            }
                            else
                            {
                                // The ID and name come from the passed entry, while the remaining
                                // fields come from the fetched record.
                                txtUserId.Text = user.UserNo;
                                txtUserName.Text = user.UserName;

                               
                                DevComboBoxHelper.SetSelectedValue<string>(cbCertType, loginUserResult.Result.CertificateType, null);
                                txtCertNo.Text = loginUserResult.Result.CertificateNo;
                                // DateTime.MinValue from the service stands for "no validity date"
                                // and is shown as an empty editor. Leaving it out would display
                                // the minimum date instead.
                                if (loginUserResult.Result.CertificateValidDate == DateTime.MinValue)
                                {
                                    dtCertValidDate.Text = string.Empty;
                                }
                                else
                                {
                                    dtCertValidDate.DateTime = loginUserResult.Result.CertificateValidDate;
                                }
                                // The phone number is loaded here, so CheckedInput validates
                                // whatever the stored record holds unless the user changes it.
                                txtPhoneNo.Text = loginUserResult.Result.MobileNO;

                                // Setting the group here overrides the default of groups[0] chosen
                                // above. If InvestGroupNo is not in the list, the lookup shows
                                // NullText, which is blank.
                                _user = user;
                                // 选择数据组
                                cbGroupEdit.EditValue = user.InvestGroupNo;
                                // The role is selected even when the role row is hidden; 0 is
                                // passed as the helper's fallback.
                                DevComboBoxHelper.SetSelectedValue<int>(cbUserRole, user.UserRole, 0);
                                // The option to grant the group's menu rights only applies on add,
                                // since UpdateUser takes no such flag. For that reason its content
                                // is hidden when editing.
                                layoutControlItem8.ContentVisible = false;

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the failed group lookup, this path leaves the dialog open.
                LogTrigger.WriteWinformErorrLog(ex, "【InvestGroupUser_Add_Skin.InitData()】");
                this.ShowError("网络通信异常", "", true);
            }
        }
        /// <summary>
        /// 提交事件 
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Any exception from validation, from building the UserInfo or from the service call
            // is logged and shown as a network error, and the dialog stays open.
            try
            {
                //校验输入
                if (!CheckedInput()) return;

                // The role is read for every company, including those where InitData left the role
                // combo unfilled and hidden.
                int userrole =  DevComboBoxHelper.GetSelectedValue<int>(cbUserRole);
                // A null selection is saved as the institution group "000000". This matches the
                // fallback used in CheckedInput.
                string group = cbGroupEdit.EditValue == null ? "000000" : cbGroupEdit.EditValue.ToString();
                // UserInfo here is the page entity aliased in the usings, not the
                // Power_Ent_User_Query type used by _user.
                UserInfo user = new UserInfo();
                user.UserName = txtUserName.Text;
                user.UserNo = txtUserId.Text;
                user.UserNo = txtUserId.Text;
                user.UserName = txtUserName.Text;
                user.MobileNo = txtPhoneNo.Text;
                user.CertificateType =DevComboBoxHelper.GetSelectedValue<string>(cbCertType); 
                user.CertificateNo = txtCertNo.Text;
                // An empty date text leaves CertificateValidDate unset on the new UserInfo. Only
                // the date part is kept, so any time component is dropped.
                if (!string.IsNullOrEmpty(dtCertValidDate.Text))
                {
                    user.CertificateValidDate = dtCertValidDate.DateTime.Date;
                }
                // The int role is sent as its decimal text, so role 2 becomes "2".
                user.UserRole = userrole.ToString();
             

                // This initial instance is always replaced by one of the two branches below.
                ResultInfo<bool> rst = new ResultInfo<bool>();

                if (_user == null)
                {
                    // Only the add path receives the menu-rights option.
                    rst = Power_Biz_User_Qperator.AddUser(TransferHelper.LoginUser, user, group, ckPrivilage.Checked);
                }
                else
                {
                    // The update path sends the same UserInfo and group but has no menu-rights
                    // argument.
                    rst = Power_Biz_User_Qperator.UpdateUser(TransferHelper.LoginUser, user, group);
                }

                // Closing with OK requires both a successful call and a true result. Otherwise the
                // service's message is shown and the dialog stays open, so the user can correct
                // the input and retry.
                if (rst.Succeed && rst.Result)
                {
                    // Assigning OK to DialogResult ends a modal dialog and gives the caller OK as
                    // the result.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    // The service's own result message is shown to the user, instead of the
                    // generic network error.
                    this.ShowServiceMessage(rst, true);
                }
            }
            catch (Exception ex)
            {
                // The log entry is tagged with the method name so errors raised on submit can be
                // told apart from those raised during loading.
                LogTrigger.WriteWinformErorrLog(ex, "【InvestGroupUser_Add_Skin.btnOK_Click()】");
                this.ShowError("网络通信异常", "", true);
            }
        }
        /// <summary>
        /// 校验属性
        /// </summary>
        /// <returns></returns>
        private bool CheckedInput()
        {
            // Whitespace-only input counts as empty. In cloud mode the ID row is collapsed, so no
            // ID is required.
            if (!isCloudVersion && string.IsNullOrWhiteSpace(txtUserId.Text))
            {
                this.ShowError("用户Id不能为空", "", true);
                txtUserId.Focus();
                return false;
            }
            // The order of the checks decides which message appears and which field gets focus
            // first: ID, name, phone, certificate type, certificate number, then the format
            // checks, the date and the group rules.
            if (string.IsNullOrWhiteSpace(txtUserName.Text))
            {
                this.ShowError("姓名不能为空", "", true);
                txtUserName.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtPhoneNo.Text))
            {
                this.ShowError("联系号码不能为空", "", true);
                txtPhoneNo.Focus();
                return false;
            }
            // This value is kept for the certificate-type "0" test further down.
            string certTypeInfo = DevComboBoxHelper.GetSelectedValue<string>(cbCertType);
            if (string.IsNullOrWhiteSpace(certTypeInfo) )
            {
                this.ShowError("证件类型不能为空", "", true);
                cbCertType.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtCertNo.Text))
            {
                this.ShowError("证件号不能为空", "", true);
                txtCertNo.Focus();
                return false;
            }

            // The format check runs after the empty checks, so a blank phone number reports
            // "cannot be empty" rather than "bad format".
            if (!Helper_InputVerify.IsTelePhone(txtPhoneNo.Text))
            {
                this.ShowError("联系号码格式不正确", "", true);
                txtPhoneNo.Focus();
                return false;
            }
            // The ID-card format is enforced only for certificate type "0". Other types only need
            // to be non-blank.
            if (certTypeInfo == "0")
            {
                //证件类型为身份证
                if (!Helper_InputVerify.IsIDCard(txtCertNo.Text))
                {
                    this.ShowError("身份证格式不正确", "", true);
                    txtCertNo.Focus();
                    return false;
                }

            }

            // An entered date earlier than today is rejected, while today itself passes. Example:
            // with today being the 10th, the 9th fails and the 10th is accepted. A blank date
            // skips this check.
            if (!string.IsNullOrEmpty(dtCertValidDate.Text))
            {
                // Only the date parts are compared, so the time of day in either value does not
                // affect the result.
                if (dtCertValidDate.DateTime.Date < DateTime.Today)
                {
                    this.ShowError("证件有效期无效", "", true);
                    dtCertValidDate.Focus();
                    return false;
                }
            }

            // 投资小组
            string selectedTeamId = cbGroupEdit.EditValue == null ? "000000" : cbGroupEdit.EditValue.ToString();
            // This guards a failed group lookup in case InitData's early close did not stop the
            // click.
            if (loginUserGroupId == null)
            {
                // The check returns false without closing the dialog, so OK keeps failing until
                // the form is reopened.
                this.ShowError("网络通信异常", "", true);
                return false;
            }
            // 当前登录的不是Ekt管理员，不能选择组
            if (loginUserGroupId != string.Empty && loginUserGroupId != "000000")
            {
                // Restricted users face two rules. Example: with login group A01 and an edited
                // user in A02, the locked picker selects A01, so the first test passes and the
                // second fails because A02 differs from A01. An empty loginUserGroupId skips both
                // rules here, even though InitData gave it the filtered, locked list.
                if (selectedTeamId != loginUserGroupId)
                {
                    this.ShowError("当前登录用户只能指定登录用户所在组", "", true);
                    return false;
                }
                if (_user != null && _user.InvestGroupNo != selectedTeamId)
                {
                    this.ShowError("当前登录用户不能修改用户所在组", "", true);
                    return false;
                }
            }
            // 当前登录的是Ekt管理员或小组管理员
            else
            {
                // "000000" is the institution-level entry added in InitData. It is also what a
                // null group selection becomes. Choosing it asks for confirmation, except when an
                // edited user already belongs to it.
                if (selectedTeamId == "000000")
                {
                    // Confirmation is asked when adding into "000000", or when editing moves a
                    // user into it from another group.
                    if (_user == null || _user.InvestGroupNo != selectedTeamId)
                    {
                        // Any answer other than OK aborts saving and leaves the dialog open.
                        if (this.ShowQuestionOKCancel("添加/修改的用户没有指定组，是否继续？", false) != System.Windows.Forms.DialogResult.OK)
                        {
                            return false;
                        }
                    }
                }

                // 修改，且预修改的小组编号，与用户当前的小组编号不一致，给出提示
                if (_user != null && selectedTeamId != _user.InvestGroupNo)
                {
                    // Shows the old group's ID and name from _user next to the new ID and text
                    // taken from the picker.
                    if (this.ShowQuestionOKCancel(
                        string.Format("是否把用户从[{0}:{1}]迁移到[{2}:{3}]？", _user.InvestGroupNo, _user.InvestGroup, cbGroupEdit.EditValue, cbGroupEdit.Text),
                         false)
                            != System.Windows.Forms.DialogResult.OK)
                    {
                        return false;
                    }

                    // A second confirmation warns that permissions are reset; both prompts must be
                    // answered OK before a group move is saved.
                    if (this.ShowQuestionOKCancel(
                         string.Format("用户改组后，用户原来的权限设置清空，需要重新分配，是否继续？", _user.InvestGroupNo, _user.InvestGroup, cbGroupEdit.EditValue, cbGroupEdit.Text),
                          false)
                             != System.Windows.Forms.DialogResult.OK)
                    {
                        return false;
                    }
                }
            }

            // Reaching this point means every check passed and every prompt was accepted.
            return true;
        }

        /// <summary>
        /// "Long-term valid" fills in the fixed long date and locks the editor. Unchecking unlocks
        /// it but keeps that date, so the user must clear or change it by hand.
        /// </summary>
        private void ckCertValidDate_CheckedChanged(object sender, EventArgs e)
        {
            if (ckCertValidDate.Checked)
            {
                // The fixed date is written into the editor, so it is saved like any typed date
                // and still goes through the past-date check.
                dtCertValidDate.DateTime = Help_CertValidDate.DefaultLongEffectiveDateTime;
                dtCertValidDate.ReadOnly = true;
            }
            else
            {
                // Unchecking only unlocks the editor; it does not clear the date.
                dtCertValidDate.ReadOnly = false;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when it exists, then hands off to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout items and wires two handlers: the certificate-date
        /// checkbox and the OK button. btnCancel has no handler; its Cancel DialogResult ends the
        /// dialog. The BeginInit and EndInit calls, together with the suspended layout, batch the
        /// property changes until setup is complete.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvestGroupUser_Add_Skin));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ckCertValidDate = new DevExpress.XtraEditors.CheckEdit();
            cbGroupEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            txtCertNo = new DevExpress.XtraEditors.TextEdit();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            txtPhoneNo = new DevExpress.XtraEditors.TextEdit();
            txtUserName = new DevExpress.XtraEditors.TextEdit();
            txtUserId = new DevExpress.XtraEditors.TextEdit();
            ckPrivilage = new DevExpress.XtraEditors.CheckEdit();
            cbUserRole = new DevExpress.XtraEditors.ComboBoxEdit();
            cbCertType = new DevExpress.XtraEditors.ComboBoxEdit();
            dtCertValidDate = new DevExpress.XtraEditors.DateEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            lcUserRole = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            colInvestGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvestGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ckCertValidDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbGroupEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCertNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPhoneNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUserName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUserId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckPrivilage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbUserRole.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbCertType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtCertValidDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtCertValidDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcUserRole).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(ckCertValidDate);
            layoutControl1.Controls.Add(cbGroupEdit);
            layoutControl1.Controls.Add(txtCertNo);
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Controls.Add(txtPhoneNo);
            layoutControl1.Controls.Add(txtUserName);
            layoutControl1.Controls.Add(txtUserId);
            layoutControl1.Controls.Add(ckPrivilage);
            layoutControl1.Controls.Add(cbUserRole);
            layoutControl1.Controls.Add(cbCertType);
            layoutControl1.Controls.Add(dtCertValidDate);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(703, 310, 812, 500);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(419, 366);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // ckCertValidDate
            // 
            ckCertValidDate.Location = new System.Drawing.Point(211, 148);
            ckCertValidDate.Name = "ckCertValidDate";
            ckCertValidDate.Properties.Caption = "长期有效";
            ckCertValidDate.Size = new System.Drawing.Size(196, 19);
            ckCertValidDate.StyleController = layoutControl1;
            ckCertValidDate.TabIndex = 18;
            ckCertValidDate.CheckedChanged += new System.EventHandler(ckCertValidDate_CheckedChanged);
            // 
            // cbGroupEdit
            // 
            cbGroupEdit.EditValue = "";
            cbGroupEdit.Location = new System.Drawing.Point(88, 174);
            cbGroupEdit.Name = "cbGroupEdit";
            cbGroupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbGroupEdit.Properties.DisplayMember = "InvestGroupName";
            cbGroupEdit.Properties.NullText = "";
            cbGroupEdit.Properties.PopupView = searchLookUpEdit1View;
            cbGroupEdit.Properties.ValueMember = "InvestGroupID";
            cbGroupEdit.Size = new System.Drawing.Size(319, 20);
            cbGroupEdit.StyleController = layoutControl1;
            cbGroupEdit.TabIndex = 14;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colInvestGroupID,
                colInvestGroupName});
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtCertNo
            // 
            txtCertNo.Location = new System.Drawing.Point(88, 120);
            txtCertNo.Name = "txtCertNo";
            txtCertNo.Size = new System.Drawing.Size(319, 20);
            txtCertNo.StyleController = layoutControl1;
            txtCertNo.TabIndex = 11;
            // 
            // btnCancel
            // 
            btnCancel.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(244, 330);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(56, 24);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 9;
            btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            btnOK.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnOK.Appearance.Options.UseFont = true;
            btnOK.Location = new System.Drawing.Point(121, 330);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(52, 24);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 8;
            btnOK.Text = "确定";
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // txtPhoneNo
            // 
            txtPhoneNo.Location = new System.Drawing.Point(88, 68);
            txtPhoneNo.Name = "txtPhoneNo";
            txtPhoneNo.Size = new System.Drawing.Size(319, 20);
            txtPhoneNo.StyleController = layoutControl1;
            txtPhoneNo.TabIndex = 6;
            // 
            // txtUserName
            // 
            txtUserName.Location = new System.Drawing.Point(88, 40);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(319, 20);
            txtUserName.StyleController = layoutControl1;
            txtUserName.TabIndex = 5;
            // 
            // txtUserId
            // 
            txtUserId.Location = new System.Drawing.Point(88, 12);
            txtUserId.Name = "txtUserId";
            txtUserId.Size = new System.Drawing.Size(319, 20);
            txtUserId.StyleController = layoutControl1;
            txtUserId.TabIndex = 4;
            // 
            // ckPrivilage
            // 
            ckPrivilage.Location = new System.Drawing.Point(88, 226);
            ckPrivilage.Name = "ckPrivilage";
            ckPrivilage.Properties.AutoHeight = false;
            ckPrivilage.Properties.Caption = "是否将选择的小组菜单权限分配给用户";
            ckPrivilage.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            ckPrivilage.Size = new System.Drawing.Size(319, 24);
            ckPrivilage.StyleController = layoutControl1;
            ckPrivilage.TabIndex = 13;
            ckPrivilage.ToolTip = "是否将选择的小组菜单权限分配给用户";
            // 
            // cbUserRole
            // 
            cbUserRole.Location = new System.Drawing.Point(88, 202);
            cbUserRole.Name = "cbUserRole";
            cbUserRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbUserRole.Size = new System.Drawing.Size(319, 20);
            cbUserRole.StyleController = layoutControl1;
            cbUserRole.TabIndex = 15;
            // 
            // cbCertType
            // 
            cbCertType.Location = new System.Drawing.Point(88, 96);
            cbCertType.Name = "cbCertType";
            cbCertType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbCertType.Size = new System.Drawing.Size(319, 20);
            cbCertType.StyleController = layoutControl1;
            cbCertType.TabIndex = 16;
            // 
            // dtCertValidDate
            // 
            dtCertValidDate.EditValue = null;
            dtCertValidDate.Location = new System.Drawing.Point(88, 148);
            dtCertValidDate.Name = "dtCertValidDate";
            editorButtonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions1.Image");
            dtCertValidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            dtCertValidDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtCertValidDate.Size = new System.Drawing.Size(119, 22);
            dtCertValidDate.StyleController = layoutControl1;
            dtCertValidDate.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                emptySpaceItem11,
                layoutControlItem5,
                emptySpaceItem1,
                emptySpaceItem12,
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem8,
                emptySpaceItem4,
                layoutControlItem9,
                lcUserRole,
                layoutControlItem4,
                layoutControlItem10,
                layoutControlItem11});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup1.Size = new System.Drawing.Size(419, 366);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = txtUserId;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 28);
            layoutControlItem1.MinSize = new System.Drawing.Size(103, 28);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(399, 28);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "账号ID*";
            layoutControlItem1.TextSize = new System.Drawing.Size(72, 17);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = txtUserName;
            layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            layoutControlItem2.MaxSize = new System.Drawing.Size(0, 28);
            layoutControlItem2.MinSize = new System.Drawing.Size(103, 28);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(399, 28);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "姓名*";
            layoutControlItem2.TextSize = new System.Drawing.Size(72, 17);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem3.Control = txtPhoneNo;
            layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            layoutControlItem3.MaxSize = new System.Drawing.Size(0, 28);
            layoutControlItem3.MinSize = new System.Drawing.Size(103, 28);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(399, 28);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "联系号码*";
            layoutControlItem3.TextSize = new System.Drawing.Size(72, 17);
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.AllowHotTrack = false;
            emptySpaceItem11.Location = new System.Drawing.Point(165, 318);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(67, 28);
            emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnOK;
            layoutControlItem5.Location = new System.Drawing.Point(109, 318);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(56, 28);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 318);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(109, 28);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.Location = new System.Drawing.Point(292, 318);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(107, 28);
            emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnCancel;
            layoutControlItem6.Location = new System.Drawing.Point(232, 318);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(60, 28);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem7.Control = txtCertNo;
            layoutControlItem7.Location = new System.Drawing.Point(0, 108);
            layoutControlItem7.MaxSize = new System.Drawing.Size(0, 28);
            layoutControlItem7.MinSize = new System.Drawing.Size(103, 28);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(399, 28);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "证件号码*";
            layoutControlItem7.TextSize = new System.Drawing.Size(72, 17);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = ckPrivilage;
            layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            layoutControlItem8.Location = new System.Drawing.Point(0, 214);
            layoutControlItem8.MaxSize = new System.Drawing.Size(0, 28);
            layoutControlItem8.MinSize = new System.Drawing.Size(163, 28);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.OptionsToolTip.ToolTip = "是否一键分配菜单权限(指定小组，将组的所有菜单权限分配给当前添加用户)";
            layoutControlItem8.Size = new System.Drawing.Size(399, 28);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.Text = "一键分配菜单";
            layoutControlItem8.TextSize = new System.Drawing.Size(72, 17);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 242);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(399, 76);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = cbGroupEdit;
            layoutControlItem9.Location = new System.Drawing.Point(0, 162);
            layoutControlItem9.MaxSize = new System.Drawing.Size(0, 28);
            layoutControlItem9.MinSize = new System.Drawing.Size(130, 28);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(399, 28);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.Text = "投资小组*";
            layoutControlItem9.TextSize = new System.Drawing.Size(72, 17);
            // 
            // lcUserRole
            // 
            lcUserRole.Control = cbUserRole;
            lcUserRole.Location = new System.Drawing.Point(0, 190);
            lcUserRole.Name = "lcUserRole";
            lcUserRole.Size = new System.Drawing.Size(399, 24);
            lcUserRole.Text = "用户角色*";
            lcUserRole.TextSize = new System.Drawing.Size(72, 17);
            lcUserRole.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = cbCertType;
            layoutControlItem4.Location = new System.Drawing.Point(0, 84);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(399, 24);
            layoutControlItem4.Text = "证件类型*";
            layoutControlItem4.TextSize = new System.Drawing.Size(72, 17);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = dtCertValidDate;
            layoutControlItem10.Location = new System.Drawing.Point(0, 136);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(199, 26);
            layoutControlItem10.Text = "证件有效期";
            layoutControlItem10.TextSize = new System.Drawing.Size(72, 17);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = ckCertValidDate;
            layoutControlItem11.Location = new System.Drawing.Point(199, 136);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(200, 26);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // colInvestGroupID
            // 
            colInvestGroupID.Caption = "小组编号";
            colInvestGroupID.FieldName = "InvestGroupID";
            colInvestGroupID.Name = "colInvestGroupID";
            colInvestGroupID.Visible = true;
            colInvestGroupID.VisibleIndex = 0;
            // 
            // colInvestGroupName
            // 
            colInvestGroupName.Caption = "小组名称";
            colInvestGroupName.FieldName = "InvestGroupName";
            colInvestGroupName.Name = "colInvestGroupName";
            colInvestGroupName.Visible = true;
            colInvestGroupName.VisibleIndex = 1;
            // 
            // InvestGroupUser_Add_Skin
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Caption = "新建用户";
            ClientSize = new System.Drawing.Size(419, 366);
            Controls.Add(layoutControl1);
            Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            Name = "InvestGroupUser_Add_Skin";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "新建用户";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ckCertValidDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbGroupEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCertNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPhoneNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUserName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUserId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ckPrivilage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbUserRole.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbCertType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtCertValidDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtCertValidDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcUserRole).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtPhoneNo;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtUserId;
        /// <summary>
        /// This row holds txtUserId and is the one collapsed to 1 px in cloud mode.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtCertNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Its value is passed to AddUser only.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckPrivilage;
        /// <summary>
        /// This row holds ckPrivilage; its content is hidden in edit mode.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// EditValue holds an InvestGroupID. A null value is read as "000000" both by CheckedInput
        /// and on save.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit cbGroupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestGroupName;
        private DevExpress.XtraEditors.ComboBoxEdit cbUserRole;
        /// <summary>
        /// The designer hides this row; InitData shows it only for the company matched by
        /// IsObdevan.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcUserRole;
        private DevExpress.XtraEditors.ComboBoxEdit cbCertType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit ckCertValidDate;
        /// <summary>
        /// Empty Text means no validity date; that skips the date check and leaves
        /// CertificateValidDate unset on save.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtCertValidDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}

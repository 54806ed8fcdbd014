/*
 * Provides a dialog that adds or edits one mapping between a product code and a code in another
 * system. Load picks the mode from a transferred "Param" map or the IsAdd flag. It then fills the
 * product lookup and the system-type combo on a background task while the controls are disabled,
 * sending each UI change back through PrivateInvokeSync. Save reads the lookup's value and text,
 * the combo value and the text box, and validates them. It then builds a new ProductCodeMap
 * stamped with the login user's company and sends it to AddProductCodeMap or UpdateProductCodeMap,
 * following the same isAdd flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using DevExpress.XtraEditors;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity;
using DevExpress.XtraGrid.Views.Grid;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.BusinessLogic.MainFormService;
using System.Threading.Tasks;
using BrariNex.UI.UICommon.BasicForm;

namespace BrariNex.UI.ProductManager
{
    /// <summary>
    /// NonShared creation gives each import a fresh dialog, so isAdd and product_Map from one use
    /// do not carry into the next; the Export contract name is how callers obtain it as a
    /// BaseDialogForm.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("ProductCode_Map_Edit", typeof(BaseDialogForm))]
    public class ProductCode_Map_Edit : BaseDialogForm
    {
        /// <summary>
        /// Set by the caller before the form loads; Load reads it to pick add or edit mode.
        /// </summary>
        private bool isAdd = false;

        /// <summary>
        /// Setting true forces add mode even when a map is supplied; setting false does not force
        /// edit mode, because Load still switches to add mode when no map is available.
        /// </summary>
        public bool IsAdd
        {
            get { return isAdd; }
            set { isAdd = value; }
        }

        /// <summary>
        /// Set by the caller or passed as "Param"; without it Load switches to add mode.
        /// </summary>
        private ProductCodeMap product_Map;

        /// <summary>
        /// Supplies the ProductCode, ProductName, CompanyType and OtherProductCode that edit mode
        /// shows; a "Param" transfer value takes precedence over it.
        /// </summary>
        public ProductCodeMap Product_Map
        {
            get { return product_Map; }
            set { product_Map = value; }
        }

      #region  UI代码

      private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SearchLookUpEdit LookUpEdit_Edit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.ComboBoxEdit comBox_Edit;
        private DevExpress.XtraEditors.TextEdit txt_Other_Edit;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorName;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel_Edit;
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no data is loaded until the Load event runs.
        /// </summary>
        public ProductCode_Map_Edit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductCode_Map_Edit_Load(object sender, EventArgs e)
        {
            // Opened by its FormKey, the dialog edits the map passed as "Param" and adds one without it.
            product_Map = TransferHelper.GetTransferData(this, "Param") as ProductCodeMap ?? product_Map;
            // Edit mode is reached only with a non-null product_Map, which the edit branch and the
            // combo setup rely on when they read its fields. For example, IsAdd false with no
            // Param and no Product_Map gives isAdd true.
            isAdd = isAdd || product_Map == null;
            if (isAdd)
            {
                this.Text = "新增产品对照信息";
            }
            else {
                this.Text = "编辑产品对照信息";
            }
            // Lookup and buttons stay disabled until the background load finishes, so Save cannot
            // run on half-filled controls.
            LookUpEdit_Edit.Enabled = false;
            btn_Save_Edit.Enabled = false;
            btn_Cancel_Edit.Enabled = false;
            // Data loading runs off the UI thread; every control change inside goes through
            // PrivateInvokeSync.
            Task.Factory.StartNew((() =>
            {
                // The splash opens inside the task and the finally block closes it, so it closes
                // even if GetData or a control update throws.
                BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.OpenSplashing(this);
                try
                {
                    if (isAdd)
                    {
                        //产品代码
                        List<Product> pm = BusinessLogic.LogicCommon.Biz.Data_ProductList.GetData(TransferHelper.LoginUser);

                        // A null or empty product list leaves the lookup without a data source, so
                        // its value stays as it was and the placeholder-or-empty check in Save
                        // stops the save.
                        if (pm != null && pm.Count > 0)
                        {
                            List<Product> productList_Add = new List<Product>();
                            // The placeholder row is inserted into the returned list itself, and
                            // its ExtProductCode is non-empty so the filter below keeps it. Save
                            // rejects it because its value is the placeholder text.
                            pm.Insert(0, new Product() { InvestorName = "请选择", ExtProductCode = "请选择" });
                            productList_Add = pm;
                            // Rows with an empty ExtProductCode are dropped because ExtProductCode
                            // is the display member and would show as blank.
                            BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () => { LookUpEdit_Edit.Properties.DataSource = productList_Add.Where(p => !string.IsNullOrEmpty(p.ExtProductCode)).ToList(); });
                        }
                    }
                    else
                    {
                        // Edit mode lists only the mapped product, so the product cannot be
                        // changed, only the other-system code.
                        List<Product> productList_Edit = new List<Product>();
                        // ExtProductCode carries the map's code and InvestorName carries its name,
                        // matching DisplayMember and ValueMember, so the single row displays the
                        // code while its value is the name.
                        Product product_Edit = new Product();
                        product_Edit.ExtProductCode = product_Map.ProductCode;
                        product_Edit.InvestorName = product_Map.ProductName;
                        productList_Edit.Add(product_Edit);
                        BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
                        {
                            LookUpEdit_Edit.Properties.DataSource = productList_Edit;
                            if (product_Map != null && !string.IsNullOrEmpty(product_Map.ProductName))
                            {
                                // EditValue is matched against ValueMember, which is InvestorName,
                                // so the product name is assigned here, not the code.
                                LookUpEdit_Edit.EditValue = product_Map.ProductName;
                                // The finally block later sets Enabled back to true, so ReadOnly
                                // and the hidden clear button are what keep the product fixed in
                                // edit mode.
                                LookUpEdit_Edit.Enabled = false;
                                LookUpEdit_Edit.Properties.ReadOnly = true;
                                LookUpEdit_Edit.Properties.ShowClearButton = false;
                            }
                        });
                    }

                    // Each CompanyTypeNum string is what Save parses back into CompanyType, so
                    // these numbers are the values stored in the map.
                    List<CompanyTypeModel> CompanyTypeNumber = new List<CompanyTypeModel>();
                    CompanyTypeModel ctm1 = new CompanyTypeModel();
                    ctm1.CompanyTypeName = "系统默认";
                    ctm1.CompanyTypeNum = "0";
                    CompanyTypeNumber.Add(ctm1);
                    CompanyTypeModel ctm2 = new CompanyTypeModel();
                    ctm2.CompanyTypeName = "赢时胜";
                    ctm2.CompanyTypeNum = "1";
                    CompanyTypeNumber.Add(ctm2);
                    CompanyTypeModel ctm3 = new CompanyTypeModel();
                    ctm3.CompanyTypeName = "恒生";
                    ctm3.CompanyTypeNum = "2";
                    CompanyTypeNumber.Add(ctm3);
                    // Order matters: an item's position must equal its CompanyTypeNum, because
                    // edit mode selects by index from CompanyType. For example, CompanyType 2
                    // selects index 2, the third entry.
                    List<DataSource_Ent_Cbo> dic = CompanyTypeNumber.ConvertAll(o => new DataSource_Ent_Cbo(o.CompanyTypeName, o.CompanyTypeNum));

                    BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
                    {
                        // Hiding the text editor limits the user to the listed items, so the value
                        // parsed on save is always one of these numbers.
                        comBox_Edit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                        // Items are appended to what the combo already holds, not replacing them.
                        comBox_Edit.Properties.Items.AddRange(dic);
                        if (isAdd)
                        {
                            // Add mode starts on index 0, whose value is "0".
                            comBox_Edit.SelectedIndex = 0;
                        }
                        else
                        {
                            // A stored CompanyType outside 0 to 2 has no matching item here.
                            comBox_Edit.SelectedIndex = product_Map.CompanyType;
                            // With the combo disabled, Save sends back the stored CompanyType
                            // unchanged.
                            comBox_Edit.Enabled = false;
                            txt_Other_Edit.Text = product_Map.OtherProductCode;
                        }
                    });
                }
                finally
                {
                    // Runs whether the try block completed or threw, so the controls disabled in
                    // Load are re-enabled even after an exception.
                    BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.CloseSplashing(this);
                    BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
                    {
                        LookUpEdit_Edit.Enabled = true;
                        btn_Save_Edit.Enabled = true;
                        btn_Cancel_Edit.Enabled = true;
                        // Focus is set after enabling because a disabled control cannot take
                        // focus.
                        LookUpEdit_Edit.Focus();
                    });
                }
            }));
        }
        #region 界面交互事件
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Edit_Click(object sender, EventArgs e)
        {
            // The edit value is the product name (ValueMember) and the text is the code
            // (DisplayMember). That is why "productname" and "productcode" come from these two
            // calls.
            string productname = BusinessLogic.ViewLogicHelper.DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(LookUpEdit_Edit);
            string productcode = BusinessLogic.ViewLogicHelper.DevHelper.DevHelper_LoopUpEdit.GetText(LookUpEdit_Edit);
            // Read as a string so the same placeholder and empty checks used for the product apply
            // before it is parsed.
            string systemtype = BusinessLogic.ViewLogicHelper.DevHelper.DevHelper_ComboBoxEdit.GetValue(comBox_Edit);
            string othersystemcode = txt_Other_Edit.Text;
            // CompanyID comes from the current login user, not from product_Map, so an edited map
            // is saved under the current user's company.
            LoginUser loginUser = BrariNex.BusinessLogic.MainFormService.TransferHelper.LoginUser;
            string CompanyID = loginUser.CompanyId;
            // "请选择" is the placeholder row's value and the designer default. Empty covers the
            // cleared state, because the Delete button clears the value.
            if (productname == "全部" || productname == "请选择" || string.IsNullOrEmpty(productname))
            {
              // Each check returns right after its warning, so only the first missing field is
              // reported and nothing is sent to the service.
              base.ShowWarning("请选择产品代码", "", true);
                return;
            }
            if (systemtype == "全部" || systemtype == "请选择" || string.IsNullOrEmpty(systemtype))
            {
              base.ShowWarning("请选择系统类型", "", true);
                return;
            }
            // Only null or empty text is rejected; text made only of spaces passes.
            if (string.IsNullOrEmpty(othersystemcode))
            {
              base.ShowWarning("请输入其他系统代码", "", true);
                return;
            }

            // A new object is built on each save instead of modifying product_Map, so the caller's
            // map object is left unchanged.
            ProductCodeMap pcm = new ProductCodeMap();
            pcm.ProductCode = productcode;
            pcm.ProductName = productname;
            // This cannot fail, because the combo only holds the numeric strings "0" to "2".
            pcm.CompanyType = int.Parse(systemtype);
            pcm.OtherProductCode = othersystemcode;
            pcm.CompanyID = CompanyID;
            // Both timestamps are set on add and on update as well; whether the update keeps the
            // original CreateTime depends on UpdateProductCodeMap.
            pcm.IsEnabled = 1;
            pcm.CreateTime = DateTime.Now;
            pcm.UpdateTime = DateTime.Now;
            if (isAdd)
            {
                // The call completes before the result is checked, so the UI thread waits on the
                // service during the click.
                ResultInfo<bool> result = BusinessLogic.ProductManager.Biz.ProductCode_Biz_Map.AddProductCodeMap(pcm);
                // Success needs both a completed call and a true result; otherwise the server's
                // message and error code are shown. The dialog stays open in either case.
                if (result.Succeed && result.Result)
                {
                    base.ShowWarning("新增成功", "", true);
                }
                else
                {
                    base.ShowWarning(result.Message, result.ErrorCode, true);
                }
            }
            else
            {
                // In edit mode the code, name and type sent here come from the single lookup row
                // and the locked combo filled from product_Map, so only OtherProductCode can
                // differ from the loaded map.
                ResultInfo<bool> result = BusinessLogic.ProductManager.Biz.ProductCode_Biz_Map.UpdateProductCodeMap(pcm);
                if (result.Succeed && result.Result)
                {
                    base.ShowWarning("修改成功", "", true);
                }
                else
                {
                    base.ShowWarning(result.Message, result.ErrorCode, true);
                }
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Edit_Click(object sender, EventArgs e)
        {
            // Save never closes the dialog, so this handler is the one here that ends it after a
            // save.
            this.Close();
        }
        #endregion

        #region 自动生成代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent does not create components, so this check skips it; base.Dispose
            // then releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrariNex.UI.ProductManager.ProductCode_Map_Edit));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LookUpEdit_Edit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comBox_Edit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_Other_Edit = new DevExpress.XtraEditors.TextEdit();
            this.btn_Save_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel_Edit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBox_Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Other_Edit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(36, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "产品代码：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(36, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "系统类型：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(8, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(98, 20);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "其他系统代码：";
            // 
            // LookUpEdit_Edit
            // 
            this.LookUpEdit_Edit.CausesValidation = false;
            this.LookUpEdit_Edit.EditValue = "请选择";
            this.LookUpEdit_Edit.Location = new System.Drawing.Point(107, 12);
            this.LookUpEdit_Edit.Name = "LookUpEdit_Edit";
            this.LookUpEdit_Edit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.LookUpEdit_Edit.Properties.Appearance.Options.UseFont = true;
            this.LookUpEdit_Edit.Properties.AutoComplete = false;
            this.LookUpEdit_Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.LookUpEdit_Edit.Properties.DisplayMember = "ExtProductCode";
            this.LookUpEdit_Edit.Properties.NullText = "";
            this.LookUpEdit_Edit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.None;
            this.LookUpEdit_Edit.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.LookUpEdit_Edit.Properties.PopupFormWidth = 500;
            this.LookUpEdit_Edit.Properties.PopupView = this.searchLookUpEdit1View;
            this.LookUpEdit_Edit.Properties.ValidateOnEnterKey = true;
            this.LookUpEdit_Edit.Properties.ValueExpression = DevExpress.XtraEditors.Repository.ValueExpression.FromValue;
            this.LookUpEdit_Edit.Properties.ValueMember = "InvestorName";
            this.LookUpEdit_Edit.Size = new System.Drawing.Size(385, 26);
            this.LookUpEdit_Edit.TabIndex = 1;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExtProductCode,
            this.colInvestorName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colExtProductCode
            // 
            this.colExtProductCode.Caption = "产品代码";
            this.colExtProductCode.FieldName = "ExtProductCode";
            this.colExtProductCode.MinWidth = 50;
            this.colExtProductCode.Name = "colExtProductCode";
            this.colExtProductCode.Visible = true;
            this.colExtProductCode.VisibleIndex = 0;
            this.colExtProductCode.Width = 50;
            // 
            // colInvestorName
            // 
            this.colInvestorName.Caption = "产品名称";
            this.colInvestorName.FieldName = "InvestorName";
            this.colInvestorName.MinWidth = 150;
            this.colInvestorName.Name = "colInvestorName";
            this.colInvestorName.Visible = true;
            this.colInvestorName.VisibleIndex = 1;
            this.colInvestorName.Width = 150;
            // 
            // comBox_Edit
            // 
            this.comBox_Edit.CausesValidation = false;
            this.comBox_Edit.Location = new System.Drawing.Point(107, 63);
            this.comBox_Edit.Name = "comBox_Edit";
            this.comBox_Edit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comBox_Edit.Properties.Appearance.Options.UseFont = true;
            this.comBox_Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBox_Edit.Size = new System.Drawing.Size(385, 26);
            this.comBox_Edit.TabIndex = 2;
            // 
            // txt_Other_Edit
            // 
            this.txt_Other_Edit.Location = new System.Drawing.Point(107, 111);
            this.txt_Other_Edit.Name = "txt_Other_Edit";
            this.txt_Other_Edit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txt_Other_Edit.Properties.Appearance.Options.UseFont = true;
            this.txt_Other_Edit.Size = new System.Drawing.Size(385, 26);
            this.txt_Other_Edit.TabIndex = 3;
            // 
            // btn_Save_Edit
            // 
            this.btn_Save_Edit.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_Save_Edit.Appearance.Options.UseFont = true;
            this.btn_Save_Edit.Location = new System.Drawing.Point(286, 167);
            this.btn_Save_Edit.Name = "btn_Save_Edit";
            this.btn_Save_Edit.Size = new System.Drawing.Size(75, 30);
            this.btn_Save_Edit.TabIndex = 4;
            this.btn_Save_Edit.Text = "保  存";
            this.btn_Save_Edit.Click += new System.EventHandler(this.btn_Save_Edit_Click);
            // 
            // btn_Cancel_Edit
            // 
            this.btn_Cancel_Edit.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_Cancel_Edit.Appearance.Options.UseFont = true;
            this.btn_Cancel_Edit.Location = new System.Drawing.Point(417, 167);
            this.btn_Cancel_Edit.Name = "btn_Cancel_Edit";
            this.btn_Cancel_Edit.Size = new System.Drawing.Size(75, 30);
            this.btn_Cancel_Edit.TabIndex = 5;
            this.btn_Cancel_Edit.Text = "取  消";
            this.btn_Cancel_Edit.Click += new System.EventHandler(this.btn_Cancel_Edit_Click);
            // 
            // ProductCode_Map_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 214);
            this.Controls.Add(this.btn_Cancel_Edit);
            this.Controls.Add(this.btn_Save_Edit);
            this.Controls.Add(this.txt_Other_Edit);
            this.Controls.Add(this.comBox_Edit);
            this.Controls.Add(this.LookUpEdit_Edit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ProductCode_Map_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑产品对照信息";
            this.Load += new System.EventHandler(this.ProductCode_Map_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBox_Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Other_Edit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}

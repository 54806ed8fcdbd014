#pragma warning disable 1591

namespace BrariNex.UI.ProductManager
{
    public partial class Product_Frm_Manage_Skin
    {
        private void InitializeComponentPart3()
        {
            // 
            // lb_PrdM_InstReprIDCode
            // 
           
            this.lb_PrdM_InstReprIDCode.Name = "lb_PrdM_InstReprIDCode";
 
            this.lb_PrdM_InstReprIDCode.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_InstReprIDCode.OptionsTableLayoutItem.RowIndex = 30;

            this.lb_PrdM_InstReprIDCode.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_InstReprIDCode.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem62
            // 
            this.simpleLabelItem62.AllowHotTrack = false;
            this.simpleLabelItem62.Location = new System.Drawing.Point(0, 890);
            this.simpleLabelItem62.Name = "simpleLabelItem62";
            this.simpleLabelItem62.OptionsTableLayoutItem.RowIndex = 31;
            this.simpleLabelItem62.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem62.Text = "法人代表证件有效期：";
            this.simpleLabelItem62.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_InstReprCertValidDate
            // 
            this.lb_PrdM_InstReprCertValidDate.AllowHotTrack = false;
            this.lb_PrdM_InstReprCertValidDate.Location = new System.Drawing.Point(172, 890);
            this.lb_PrdM_InstReprCertValidDate.Name = "lb_PrdM_InstReprCertValidDate";
            this.lb_PrdM_InstReprCertValidDate.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_InstReprCertValidDate.OptionsTableLayoutItem.RowIndex = 31;
            this.lb_PrdM_InstReprCertValidDate.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_InstReprCertValidDate.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem66
            // 
            this.simpleLabelItem66.AllowHotTrack = false;
            this.simpleLabelItem66.Location = new System.Drawing.Point(0, 800);
            this.simpleLabelItem66.Name = "simpleLabelItem66";
            this.simpleLabelItem66.OptionsTableLayoutItem.RowIndex = 28;
            this.simpleLabelItem66.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem66.Text = "机构联系方式：";
            this.simpleLabelItem66.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_TelNo
            // 
            this.lb_PrdM_TelNo.AllowHotTrack = false;
            this.lb_PrdM_TelNo.Location = new System.Drawing.Point(172, 800);
            this.lb_PrdM_TelNo.Name = "lb_PrdM_TelNo";
            this.lb_PrdM_TelNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_TelNo.OptionsTableLayoutItem.RowIndex = 28;
            this.lb_PrdM_TelNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_TelNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem70
            // 
            this.simpleLabelItem70.AllowHotTrack = false;
            this.simpleLabelItem70.Location = new System.Drawing.Point(0, 950);
            this.simpleLabelItem70.Name = "simpleLabelItem70";
            this.simpleLabelItem70.OptionsTableLayoutItem.RowIndex = 33;
            this.simpleLabelItem70.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem70.Text = "股东类型：";
            this.simpleLabelItem70.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ConHolderType
            // 
            this.lb_PrdM_ConHolderType.AllowHotTrack = false;
            this.lb_PrdM_ConHolderType.Location = new System.Drawing.Point(172, 950);
            this.lb_PrdM_ConHolderType.Name = "lb_PrdM_ConHolderType";
            this.lb_PrdM_ConHolderType.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ConHolderType.OptionsTableLayoutItem.RowIndex = 33;
            this.lb_PrdM_ConHolderType.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ConHolderType.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem74
            // 
            this.simpleLabelItem74.AllowHotTrack = false;
            this.simpleLabelItem74.Location = new System.Drawing.Point(0, 980);
            this.simpleLabelItem74.Name = "simpleLabelItem74";
            this.simpleLabelItem74.OptionsTableLayoutItem.RowIndex = 34;
            this.simpleLabelItem74.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem74.Text = "控股股东：";
            this.simpleLabelItem74.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ControlHolder
            // 
            this.lb_PrdM_ControlHolder.AllowHotTrack = false;
            this.lb_PrdM_ControlHolder.Location = new System.Drawing.Point(172, 980);
            this.lb_PrdM_ControlHolder.Name = "lb_PrdM_ControlHolder";
            this.lb_PrdM_ControlHolder.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ControlHolder.OptionsTableLayoutItem.RowIndex = 34;
            this.lb_PrdM_ControlHolder.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ControlHolder.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem78
            // 
            this.simpleLabelItem78.AllowHotTrack = false;
            this.simpleLabelItem78.Location = new System.Drawing.Point(0, 1010);
            this.simpleLabelItem78.Name = "simpleLabelItem78";
            this.simpleLabelItem78.OptionsTableLayoutItem.RowIndex = 35;
            this.simpleLabelItem78.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem78.Text = "控股股东证件号码：";
            this.simpleLabelItem78.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ConHolderCertNo
            // 
            this.lb_PrdM_ConHolderCertNo.AllowHotTrack = false;
            this.lb_PrdM_ConHolderCertNo.Location = new System.Drawing.Point(172, 1010);
            this.lb_PrdM_ConHolderCertNo.Name = "lb_PrdM_ConHolderCertNo";
            this.lb_PrdM_ConHolderCertNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ConHolderCertNo.OptionsTableLayoutItem.RowIndex = 35;
            this.lb_PrdM_ConHolderCertNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ConHolderCertNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem82
            // 
            this.simpleLabelItem82.AllowHotTrack = false;
            this.simpleLabelItem82.Location = new System.Drawing.Point(0, 1040);
            this.simpleLabelItem82.Name = "simpleLabelItem82";
            this.simpleLabelItem82.OptionsTableLayoutItem.RowIndex = 36;
            this.simpleLabelItem82.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem82.Text = "控股股东证件有效期：";
            this.simpleLabelItem82.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ConHolderCertValidDate
            // 
            this.lb_PrdM_ConHolderCertValidDate.AllowHotTrack = false;
            this.lb_PrdM_ConHolderCertValidDate.Location = new System.Drawing.Point(172, 1040);
            this.lb_PrdM_ConHolderCertValidDate.Name = "lb_PrdM_ConHolderCertValidDate";
            this.lb_PrdM_ConHolderCertValidDate.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ConHolderCertValidDate.OptionsTableLayoutItem.RowIndex = 36;
            this.lb_PrdM_ConHolderCertValidDate.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ConHolderCertValidDate.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem85
            // 
            this.simpleLabelItem85.AllowHotTrack = false;
            this.simpleLabelItem85.Location = new System.Drawing.Point(0, 1070);
            this.simpleLabelItem85.Name = "simpleLabelItem85";
            this.simpleLabelItem85.OptionsTableLayoutItem.RowIndex = 37;
            this.simpleLabelItem85.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem85.Text = "控股股东联系方式：";
            this.simpleLabelItem85.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ConHolderTelNo
            // 
            this.lb_PrdM_ConHolderTelNo.AllowHotTrack = false;
            this.lb_PrdM_ConHolderTelNo.Location = new System.Drawing.Point(172, 1070);
            this.lb_PrdM_ConHolderTelNo.Name = "lb_PrdM_ConHolderTelNo";
            this.lb_PrdM_ConHolderTelNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ConHolderTelNo.OptionsTableLayoutItem.RowIndex = 37;
            this.lb_PrdM_ConHolderTelNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ConHolderTelNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem87
            // 
            this.simpleLabelItem87.AllowHotTrack = false;
            this.simpleLabelItem87.Location = new System.Drawing.Point(0, 1130);
            this.simpleLabelItem87.Name = "simpleLabelItem87";
            this.simpleLabelItem87.OptionsTableLayoutItem.RowIndex = 39;
            this.simpleLabelItem87.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem87.Text = "实际控制人：";
            this.simpleLabelItem87.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ActualController
            // 
            this.lb_PrdM_ActualController.AllowHotTrack = false;
            this.lb_PrdM_ActualController.Location = new System.Drawing.Point(172, 1130);
            this.lb_PrdM_ActualController.Name = "lb_PrdM_ActualController";
            this.lb_PrdM_ActualController.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ActualController.OptionsTableLayoutItem.RowIndex = 39;
            this.lb_PrdM_ActualController.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ActualController.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem91
            // 
            this.simpleLabelItem91.AllowHotTrack = false;
            this.simpleLabelItem91.Location = new System.Drawing.Point(0, 1160);
            this.simpleLabelItem91.Name = "simpleLabelItem91";
            this.simpleLabelItem91.OptionsTableLayoutItem.RowIndex = 40;
            this.simpleLabelItem91.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem91.Text = "实际控制人证件号码：";
            this.simpleLabelItem91.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ActualControllerCertNo
            // 
            this.lb_PrdM_ActualControllerCertNo.AllowHotTrack = false;
            this.lb_PrdM_ActualControllerCertNo.Location = new System.Drawing.Point(172, 1160);
            this.lb_PrdM_ActualControllerCertNo.Name = "lb_PrdM_ActualControllerCertNo";
            this.lb_PrdM_ActualControllerCertNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ActualControllerCertNo.OptionsTableLayoutItem.RowIndex = 40;
            this.lb_PrdM_ActualControllerCertNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ActualControllerCertNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem93
            // 
            this.simpleLabelItem93.AllowHotTrack = false;
            this.simpleLabelItem93.Location = new System.Drawing.Point(0, 1190);
            this.simpleLabelItem93.Name = "simpleLabelItem93";
            this.simpleLabelItem93.OptionsTableLayoutItem.RowIndex = 41;
            this.simpleLabelItem93.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem93.Text = "实际控制人证件有效期：";
            this.simpleLabelItem93.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ActualControllerCertValidDate
            // 
            this.lb_PrdM_ActualControllerCertValidDate.AllowHotTrack = false;
            this.lb_PrdM_ActualControllerCertValidDate.Location = new System.Drawing.Point(172, 1190);
            this.lb_PrdM_ActualControllerCertValidDate.Name = "lb_PrdM_ActualControllerCertValidDate";
            this.lb_PrdM_ActualControllerCertValidDate.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ActualControllerCertValidDate.OptionsTableLayoutItem.RowIndex = 41;
            this.lb_PrdM_ActualControllerCertValidDate.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ActualControllerCertValidDate.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem95
            // 
            this.simpleLabelItem95.AllowHotTrack = false;
            this.simpleLabelItem95.Location = new System.Drawing.Point(0, 1220);
            this.simpleLabelItem95.Name = "simpleLabelItem95";
            this.simpleLabelItem95.OptionsTableLayoutItem.RowIndex = 42;
            this.simpleLabelItem95.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem95.Text = "实际控制人联系方式：";
            this.simpleLabelItem95.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ActualControllerTelNo
            // 
            this.lb_PrdM_ActualControllerTelNo.AllowHotTrack = false;
            this.lb_PrdM_ActualControllerTelNo.Location = new System.Drawing.Point(172, 1220);
            this.lb_PrdM_ActualControllerTelNo.Name = "lb_PrdM_ActualControllerTelNo";
            this.lb_PrdM_ActualControllerTelNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ActualControllerTelNo.OptionsTableLayoutItem.RowIndex = 42;
            this.lb_PrdM_ActualControllerTelNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ActualControllerTelNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem97
            // 
            this.simpleLabelItem97.AllowHotTrack = false;
            this.simpleLabelItem97.Location = new System.Drawing.Point(0, 1250);
            this.simpleLabelItem97.Name = "simpleLabelItem97";
            this.simpleLabelItem97.OptionsTableLayoutItem.RowIndex = 43;
            this.simpleLabelItem97.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem97.Text = "机构邮编：";
            this.simpleLabelItem97.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_PostCode
            // 
            this.lb_PrdM_PostCode.AllowHotTrack = false;
            this.lb_PrdM_PostCode.Location = new System.Drawing.Point(172, 1250);
            this.lb_PrdM_PostCode.Name = "lb_PrdM_PostCode";
            this.lb_PrdM_PostCode.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_PostCode.OptionsTableLayoutItem.RowIndex = 43;
            this.lb_PrdM_PostCode.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_PostCode.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem99
            // 
            this.simpleLabelItem99.AllowHotTrack = false;
            this.simpleLabelItem99.Location = new System.Drawing.Point(0, 1280);
            this.simpleLabelItem99.Name = "simpleLabelItem99";
            this.simpleLabelItem99.OptionsTableLayoutItem.RowIndex = 44;
            this.simpleLabelItem99.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem99.Text = "机构税务登记证：";
            this.simpleLabelItem99.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_TaxNo
            // 
            this.lb_PrdM_TaxNo.AllowHotTrack = false;
            this.lb_PrdM_TaxNo.Location = new System.Drawing.Point(172, 1280);
            this.lb_PrdM_TaxNo.Name = "lb_PrdM_TaxNo";
            this.lb_PrdM_TaxNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_TaxNo.OptionsTableLayoutItem.RowIndex = 44;
            this.lb_PrdM_TaxNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_TaxNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem101
            // 
            this.simpleLabelItem101.AllowHotTrack = false;
            this.simpleLabelItem101.Location = new System.Drawing.Point(0, 1310);
            this.simpleLabelItem101.Name = "simpleLabelItem101";
            this.simpleLabelItem101.OptionsTableLayoutItem.RowIndex = 45;
            this.simpleLabelItem101.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem101.Text = "机构电子邮箱：";
            this.simpleLabelItem101.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_EmailAddress
            // 
            this.lb_PrdM_EmailAddress.AllowHotTrack = false;
            this.lb_PrdM_EmailAddress.Location = new System.Drawing.Point(172, 1310);
            this.lb_PrdM_EmailAddress.Name = "lb_PrdM_EmailAddress";
            this.lb_PrdM_EmailAddress.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_EmailAddress.OptionsTableLayoutItem.RowIndex = 45;
            this.lb_PrdM_EmailAddress.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_EmailAddress.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem103
            // 
            this.simpleLabelItem103.AllowHotTrack = false;
            this.simpleLabelItem103.Location = new System.Drawing.Point(0, 1340);
            this.simpleLabelItem103.Name = "simpleLabelItem103";
            this.simpleLabelItem103.OptionsTableLayoutItem.RowIndex = 46;
            this.simpleLabelItem103.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem103.Text = "机构传真号码：";
            this.simpleLabelItem103.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_FaxNo
            // 
            this.lb_PrdM_FaxNo.AllowHotTrack = false;
            this.lb_PrdM_FaxNo.Location = new System.Drawing.Point(172, 1340);
            this.lb_PrdM_FaxNo.Name = "lb_PrdM_FaxNo";
            this.lb_PrdM_FaxNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_FaxNo.OptionsTableLayoutItem.RowIndex = 46;
            this.lb_PrdM_FaxNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_FaxNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem105
            // 
            this.simpleLabelItem105.AllowHotTrack = false;
            this.simpleLabelItem105.Location = new System.Drawing.Point(0, 1370);
            this.simpleLabelItem105.Name = "simpleLabelItem105";
            this.simpleLabelItem105.OptionsTableLayoutItem.RowIndex = 47;
            this.simpleLabelItem105.Size = new System.Drawing.Size(172, 60);
            this.simpleLabelItem105.Text = "机构经营范围：";
            this.simpleLabelItem105.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem107
            // 
            this.simpleLabelItem107.AllowHotTrack = false;
            this.simpleLabelItem107.Location = new System.Drawing.Point(0, 1430);
            this.simpleLabelItem107.Name = "simpleLabelItem107";
            this.simpleLabelItem107.OptionsTableLayoutItem.RowIndex = 48;
            this.simpleLabelItem107.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem107.Text = "控股股东组织代码证号码：";
            this.simpleLabelItem107.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ConHolderOrgNo
            // 
            this.lb_PrdM_ConHolderOrgNo.AllowHotTrack = false;
            this.lb_PrdM_ConHolderOrgNo.Location = new System.Drawing.Point(172, 1430);
            this.lb_PrdM_ConHolderOrgNo.Name = "lb_PrdM_ConHolderOrgNo";
            this.lb_PrdM_ConHolderOrgNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ConHolderOrgNo.OptionsTableLayoutItem.RowIndex = 48;
            this.lb_PrdM_ConHolderOrgNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ConHolderOrgNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem109
            // 
            this.simpleLabelItem109.AllowHotTrack = false;
            this.simpleLabelItem109.Location = new System.Drawing.Point(0, 1460);
            this.simpleLabelItem109.Name = "simpleLabelItem109";
            this.simpleLabelItem109.OptionsTableLayoutItem.RowIndex = 49;
            this.simpleLabelItem109.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem109.Text = "控股股东税务登记证号码：";
            this.simpleLabelItem109.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ConHolderTaxNo
            // 
            this.lb_PrdM_ConHolderTaxNo.AllowHotTrack = false;
            this.lb_PrdM_ConHolderTaxNo.Location = new System.Drawing.Point(172, 1460);
            this.lb_PrdM_ConHolderTaxNo.Name = "lb_PrdM_ConHolderTaxNo";
            this.lb_PrdM_ConHolderTaxNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ConHolderTaxNo.OptionsTableLayoutItem.RowIndex = 49;
            this.lb_PrdM_ConHolderTaxNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ConHolderTaxNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem111
            // 
            this.simpleLabelItem111.AllowHotTrack = false;
            this.simpleLabelItem111.Location = new System.Drawing.Point(0, 1490);
            this.simpleLabelItem111.Name = "simpleLabelItem111";
            this.simpleLabelItem111.OptionsTableLayoutItem.RowIndex = 50;
            this.simpleLabelItem111.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem111.Text = "机构行业：";
            this.simpleLabelItem111.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_Industry
            // 
            this.lb_PrdM_Industry.AllowHotTrack = false;
            this.lb_PrdM_Industry.Location = new System.Drawing.Point(172, 1490);
            this.lb_PrdM_Industry.Name = "lb_PrdM_Industry";
            this.lb_PrdM_Industry.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_Industry.OptionsTableLayoutItem.RowIndex = 50;
            this.lb_PrdM_Industry.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_Industry.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem113
            // 
            this.simpleLabelItem113.AllowHotTrack = false;
            this.simpleLabelItem113.Location = new System.Drawing.Point(0, 1520);
            this.simpleLabelItem113.Name = "simpleLabelItem113";
            this.simpleLabelItem113.OptionsTableLayoutItem.RowIndex = 51;
            this.simpleLabelItem113.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem113.Text = "企业性质：";
            this.simpleLabelItem113.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_CorpoProperty
            // 
            this.lb_PrdM_CorpoProperty.AllowHotTrack = false;
            this.lb_PrdM_CorpoProperty.Location = new System.Drawing.Point(172, 1520);
            this.lb_PrdM_CorpoProperty.Name = "lb_PrdM_CorpoProperty";
            this.lb_PrdM_CorpoProperty.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_CorpoProperty.OptionsTableLayoutItem.RowIndex = 51;
            this.lb_PrdM_CorpoProperty.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_CorpoProperty.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem115
            // 
            this.simpleLabelItem115.AllowHotTrack = false;
            this.simpleLabelItem115.Location = new System.Drawing.Point(0, 740);
            this.simpleLabelItem115.Name = "simpleLabelItem115";
            this.simpleLabelItem115.OptionsTableLayoutItem.RowIndex = 26;
            this.simpleLabelItem115.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem115.Text = "企业注册地：";
            this.simpleLabelItem115.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_CompanyLocation
            // 
            this.lb_PrdM_CompanyLocation.AllowHotTrack = false;
            this.lb_PrdM_CompanyLocation.Location = new System.Drawing.Point(172, 740);
            this.lb_PrdM_CompanyLocation.Name = "lb_PrdM_CompanyLocation";
            this.lb_PrdM_CompanyLocation.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_CompanyLocation.OptionsTableLayoutItem.RowIndex = 26;
            this.lb_PrdM_CompanyLocation.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_CompanyLocation.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem117
            // 
            this.simpleLabelItem117.AllowHotTrack = false;
            this.simpleLabelItem117.Location = new System.Drawing.Point(0, 1550);
            this.simpleLabelItem117.Name = "simpleLabelItem117";
            this.simpleLabelItem117.OptionsTableLayoutItem.RowIndex = 52;
            this.simpleLabelItem117.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem117.Text = "注册资本金币种：";
            this.simpleLabelItem117.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_EnrolledCurrency
            // 
            this.lb_PrdM_EnrolledCurrency.AllowHotTrack = false;
            this.lb_PrdM_EnrolledCurrency.Location = new System.Drawing.Point(172, 1550);
            this.lb_PrdM_EnrolledCurrency.Name = "lb_PrdM_EnrolledCurrency";
            this.lb_PrdM_EnrolledCurrency.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_EnrolledCurrency.OptionsTableLayoutItem.RowIndex = 52;
            this.lb_PrdM_EnrolledCurrency.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_EnrolledCurrency.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem119
            // 
            this.simpleLabelItem119.AllowHotTrack = false;
            this.simpleLabelItem119.Location = new System.Drawing.Point(0, 1580);
            this.simpleLabelItem119.Name = "simpleLabelItem119";
            this.simpleLabelItem119.OptionsTableLayoutItem.RowIndex = 53;
            this.simpleLabelItem119.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem119.Text = "注册资本（万元）：";
            this.simpleLabelItem119.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_EnrolledCapitcal
            // 
            this.lb_PrdM_EnrolledCapitcal.AllowHotTrack = false;
            this.lb_PrdM_EnrolledCapitcal.Location = new System.Drawing.Point(172, 1580);
            this.lb_PrdM_EnrolledCapitcal.Name = "lb_PrdM_EnrolledCapitcal";
            this.lb_PrdM_EnrolledCapitcal.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_EnrolledCapitcal.OptionsTableLayoutItem.RowIndex = 53;
            this.lb_PrdM_EnrolledCapitcal.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_EnrolledCapitcal.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem121
            // 
            this.simpleLabelItem121.AllowHotTrack = false;
            this.simpleLabelItem121.Location = new System.Drawing.Point(0, 1610);
            this.simpleLabelItem121.Name = "simpleLabelItem121";
            this.simpleLabelItem121.OptionsTableLayoutItem.RowIndex = 54;
            this.simpleLabelItem121.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem121.Text = "组织机构代码：";
            this.simpleLabelItem121.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_OrgNo
            // 
            this.lb_PrdM_OrgNo.AllowHotTrack = false;
            this.lb_PrdM_OrgNo.Location = new System.Drawing.Point(172, 1610);
            this.lb_PrdM_OrgNo.Name = "lb_PrdM_OrgNo";
            this.lb_PrdM_OrgNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_OrgNo.OptionsTableLayoutItem.RowIndex = 54;
            this.lb_PrdM_OrgNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_OrgNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem123
            // 
            this.simpleLabelItem123.AllowHotTrack = false;
            this.simpleLabelItem123.Location = new System.Drawing.Point(0, 1640);
            this.simpleLabelItem123.Name = "simpleLabelItem123";
            this.simpleLabelItem123.OptionsTableLayoutItem.RowIndex = 55;
            this.simpleLabelItem123.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem123.Text = "组织机构代码证有效期：";
            this.simpleLabelItem123.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_OrgNoValidDate
            // 
            this.lb_PrdM_OrgNoValidDate.AllowHotTrack = false;
            this.lb_PrdM_OrgNoValidDate.Location = new System.Drawing.Point(172, 1640);
            this.lb_PrdM_OrgNoValidDate.Name = "lb_PrdM_OrgNoValidDate";
            this.lb_PrdM_OrgNoValidDate.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_OrgNoValidDate.OptionsTableLayoutItem.RowIndex = 55;
            this.lb_PrdM_OrgNoValidDate.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_OrgNoValidDate.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem125
            // 
            this.simpleLabelItem125.AllowHotTrack = false;
            this.simpleLabelItem125.Location = new System.Drawing.Point(0, 1670);
            this.simpleLabelItem125.Name = "simpleLabelItem125";
            this.simpleLabelItem125.OptionsTableLayoutItem.RowIndex = 56;
            this.simpleLabelItem125.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem125.Text = "反洗钱备注：";
            this.simpleLabelItem125.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_AntiLaundMoneySpe
            // 
            this.lb_PrdM_AntiLaundMoneySpe.AllowHotTrack = false;
            this.lb_PrdM_AntiLaundMoneySpe.Location = new System.Drawing.Point(172, 1670);
            this.lb_PrdM_AntiLaundMoneySpe.Name = "lb_PrdM_AntiLaundMoneySpe";
            this.lb_PrdM_AntiLaundMoneySpe.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_AntiLaundMoneySpe.OptionsTableLayoutItem.RowIndex = 56;
            this.lb_PrdM_AntiLaundMoneySpe.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_AntiLaundMoneySpe.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem131
            // 
            this.simpleLabelItem131.AllowHotTrack = false;
            this.simpleLabelItem131.Location = new System.Drawing.Point(0, 1100);
            this.simpleLabelItem131.Name = "simpleLabelItem131";
            this.simpleLabelItem131.OptionsTableLayoutItem.RowIndex = 38;
            this.simpleLabelItem131.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem131.Text = "实际控制人类型：";
            this.simpleLabelItem131.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_ActualControllerType
            // 
            this.lb_PrdM_ActualControllerType.AllowHotTrack = false;
            this.lb_PrdM_ActualControllerType.Location = new System.Drawing.Point(172, 1100);
            this.lb_PrdM_ActualControllerType.Name = "lb_PrdM_ActualControllerType";
            this.lb_PrdM_ActualControllerType.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_ActualControllerType.OptionsTableLayoutItem.RowIndex = 38;
            this.lb_PrdM_ActualControllerType.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_ActualControllerType.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem32
            // 
            this.simpleLabelItem32.AllowHotTrack = false;
            this.simpleLabelItem32.Location = new System.Drawing.Point(0, 920);
            this.simpleLabelItem32.Name = "simpleLabelItem32";
            this.simpleLabelItem32.OptionsTableLayoutItem.RowIndex = 32;
            this.simpleLabelItem32.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem32.Text = "法人代表联系方式：";
            this.simpleLabelItem32.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_InstReprTelNo
            // 
            this.lb_PrdM_InstReprTelNo.AllowHotTrack = false;
            this.lb_PrdM_InstReprTelNo.Location = new System.Drawing.Point(172, 920);
            this.lb_PrdM_InstReprTelNo.Name = "lb_PrdM_InstReprTelNo";
            this.lb_PrdM_InstReprTelNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_InstReprTelNo.OptionsTableLayoutItem.RowIndex = 32;
            this.lb_PrdM_InstReprTelNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_InstReprTelNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lb_PrdM_InstReprManageRange;
            this.layoutControlItem2.Location = new System.Drawing.Point(172, 1370);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 47;
            this.layoutControlItem2.Size = new System.Drawing.Size(848, 60);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 710);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.OptionsTableLayoutItem.RowIndex = 25;
            this.simpleLabelItem1.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem1.Text = "机构成立日：";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_EstablishDate
            // 
            this.lb_PrdM_EstablishDate.AllowHotTrack = false;
            this.lb_PrdM_EstablishDate.Location = new System.Drawing.Point(172, 710);
            this.lb_PrdM_EstablishDate.Name = "lb_PrdM_EstablishDate";
            this.lb_PrdM_EstablishDate.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_EstablishDate.OptionsTableLayoutItem.RowIndex = 25;
            this.lb_PrdM_EstablishDate.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_EstablishDate.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 580);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.OptionsTableLayoutItem.RowIndex = 20;
            this.simpleLabelItem2.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem2.Text = "开户支行所在地区";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Bk_AccountAgencyRegion
            // 
            this.lb_Bk_AccountAgencyRegion.AllowHotTrack = false;
            this.lb_Bk_AccountAgencyRegion.Location = new System.Drawing.Point(172, 580);
            this.lb_Bk_AccountAgencyRegion.Name = "lb_Bk_AccountAgencyRegion";
            this.lb_Bk_AccountAgencyRegion.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Bk_AccountAgencyRegion.OptionsTableLayoutItem.RowIndex = 20;
            this.lb_Bk_AccountAgencyRegion.Size = new System.Drawing.Size(848, 30);
            this.lb_Bk_AccountAgencyRegion.TextSize = new System.Drawing.Size(168, 20);
            // 
            // LayoutCtl_Head
            // 
            this.LayoutCtl_Head.Controls.Add(this.btnFileUpload);
            this.LayoutCtl_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.LayoutCtl_Head.Location = new System.Drawing.Point(7, 7);
            this.LayoutCtl_Head.Name = "LayoutCtl_Head";
            this.LayoutCtl_Head.Root = this.layoutControlGroup1;
            this.LayoutCtl_Head.Size = new System.Drawing.Size(1050, 40);
            this.LayoutCtl_Head.TabIndex = 2;
            this.LayoutCtl_Head.Text = "layoutControl1";
            // 
            // btnFileUpload
            // 
            this.btnFileUpload.Location = new System.Drawing.Point(950, 4);
            this.btnFileUpload.Name = "btnFileUpload";
            this.btnFileUpload.Size = new System.Drawing.Size(83, 31);
            this.btnFileUpload.StyleController = this.LayoutCtl_Head;
            this.btnFileUpload.TabIndex = 3;
            this.btnFileUpload.Text = "文件补传";
            this.btnFileUpload.Click += new System.EventHandler(this.btnFileUpload_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1050, 40);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnFileUpload;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(100, 35);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(100, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 15, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(1046, 36);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // TabActualBenefiter
            // 
            this.TabActualBenefiter.Appearance.Header.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabActualBenefiter.Appearance.Header.Options.UseFont = true;
            this.TabActualBenefiter.Appearance.Header.Options.UseTextOptions = true;
            this.TabActualBenefiter.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TabActualBenefiter.Appearance.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabActualBenefiter.Appearance.HeaderActive.Options.UseFont = true;
            this.TabActualBenefiter.Appearance.HeaderActive.Options.UseTextOptions = true;
            this.TabActualBenefiter.Appearance.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TabActualBenefiter.Controls.Add(this.actualBenefiterListView1);
            this.TabActualBenefiter.Name = "TabActualBenefiter";
            this.TabActualBenefiter.Size = new System.Drawing.Size(1064, 632);
            this.TabActualBenefiter.Text = "账户受益人";
            // 
            // actualBenefiterListView1
            // 
            this.actualBenefiterListView1.AllowAdd = false;
            this.actualBenefiterListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actualBenefiterListView1.ItemHeight = 30;
            this.actualBenefiterListView1.Location = new System.Drawing.Point( 0,  0);
            this.actualBenefiterListView1.Name = "actualBenefiterListView1";
            this.actualBenefiterListView1.Readonly = true;
            this.actualBenefiterListView1.Size = new System.Drawing.Size(1064, 632);
            this.actualBenefiterListView1.TabIndex = 76;
            // 
            // TabPortfolioInfo
            // 
            this.TabPortfolioInfo.Appearance.Header.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabPortfolioInfo.Appearance.Header.Options.UseFont = true;
            this.TabPortfolioInfo.Appearance.Header.Options.UseTextOptions = true;
            this.TabPortfolioInfo.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TabPortfolioInfo.Appearance.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabPortfolioInfo.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(255)))));
            this.TabPortfolioInfo.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPortfolioInfo.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPortfolioInfo.Controls.Add(this.split_InvestUnitPortfolioPanel);
            this.TabPortfolioInfo.Name = "TabPortfolioInfo";
            this.TabPortfolioInfo.Size = new System.Drawing.Size(1064, 632);
            this.TabPortfolioInfo.Text = "组合/单元信息";
            // 
            // split_InvestUnitPortfolioPanel
            // 
            this.split_InvestUnitPortfolioPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_InvestUnitPortfolioPanel.Horizontal = false;
            this.split_InvestUnitPortfolioPanel.Location = new System.Drawing.Point( 0,  0);
            this.split_InvestUnitPortfolioPanel.Name = "split_InvestUnitPortfolioPanel";
            this.split_InvestUnitPortfolioPanel.Panel1.Controls.Add(this.groupControl1);
            this.split_InvestUnitPortfolioPanel.Panel1.Text = "Panel1";
            this.split_InvestUnitPortfolioPanel.Panel2.Controls.Add(this.groupControl2);
            this.split_InvestUnitPortfolioPanel.Panel2.Text = "Panel2";
            this.split_InvestUnitPortfolioPanel.Size = new System.Drawing.Size(1064, 632);
            this.split_InvestUnitPortfolioPanel.SplitterPosition = 180;
            this.split_InvestUnitPortfolioPanel.TabIndex = 9;
            this.split_InvestUnitPortfolioPanel.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.grid_Portfolio);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point( 0,  0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1064, 180);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "基金单元";
            // 
            // grid_Portfolio
            // 
            this.grid_Portfolio.CustomNavigator = false;
            this.grid_Portfolio.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grid_Portfolio.EmbeddedNavigator
            // 
            
            this.grid_Portfolio.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid_Portfolio.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid_Portfolio.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid_Portfolio.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid_Portfolio.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            }
    }
}

#pragma warning restore 1591

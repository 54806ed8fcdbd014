/*
 * User control that shows the latest workday date when it loads and imports a chosen file to
 * update workday data. Choosing a file keeps its open stream in a field. The import button reads
 * that stream into a byte array, passes it to Sys_Biz_Workday.InputWorkDay and reports the
 * outcome. Every import attempt ends by closing and dropping the stream, so the file must be
 * chosen again before the next import.
 */
using BrariNex.Biz.Sys;
using BrariNex.Entity;
using BrariNex.Entity.Common;
using BrariNex.MEF;
using BrariNex.Utility;
using System;
using System.IO;
using System.Windows.Forms;

namespace BrariNex.FormPage.Sys
{
    public partial class Sys_Frm_Workday_Maintenance : UserControl
    {
        /// <summary>
        /// Set by the file dialog. Null before any choice and after every import attempt, which is
        /// how btnOperate_Click detects that no file is chosen.
        /// </summary>
        Stream stream;

        public Sys_Frm_Workday_Maintenance()
        {
            InitializeComponent();
             

        }
        private void InitData(object sender, EventArgs e)
        {
            #region 初始化数据
            PageResultInfo<string> result = Sys_Biz_Workday.GetMaxAppDate(MainForm._loginUser);
            // The label keeps its empty designer text unless the call succeeds with non-null data.
            if (result != null && result.result == ResultType.Succeed && result.data != null)
            {
                this.workdayLabel.Text = result.data;
            }


            #endregion
        }

        private void btnChooseFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDia = new OpenFileDialog();  //选择文件
                fileDia.InitialDirectory = "c:\\";
                fileDia.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // The index is 1-based, so 2 preselects the all-files filter.
                fileDia.FilterIndex = 2;
                fileDia.RestoreDirectory = true;
                if (fileDia.ShowDialog() == DialogResult.OK)
                {
                    fileupload.Text = fileDia.FileName;  //选择的文件路径
                    stream = fileDia.OpenFile();//利用流将txt文本里面的数据读出，存放到stream变量中
                }
            }
            catch (Exception)
            {
                MessageBox.Show("更新失败，请确认文件数据正确性");
            }
        }

        private void btnOperate_Click(object sender, EventArgs e)
        {
            try
            {
                if (stream != null)
                {
                    // The buffer is sized from the stream length so the whole file goes to the
                    // business layer in one array.
                    byte[] fileByte = new byte[stream.Length];
                    stream.Read(fileByte, 0, fileByte.Length);
                    PageResultInfo<string> result = Sys_Biz_Workday.InputWorkDay(MainForm._loginUser, fileByte);
                    if (result != null && result.result == ResultType.Succeed && result.data != null)
                    {
                        MessageBox.Show("更新成功");
                    }
                    else
                    {
                        MessageBox.Show(result.message);
                    }
                }
                else
                {
                    MessageBox.Show("请选择文件");
                }
                
            }
            catch (Exception)
            {
                MessageBox.Show("更新失败，请确认文件数据正确性");
            }
            finally
            {
                //导入之后清空
                clear();
            }
        }

        /// <summary>
        /// Runs in the finally block of every import attempt, whether it succeeded, failed or had
        /// no file, so the path box and stream are reset each time.
        /// </summary>
        private void clear() {
            fileupload.Text=string.Empty;
            if (stream != null) {
                stream.Close();
                stream=null;
            }
        }

    }
}

/*
 * Keeps a TextBox's content to a non-negative decimal number with at most DecimalDigits digits
 * after the point, by filtering window messages before the base control handles them. A typed
 * character arrives as WM_CHAR, and a rejected one has its WParam replaced by 0 before the message
 * is still passed to the base. Pasted text arrives as WM_PASTE and is checked against the
 * clipboard contents. A rejected paste returns without calling the base, so the paste is not
 * handled.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace BrariNex.FormPage.UControl
{
    /// <summary>
    /// 只能输入正浮点类型的文本框
    /// </summary>
    [Serializable]
    public class UC_FloatTextBox : TextBox
    {
        private const int WM_CHAR = 0x0102;
        private const int WM_PASTE = 0x0302;
        /// <summary>
        /// Pasted text may hold only digits and at most one decimal point, as typing allows: "12",
        /// "1.5" and ".5" pass; "-12" is rejected.
        /// </summary>
        private const string MatchString = @"^\d*\.?\d*$";      //粘贴内容只能为数字，可带一个小数点

        /// <summary>
        /// Defaults to 4 and has no range check; with 0, a point can still be typed at the end, but
        /// every digit after it is then blocked.
        /// </summary>
        private int decimalDigits = 4;

        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_FloatTextBox()
            : base()
        {
        }

        /// <summary>
        /// 小数位数
        /// </summary>
        public int DecimalDigits
        {
            get { return decimalDigits; }
            set { decimalDigits = value; }
        }

        /// <summary>
        /// 重载窗体消息过滤器方法
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            int key = m.Msg;

            switch (key)
            {
                case WM_CHAR: //拦截键盘按下消息
                    {
                        // For WM_CHAR, WParam carries the character code.
                        int iKeyChar = m.WParam.ToInt32();
                        bool isNempty=false;
                        bool isEditKey = false;
                        // Codes 48 to 57 are the characters '0' to '9'.
                        if (iKeyChar >= 48 && iKeyChar <= 57)
                        {
                            //如果录入的是数字，指定光标所有小数位数，则进行限制！
                            isNempty = true;
                        }
                        // Backspace and the control codes for Ctrl+C, Ctrl+V, Ctrl+X and Ctrl+Z
                        // are left unchanged; any other character that is neither a digit nor '.'
                        // is zeroed below.
                        switch (iKeyChar)
                        {
                            case (int)Keys.Back:    //删除
                                {
                                    isEditKey = true;
                                    break;
                                }
                            case 3:     //Ctrl + C
                                {
                                    isEditKey = true;
                                    break;
                                }
                            case 22:    //Ctrl + V
                                {
                                    isEditKey = true;
                                    break;
                                }
                            case 24:    //Ctrl + X
                                {
                                    isEditKey = true;
                                    break;
                                }
                            case 26:    //Ctrl + Z
                                {
                                    isEditKey = true;
                                    break;
                                }
                            default:
                                break;
                        }

                        // Code 0x2e is the '.' character.
                        bool isState = (iKeyChar == 0x2e);
                        int iPicIndex = this.Text.IndexOf('.');

                        //允许录入：0-9数字
                        if (isNempty)
                        {
                            if (iPicIndex != -1)
                            {
                                // Example with 4 digits: in "1.234" the point is at index 1 and
                                // 5-1=4 is not greater than 4, so a fifth decimal is allowed; in
                                // "1.2345", 6-1=5 is rejected. SelectionLength is not counted, so
                                // typing over a selected decimal in full text is also refused.
                                // Digits before the point are never limited.
                                if ((this.SelectionStart > iPicIndex) && (this.Text.Length - iPicIndex > this.DecimalDigits))
                                {
                                    //小数后面已经录入了4位小数，不能继续录入小数。
                                    m.WParam = (IntPtr)0;
                                }
                            }
                        }
                        else if (isState)    //允许录入：小数点
                        {
                            if ((iPicIndex != -1))
                            {
                                // A second point is only accepted when the caret or selection
                                // starts at or before the existing point and extends past it.
                                if ((this.SelectionStart>iPicIndex)||(this.SelectionStart+this.SelectionLength<=iPicIndex))
                                {
                                    //小数后面已经录入了1个小数点，不能继续录入小数点。
                                    m.WParam = (IntPtr)0;
                                }
                            }
                            else
                            {
                                //从左到右计算，光标之后字符数长度大于小值点位数，则限制输入小数点
                                if (this.Text.Length-this.SelectionStart>this.DecimalDigits)
                                {
                                    // Example with 4 digits: in "12345" with the caret at 0, 5-0=5
                                    // is rejected; with the caret at 1, 4 is allowed, giving
                                    // "1.2345".
                                    m.WParam = (IntPtr)0;
                                    break;
                                }
                            }

                        }
                        else if (!isEditKey)        //其它按键
                        {
                            // Letters, '-' and any other character have their code replaced by 0
                            // rather than having the message dropped.
                            m.WParam = (IntPtr)0;
                        }
                        break;
                    }
                case WM_PASTE:  //捕捉并拦截粘贴消息
                    {
                        IDataObject paste = Clipboard.GetDataObject();
                        if (!paste.GetDataPresent(DataFormats.Text))
                        {
                            // For clipboard content with no text, the message is consumed here,
                            // and the base never handles it.
                            m.Result = IntPtr.Zero;
                            return;
                        }
                        string strText = paste.GetData(DataFormats.Text) as string;
                        bool isMatch = Regex.IsMatch(strText, MatchString);
                        // Matching text without a point is accepted as it is; only matching text
                        // that contains a point goes through the extra checks.
                        int iPastePic = isMatch ? strText.IndexOf('.') : -1;
                        if (iPastePic != -1)
                        {
                            int iTextPic = this.Text.IndexOf('.');
                            // The paste is accepted when the pasted decimals plus the characters
                            // after the selection fit DecimalDigits, and when any existing point
                            // lies inside the selection being replaced. Example: pasting "0.12" at
                            // the end of "3" gives 4-1-1 + 1-1-0 = 2 ≤ 4 with no existing point,
                            // so "30.12" results.
                            isMatch = (strText.Length - iPastePic - 1 + this.Text.Length - this.SelectionStart - this.SelectionLength <= this.DecimalDigits)
                                && (iTextPic == -1 || (this.SelectionStart <= iTextPic && this.SelectionStart + this.SelectionLength > iTextPic));
                        }
                        if (!isMatch)
                        {
                            m.Result = IntPtr.Zero;
                            return;
                        }
                        break;
                    }
                default:
                    break;
            }

            // Accepted characters, zeroed characters, accepted pastes and all other messages reach
            // the base TextBox.
            base.WndProc(ref m);
        }
    }
}

using System;
using System.Globalization;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 界面公用方法：提示框、取值、字符串截取、按键限制、导出Excel
    /// </summary>
    public class CommonBase
    {
        #region 提示框
        /// <summary>
        /// 一般提示
        /// </summary>
        public void MessageBoxShow(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 必填项为空或输入不正确（如数量、单价为 0）
        /// </summary>
        public void MessageBoxShowCheck(string fieldName)
        {
            MessageBox.Show("[" + fieldName + "]不能为空或输入不正确，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 增加、修改没有保存任何记录时：数据已存在
        /// </summary>
        public void MessageBoxShowExists()
        {
            MessageBox.Show("数据已存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 操作结果：action 为 增加、修改、删除、审核，count 为处理的记录数
        /// </summary>
        public void MessageBoxShowSave(string action, long count)
        {
            if (count > 0)
            {
                MessageBox.Show(action + "成功，共" + count + "条记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(action + "失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 操作结果及所用时间（HH:mm:ss）；count 为 0 表示保存失败
        /// </summary>
        public void MessageBoxShowSave(string action, long count, string elapsed)
        {
            if (count > 0)
            {
                MessageBox.Show(action + "成功，共" + count + "条记录，用时" + elapsed + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(action + "失败，用时" + elapsed + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 删除确认（是/否）；text 为空时用默认提示
        /// </summary>
        public DialogResult MessageBoxShowDelete(string text)
        {
            if (text == null || text.Trim() == "")
            {
                text = "您确定要删除当前数据吗？";
            }
            return MessageBox.Show(text, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 保存、审核确认（是/否）
        /// </summary>
        public DialogResult MessageBoxShowOK(string text)
        {
            return MessageBox.Show(text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion

        #region 取值
        /// <summary>
        /// 空字符串返回 null（数据库中存 NULL），其它原样返回
        /// </summary>
        public string GetStringValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            return value;
        }

        /// <summary>
        /// 日期部分（时间为 00:00:00）
        /// </summary>
        public DateTime GetDateValue(DateTime value)
        {
            return value.Date;
        }

        /// <summary>
        /// 文本转数值并保留 decimals 位小数（四舍五入）；空或不是数值时为 0
        /// </summary>
        public decimal GetNumber(string value, int decimals)
        {
            decimal dNumber;
            if (value == null || !decimal.TryParse(value.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dNumber))
            {
                return 0;
            }
            return Math.Round(dNumber, Math.Max(0, Math.Min(decimals, 28)), MidpointRounding.AwayFromZero);
        }
        #endregion

        #region 字符串截取
        /// <summary>
        /// 左边 length 个字符；不足时返回整个字符串
        /// </summary>
        public string Left(string value, int length)
        {
            if (value == null || length <= 0)
            {
                return "";
            }
            return value.Length <= length ? value : value.Substring(0, length);
        }

        /// <summary>
        /// 右边 length 个字符；不足时返回整个字符串
        /// </summary>
        public string Right(string value, int length)
        {
            if (value == null || length <= 0)
            {
                return "";
            }
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>
        /// 从 startIndex（从 0 开始）到末尾的字符串
        /// </summary>
        public string Mid(string value, int startIndex)
        {
            if (value == null || startIndex >= value.Length)
            {
                return "";
            }
            return value.Substring(Math.Max(0, startIndex));
        }
        #endregion

        #region 按键限制
        /// <summary>
        /// 限制只能输入数字和退格键（sender 可以是 TextBox 或工具栏的文本框、下拉框）
        /// </summary>
        public void txtKeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 限制只能输入数字、一个小数点和退格键（数量、单价）
        /// </summary>
        public void txtKeyCharPress(object sender, KeyPressEventArgs e)
        {
            KeyDecimalPress((TextBox)sender, e);
        }

        /// <summary>
        /// 限制只能输入数字、一个小数点和退格键（数量、单价）
        /// </summary>
        public void txtKeyCharNumberPress(object sender, KeyPressEventArgs e)
        {
            KeyDecimalPress((TextBox)sender, e);
        }

        private void KeyDecimalPress(TextBox txtBox, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // 已有小数点（且不在被替换的选中文字里）时不能再输入
                if (txtBox.Text.IndexOf('.') >= 0 && txtBox.SelectedText.IndexOf('.') < 0)
                {
                    e.Handled = true;
                }
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 导出Excel
        // 导出Excel与打印一起提供（NPOI 的 HSSF 写 .xls）。
        public void ExportExcel(string title, string fileName, DataGridView dgv)
        {
            throw new NotImplementedException("导出Excel尚未提供。");
        }

        public void ExportExcel(string companyName, string title, string subTitle, string fileName, DataGridView dgv, int headerRows)
        {
            throw new NotImplementedException("导出Excel尚未提供。");
        }
        #endregion
    }
}

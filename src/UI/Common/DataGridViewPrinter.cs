using System;
using System.Drawing;

namespace Common
{
    /// <summary>
    /// 把 DataGridView 画到打印页上（打印随下一步提供）
    /// </summary>
    public class DataGridViewPrinter
    {
        /// <summary>
        /// 画一页；还有下一页时返回 true
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            throw new NotImplementedException("打印尚未提供。");
        }
    }
}

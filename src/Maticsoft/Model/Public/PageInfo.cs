namespace Maticsoft.Model.Public
{
    /// <summary>
    /// 分页信息
    /// </summary>
    public class PageInfo
    {
        /// <summary>每页记录数，0 为所有数据</summary>
        public int PageSize { get; set; }
        /// <summary>当前页（从1开始）</summary>
        public int PageIndex { get; set; }
        /// <summary>总记录数</summary>
        public int RecordCount { get; set; }
        /// <summary>总页数</summary>
        public int PageCount { get; set; }
        /// <summary>当前页第一条记录的序号（从1开始）</summary>
        public int RecordIndexBegin { get; set; }
    }
}

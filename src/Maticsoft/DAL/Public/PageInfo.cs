/*
 * Derives the paging fields of a PageInfo model in place from its record count, page size and page
 * index.
 */
namespace Maticsoft.DAL.Public
{
    /// <summary>
    /// 由 RecordCount、PageSize、PageIndex 计算总页数和起始序号
    /// </summary>
    public class PageInfo
    {
        public void GetModel(ref Maticsoft.Model.Public.PageInfo model)
        {
            if (model.PageSize <= 0)
            {
                //所有数据：PageSize 等于记录数
                model.PageSize = model.RecordCount;
                model.PageCount = model.RecordCount > 0 ? 1 : 0;
                model.RecordIndexBegin = 1;
                return;
            }
            // Rounds up: 25 records at 10 per page give (25 + 9) / 10 = 3 pages, and page 3 starts
            // at record (3 - 1) * 10 + 1 = 21.
            model.PageCount = (model.RecordCount + model.PageSize - 1) / model.PageSize;
            model.RecordIndexBegin = (model.PageIndex - 1) * model.PageSize + 1;
        }
    }
}

using Maticsoft.Model.Public;
using Xunit;

namespace Tests
{
    public class PageInfoTests
    {
        [Fact]
        public void PageCountAndFirstRecordFollowPageSize()
        {
            PageInfo page = new PageInfo { RecordCount = 101, PageSize = 50, PageIndex = 3 };
            new Maticsoft.DAL.Public.PageInfo().GetModel(ref page);
            Assert.Equal(3, page.PageCount);
            Assert.Equal(101, page.RecordIndexBegin);
        }
    }
}

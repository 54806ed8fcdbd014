/*
 * createPage turns a page size, a requested page and a record count into a SplitPage. It first
 * replaces a page size of zero with 10, then derives the page count and clamps the requested page
 * into range. From that final page it computes the row offsets and the previous and next flags.
 * For example, size 10, page 3 and 25 records give 3 pages, StartIndex 20, EndIndex 25, a previous
 * page and no next page.
 */
namespace BrariNex.BusinessLogic.LogicCommon.Entity
{
    ///<summary>
    ///页面分页工具类
    ///</summary>
    public class PageUtil
    {
        ///<summary>  
        ///获取分页数据
        ///</summary>
        public static SplitPage createPage(int everyPage, int currentPage, int totalRecords)
        {
            // Normalising the size first keeps getTotalPage from dividing by zero; only 0 is
            // replaced, and a negative size passes through unchanged.
            everyPage = getEveryPage(everyPage);
            int totalPage = getTotalPage(everyPage, totalRecords);
            // A negative page becomes 1. A page of 0 passes this check and is raised to 1 by
            // getCurrentPage below.
            if (currentPage < 0)
            {
                currentPage = 1;
            }
            // A page past the end becomes the last page, or becomes 1 when there are no records:
            // with 0 records totalPage is 0, and getCurrentPage turns 0 into 1.
            if (currentPage > totalPage)
            {
                currentPage = getCurrentPage(totalPage);
            }
            else
            {
                currentPage = getCurrentPage(currentPage);
            }

            // With 0 records the page is 1, so both offsets are 0 and neither flag is set.
            int startIndex = getStartIndex(everyPage, currentPage);
            int endIndex = getEndIndex(everyPage, currentPage, totalRecords);
            bool prePage = hasPrePage(currentPage);
            bool nextPage = hasNextPage(currentPage, totalPage);

            return new SplitPage(prePage, nextPage, everyPage, totalPage, currentPage, startIndex, endIndex, totalRecords);
        }

        ///<summary>
        ///每页显示记录数
        ///</summary>
        private static int getEveryPage(int everyPage)
        {
            return everyPage != 0 ? everyPage : 10;
        }
        ///<summary>
        ///当前页数
        ///</summary>
        private static int getCurrentPage(int currentPage)
        {
            return currentPage != 0 ? currentPage : 1;
        }
        ///<summary>
        ///查询起始位置
        ///</summary>
        private static int getStartIndex(int everyPage, int currentPage)
        {
            return (currentPage - 1) * everyPage;
        }
        ///<summary>
        ///查询结束位置
        ///</summary>
        private static int getEndIndex(int everyPage, int currentPage, int totalRecords)
        {
            // The end offset is capped at the record count, so the last page stops at totalRecords
            // instead of a full page's end: page 3 of size 10 with 25 records ends at 25, not 30.
            if ((currentPage * everyPage) >= totalRecords)
            {
                return totalRecords;
            }
            else
            {
                return currentPage * everyPage;
            }
        }

        ///<summary>
        ///总页数
        ///</summary>
        private static int getTotalPage(int everyPage, int totalRecords)
        {
            int totalPage;
            // Integer division rounded up: 25 records at 10 per page give 2 full pages plus 1 for
            // the remainder, making 3, while 20 records give exactly 2.
            if (totalRecords % everyPage == 0)
            {
                totalPage = totalRecords / everyPage;
            }
            else
            {
                totalPage = totalRecords / everyPage + 1;
            }

            return totalPage;
        }

        ///<summary>
        ///是否有前一页
        ///</summary>
        private static bool hasPrePage(int currentPage)
        {
            // Any page other than 1 reports a previous page.
            return currentPage == 1 ? false : true;
        }

        ///<summary>
        ///是否有下一页
        ///</summary>
        private static bool hasNextPage(int currentPage, int totalPage)
        {
            // The || binds tighter than ?:, so there is no next page when the current page is the
            // last one or when there are no pages at all.
            return currentPage == totalPage || totalPage == 0 ? false : true;
        }
    }
}

/*
 * Checks the text LogMessageOperator.GetReplyMsg writes for a reply. A ResultInfo holding a
 * four-item list is reduced to its count, while a bare two-item list is written in full as JSON.
 */
using System.Collections.Generic;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Foundation.Tests
{
    public class LogMessageOperatorTests
    {
        [Fact]
        public void ResultInfoWithLongListIsSummarised()
        {
            var result = new ResultInfo<List<int>>(new List<int> { 1, 2, 3, 4 }) { Message = "ok" };
            Assert.Equal("R: Succeed: True Result: List Count is 4 Message: ok", LogMessageOperator.GetReplyMsg(result));
        }

        [Fact]
        public void ShortListIsWrittenWhole()
        {
            Assert.Equal("R: [\"a\",\"b\"]", LogMessageOperator.GetReplyMsg(new List<string> { "a", "b" }));
        }
    }
}

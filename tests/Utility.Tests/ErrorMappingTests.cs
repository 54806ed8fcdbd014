/*
 * Pins how ErrorMapping turns exceptions into results. An EndpointNotFoundException becomes a
 * failed PageResultInfo with code 0001 and no data. A FaultException keeps the server's message
 * and fault code. Any other exception keeps its message, gets code 9999 and carries the caller's
 * result object.
 */
using System;
using System.ServiceModel;
using BrariNex.Utility;
using Xunit;

namespace Utility.Tests
{
    public class ErrorMappingTests
    {
        [Fact]
        public void UnreachableServerGivesConnectCode()
        {
            PageResultInfo<string> result = ErrorMapping.GetResultInfoByException<string>(new EndpointNotFoundException("no endpoint"));

            Assert.Equal(0, result.result);
            Assert.Equal("0001", result.errorcode);
            Assert.Null(result.data);
        }

        [Fact]
        public void ServerFaultKeepsItsMessageAndCode()
        {
            var fault = new FaultException("没有权限", new FaultCode("900100"));

            var result = ErrorMapping.GetErroResultInfo<bool>(fault);

            Assert.False(result.Succeed);
            Assert.Equal("没有权限", result.Message);
            Assert.Equal("900100", result.ErrorCode);
        }

        [Fact]
        public void OtherErrorKeepsGivenResultAndMessage()
        {
            var list = new System.Collections.Generic.List<int>();

            // Assert.Same below checks identity, so the mapping must return the given list itself,
            // not a copy of it.
            var result = ErrorMapping.GetErroResultInfo(new InvalidOperationException("bad state"), list);

            Assert.False(result.Succeed);
            Assert.Same(list, result.Result);
            Assert.Equal("bad state", result.Message);
            Assert.Equal("9999", result.ErrorCode);
        }
    }
}

/*
 * Exercises Helper_InputVerify's format checks with concrete accepted and rejected values.
 * Identity numbers come in both lengths, and a valid birthday and a matching check character are
 * both required. Passwords need three of four character kinds. Phone, mobile, mail and postcode
 * patterns are checked by length and shape.
 */
using BrariNex.Utility;
using Xunit;

namespace Utility.Tests
{
    public class Helper_InputVerifyTests
    {
        [Theory]
        [InlineData("11010519491231002X", true)]
        [InlineData("110105194912310021", false)]   // wrong check digit
        [InlineData("110105194902300028", false)]   // 30 February
        [InlineData("130503670401001", true)]       // 15-digit form
        public void IdCardChecksBirthdayAndCheckDigit(string id, bool expected)
        {
            Assert.Equal(expected, Helper_InputVerify.IsIDCard(id));
        }

        [Theory]
        [InlineData("Abcdef12", true)]
        [InlineData("abc#1234", true)]
        [InlineData("abcdef12", false)]
        public void PasswordNeedsThreeOfFourKinds(string pwd, bool expected)
        {
            Assert.Equal(expected, Helper_InputVerify.IsMatchPwd(pwd));
        }

        [Fact]
        public void PhoneMailAndPostcodeFormats()
        {
            Assert.True(Helper_InputVerify.IsTelePhone("021-68881234"));
            Assert.True(Helper_InputVerify.IsTelePhone("13912345678"));
            Assert.False(Helper_InputVerify.IsTelePhone("12-34"));
            Assert.True(Helper_InputVerify.IsMobilePhone("13912345678"));
            Assert.False(Helper_InputVerify.IsMobilePhone("1391234567"));
            Assert.True(Helper_InputVerify.IsEmail("ops@example.com.cn"));
            Assert.False(Helper_InputVerify.IsEmail("ops@example"));
            Assert.True(Helper_InputVerify.IsPostcode("200120"));
            Assert.False(Helper_InputVerify.IsPostcode("20012"));
        }
    }
}

/*
 * Fixes the exact output of the decimal extensions that spell amounts in Chinese capital numerals,
 * plus the MD5 and pinyin-initial helpers, by expected strings.
 */
using BrariNex.Utility;
using Xunit;

namespace Utility.Tests
{
    public class Helper_String_NumberTests
    {
        [Theory]
        [InlineData("1234.56", "壹仟贰佰叁拾肆元伍角陆分")]
        [InlineData("100", "壹佰元整")]
        [InlineData("100001.05", "壹拾万零壹元零伍分")]
        [InlineData("10010000", "壹仟零壹万元整")]
        [InlineData("100000000.5", "壹亿元伍角")]
        [InlineData("0.07", "柒分")]
        [InlineData("0", "零元整")]
        public void MoneyInWords(string amount, string expected)
        {
            Assert.Equal(expected, decimal.Parse(amount).ToUpperMoney());
        }

        [Fact]
        public void VolumeInWords()
        {
            Assert.Equal("壹仟零贰拾点伍份", 1020.50m.ToUpperVol());
        }

        [Fact]
        public void Md5IsLowerHex()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Helper_String_Number.Md5("abc"));
        }

        [Fact]
        public void SpellCodeTakesPinyinInitials()
        {
            Assert.Equal("ZGGS1", Helper_Spell.GetSpellCode("中国工商1"));
        }
    }
}

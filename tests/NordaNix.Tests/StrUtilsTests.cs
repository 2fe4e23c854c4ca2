/*
 * xUnit facts pin down how StrUtils' Left, Right and Mid behave: they cut from the ends, clamp to
 * the string's length, turn null input into an empty string, count Mid positions from 1, and throw
 * ArgumentException on a negative length or a start of 0.
 */
using System;
using NordaNix.utils;
using Xunit;

namespace NordaNix.Tests
{
    public class StrUtilsTests
    {
        [Fact]
        public void LeftAndRightCutFromTheirEndAndGiveTheWholeStringWhenTooShort()
        {
            Assert.Equal("ab", StrUtils.Left("abcdef", 2));
            Assert.Equal("ef", StrUtils.Right("abcdef", 2));
            // A length past the end is clamped, not rejected, so 10 characters of "abc" gives all
            // three.
            Assert.Equal("abc", StrUtils.Left("abc", 10));
            Assert.Equal("abc", StrUtils.Right("abc", 10));
        }

        [Fact]
        public void NullGivesEmptyAndNegativeLengthThrows()
        {
            Assert.Equal("", StrUtils.Left(null, 1));
            Assert.Equal("", StrUtils.Right(null, 1));
            Assert.Equal("", StrUtils.Mid(null, 1, 1));
            Assert.Equal("", StrUtils.Mid(null, 1));
            Assert.Throws<ArgumentException>(() => StrUtils.Left("abc", -1));
            Assert.Throws<ArgumentException>(() => StrUtils.Right("abc", -1));
            Assert.Throws<ArgumentException>(() => StrUtils.Mid("abc", 1, -1));
        }

        [Fact]
        public void MidIsOneBased()
        {
            // Start 2, length 3 takes characters 2 through 4: "bcd".
            Assert.Equal("bcd", StrUtils.Mid("abcdef", 2, 3));
            Assert.Equal("bcdef", StrUtils.Mid("abcdef", 2, 10));
            Assert.Equal("cdef", StrUtils.Mid("abcdef", 3));
            Assert.Throws<ArgumentException>(() => StrUtils.Mid("abcdef", 0, 1));
            // Start 7 is one past the last of six characters, so the result is empty rather than
            // an error.
            Assert.Equal("", StrUtils.Mid("abcdef", 7, 1));
        }
    }
}

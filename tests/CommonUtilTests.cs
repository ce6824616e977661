/*
 * Unit tests of the shared helpers: character checks and amount trimming in TypeChecker,
 * fourteen-digit date parsing in DateConverter, the configuration section read by
 * SifConfiguration, and the numeric code a SifException carries.
 */
using System;
using sif.common.util;
using Xunit;

namespace Tests
{
    public class CommonUtilTests
    {
        [Fact]
        public void TypeCheckerAcceptsOnlyTheAllowedCharacters()
        {
            Assert.True(TypeChecker.IsAlpha("MSCU1234567"));
            Assert.False(TypeChecker.IsAlpha("MSCU-123"));
            Assert.True(TypeChecker.IsAlphaWithBarAndDash("BL-12/3"));
            Assert.False(TypeChecker.IsAlphaWithBarAndDash("BL 12"));
        }

        [Fact]
        public void TypeCheckerTrimsAmountsToTheirDigits()
        {
            // Trimming stops after the third decimal digit, at a second comma or at the first
            // letter: "12,34567" keeps "12,345", "1,2,3" keeps "1,23" and "12a5" keeps "12".
            Assert.Equal("12,345", TypeChecker.RemoveNonDecimalValues("12,34567"));
            Assert.Equal("1,23", TypeChecker.RemoveNonDecimalValues("1,2,3"));
            Assert.Equal("12", TypeChecker.RemoveNonDecimalValues("12a5"));
            Assert.Equal("123", TypeChecker.RemoveDecimalValues("123,45"));
        }

        [Fact]
        public void DateConverterReadsFourteenDigitsAndRejectsOtherInput()
        {
            // Surrounding spaces are trimmed and the digits are read as yyyyMMddHHmmss.
            Assert.Equal(new DateTime(2024, 1, 31, 23, 59, 59), DateConverter.Date(" 20240131235959 "));
            Assert.Contains("formato no definido", Assert.Throws<Exception>(() => DateConverter.Date("202401312359")).Message);
            // Fourteen digits with month 13 pass the length check but fail as a date, with
            // ArgumentOutOfRangeException rather than the plain Exception above.
            Assert.Throws<ArgumentOutOfRangeException>(() => DateConverter.Date("20241331000000"));
        }

        [Fact]
        public void PortalSectionIsReadInDocumentOrder()
        {
            SifConfiguration config = SifConfiguration.GetConfig;
            Assert.Equal("hibernate.cfg.xml", config.HibernateConfig);
            Assert.Equal(new object[] { "sif.data" }, config.Assemblies.ToArray());
        }

        [Fact]
        public void SifExceptionCarriesItsErrorCode()
        {
            SifException e = Assert.Throws<SifException>(new Action(() => { throw new SifException(Errors.INVALID_DATE); }));
            // The message is the enum's numeric value, so parsing it back gives the same code.
            Assert.Equal(Errors.INVALID_DATE, (Errors)int.Parse(e.Message));
        }
    }
}

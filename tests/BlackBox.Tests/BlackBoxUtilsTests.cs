/*
 * Pins down the name-to-code lookups of BlackBoxUtils. Each theory passes one name and expects one
 * enum code, and the last test expects every lookup to throw a plain Exception with a fixed
 * message when it meets a name it does not know. The cases show that case is ignored and that some
 * names are aliases for one code.
 */
using System;
using GBXCTRLLib;
using RallaDex;
using Xunit;

namespace BlackBox.Tests
{
    public class BlackBoxUtilsTests
    {
        /// <summary>
        /// The same lookup is given upper, lower and mixed case, and each is expected to give its
        /// side, so the match ignores case.
        /// </summary>
        [Theory]
        [InlineData("BUY", GbxOrderSide.GBX_BUY)]
        [InlineData("sell", GbxOrderSide.GBX_SELL)]
        [InlineData("Short", GbxOrderSide.GBX_SHORT)]
        public void GetOrderSide_MapsNamesInAnyCase(string name, GbxOrderSide code)
        {
            Assert.Equal(code, BlackBoxUtils.GetOrderSide(name));
        }

        /// <summary>
        /// "Stop Limit" and "STOPLIMIT" are both expected to give GBX_STOPLIMIT, so the space
        /// inside that name is optional.
        /// </summary>
        [Theory]
        [InlineData("Limit", GbxOrderType.GBX_LIMIT)]
        [InlineData("Market", GbxOrderType.GBX_MARKET)]
        [InlineData("Stop Limit", GbxOrderType.GBX_STOPLIMIT)]
        [InlineData("STOPLIMIT", GbxOrderType.GBX_STOPLIMIT)]
        [InlineData("MKTONCLOSE", GbxOrderType.GBX_MKTONCLOSE)]
        public void GetOrderType_MapsTheWindowsNames(string name, GbxOrderType code)
        {
            Assert.Equal(code, BlackBoxUtils.GetOrderType(name));
        }

        /// <summary>
        /// "LastPrint" and "LASTPRINT_PRIMARY" are expected to give two different modes, so a name
        /// that starts like another is not matched by its prefix.
        /// </summary>
        [Theory]
        [InlineData("LastPrint", GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT)]
        [InlineData("LASTPRINT_PRIMARY", GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT_PRIMARY)]
        [InlineData("normal", GbxOrderMode.GBX_NORMAL)]
        public void GetOrderMode_MapsNames(string name, GbxOrderMode code)
        {
            Assert.Equal(code, BlackBoxUtils.GetOrderMode(name));
        }

        /// <summary>
        /// Several routes share a code: "ALTX" gives EXCHNG_NONE, "Direct+" and "NYSE_DNS" give
        /// EXCHNG_NYSEPLUS, "SDOT" gives EXCHNG_NYSEDOT, "BBSS_LM" gives BBSS_B3 and "IEXG_TAKE"
        /// gives IEXG. A code that is read back therefore can't tell which of its names chose it.
        /// </summary>
        [Theory]
        [InlineData("None", GbxExchngId.EXCHNG_NONE)]
        [InlineData("ALTX", GbxExchngId.EXCHNG_NONE)]
        [InlineData("AMEX", GbxExchngId.EXCHNG_AMEX)]
        [InlineData("NYSEPLUS", GbxExchngId.EXCHNG_NYSEPLUS)]
        [InlineData("Direct+", GbxExchngId.EXCHNG_NYSEPLUS)]
        [InlineData("NYSEDOT", GbxExchngId.EXCHNG_NYSEDOT)]
        [InlineData("SDOT", GbxExchngId.EXCHNG_NYSEDOT)]
        [InlineData("NYSE_DNS", GbxExchngId.EXCHNG_NYSEPLUS)]
        [InlineData("BBSS_LM", GbxExchngId.BBSS_B3)]
        [InlineData("IEXG_TAKE", GbxExchngId.IEXG)]
        [InlineData("inet_hide", GbxExchngId.INET_HIDE)]
        [InlineData("NQPX_REMOVE", GbxExchngId.NQPX_REMOVE)]
        public void GetExchangeID_MapsRoutesIncludingSharedCodes(string name, GbxExchngId code)
        {
            Assert.Equal(code, BlackBoxUtils.GetExchangeID(name));
        }

        [Theory]
        [InlineData("NONE", GbxDestId.DEST_NONE)]
        [InlineData("nqpx", GbxDestId.DEST_NQPX)]
        [InlineData("JPMX", GbxDestId.DEST_JPMX)]
        public void GetDestID_MapsDestinations(string name, GbxDestId code)
        {
            Assert.Equal(code, BlackBoxUtils.GetDestID(name));
        }

        /// <summary>
        /// "USE SECS" and "USETIFINSECS" both give GBX_NOTIF, with or without the space.
        /// </summary>
        [Theory]
        [InlineData("DAY", GbxOrderTif.GBX_DAY)]
        [InlineData("ioc", GbxOrderTif.GBX_IOC)]
        [InlineData("USE SECS", GbxOrderTif.GBX_NOTIF)]
        [InlineData("USETIFINSECS", GbxOrderTif.GBX_NOTIF)]
        public void GetOrderTif_MapsTheWindowsNames(string name, GbxOrderTif code)
        {
            Assert.Equal(code, BlackBoxUtils.GetOrderTif(name));
        }

        [Fact]
        public void Lookups_RefuseNamesTheyDoNotKnow()
        {
            // For side and type, the expected message is the fixed text with the refused name
            // appended directly, with no separator. For mode, exchange, destination and time in
            // force, it is the fixed text alone.
            Assert.Equal("Unknow Order SideHOLD", Assert.Throws<Exception>(() => BlackBoxUtils.GetOrderSide("HOLD")).Message);
            Assert.Equal("Unknown Order TypeSmart Order", Assert.Throws<Exception>(() => BlackBoxUtils.GetOrderType("Smart Order")).Message);
            Assert.Equal("Unknown Order Mode", Assert.Throws<Exception>(() => BlackBoxUtils.GetOrderMode("TWAP")).Message);
            Assert.Equal("Unknown Exchange ID", Assert.Throws<Exception>(() => BlackBoxUtils.GetExchangeID("NSDQ_DOTX")).Message);
            // Unlike the other lookups, GetDestID is given a DestId value here and not a string.
            Assert.Equal("Unknown Destination ID", Assert.Throws<Exception>(() => BlackBoxUtils.GetDestID(DestId.AMRO)).Message);
            Assert.Equal("Unknown OrderTif", Assert.Throws<Exception>(() => BlackBoxUtils.GetOrderTif("GTD")).Message);
        }
    }
}

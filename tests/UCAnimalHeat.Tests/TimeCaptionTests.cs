/*
 * Checks how clock times are spelled in Chinese and how InHisTimeInfo captions hospital events.
 * TimeToChinese is tested directly. DateMark is tested through InHisTimeInfo, whose caption
 * depends on the event type, a system parameter and three flags. The last test shows that text
 * after an underscore is split off the time. That text lands in DateMark for an exchange-in event,
 * but in Time for an admission.
 */
using Xunit;

namespace UCAnimalHeat.Tests
{
    public class TimeCaptionTests
    {
        [Theory]
        [InlineData("14:05", "十四时五分")]
        [InlineData("20:30", "二十时三十分")]
        [InlineData("0:00", "零时零分")]
        [InlineData("10:10:30", "十时十分")]
        [InlineData("未知", "未知")]
        public void TimeToChinese_SpellsTheClock(string time, string spelled)
        {
            Assert.Equal(spelled, TmieConvert.Instance.TimeToChinese(time));
        }

        /// <summary>
        /// Always passes 3 as the day count, and no expected caption contains it.
        /// </summary>
        static string Mark(InHisType type, string time, int systemParam, bool verticalLine = false, bool display = false, bool noTime = false)
        {
            return new InHisTimeInfo(type, time, 3, systemParam, verticalLine, display, noTime).DateMark;
        }

        [Fact]
        public void DateMark_FollowsTheCaptionRules()
        {
            Assert.Equal("入院十时三十分", Mark(InHisType.In, "10:30", 1));
            Assert.Equal("入院||十时三十分", Mark(InHisType.In, "10:30", 2, verticalLine: true));
            Assert.Equal("转出八时", Mark(InHisType.TurnOut, "8:00", 2, display: true));
            Assert.Equal("死亡于二十时五分", Mark(InHisType.Die, "20:05", 2));
            Assert.Equal("手术", Mark(InHisType.Operation, "9:00", 1));
            Assert.Equal("出院", Mark(InHisType.Out, "9:00", 3));
            Assert.Equal("九时零分换入", Mark(InHisType.ExchangeIn, "9:00", 1));
            Assert.Equal("九时零分", Mark(InHisType.ExchangeOut, "9:00", 2));
            Assert.Equal("分娩", Mark(InHisType.ChildBirth, "9:00", 2, noTime: true));
        }

        [Fact]
        public void DateMark_KeepsTheTextAfterAnUnderscore()
        {
            InHisTimeInfo exchange = new InHisTimeInfo(InHisType.ExchangeIn, "14:05_外院病区", 2, 1, false, false, false);
            Assert.Equal("外院病区", exchange.DateMark);
            Assert.Equal("14:05_外院病区", exchange.Time);

            // For an admission, the caption is still built from the clock part of the input.
            InHisTimeInfo admission = new InHisTimeInfo(InHisType.In, "14:05_外院病区", 2, 1, false, false, false);
            Assert.Equal("入院十四时五分", admission.DateMark);
            Assert.Equal("外院病区", admission.Time);
            Assert.Equal(2, admission.InHospitalDays);
        }
    }
}

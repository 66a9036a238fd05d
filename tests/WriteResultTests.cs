/*
 * Checks how WriteResult classifies a StatusCode and how WriteSpecifier.GetValue unwraps the value
 * it holds.
 */
using uFdiUIP.DataTypes;
using uFdiUIP.DataTypes.DataValues;
using Xunit;

namespace Tests
{
    public class WriteResultTests
    {
        /// <summary>
        /// Codes are expected to classify by prefix: Good as good, Bad as bad and Uncertain as
        /// warning, with exactly one of the three true in each row.
        /// </summary>
        [Theory]
        [InlineData(StatusCode.Good, true, false, false)]
        [InlineData(StatusCode.Good_DependentValueChanged, true, false, false)]
        [InlineData(StatusCode.Bad, false, true, false)]
        [InlineData(StatusCode.Bad_WaitingForInitialData, false, true, false)]
        [InlineData(StatusCode.Uncertain, false, false, true)]
        [InlineData(StatusCode.Uncertain_SubstituteValue, false, false, true)]
        public void IsStatus_ClassifiesCode(StatusCode code, bool good, bool bad, bool warning)
        {
            var result = new WriteResult("PV", code, null);

            Assert.Equal(good, result.IsStatusGood());
            Assert.Equal(bad, result.IsStatusBad());
            Assert.Equal(warning, result.IsStatusWarning());
        }

        [Fact]
        public void GetValue_GivesValueOrNull()
        {
            // GetValue returns the inner value 5, while a null DataValue and a StringValue holding
            // null both give null.
            Assert.Equal(5, new WriteSpecifier("PV", new IntValue(5)).GetValue());
            Assert.Null(new WriteSpecifier("PV", null).GetValue());
            Assert.Null(new WriteSpecifier("PV", "A/B", new StringValue(null)).GetValue());
        }
    }
}

/*
 * Pins the behaviour of DataValue.GetDataValue, which builds a typed DataValue subclass from a
 * DataType code and an input object, together with the Value setter and XmlSerializer support. The
 * cases cover text parsing for the numeric, boolean and string codes, the time codes, hex text for
 * Binary, the NullValue returned for null or unparsable input, the exception for codes without a
 * case, and the copying of EUInfo, Range and LocalizedText inputs.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using uFdiUIP.DataTypes;
using uFdiUIP.DataTypes.DataValues;
using Xunit;

namespace Tests
{
    public class DataValueTests
    {
        /// <summary>
        /// Expected values are cast to the exact CLR type because Assert.Equal on object compares
        /// boxed values, and a boxed int 7 does not equal a boxed byte 7. The String row passes the
        /// int 42 and expects the text "42".
        /// </summary>
        [Theory]
        [InlineData(DataType.Byte, "7", typeof(ByteValue), (byte)7)]
        [InlineData(DataType.SByte, "-7", typeof(SByteValue), (sbyte)-7)]
        [InlineData(DataType.Int, "-70000", typeof(IntValue), -70000)]
        [InlineData(DataType.UInt, "70000", typeof(UIntValue), 70000u)]
        [InlineData(DataType.Short, "-700", typeof(ShortValue), (short)-700)]
        [InlineData(DataType.UShort, "700", typeof(UShortValue), (ushort)700)]
        [InlineData(DataType.Long, "-7000000000", typeof(LongValue), -7000000000L)]
        [InlineData(DataType.ULong, "7000000000", typeof(ULongValue), 7000000000UL)]
        [InlineData(DataType.Float, "2", typeof(FloatValue), 2f)]
        [InlineData(DataType.Double, "3", typeof(DoubleValue), 3d)]
        [InlineData(DataType.Boolean, "True", typeof(BooleanValue), true)]
        [InlineData(DataType.String, 42, typeof(StringValue), "42")]
        public void GetDataValue_ParsesTextIntoTypedValue(DataType type, object input, Type valueType, object expected)
        {
            var value = DataValue.GetDataValue(type, input);

            Assert.IsType(valueType, value);
            Assert.Equal(expected, value.Value);
        }

        [Fact]
        public void GetDataValue_ParsesTimeCodes()
        {
            // Each of the four time codes is expected to give a value whose DataType reads
            // DateTime, whatever code was asked for.
            foreach (var type in new[] { DataType.DateTime, DataType.TimeValue, DataType.TimeDifference, DataType.Time })
            {
                var value = DataValue.GetDataValue(type, "2020-01-02 03:04:05");

                Assert.Equal(DataType.DateTime, value.DataType);
                Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), value.Value);
            }
            // "00:01:30" is one minute and thirty seconds, so the expected span is 90 seconds.
            Assert.Equal(TimeSpan.FromSeconds(90), DataValue.GetDataValue(DataType.TimeSpan, "00:01:30").Value);
        }

        /// <summary>
        /// Odd-length hex is expected to be padded with a leading zero: "ABC" becomes 0ABC, giving
        /// 0x0A, 0xBC, and the nine digits of "123456789" give five bytes.
        /// </summary>
        [Theory]
        [InlineData("0A0B", new byte[] { 0x0A, 0x0B })]
        [InlineData("ABC", new byte[] { 0x0A, 0xBC })]
        [InlineData("123456789", new byte[] { 0x01, 0x23, 0x45, 0x67, 0x89 })]
        [InlineData("123456789ABCDEF0", new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9A, 0xBC, 0xDE, 0xF0 })]
        public void GetDataValue_BinaryHoldsHexValueMostSignificantFirst(string hex, byte[] expected)
        {
            var value = Assert.IsType<BinaryValue>(DataValue.GetDataValue(DataType.Binary, hex));

            Assert.Equal(expected, value.Value);
        }

        /// <summary>
        /// Each of these inputs gives NullValue, not an exception: null, a word, "300", which is
        /// above the byte maximum of 255, and the non-hex "XY".
        /// </summary>
        [Theory]
        [InlineData(DataType.Int, null)]
        [InlineData(DataType.Int, "seven")]
        [InlineData(DataType.Byte, "300")]
        [InlineData(DataType.Binary, "XY")]
        public void GetDataValue_NullOrUnparsableGivesNullValue(DataType type, string input)
        {
            Assert.IsType<NullValue>(DataValue.GetDataValue(type, input));
        }

        [Theory]
        [InlineData(DataType.Array)]
        [InlineData(DataType.Enumerator)]
        public void GetDataValue_CodeWithoutCaseThrows(DataType type)
        {
            // Unlike unparsable input, a code that has no case throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => DataValue.GetDataValue(type, "1"));
        }

        [Fact]
        public void GetDataValue_CopiesEngineeringUnitRangeAndLocalizedText()
        {
            // The unit id and display name are expected to come through from the EUInfo passed in.
            var unit = (EUInfo)DataValue.GetDataValue(DataType.EngineeringUnit,
                new EUInfo(1000, new LocalizedText("en", "m"), new LocalizedText("en", "metre"))).Value;
            Assert.Equal(1000, unit.UnitId);
            Assert.Equal("m", unit.DisplayName.Text);
            Assert.Null(unit.Description);
            // A null display name comes back as empty text, and a plain string given for
            // EngineeringUnit gives a null Value.
            var unnamed = (EUInfo)DataValue.GetDataValue(DataType.EngineeringUnit, new EUInfo(1, null)).Value;
            Assert.Equal(string.Empty, unnamed.DisplayName.Text);
            Assert.Null(DataValue.GetDataValue(DataType.EngineeringUnit, "m").Value);

            var range = (Range<double>)DataValue.GetDataValue(DataType.Range,
                new Range<double>(new DoubleValue(1), new DoubleValue(2))).Value;
            Assert.Equal(1d, range.MinValue.Value);
            Assert.Equal(2d, range.MaxValue.Value);
            // Input that is not a Range, such as 5, still gives a RangeValue<double>.
            Assert.IsType<RangeValue<double>>(DataValue.GetDataValue(DataType.Range, 5));

            var text = (LocalizedText)DataValue.GetDataValue(DataType.LocalizedText, new LocalizedText("de", "Druck")).Value;
            Assert.Equal("de", text.Locale);
            Assert.Equal("Druck", text.Text);
        }

        [Fact]
        public void Value_OfWrongTypeThrowsInvalidCast()
        {
            DataValue value = new LongValue(1);

            // Assigning the int 5 through the base type fails because a boxed int does not unbox
            // to long, and the inner exception is also an InvalidCastException; the long 5L is
            // accepted.
            var error = Assert.Throws<InvalidCastException>(() => value.Value = 5);
            Assert.IsType<InvalidCastException>(error.InnerException);
            value.Value = 5L;
            Assert.Equal(5L, ((LongValue)value).Value);
        }

        [Fact]
        public void XmlSerializer_RoundTripsDerivedDataValues()
        {
            // The serializer is built for the base type, so each subclass must be recognised from
            // the XML alone; the type, code and value are checked for four subclasses, including
            // NullValue.
            var serializer = new XmlSerializer(typeof(DataValue));
            foreach (var value in new DataValue[] { new IntValue(5), new StringValue("abc"), new BinaryValue(new byte[] { 1, 2 }), new NullValue() })
            {
                var writer = new StringWriter();
                serializer.Serialize(writer, value);
                var read = (DataValue)serializer.Deserialize(new StringReader(writer.ToString()));

                Assert.IsType(value.GetType(), read);
                Assert.Equal(value.DataType, read.DataType);
                Assert.Equal(value.Value, read.Value);
            }
        }
    }
}

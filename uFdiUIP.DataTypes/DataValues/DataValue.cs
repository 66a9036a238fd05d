using System;
using System.Xml.Serialization;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// FDT 2.0 DataValue class.
    /// This class serves as a base class for all Value Element DataTypes. This class primarily exists
    /// to allow weakly typed access to the Value Property. This class is abstract and the weakly type access
    /// to the Value property is done through the abstract GetValue and SetValue methods.
    /// </summary>
    [Serializable]
    // declare we can serialize derived types
    [XmlInclude(typeof(BinaryValue))]
    [XmlInclude(typeof(BooleanValue))]
    [XmlInclude(typeof(ByteValue))]
    [XmlInclude(typeof(DateTimeValue))]
    [XmlInclude(typeof(DoubleValue))]
    [XmlInclude(typeof(EUInfoValue))]
    [XmlInclude(typeof(EnumValue))]
    [XmlInclude(typeof(FloatValue))]
    [XmlInclude(typeof(IntValue))]
    [XmlInclude(typeof(LocalizedTextValue))]
    [XmlInclude(typeof(LongValue))]
    [XmlInclude(typeof(NullValue))]
    [XmlInclude(typeof(SByteValue))]
    [XmlInclude(typeof(ShortValue))]
    [XmlInclude(typeof(StringValue))]
    [XmlInclude(typeof(TimeSpanValue))]
    [XmlInclude(typeof(UIntValue))]
    [XmlInclude(typeof(ULongValue))]
    [XmlInclude(typeof(UShortValue))]
    public abstract class DataValue : DpiDataType<DataValue>
    {
        /// <summary>
        /// FDT 2.0 DataType used to represent the .Value of this instance. This 
        /// allows the decoding/encoding layer to be agnostic about the Value that is stored
        /// within the DataValue instance.
        /// </summary>
        public DataType DataType { get; set; }


        /// <summary>
        /// Weakly typed reference to the Value of this DataType instance.
        /// This is the primary interface for accessing the type but FDI Consumers are free to 
        /// manipulate the derive types directly.
        /// </summary>
        [XmlIgnore]
        public virtual object Value
        {
            // Value and ValXml both route through the abstract accessors, so the strongly typed
            // Value of the derived class and this weak view always agree.
            get => GetValue();
            set => SetValue(value);
        }

        /// <summary>
        /// The xml ignore did not properly serialize because the derived type hides this property. Create this pass-through allows
        /// the value to be properly baked/serialized.
        /// </summary>
        [XmlElement(ElementName = "Value")]
        public object ValXml
        {
            // XmlSerializer writes this element in place of Value, which the derived class hides
            // and which is marked XmlIgnore.
            get => GetValue();
            set => SetValue(value);
        }

        /// <summary>
        /// Get the value as an object type.
        /// </summary>
        /// <returns></returns>
        protected abstract object GetValue();

        /// <summary>
        /// Set the value as an object type.
        /// </summary>
        /// <param name="value"></param>
        protected abstract void SetValue(object value);

        /// <summary>
        /// Constructor for use by derived types to pass the proper FDT 2.0 DataType
        /// indicator to this instance instance.
        /// </summary>
        /// <param name="dataType"></param>
        internal DataValue(DataType dataType)
        {
            // The DataType code is fixed by each derived constructor and tells the encoding layer
            // how to read Value without inspecting its runtime type.
            DataType = dataType;
        }

        /// <summary>
        /// Static factory method used to create a DataValue from the DataType and a weakly type value object.
        /// </summary>
        /// <param name="datatype"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DataValue GetDataValue(DataType datatype, object value)
        {
            // A null input always yields a NullValue whatever the requested type, so callers never
            // receive a null DataValue from this factory.
            if (value == null)
            {
                return new NullValue();
            }

            switch (datatype)
            {
                // The numeric cases parse the ToString text with the current culture and return a
                // NullValue on failure or overflow, e.g. "300" for Byte, instead of throwing.
                case DataType.Byte:
                    {
                        byte result = 0;
                        return byte.TryParse(value.ToString(), out result) ? (DataValue) new ByteValue(result) : new NullValue();
                    }
                case DataType.SByte:
                    {
                        sbyte result = 0;
                        return sbyte.TryParse(value.ToString(), out result) ? (DataValue) new SByteValue(result) : new NullValue();
                    }
                case DataType.Int:
                    {
                        int result = 0;
                        return int.TryParse(value.ToString(), out result) ? (DataValue) new IntValue(result) : new NullValue();
                    }
                case DataType.UInt:
                    {
                        uint result = 0;
                        return uint.TryParse(value.ToString(), out result) ? (DataValue) new UIntValue(result) : new NullValue();
                    }
                case DataType.Short:
                    {
                        short result = 0;
                        return short.TryParse(value.ToString(), out result) ? (DataValue) new ShortValue(result) : new NullValue();
                    }
                case DataType.UShort:
                    {
                        ushort result = 0;
                        return ushort.TryParse(value.ToString(), out result) ? (DataValue) new UShortValue(result) : new NullValue();
                    }
                case DataType.Long:
                    {
                        long result = 0;
                        return long.TryParse(value.ToString(), out result) ? (DataValue) new LongValue(result) : new NullValue();
                    }
                case DataType.ULong:
                    {
                        ulong result = 0;
                        return ulong.TryParse(value.ToString(), out result) ? (DataValue) new ULongValue(result) : new NullValue();
                    }
                case DataType.Float:
                    {
                        float result = 0;
                        return float.TryParse(value.ToString(), out result) ? (DataValue) new FloatValue(result) : new NullValue();
                    }
                case DataType.Double:
                    {
                        double result = 0;
                        return double.TryParse(value.ToString(), out result) ? (DataValue) new DoubleValue(result) : new NullValue();
                    }
                // All four time-like codes produce a DateTimeValue, whose own DataType is
                // DateTime, so the requested code is not preserved.
                case DataType.DateTime:
                case DataType.TimeValue:
                case DataType.TimeDifference:
                case DataType.Time:
                    {
                        DateTime result = new DateTime();
                        return DateTime.TryParse(value.ToString(), out result) ? (DataValue) new DateTimeValue(result) : new NullValue();
                    }
                case DataType.TimeSpan:
                    {
                        TimeSpan result = new TimeSpan();
                        return TimeSpan.TryParse(value.ToString(), out result) ? (DataValue) new TimeSpanValue(result) : new NullValue();
                    }
                case DataType.Boolean:
                    {
                        bool result = false;
                        return bool.TryParse(value.ToString(), out result) ? (DataValue) new BooleanValue(result) : new NullValue();
                    }
                // String never fails; any non-null object becomes its ToString text.
                case DataType.String:
                    {
                        return new StringValue(value.ToString());
                    }
                // A value that is not an EUInfo gives an EUInfoValue with a null payload rather
                // than a NullValue; a missing display name is replaced by empty locale and text.
                case DataType.EngineeringUnit:
                    {
                        var euInfo = value as EUInfo;
                        if (euInfo == null)
                        {
                            return new EUInfoValue();
                        }

                        var text = new LocalizedText(string.Empty, string.Empty);
                        if (euInfo.DisplayName != null)
                        {
                            text = euInfo.DisplayName;
                        }

                        // Description is not carried into the new EUInfo.
                        return new EUInfoValue(new EUInfo(euInfo.UnitId, text));
                    }

                case DataType.Binary:
                    {
                        // The input is read as hexadecimal digits into a long; the output array
                        // has one byte per two input characters.
                        var binaryString = value.ToString();
                        var binaryBytes = new byte[(binaryString.Length + 1) / 2];
                        long result;
                        if (!long.TryParse(binaryString, System.Globalization.NumberStyles.HexNumber, null, out result))
                        {
                            return new NullValue();
                        }

                        var bytes = BitConverter.GetBytes(result);
                        // BitConverter gives least significant byte first on little-endian hosts;
                        // reversing puts the most significant byte first before the trailing bytes,
                        // which hold the value, are copied right-aligned.
                        Array.Reverse(bytes);
                        Array.Copy(bytes, Math.Max(0, bytes.Length - binaryBytes.Length), binaryBytes, Math.Max(0, binaryBytes.Length - bytes.Length), Math.Min(bytes.Length, binaryBytes.Length));
                        return new BinaryValue(binaryBytes);
                    }

                // Only Range of double is recognised; any other input yields an empty RangeValue
                // rather than a NullValue.
                case DataType.Range:
                    {
                        var range = value as Range<double>;
                        if (range == null)
                        {
                            return new RangeValue<double>();
                        }

                        // MinValue and MaxValue must be non-null here or dereferencing them
                        // throws.
                        var min = new DoubleValue(range.MinValue.Value);
                        var max = new DoubleValue(range.MaxValue.Value);
                        return new RangeValue<double>(min, max);
                    }

                case DataType.LocalizedText:
                    {
                        var text = value as LocalizedText;
                        return text == null ? new LocalizedTextValue() : new LocalizedTextValue(new LocalizedText(text.Locale, text.Text));
                    }

                // Reached for data types with no case, such as Array and Enumerator, which are
                // built through their own classes instead.
                default:
                    throw new InvalidOperationException("Unknown FDT Data Value type.");
            }
        }
    }

    /// <summary>
    /// FDT 2.0 DataValue generic dereived class.
    /// This is typically the stong typed class with the Value property that is instanciated by end-user consumers.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class DataValue<T> : DataValue
    {
        /// <summary>
        /// The typed Value of the DataType.
        /// </summary>
        [XmlIgnore]
        public T Value { get; set; }

        /// <summary>
        /// Get the value as a weakly typed/boxed object type.
        /// </summary>
        /// <returns></returns>
        protected override object GetValue()
        {
            return Value;
        }

        /// <summary>
        /// Set the value as a weakly typed/boxed object type.
        /// </summary>
        /// <param name="value"></param>
        protected override void SetValue(object value)
        {
            try
            {
                // The cast unboxes exactly; a boxed int assigned to a DataValue of long fails here
                // rather than converting.
                Value = (T) value;
            }
            catch (InvalidCastException ice)
            {
                // The original cast failure is kept as the inner exception.
                throw new InvalidCastException("Setting of property Value failed.", ice);
            }
        }

        /// <summary>
        /// Constructor called by derived class to setup the Value and FDT DataType code.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dataType"></param>
        protected internal DataValue(T value, DataType dataType) : base(dataType)
        {
            Value = value;
        }
    }
}

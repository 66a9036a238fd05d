using System;
using System.Runtime.Serialization;
using uFdiUIP.DataTypes.DataValues;

namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// A write specifier is used for write operations. The write specifier defines 
    /// (in addition to the common fields like name and value) the path to a specific attribute or 
    /// variable, as well as the AttributeType of the attribute in the path.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    [DataContract]
    public sealed class WriteSpecifier : DpiDataType<WriteSpecifier>
    {
        /// <summary>
        /// The name of the remote EP service that is the result of this request.
        /// If this is a direct read/write operation this will be the end-point name; if this is 
        /// a multi read operation, this will be the name of the preconfigured remote end-point service.
        /// Essentially it will be the name specified in the request ResultInformation property.
        /// </summary>
        /// <value>
        /// The name of the end-point.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// The EP Path to the variable to be read/written from, relative the the nodeId specified in the DeviceAddress
        /// of the request.
        /// </summary>
        /// <value>
        /// The path.
        /// </value>
        /// <example>"ParameterA/ParameterB/ParameterC"</example>
        [DataMember(IsRequired = true)]
        public string Path { get; set; }

        /// <summary>
        /// The write value that is being written to the device for a write operation. If this is a Read, then leave this field null.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [DataMember(IsRequired = true)]
        public DataValue Value { get; set; }

        /// <summary>
        /// Specifies the EP attribute type to read/written from at the end of the concatenated path.
        /// </summary>
        /// <value>
        /// The type of the attribute.
        /// </value>
        [DataMember(IsRequired = true)]
        public AttributeType AttributeType { get; set; }

        /// <summary>
        /// Specify this value if the variable to be written to is an array; specifying this value will write only to
        /// a sub-rang of an Array variable.
        /// </summary>
        /// <value>
        /// The index of the array.
        /// </value>
        [DataMember(IsRequired = true)]
        public ArrayIndexRange ArrayIndexRange { get; set; }

        /// <summary>
        /// Construct an instance of a WriteSpecifier
        /// </summary>
        public WriteSpecifier()
        {
        }

        /// <summary>
        /// Construct an instance of a WriteSpecifier
        /// </summary>
        /// <param name="name">The name of the result; this should correlate to the request resultInformation property's name, or of a preconfigured service at the remote endpoint in a Runtime operation</param>
        /// <param name="value">The write value that is being written to the device for a write operation. If this is a Read, then leave this field null.</param>
        public WriteSpecifier(string name, DataValue value)
        {
            // Path stays null with this constructor, so the target is named by Name alone; the
            // attribute defaults to Value.
            Name = name;
            Value = value;
            AttributeType = AttributeType.Value;
        }

        /// <summary>
        /// Construct an instance of a WriteSpecifier
        /// </summary>
        /// <param name="name">The name of the result; this should correlate to the request resultInformation property's name, or of a preconfigured service at the remote endpoint in a Runtime operation</param>
        /// <param name="path">The path defines is an EP fully qualified node id relative to the device address (NodeId) of the read specifier request (InvokeRequest).</param>
        /// <param name="value">The write value that is being written to the device for a write operation. If this is a Read, then leave this field null.</param>
        /// <param name="attributeType">The Write Attribute Type.</param>
        public WriteSpecifier(string name, string path, DataValue value, AttributeType attributeType = AttributeType.Value)
        {
            // ArrayIndexRange is not set by either constructor and stays null unless assigned, so
            // the whole variable is addressed.
            Name = name;
            Path = path;
            Value = value;
            AttributeType = attributeType;
        }

        /// <summary>
        /// Gets the value. The intent of this method is to avoid repetitive checks of the write specifier in the EP implementations during Write Specifier parsing.
        /// </summary>
        /// <returns>
        /// The value, as an object, if it exists, otherwise a null object.
        /// </returns>
        public object GetValue()
        {
            // Both the wrapper and its boxed content may be null, as on a read; callers get a
            // single null in either case instead of a NullReferenceException.
            if (Value == null || Value.Value == null)
            {
                return null;
            }

            // A NullValue is not null here and yields a boxed 0 from its int payload.
            return Value.Value;
        }
    }
}

namespace uFdiUIP.DataTypes.Communication.HART
{
    /// <summary>
    /// Contains HART error code constants.
    /// </summary>
    public class HartCommErrorCode
    {
        //! A communication error has occurred.
        public static readonly byte COMMUNICATION_ERROR = 0x80;
        /// <summary>
        /// The communication error codes each set the high bit 0x80 plus one further bit, so
        /// several can be tested with a bitwise AND.
        /// </summary>
        public static readonly byte COM_ERR_UNDEFINED = 0x81;
        public static readonly byte COM_ERR_BUFFER_OVERFLOW = 0x82;
        public static readonly byte COM_ERR_RESERVED = 0x84;
        public static readonly byte COM_ERR_LONGITUD_PARITY = 0x88;
        public static readonly byte COM_ERR_FRAMING = 0x90;
        public static readonly byte COM_ERR_RCVR_OVERRUN = 0xa0;
        public static readonly byte COM_ERR_VERTICAL_PARITY = 0xc0;

        //! These are the meanings of the six low order of the response code.
        //! (Also known as the error number.)

        public static readonly byte ERR_NONE = 0;
        /// <summary>
        /// These codes fit in the low bits of the response code and are compared as whole values,
        /// not as bit flags.
        /// </summary>
        public static readonly byte ERR_INVALID_SELECTION = 2;
        public static readonly byte ERR_PARAMETER_TOO_LARGE = 3;
        public static readonly byte ERR_PARAMETER_TOO_SMALL = 4;
        public static readonly byte ERR_TOO_FEW_DATA_BYTES = 5;
        public static readonly byte ERR_XMTR_SPECIFIC = 6;
        public static readonly byte ERR_WRITE_PROTECTED = 7;
        public static readonly byte WARN_SET_NEAREST = 8;
        public static readonly byte MULTIDROP_MODE = 11;
        public static readonly byte ERR_ACCESS_RESTRICTED = 16;
        public static readonly byte ERR_BUSY = 32;
        public static readonly byte ERR_NO_COMMAND = 64;

        //! Constructor
        public HartCommErrorCode()
        {
        }
    }
}

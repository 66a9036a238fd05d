/*
 * Describes one condition as an XML element whose four string properties all map to attributes.
 * Each property only stores or returns its backing field, so any meaning of the value or
 * expression is left to the code that reads it.
 */
using System.Xml.Serialization;
using uFdiUIP.DataTypes;

namespace ImportExportUIP
{
        public class Condition
    {
            private string _Name;
            private string _Parameter;
            private string _Value;
            private string _Expresion;

            [XmlAttribute("name")]
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            [XmlAttribute("parameter")]
            public string Parameter
            {
                get { return _Parameter; }
                set { _Parameter = value; }
            }

            [XmlAttribute("value")]
            public string Value
            {
                get { return _Value; }
                set { _Value = value; }
            }

            /// <summary>
            /// The attribute name must match the XML exactly, spelling included, or the value will
            /// not be read.
            /// </summary>
            [XmlAttribute("expresion")]
            public string Expresion
            {
                get { return _Expresion; }
                set { _Expresion = value; }
            }
    }
}

/*
 * Holds one command for XmlSerializer: the four string properties become attributes of the command
 * element, while the transaction list and status become child elements. Each property only reads
 * or writes its backing field, with no validation.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using uFdiUIP.DataTypes;

namespace ImportExportUIP
{
    public class Command
    {
            private string _Operation;
            private string _Name;
            private string _Number;
            private string _Type;
            /// <summary>
            /// Not initialized here, so it stays null until assigned or filled by deserialization.
            /// </summary>
            private List<Transaction> _Transaction;
            private CommandStatus _CommandStatus;

            [XmlAttribute("operation")]
            public string Operation
            {
                get { return _Operation; }
                set { _Operation = value; }
            }

            [XmlAttribute("name")]
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            [XmlAttribute("number")]
            public string Number
            {
                get { return _Number; }
                set { _Number = value; }
            }

            [XmlAttribute("type")]
            public string Type
            {
                get { return _Type; }
                set { _Type = value; }
            }

            /// <summary>
            /// XmlElement on a list writes each item as a repeated Transaction element directly
            /// inside the command, with no wrapping list element.
            /// </summary>
            [XmlElement("Transaction")]
            public List<Transaction> Transaction
            {
                get { return _Transaction; }
                set { _Transaction = value; }
            }

            [XmlElement("CommandStatus")]
            public CommandStatus CommandStatus
            {
                get { return _CommandStatus; }
                set { _CommandStatus = value; }
            }
    }
}

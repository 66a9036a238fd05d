/*
 * Checks that the import/export Command and Condition classes read their XML attributes and child
 * elements and write them back through XmlSerializer. Read and Write build a serializer for the
 * static type on each call and pass through strings, so each assertion sees either text or a
 * freshly read object.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ImportExportUIP;
using Xunit;

namespace Tests
{
    public class ImportExportTests
    {
        static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        static string Write<T>(T item)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, item);
            return writer.ToString();
        }

        [Fact]
        public void Command_ReadsAndWritesXml()
        {
            // Attribute values stay strings, the number "3" included; the two Transaction children
            // fill the list and the empty CommandStatus child still gives an object.
            var command = Read<Command>("<Command operation=\"read\" name=\"Read PV\" number=\"3\" type=\"hart\"><Transaction /><Transaction /><CommandStatus /></Command>");

            Assert.Equal("read", command.Operation);
            Assert.Equal("Read PV", command.Name);
            Assert.Equal("3", command.Number);
            Assert.Equal("hart", command.Type);
            Assert.Equal(2, command.Transaction.Count);
            Assert.NotNull(command.CommandStatus);

            var written = Read<Command>(Write(command));
            Assert.Equal(2, written.Transaction.Count);
            Assert.NotNull(written.CommandStatus);
            Assert.Equal("3", written.Number);

            // With only a name and an empty list set, the written XML has no operation attribute
            // and no CommandStatus or Transaction elements. Unset attributes and null children are
            // left out, and an empty list writes nothing.
            var bare = Write(new Command { Name = "Write", Transaction = new List<Transaction>() });
            Assert.Contains("name=\"Write\"", bare);
            Assert.DoesNotContain("operation=", bare);
            Assert.DoesNotContain("CommandStatus", bare);
            Assert.DoesNotContain("<Transaction", bare);
        }

        [Fact]
        public void Condition_ReadsAndWritesXml()
        {
            // The attribute is spelled expresion as it stands, and the escaped &gt; reads back as
            // ">".
            var condition = Read<Condition>("<Condition name=\"c1\" parameter=\"PV\" value=\"1\" expresion=\"&gt;\" />");

            Assert.Equal("c1", condition.Name);
            Assert.Equal("PV", condition.Parameter);
            Assert.Equal("1", condition.Value);
            Assert.Equal(">", condition.Expresion);

            // Parameter and Value are left unset, so their attributes must be absent from the
            // output.
            var written = Write(new Condition { Name = "c2", Expresion = "==" });
            Assert.Contains("expresion=\"==\"", written);
            Assert.DoesNotContain("parameter=", written);
            Assert.DoesNotContain("value=", written);
        }
    }
}

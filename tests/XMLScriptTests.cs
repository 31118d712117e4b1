/*
 * Checks that XMLScript survives a round trip through XmlSerializer: a script with two commands is
 * read, written back and read again, and both objects must hold the same version, RepeatCount
 * values and Print counts.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace BartenderPrintConsole
{
    public class XMLScriptTests
    {
        [Fact]
        public void ReadsAScriptAndWritesItBackTheSame()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(XMLScript));
            XMLScript script = (XMLScript)serializer.Deserialize(new StringReader(
                "<XMLScript Version=\"1.2\"><Command RepeatCount=\"4\"><Print/></Command><Command RepeatCount=\"1\"><Print/><Print/><Print/></Command></XMLScript>"));
            StringWriter written = new StringWriter();
            serializer.Serialize(written, script);
            XMLScript read = (XMLScript)serializer.Deserialize(new StringReader(written.ToString()));

            // Checking both the parsed and the reparsed object catches a member that reads
            // correctly but is dropped or renamed when written.
            foreach (XMLScript s in new[] { script, read })
            {
                Assert.Equal("1.2", s.Version);
                Assert.Equal(2, s.Command.Length);
                Assert.Equal("4", s.Command[0].RepeatCount);
                Assert.Single(s.Command[0].Print);
                Assert.Equal("1", s.Command[1].RepeatCount);
                Assert.Equal(3, s.Command[1].Print.Length);
            }
        }
    }
}

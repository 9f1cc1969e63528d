/*
 * Checks that MyParser buffers bytes across Write calls and returns one Sentence for each reply
 * ending in CRLF, or null while a reply is incomplete. It also checks that a field written as {n}
 * takes the next n bytes as they are.
 */
using System.Text;
using GV55;
using WinProtocol.Protocols;
using Xunit;

namespace Torvanor.Tests
{
    public class ParserTests
    {
        [Fact]
        public void RepliesSplitAcrossReadsAndSeveralInOneReadComeOutLineByLine()
        {
            MyParser parser = new MyParser();
            parser.Write("+GTDMS:550107,8650840");
            // With no line ending yet, the partial reply stays buffered.
            Assert.Null(parser.NextSentence());
            parser.Write("30012345,1\r\nOK\r\nPass");
            Sentence reply = parser.NextSentence();
            Assert.Equal("+GTDMS:550107,865084030012345,1\r\n", reply.ToString());
            Assert.Equal("865084030012345", reply.GetField(1));
            Assert.Equal("OK\r\n", parser.NextSentence().ToString());
            Assert.Null(parser.NextSentence());
            parser.Write("word error\r\n");
            // The "Pass" left over from the previous write joins this write to form one reply.
            Assert.Equal("Password error\r\n", parser.NextSentence().ToString());
        }

        [Fact]
        public void LengthPrefixedFieldKeepsUtf8TextAndDelimiters()
        {
            MyParser parser = new MyParser();
            // The prefix counts bytes: "a,bé" is five bytes in UTF-8 because é takes two, so its
            // comma stays inside field 1.
            parser.Write("+RESP:GTINF,{5}a,b\u00e9,1\r\n");
            Sentence sentence = parser.NextSentence();
            Assert.Equal(3, sentence.FieldCount);
            Assert.Equal("a,b\u00e9", sentence[1]);
            Assert.Equal("1", sentence[2]);
        }

        [Fact]
        public void SentenceWithoutTerminatorEndsItsFieldsAtTheEndOfTheData()
        {
            // A trailing comma adds no empty field, and "{12" with no closing brace adds no field.
            Assert.Equal(2, new MySentence(Encoding.UTF8.GetBytes("A,B,")).FieldCount);
            Assert.Equal(1, new MySentence(Encoding.UTF8.GetBytes("A,{12")).FieldCount);
            Assert.Equal("abc", new MySentence(Encoding.UTF8.GetBytes("+RESP:GTINF,{3}abc"))[1]);
            Assert.Equal(0, new MySentence(new byte[0]).FieldCount);
        }
    }
}

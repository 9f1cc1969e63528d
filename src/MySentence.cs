using WinProtocol.Protocols;

namespace GV55
{
    /// <summary>
    /// One line the unit sent, read with the UTF-8 field rules of Sentence.
    /// </summary>
    public class MySentence : Sentence
    {
        public MySentence(byte[] arrData)
            : base(arrData)
        {
        }
    }
}

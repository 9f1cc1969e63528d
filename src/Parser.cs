using System.Collections.Generic;
using System.Text;

namespace WinProtocol.Protocols
{
    /// <summary>
    /// Splits what a port reads into sentences. Write buffers the text; NextSentence returns the
    /// next complete line, its line ending kept, and keeps a partial line for the next Write.
    /// </summary>
    public abstract class Parser
    {
        private List<byte> m_buffer = new List<byte>();

        /// <summary>
        /// Makes the sentence object for one complete line.
        /// </summary>
        protected abstract Sentence CreateSentence(byte[] arrSentence);

        /// <summary>
        /// A line that fails this check is dropped.
        /// </summary>
        protected abstract bool ValidateSentence(byte[] arrData);

        /// <summary>
        /// True when a sentence starts right after the previous line, with no start character.
        /// </summary>
        protected abstract bool NoStartPrefix { get; }

        /// <summary>
        /// Buffers the text as UTF-8 bytes.
        /// </summary>
        public void Write(string strData)
        {
            m_buffer.AddRange(Encoding.UTF8.GetBytes(strData));
        }

        /// <summary>
        /// Returns the next complete line that passes ValidateSentence, or null when no complete
        /// line is buffered.
        /// </summary>
        public Sentence NextSentence()
        {
            int iEnd;
            while ((iEnd = m_buffer.IndexOf((byte)'\n')) >= 0)
            {
                byte[] arrLine = Circular.CopyArray(m_buffer.ToArray(), 0, iEnd + 1);
                m_buffer.RemoveRange(0, iEnd + 1);
                if (ValidateSentence(arrLine)) return CreateSentence(arrLine);
            }
            return null;
        }
    }

    public static class Circular
    {
        /// <summary>
        /// Returns a new array holding iLength bytes of arrSource from iStart on.
        /// </summary>
        public static byte[] CopyArray(byte[] arrSource, int iStart, int iLength)
        {
            byte[] arrCopy = new byte[iLength];
            System.Array.Copy(arrSource, iStart, arrCopy, 0, iLength);
            return arrCopy;
        }
    }
}

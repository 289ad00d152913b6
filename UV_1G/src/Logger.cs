using System.IO;

namespace UV_1G
{
    /// <summary>
    /// Writes the program's log lines, as MainDisplay's Log hands them, to a text file. The
    /// constructor creates the file (replacing one of that name) and throws when it can't.
    /// </summary>
    public class Logger
    {
        private StreamWriter m_writer;

        public Logger(string fileName)
        {
            m_writer = new StreamWriter(fileName, false);
            // Each line reaches the file at once, so nothing is lost if the program stops.
            m_writer.AutoFlush = true;
        }

        public void WriteLine(string text)
        {
            lock (this)
            {
                if (m_writer != null)
                    m_writer.WriteLine(text);
            }
        }

        public void Close()
        {
            lock (this)
            {
                if (m_writer != null)
                {
                    m_writer.Close();
                    m_writer = null;
                }
            }
        }
    }
}

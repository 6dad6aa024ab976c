/*
 * Carries a page count, a rendering-complete flag, a document id and a revision number as plain
 * properties, with no checks on their values.
 */
namespace Obretec.Controls.ASP
{
    public class DocumentInfoArgs
    {
        private int m_PageCount;
        private bool m_DocumentComplete;
        private string m_DocumentId;
        private int m_RevisionNumber;

        public int PageCount
        {
            get { return m_PageCount; }
            set { m_PageCount = value; }
        }

        /// <summary>
        /// Reads and writes m_DocumentComplete. A new instance starts with false, 0 counts and a
        /// null id.
        /// </summary>
        public bool renderingComplete
        {
            get { return m_DocumentComplete; }
            set { m_DocumentComplete = value; }
        }

        public string documentid
        {
            get { return m_DocumentId; }
            set { m_DocumentId = value; }
        }

        public int revNum
        {
            get { return m_RevisionNumber; }
            set { m_RevisionNumber = value; }
        }
    }
}

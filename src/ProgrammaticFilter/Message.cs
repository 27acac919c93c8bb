/*
 * A plain data row for the grid; the filters read Subject and Sender by property name, and Size is
 * only shown, not filtered.
 */
namespace ProgrammaticFilter
{
    public class Message
    {
        private string _subject;
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        private string _sender;
        public string Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }

        private int _size;
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }
    }
}

/*
 * Holds the inputs and signalling objects for one search: a background worker, an id, encoded
 * keywords and location, a log file path, and a fresh SyncEvents through which the search can be
 * stopped or status changes signalled. Message stays empty because nothing in this class sets it.
 */
using System.ComponentModel;

namespace EmployerSearch
{
    class SearchControl
    {
        private string _keywords;
        private string _location;
        private int _id;
        private SyncEvents _syncEvents;
        private string _message;
        private BackgroundWorker _worker;
        private string _searchLog;

        public SearchControl(BackgroundWorker worker, int id, string keywords, string location, string logfile)
        {
            _worker = worker;
            _id = id;
            // Keywords and Location return the encoded form produced by
            // DocumentWithLinks.EncodeHtmlPost, not the text passed in.
            _keywords = DocumentWithLinks.EncodeHtmlPost(keywords);
            _location = DocumentWithLinks.EncodeHtmlPost(location);
            _syncEvents = new SyncEvents();
            _message = "";
            _searchLog = logfile;
        }

        public string DebugLog
        {
            get
            {
                return _searchLog;
            }
        }

        public int ID
        {
            get
            {
                return _id;
            }
        }

        public string Keywords
        {
            get
            {
                return _keywords;
            }
        }
        public string Location
        {
            get
            {
                return _location;
            }
        }

        public SyncEvents Events
        {
            get
            {
                return _syncEvents;
            }
        }
        public string Message
        {
            get
            {
                return _message;
            }
        }

        public BackgroundWorker Worker
        {
            get
            {
                return _worker;
            }
        }
   }
}

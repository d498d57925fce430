/*
 * Describes one crawl task: page URL, base URL, site name, source, depth, a FindBase flag, and two
 * lists of case-insensitive regular expressions. isLink and isNext report whether a URL matches
 * any pattern in the link or next list, and an empty list matches nothing. The copy constructor
 * rebuilds each Regex from its pattern string, so later additions to either object don't reach the
 * other.
 */
using System.Collections;
using System.Text.RegularExpressions;

namespace EmployerSearch
{
    class SpiderThreadInfo
    {
        private string _url;
        private string _baseUrl;
        private int _depth;
        private string _siteName;
        private string _source;
        private ArrayList _links;
        private ArrayList _next;
        private bool _findBase;

        /// <summary>
        /// Patterns are rebuilt with IgnoreCase, the same option addLink and addNext use, so copied
        /// patterns behave the same.
        /// </summary>
        public SpiderThreadInfo(SpiderThreadInfo rhs)
        {
            _links = new ArrayList();
            _next = new ArrayList();
            Regex t;
            foreach (Regex r in rhs._links)
            {
                t = new Regex(r.ToString(), RegexOptions.IgnoreCase);
                _links.Add(t);
            }
            foreach (Regex r in rhs._next)
            {
                t = new Regex(r.ToString(), RegexOptions.IgnoreCase);
                _next.Add(t);
            }
            _url = rhs._url;
            _baseUrl = rhs._baseUrl;
            _siteName = rhs._siteName;
            _source = rhs._source;
            _depth = rhs._depth;
            _findBase = rhs._findBase;
        }
        public SpiderThreadInfo(string baseUrl, string url, string siteName, string source, int depth)
        {
            _links = new ArrayList();
            _next = new ArrayList();
            _url = url;
            _baseUrl = baseUrl;
            _siteName = siteName;
            _source = source;
            _depth = depth;
            // A new task starts with FindBase true; only the setter changes it.
            _findBase = true;
        }

        /// <summary>
        /// An invalid pattern string makes the Regex constructor throw ArgumentException before
        /// anything is added.
        /// </summary>
        public void addLink(string l)
        {
            Regex r = new Regex(l, RegexOptions.IgnoreCase);
            _links.Add(r);
        }
        public void addNext(string l)
        {
            Regex r = new Regex(l, RegexOptions.IgnoreCase);
            _next.Add(r);
        }
        /// <summary>
        /// Checks patterns in insertion order and stops at the first match.
        /// </summary>
        public bool isLink(string url)
        {
            foreach (Regex r in _links)
            {
                if (r.IsMatch(url))
                    return true;
            }
            return false;
        }
        public bool isNext(string url)
        {
            foreach (Regex r in _next)
            {
                if (r.IsMatch(url))
                    return true;
            }
            return false;
        }
        public string URL
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
        public string Base
        {
            get
            {
                return _baseUrl;
            }
            set
            {
                _baseUrl = value;
            }
        }
        /// <summary>
        /// Stored as given; nothing here changes it except the setter.
        /// </summary>
        public int Depth
        {
            get
            {
                return _depth;
            }
            set
            {
                _depth = value;
            }
        }

        public string Source
        {
            get
            {
                return _source;
            }
        }

        public string Description
        {
            get
            {
                return _siteName;
            }
            set
            {
                _siteName = value;
            }
        }

        public bool FindBase
        {
            get
            {
                return _findBase;
            }
            set
            {
                _findBase = value;
            }
        }
   }
}

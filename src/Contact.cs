using System;

namespace EmployerSearch
{
    /// <summary>
    /// The contact that DocumentWithLinks finds on a page; the strings stay empty until found.
    /// </summary>
    public class Contact
    {
        public string email = "";
        public string phone = "";
        public string areacode = "";
        public string file = "";
        public DateTime discovered;

        /// <summary>
        /// True when the page gave an e-mail or a phone.
        /// </summary>
        public bool Valid()
        {
            return email.Length > 0 || phone.Length > 0;
        }
    }
}

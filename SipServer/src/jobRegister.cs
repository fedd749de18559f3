/*
 * Pulls the Via and User-Agent header values out of message lines and keeps them.
 */
using System;
using System.Collections.Generic;

namespace SipServer
{
    class jobRegister
    {
        private User user;

        public string Via { get; private set; }

        public string UserAgent { get; private set; }

        public jobRegister(User user)
        {
            this.user = user;
        }

        public void Read(List<string> lines)
        {
            foreach (string line in lines)
            {
                // Matches only at line start; a repeated header keeps its last value.
                if (line.IndexOf("Via:") == 0)
                    Via = HeaderValue(line);
                else if (line.IndexOf("User-Agent") == 0)
                    UserAgent = HeaderValue(line);
            }
        }

        private static string HeaderValue(string line)
        {
            // At most two parts, so "Via: a:5060" yields "a:5060".
            string[] parts = line.Split(new char[] { ':' }, 2);
            // Without a colon, the whole line is returned trimmed.
            return (parts.Length > 1 ? parts[1] : parts[0]).Trim();
        }
    }
}

/*
 * Checks an email address against a character pattern and, in network mode, also connects to its
 * domain on port 25, accepting it only if the server's first reply line starts with 220.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace EmailValidation_Library
{
    public enum ValidationMode { SYNTAX, NETWORK }

    public class EmailValidator : IDisposable
    {
        private TcpClient client;

        public bool ValidateEmail(string email, ValidationMode mode)
        {
            if (!Regex.IsMatch(email, @"^[A-Za-z0-9._%+-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*$"))
                return false;
            if (mode == ValidationMode.SYNTAX)
                return true;
            try
            {
                // The host is everything after the first '@'.
                client = new TcpClient(email.Substring(email.IndexOf('@') + 1), 25);
                return new StreamReader(client.GetStream()).ReadLine()?.StartsWith("220") == true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Closes the client left by the most recent network check.
        /// </summary>
        public void Dispose()
        {
            if (client != null)
                client.Close();
        }
    }
}

using System;

namespace wsaaclient
{
    /// <summary>
    /// Every failure of LoginTicketFactory.getTicket leaves as this exception.
    /// </summary>
    public class WSAAClientException : Exception
    {
        public WSAAClientException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}

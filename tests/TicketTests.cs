/*
 * Builds a login-ticket factory aimed at the stub ticket service and checks both the ticket it
 * returns and how failures surface. Factory chains setters onto the instance from getInstance, so
 * each test gets a fully set factory by changing only the key and the duration. The tests show the
 * duration is in milliseconds: 3600000 gives an expiration about an hour ahead.
 */
using System;
using wsaaclient;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The ticket chain of the sign-in, against the stubs/ ticket service that tests/run.sh starts.
    /// </summary>
    public class TicketTests
    {
        /// <summary>
        /// This path is relative to the test run's working directory, and Ui.StoreSecuritySettings
        /// stores it as well.
        /// </summary>
        public const string Keystore = "../../../keystore.p12";
        public const string Url = "http://127.0.0.1:8470/wsaa";

        internal static LoginTicketFactory Factory(string password, long duration)
        {
            return LoginTicketFactory.getInstance()
                .setDuration(duration)
                .setDestination("C=py, O=aduana, OU=intervenciones, CN=wsaa")
                .setCertificateStorePath(Keystore)
                .setAutoGenerateUniqueID()
                .setServiceURL(Url)
                .setCertificateKey(password)
                .setServiceName("serviciostemp");
        }

        [Fact]
        public void GetTicketReturnsTheServiceTicketForTheRequest()
        {
            DateTime before = DateTime.Now;
            LoginTicket ticket = Factory("secreto", 3600000).getTicket();
            Assert.Equal("C=py, O=aduana, OU=intervenciones, CN=wsaa", ticket.destination);
            Assert.False(string.IsNullOrEmpty(ticket.token));
            Assert.False(string.IsNullOrEmpty(ticket.sign));
            // 3600000 ms is 60 minutes, so expiration must fall within one minute either side of
            // before plus 60 minutes.
            Assert.InRange(ticket.expirationTime, before.AddMinutes(59), before.AddMinutes(61));
            Assert.True(ticket.generationTime < ticket.expirationTime);
        }

        [Fact]
        public void AWrongPasswordOrAServiceFaultEndInWSAAClientException()
        {
            // The wrong certificate key "otra" is expected to surface as WSAAClientException.
            Assert.Throws<WSAAClientException>(() => Factory("otra", 3600000).getTicket());
            // An expiration time already passed is refused by the service with a SOAP fault.
            WSAAClientException e = Assert.Throws<WSAAClientException>(() => Factory("secreto", -60000).getTicket());
            // The service's SOAP fault is kept as the inner exception of the wrapping
            // WSAAClientException.
            Assert.IsType<System.Web.Services.Protocols.SoapException>(e.InnerException);
        }
    }
}

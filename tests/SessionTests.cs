/*
 * Checks the rules the static Session applies after sign-in: the user type and the UserOper string
 * decide the three intervention rights, and CheckTicketRange accepts only a ticket that expired a
 * few minutes ago. The first test stores the security settings and receives a ticket before
 * GetAuthSession. Because Session is static, each assignment to UserOper or CurrentTicket carries
 * over to the asserts that follow it.
 */
using System;
using WELRERIA.Utilities;
using wsaaclient;
using Xunit;

namespace Tests
{
    /// <summary>The session rules the sign-in rests on: user type, operator rights and the ticket.</summary>
    public class SessionTests
    {
        [Fact]
        public void RightsFollowTheUserTypeAndTheOperatorRights()
        {
            Ui.StoreSecuritySettings();
            Session.ReceiveTicket();
            Session.GetAuthSession("delegado2", "clave2", false);
            Assert.Equal("D", Session.GetUserType());
            // For a delegate ("D"), the string "SNS" is expected to allow insert and complete but
            // refuse approve.
            Session.UserOper = "SNS";
            Assert.True(Session.CanUserInsertInterv());
            Assert.False(Session.CanUserApproveInterv());
            Assert.True(Session.CanUserCompleteInterv());
            // A delegate without rights read is refused all three.
            Session.UserOper = null;
            Assert.False(Session.CanUserInsertInterv() || Session.CanUserApproveInterv() || Session.CanUserCompleteInterv());

            // Other users may only insert, whatever rights are held.
            Session.GetAuthSession("transp", "clave3", false);
            // "SSS" is set here to show that user type "T" still gets only insert, even when every
            // right is held.
            Session.UserOper = "SSS";
            Assert.Equal("T", Session.GetUserType());
            Assert.True(Session.CanUserInsertInterv());
            Assert.False(Session.CanUserApproveInterv() || Session.CanUserCompleteInterv());
        }

        [Fact]
        public void TicketRangeHoldsOnlyForATicketExpiredWithinTheSetMinutes()
        {
            // CurrentConnectedName is expected to return the OU part of the destination; a ticket
            // that expired 5 minutes ago still counts as in range.
            Session.CurrentTicket = new LoginTicket { destination = "C=xx, O=organizacion, OU=unidad, CN=wsaa", expirationTime = DateTime.Now.AddMinutes(-5) };
            Assert.Equal("unidad", Session.CurrentConnectedName());
            Assert.True(Session.CheckTicketRange());
            // A ticket that expired 15 minutes ago is outside the range.
            Session.CurrentTicket.expirationTime = DateTime.Now.AddMinutes(-15);
            Assert.False(Session.CheckTicketRange());
            // A ticket that has not yet expired is also outside the range.
            Session.CurrentTicket.expirationTime = DateTime.Now.AddMinutes(5);
            Assert.False(Session.CheckTicketRange());
        }
    }
}

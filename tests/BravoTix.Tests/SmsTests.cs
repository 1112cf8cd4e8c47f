/*
 * Exercises renewing the SMS token and sending messages, using the first row of the SMS
 * configuration table as shared state. Each test seeds that row's Token and TokenDate through
 * StoreToken, then calls Token and Api and reads the row back through StoredToken to see whether a
 * new token was written. The constructor must point DbContexts at the database before either
 * helper opens a context. Every test reseeds the row itself, so no test depends on another's
 * leftovers.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using BravoTix.Classes;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BravoTix.Tests
{
    public class SmsTests
    {
        public SmsTests()
        {
            // xunit builds a new instance for each test, so this runs before every test.
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
        }

        private static void StoreToken(string token, DateTime date)
        {
            using (var db = DbContexts.CreateECommContext())
            {
                // First throws on an empty table, so the tests need at least one SMS configuration
                // row.
                var row = db.SMSConfigs.First();
                row.Token = token;
                row.TokenDate = date;
                db.SubmitChanges();
            }
        }

        private static string StoredToken()
        {
            using (var db = DbContexts.CreateECommContext())
            {
                return db.SMSConfigs.First().Token;
            }
        }

        [Fact]
        public void ExpiredTokenIsRenewedThenSendLowersTheBalance()
        {
            // A date one minute in the past makes the stored token expired, so the next GetToken
            // is expected to fetch and store a new one.
            StoreToken("expired", DateTime.Now.AddMinutes(-1));
            Assert.False(Token.IsTokenValid());

            string token = Token.GetToken();
            Assert.NotEqual("expired", token);
            Assert.Equal(token, StoredToken());
            Assert.True(Token.IsTokenValid());

            double before = Api.GetBalance(token);
            var sent = Api.SendSMSPortal(token, "Your order has been shipped", "0821234567");
            Assert.Equal("OK", sent.StatusCode);
            Assert.Equal(1, sent.messages);
            // The exact double comparison expects the balance to drop by the reported cost: a
            // balance of 100 and a cost of 0.5 must read 99.5.
            Assert.Equal(before - sent.Cost, Api.GetBalance(token));
        }

        [Fact]
        public void ValidStoredTokenIsHandedOut()
        {
            string issued = Token.GetToken("bravotix-sms", "sms-secret");
            StoreToken(issued, DateTime.Now.AddHours(1));

            Assert.Equal(issued, Token.GetToken());
            // Rejected credentials are expected to give an empty string, not an exception.
            Assert.Equal("", Token.GetToken("bravotix-sms", "wrong-secret"));
        }

        [Fact]
        public void RejectedTokenIsRenewed()
        {
            // The future date makes the token look valid locally, so renewal can only come from
            // the service rejecting it.
            StoreToken("revoked", DateTime.Now.AddHours(1));
            Assert.Equal(0, Api.GetBalance("revoked"));
            Assert.NotEqual("revoked", StoredToken());
            Assert.True(Api.GetBalance(StoredToken()) > 0);

            // Reseeds because the balance call above already replaced the token, so sending also
            // gets a rejected token.
            StoreToken("revoked", DateTime.Now.AddHours(1));
            Assert.NotEqual("OK", Api.SendSMSPortal("revoked", "Hello", "0821234567").StatusCode);
            Assert.NotEqual("revoked", StoredToken());
        }

        [Fact]
        public void MessageToARecipientListOfTwoNumbers()
        {
            string auth = "Bearer " + Token.GetToken();
            double before = (double)JObject.Parse(Api.GetRESTBalance(auth))["balance"];

            var reply = JObject.Parse(Api.SendSMS(auth, new Dictionary<string, string> { ["to"] = "0821111111,0822222222", ["content"] = "Stock has arrived" }));

            Assert.Equal(2, (int)reply["messages"]);
            Assert.Equal(before - (double)reply["cost"], (double)JObject.Parse(Api.GetRESTBalance(auth))["balance"]);
        }
    }
}

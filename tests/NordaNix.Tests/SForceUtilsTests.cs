/*
 * Runs SForceUtils against a SalesforceStub loaded with one made-up org. OrgFixture builds the
 * org's XML, starts the stub and points the partner service setting at it, and xUnit shares that
 * fixture across every test in SForceUtilsTests. Each test takes the SForceUtils singleton and
 * most log in as alice first. They then check the result through SForceUtils' own fields and
 * through the stub's Calls log. Because the singleton's caches and the stub's sessions carry over
 * between tests, each test does its own login. Printed captures the console for the methods that
 * report by printing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using NordaNix.SDFC;
using Stubs;
using Xunit;

namespace NordaNix.Tests
{
    /// <summary>
    /// One org in the stand-in for the whole class: SForceUtils is a singleton whose caches
    /// outlive each test, and the tests of a class run one at a time.
    /// </summary>
    public sealed class OrgFixture : IDisposable
    {
        /// <summary>
        /// 600 accounts is more than the stub's default batch of 500, so a query on Account needs
        /// queryMore; at a batch of 200 it makes three full chunks.
        /// </summary>
        public const int Accounts = 600;
        /// <summary>
        /// 120 types is over the stub's describeSObjects limit of 100, so describing them all takes
        /// two calls.
        /// </summary>
        public const int CustomObjects = 120;

        /// <summary>
        /// Ids are "001" plus 15 digits, and names run "Account 001" to "Account 600". Every
        /// account has a User Owner for the relationship test. Contact has no records, and the
        /// custom objects have fields but no records.
        /// </summary>
        private readonly string org = new XElement("org", new XAttribute("id", "00D000000000001AAA"),
            User("alice@example.com", "Alice Example", "005000000000001AAA", false),
            User("bob@example.com", "Bob Example", "005000000000002AAA", true),
            new XElement("object", new XAttribute("name", "Account"), new XAttribute("fields", "Id,Name,OwnerId"),
                Enumerable.Range(1, Accounts).Select(i => new XElement("record",
                    new XElement("Id", "001" + i.ToString("D15")),
                    new XElement("Name", "Account " + i.ToString("D3")),
                    new XElement("Owner", new XAttribute("type", "User"), new XElement("Name", "Alice Example"))))),
            new XElement("object", new XAttribute("name", "Contact"), new XAttribute("fields", "Id,LastName")),
            Enumerable.Range(1, CustomObjects).Select(i => new XElement("object",
                new XAttribute("name", "Custom" + i.ToString("D3") + "__c"), new XAttribute("fields", "Id,Name")))).ToString();

        public SalesforceStub Stub { get; }

        /// <summary>
        /// Points the partner service's setting at the stand-in, so that no SforceService made in
        /// the tests calls a Salesforce host. (Mono's settings provider does not read the test
        /// assembly's own config file.)
        /// </summary>
        public OrgFixture()
        {
            Stub = new SalesforceStub(org);
            // Set once the stub is listening, so every service built later in the tests goes to
            // the stub.
            Properties.Settings.Default["NordaNix_sfdc_partner_SforceService"] = Stub.LoginUrl;
        }

        private static XElement User(string username, string fullName, string id, bool passwordExpired)
        {
            // Every user has password "secret" and token "TOKEN". The stub only accepts the two
            // joined as "secretTOKEN", so a successful login shows that SForceUtils appends the
            // token. Bob is the user with an expired password.
            return new XElement("user", new XAttribute("username", username), new XAttribute("password", "secret"),
                new XAttribute("token", "TOKEN"), new XAttribute("fullName", fullName), new XAttribute("email", username),
                new XAttribute("id", id), new XAttribute("passwordExpired", passwordExpired));
        }

        public void Dispose()
        {
            Stub.Dispose();
        }
    }

    public class SForceUtilsTests : IClassFixture<OrgFixture>
    {
        private readonly OrgFixture fixture;
        private readonly SForceUtils utils = SForceUtils.getInstance();

        public SForceUtilsTests(OrgFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Shared helper that signs in as alice; it asserts that login returned true.
        /// </summary>
        private void Login()
        {
            Assert.True(utils.login(fixture.Stub.LoginUrl, "alice@example.com", "secret", "TOKEN"));
        }

        /// <summary>What the action prints, line by line.</summary>
        private static string[] Printed(Action action)
        {
            // Console.Out is put back in finally, so a failing action does not leave later tests
            // writing into this StringWriter.
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                action();
            }
            finally { Console.SetOut(console); }
            // Output that ends with a newline yields an empty last entry, which callers filter
            // out.
            return printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        }

        [Fact]
        public void LoginAtAUrlPointsTheServiceAtTheServerWithTheSession()
        {
            string[] printed = Printed(Login);

            Assert.Equal(fixture.Stub.LoginUrl, utils.authEndPoint);
            // The stub's serverUrl ends in the org id, so this shows the service was switched to
            // the URL the login returned.
            Assert.Equal(fixture.Stub.BaseUrl + "services/Soap/u/45.0/00D000000000001AAA", utils.sforceService.Url);
            Assert.Equal(utils.loginResult.sessionId, utils.sforceService.SessionHeaderValue.sessionId);
            Assert.Contains("User Full Name: Alice Example", printed);
            utils.query("SELECT Id FROM Contact");
            // The stub logs a call as its name followed by its argument values, here just the
            // query string.
            Assert.Equal("query SELECT Id FROM Contact", fixture.Stub.Calls.Last());
        }

        [Fact]
        public void LoginFailsOnAWrongPasswordOrAnExpiredOne()
        {
            Assert.False(utils.login(fixture.Stub.LoginUrl, "alice@example.com", "wrong", "TOKEN"));
            // Bob's credentials are accepted by the stub, but its result marks the password
            // expired, and login still reports false.
            Assert.False(utils.login(fixture.Stub.LoginUrl, "bob@example.com", "secret", "TOKEN"));
        }

        [Fact]
        public void LoginWithoutAUrlSignsInAtTheConfiguredService()
        {
            Assert.True(utils.login("alice@example.com", "secret", "TOKEN"));

            // With no URL given, login uses the configured endpoint, which the fixture pointed at
            // the stub.
            Assert.Equal(Properties.Settings.Default.NordaNix_sfdc_partner_SforceService, utils.authEndPoint);
        }

        [Fact]
        public void QueryFollowsQueryMoreToTheEndInOrder()
        {
            Login();

            // Lowercase SELECT, FROM and object name work because the stub matches keywords and
            // names case-insensitively.
            List<string> names = utils.query("select Name from account")
                .Select(r => r.Any.Single(e => e.LocalName == "Name").InnerText).ToList();

            // All 600 names come back in org order, so the pages fetched with queryMore were
            // appended in sequence.
            Assert.Equal(Enumerable.Range(1, OrgFixture.Accounts).Select(i => "Account " + i.ToString("D3")), names);
            Assert.Contains(fixture.Stub.Calls, c => c.StartsWith("queryMore "));
            Assert.Empty(utils.query("SELECT Id, LastName FROM Contact"));
        }

        [Fact]
        public void QueryAsyncPrintsEachCallsChunksOnceAndItsWholeCountEvenWithNoRecords()
        {
            Login();

            // Bounded, so that a call left waiting fails the test rather than hanging it.
            string[] printed = Printed(() => Assert.True(Task.Run(() =>
            {
                utils.queryAsync("SELECT Id, Name FROM Account");
                utils.queryAsync("SELECT Id, LastName FROM Contact");
                // A handler attached twice would print again just after the first released the wait.
                Thread.Sleep(200);
            }).Wait(10000)));

            // Expected output is three "got 200" lines and then 600 for Account, followed by one
            // "got 0" line and then 0 for Contact.
            string[] expected = Enumerable.Repeat("got 200 rows in this chunk", OrgFixture.Accounts / 200)
                .Concat(new[] { OrgFixture.Accounts.ToString(), "got 0 rows in this chunk", "0" }).ToArray();
            Assert.Equal(expected, printed.Where(l => l.Length > 0));

            // A failed query reaches the caller, instead of leaving it waiting.
            Assert.True(Task.Run(() => Assert.Throws<SoapException>(() => utils.queryAsync("SELECT Id FROM Opportunity"))).Wait(10000));
        }

        [Fact]
        public void GetListSObjectsGivesTheOrgsObjectsAndFillsTheSet()
        {
            Login();
            HashSet<string> names = new HashSet<string>();

            var sobjects = utils.getListSObjects(names);

            // 122 objects in all: Account, Contact and the 120 custom ones.
            Assert.Equal(2 + OrgFixture.CustomObjects, sobjects.Count);
            Assert.Contains("Custom120__c", sobjects.Keys);
            Assert.Equal(sobjects.Keys.OrderBy(n => n), names.OrderBy(n => n));
        }

        [Fact]
        public void GetObjectFieldsDescribeAsksInBatchesAndOnlyForNamesNotHeld()
        {
            Login();
            HashSet<string> names = new HashSet<string>(Enumerable.Range(1, OrgFixture.CustomObjects).Select(i => "Custom" + i.ToString("D3") + "__c"));
            int calls = fixture.Stub.Calls.Count;

            var described = utils.getObjectFieldsDescribe(names);

            Assert.Equal(OrgFixture.CustomObjects, described.Count);
            // The keys come back upper-cased, so "Custom001__c" is found as "CUSTOM001__C".
            Assert.Equal(new[] { "Id", "Name" }, described["CUSTOM001__C"].Select(f => f.name));
            // Counts only the calls made by this method, which must split the 120 names across two
            // describeSObjects calls.
            Assert.Equal(2, fixture.Stub.Calls.Skip(calls).Count(c => c.StartsWith("describeSObjects ")));

            names.Add("Account");
            described = utils.getObjectFieldsDescribe(names);

            // The second call describes only Account, upper-cased, so types already described are
            // kept by the singleton and not asked for again.
            Assert.Equal("describeSObjects ACCOUNT", fixture.Stub.Calls.Last());
            Assert.Equal(new[] { "Id", "Name", "OwnerId" }, described["ACCOUNT"].Select(f => f.name));
        }

        [Fact]
        public void GetMetadataServiceUsesTheLoginsMetadataUrlAndSession()
        {
            Login();

            var metadataService = utils.getMetadataService();

            // The metadata service takes its URL and its session from the last login result.
            Assert.Equal(utils.loginResult.metadataServerUrl, metadataService.Url);
            Assert.Equal(utils.loginResult.sessionId, metadataService.SessionHeaderValue.sessionId);
        }

        [Fact]
        public void GetXmlNodeInnerTextWalksARelationshipOfAQueriedRecord()
        {
            Login();

            // The first record is Account 001, and its Owner comes back as a nested sObject
            // holding Name.
            var record = utils.query("SELECT Id, Name, Owner.Name FROM Account").First();
            var owner = record.Any.Single(e => e.LocalName == "Owner");

            Assert.Equal("Alice Example", SForceUtils.getXmlNodeInnerText(owner, "Owner.Name"));
            // An Owner field the record lacks gives an empty string, and so does a path whose
            // first part is not Owner.
            Assert.Equal("", SForceUtils.getXmlNodeInnerText(owner, "Owner.Email"));
            Assert.Equal("", SForceUtils.getXmlNodeInnerText(owner, "Account.Name"));
        }

        [Fact]
        public void AfterLogoutAQueryFails()
        {
            Login();

            // Logging out drops the session in the stub, so the next call finds no valid session.
            utils.logout();

            var fault = Assert.Throws<SoapException>(() => utils.query("SELECT Id FROM Account"));
            Assert.Contains("INVALID_SESSION_ID", fault.Message);
        }
    }
}

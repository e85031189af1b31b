/*
 * Drives the message center end to end within one process. Headers that another user's client
 * would build are sent straight to the server from ClassFactroy. The signed-in admin's
 * MessageCenter must poll them, hand them to its listeners and mark them received, while its own
 * sends land on the server for the other user. Further cases cover offline storage of expired
 * messages, presence from registration headers within their lifetime, ClientLogger's encrypted
 * local chat log, and the excluded-user list that stops MCServerController. The constructor swaps
 * in the admin session only for the first read of the current user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using G2.Factory;
using G2.Session;
using MC.Common;
using MC.Entity;
using SA.Service;
using Xunit;

namespace ALLATRO.Tests.Parts
{
    /// <summary>
    /// 039 MC.Common as ClassFactroy joins it to its server (MC.Common.MCService): the process's signed-in user
    /// (the seed admin) talks through his MessageCenter with other users, whose clients use the same server.
    /// </summary>
    public class MessageCenterTests
    {
        /// <summary>
        /// One server shared by every test; MessageCenter polls the messages sent here.
        /// </summary>
        private readonly IMCService server = ClassFactroy.Create<IMCService>();
        private readonly MCUser me;

        public MessageCenterTests()
        {
            // The previous session is restored in finally, so the swap does not outlast the
            // constructor even if the read throws.
            G2UserSession session = G2UserSession.Current;
            G2UserSession.Current = new G2SessionService().CreateUserSession("admin", "allatro");
            try
            {
                me = UserProfile.Instance.CurrentUser;   // the first read signs the process's user in for good
            }
            finally
            {
                G2UserSession.Current = session;
            }
        }

        private static MCUser Other()
        {
            // A fresh 12-character hex code keeps each test's users, messages and offline stores
            // apart from those of other tests and earlier runs.
            return new MCUser { UserCode = "U" + Guid.NewGuid().ToString("N").Substring(0, 12), Name = "Other" };
        }

        /// <summary>A header of the other user's client, as MCHeaderFactory builds it there.</summary>
        private static MCHeader From(MCUser from, string type, string body, DateTime sendTime, params string[] receivers)
        {
            // Each receiver gets a To target in created state; the first test later reads the
            // receipt status back from this same object.
            MCHeader header = new MCHeader { FromUserRef = from, MessageType = type, MessageBody = body, SendTime = sendTime };
            foreach (string receiver in receivers)
                header.TargetList.Add(new MCTarget { HeaderRef = header, ReceiverCode = receiver, ReceiveType = MCTarget.ReceiveType_To, ReceiveStatus = MCTarget.ReceiveStatus_Created });
            return header;
        }

        private static void WaitFor(Func<bool> condition, int seconds)
        {
            // Polls every 200 ms until the condition holds or the time runs out, then asserts once
            // more so that a timeout fails the test.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
                Thread.Sleep(200);
            Assert.True(condition());
        }

        [Fact]
        public void AMessageOfAnotherUserIsPolledDispatchedAndReceiptedAndTheAnswerReachesHim()
        {
            Assert.Equal("admin", me.UserCode);
            MCUser other = Other();
            List<MCHeader> heard = new List<MCHeader>();
            MessageProcessEventHandler listener = (sender, args) => { lock (heard) heard.Add(args.Header); };
            // The list is locked on both sides because the handler may run on a different thread
            // from the test.
            MessageCenter.Instance.Listener += listener;
            try
            {
                MCHeader hello = From(other, MCHeader.MessageType_Message, "hello", DateTime.Now, me.UserCode);
                server.Send(hello);
                // Allows up to 25 seconds for the poll to hand the header to listeners, then 5 for
                // the receipt; after that the server holds nothing more for me with that ID.
                WaitFor(() => { lock (heard) return heard.Exists(h => h.MCHeaderID == hello.MCHeaderID); }, 25);
                WaitFor(() => hello.TargetList[0].ReceiveStatus == MCTarget.ReceiveStatus_Received, 5);
                Assert.Empty(server.Receive(me).FindAll(h => h.MCHeaderID == hello.MCHeaderID));

                // The answer goes through the same server, so the other user's Receive returns
                // exactly this one header, with me as sender.
                MessageCenter.Instance.SendMessage("hello to you", other);
                MCHeader answer = Assert.Single(server.Receive(other));
                Assert.Equal("hello to you", answer.MessageBody);
                Assert.Equal(me.UserCode, answer.FromUserCode);
            }
            finally
            {
                MessageCenter.Instance.Listener -= listener;
            }
        }

        [Fact]
        public void AMessageNobodyFetchedInItsLifetimeIsStoredOfflineListedOnceAndThenRemoved()
        {
            MCUser other = Other();
            string away = Other().UserCode;
            // The send time lies two lifetimes in the past, so the message expires unfetched and
            // must reach the offline store within 40 seconds.
            server.Send(From(other, MCHeader.MessageType_Message, "while you were away", DateTime.Now.AddSeconds(-2 * MCHeader.LifeCycleSecond), away));
            WaitFor(() => server.LoadOfflineMessages(away).Count == 1, 40);

            // Listing the offline messages empties the server's store and writes them to the local
            // log, which is removed at the end.
            SimpleMessage offline = Assert.Single(MessageCenter.Instance.ListOfflineMsg(away));
            Assert.Equal("while you were away", offline.Message);
            Assert.Equal(other.UserCode, offline.FromUser);
            Assert.Empty(server.LoadOfflineMessages(away));
            Assert.Equal("while you were away", Assert.Single(ClientLogger.Instance.LoggerCore.LoadMessage(away)).Message);
            ClientLogger.Instance.RemoveMessage(away);
        }

        [Fact]
        public void PresenceFollowsTheRegistrationsWithinTheirLifetime()
        {
            MCUser other = Other(), gone = Other();
            // me registers now, other with a fresh header, and gone with a header one second past
            // its lifetime.
            UserProfile.Instance.Register();
            server.Send(From(other, MCHeader.MessageType_Register, null, DateTime.Now, (string)null));
            server.Send(From(gone, MCHeader.MessageType_Register, null, DateTime.Now.AddSeconds(-MCHeader.LifeCycleSecond - 1), (string)null));

            // Queried with me and gone, me comes back active and gone lost; other, not in the
            // query, is returned as a new user, and as the very object that was sent.
            UserMelronoResult result = MessageCenter.Instance.MelronoOnlineUser(new List<string> { me.UserCode, gone.UserCode });
            Assert.Equal(new[] { me.UserCode }, result.ActiveUserList.ToArray());
            Assert.Equal(new[] { gone.UserCode }, result.LostUserList.ToArray());
            Assert.Same(other, Assert.Single(result.NewUserList, u => u.UserCode == other.UserCode));
            Assert.DoesNotContain(result.NewUserList, u => u.UserCode == gone.UserCode);

            // The first read of OnlineUser loads the list; MelronoOnlineUser then adds other and
            // updates presence.
            Assert.NotNull(UserProfile.Instance.OnlineUser);   // the first read syncs; the next sync patches the list
            UserProfile.Instance.MelronoOnlineUser();
            Assert.Contains(UserProfile.Instance.OnlineUser, u => u.UserCode == other.UserCode && u.IsOnline);
            Assert.Contains(UserProfile.Instance.AllUsers, u => u.UserCode == "admin" && u.IsOnline);
        }

        [Fact]
        public void TheLocalChatLogKeepsEncryptedRecordsReadableAndIsRemoved()
        {
            string handler = Other().UserCode;
            MCHeader secret = From(Other(), MCHeader.MessageType_Message, "secret text", DateTime.Now, handler);
            secret.Encrypt = true;
            // The listener is called directly with a message header and a register header; only
            // the message appears in the log afterwards.
            ClientLogger.Instance.Instance_Listener(this, new MessageProcessEventArgs(secret, handler));
            ClientLogger.Instance.Instance_Listener(this, new MessageProcessEventArgs(From(Other(), MCHeader.MessageType_Register, "x", DateTime.Now), handler));

            string file = ClientLogger.Instance.GetFileName(handler);
            string stored = File.ReadAllText(file);
            // An encrypted message is stored with an <_EM> prefix and without its plain text, yet
            // LoadMessage reads it back as plain text.
            Assert.StartsWith("<_EM>", stored);
            Assert.DoesNotContain("secret text", stored);
            Assert.Equal("secret text", Assert.Single(ClientLogger.Instance.LoggerCore.LoadMessage(handler)).Message);

            ClientLogger.Instance.RemoveMessage(handler);
            Assert.False(File.Exists(file));
            Assert.Empty(ClientLogger.Instance.LoggerCore.LoadMessage(handler));
        }

        [Fact]
        public void AnExcludedUserNeitherSendsNorReceives()
        {
            MCExceptionContacter excluded = new MCExceptionContacter { Contacter = Other().UserCode, UserCode = "admin" };
            Assert.True(excluded.Save());
            try
            {
                // The server returns excluded codes in upper case.
                Assert.Contains("ADMIN", server.GetExcludedUsers());
                // The cached list is cleared so that IsExcluded reloads it with the new entry; it
                // is cleared again in finally so later tests see the entry gone.
                MCServerController.excludedUsers = null;
                Assert.True(MCServerController.IsExcluded(me));
                // Once the signed-in user is excluded, CanProcess is false, so SendMessage puts
                // nothing on the server and the controller's Receive returns nothing for me.
                Assert.False(MCServerController.CanProcess());

                MCUser other = Other();
                MessageCenter.Instance.SendMessage("not sent", other);
                Assert.Empty(server.Receive(other));
                Assert.Empty(MCServerController.Receive(me));
            }
            finally
            {
                excluded.Delete();
                MCServerController.excludedUsers = null;
            }
            Assert.False(MCServerController.IsExcluded(me));
        }
    }
}

/*
 * Fixes how Common turns client lists and id lists into pipe-separated id text and back, and how
 * it resolves ids to clients. It also checks how the registry path is built.
 */
using System.Collections.Generic;
using Xunit;

namespace Roundabout.Tests
{
    public class CommonTests
    {
        /// <summary>
        /// Makes clients that have only UniqueId set, in the order given; calling it with no ids
        /// gives an empty list.
        /// </summary>
        private static List<Client> Clients(params int[] aIds)
        {
            List<Client> lList = new List<Client>();
            foreach (int lId in aIds)
                lList.Add(new Client { UniqueId = lId });
            return lList;
        }

        [Fact]
        public void ClientListToString_JoinsIds()
        {
            Assert.Equal("3|7|12", Common.ClientListToString(Clients(3, 7, 12)));
            // A null list and an empty list both give "" rather than failing.
            Assert.Equal("", Common.ClientListToString(null));
            Assert.Equal("", Common.ClientListToString(Clients()));
        }

        [Fact]
        public void IdText_RoundTrips()
        {
            List<int> lIds = Common.StringToIdList("3|7|12");
            Assert.Equal(new[] { 3, 7, 12 }, lIds);
            Assert.Equal("3|7|12", Common.IdListToString(lIds));
            // Null or empty text gives an empty list, and an empty list turns back into "".
            Assert.Empty(Common.StringToIdList(null));
            Assert.Empty(Common.StringToIdList(""));
            Assert.Equal("", Common.IdListToString(new List<int>()));
        }

        [Fact]
        public void IdListToClientList_KeepsIdOrderAndSkipsUnknown()
        {
            List<Client> lClients = Clients(3, 7, 12);
            // The id 99 matches no client and is dropped, and the result follows the id order, 12
            // then 3, not the order of the client list.
            List<Client> lFound = Common.IdListToClientList(lClients, new List<int> { 12, 99, 3 });
            Assert.Equal(new[] { lClients[2], lClients[0] }, lFound);
            // An id list holding only UndefinedId returns every client, in list order.
            Assert.Equal(lClients, Common.IdListToClientList(lClients, new List<int> { Common.UndefinedId }));
        }

        [Fact]
        public void REG_Path_IsSharedRootThenRoundabout()
        {
            // No separator is added: "Roundabout" is appended straight onto the shared root, which
            // already ends in a backslash.
            Assert.Equal(CMCCommon.CMCCommonDefs.GetSharedComponentsRegistryRoot() + "Roundabout", Common.REG_Path);
        }
    }
}

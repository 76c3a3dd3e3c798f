/*
 * Holds shared constants and converts between client lists, integer id lists and their
 * '|'-separated string form. Methods that read a client list lock on that list object while
 * reading it.
 */
using System;
using System.Collections.Generic;

namespace Roundabout
{
    public static class Common
    {
        public const int SENDDATA_SERVER = 0;
        /// <summary>
        /// This equals UndefinedId, so IdListToClientList treats an id list holding only this value
        /// as a request for every client.
        /// </summary>
        public const int SENDDATA_ALL = -1;
        public static string REG_Path { get {
            return CMCCommon.CMCCommonDefs.GetSharedComponentsRegistryRoot() + @"Roundabout";
        }}
        public const int UndefinedId = -1;
        public const char Separator = '|';

        public const string DefaultServerName = "Pridelio Study server";

        public const string REG_UniqueId = "UniqueId";
        public const string REG_Port = "Port";
        public const string REG_BroadcastPort = "BroadcastPort";
        public const string REG_BroadcastReplyPort = "BroadcastReplyPort";
        public const string REG_ServerName = "ServerName";

        /// <summary>
        /// Returns an empty string for null or empty input; otherwise it joins the UniqueIds with
        /// '|', so ids 3, 7 and 9 give "3|7|9".
        /// </summary>
        public static string ClientListToString(List<Client> aList)
        {
            if (aList == null)
                return string.Empty;
            if (aList.Count == 0)
                return string.Empty;
            string lTmp;
            lock (aList)
            {
                lTmp = aList[0].UniqueId.ToString();
                for (int lIx = 1; lIx < aList.Count; lIx++)
                    lTmp += Separator + aList[lIx].UniqueId.ToString();
            }
            return lTmp;
        }

        public static List<int> StringToIdList(string aList)
        {
            List<int> lTmp = new List<int>();
            if (aList == null)
                return lTmp;
            if (aList.Length == 0)
                return lTmp;
            // Each piece must parse as an int or Convert.ToInt32 throws, so "3|7" yields [3, 7]
            // while "3||7" fails on the empty piece.
            foreach (string lIdAsString in aList.Split(Separator))
                lTmp.Add(Convert.ToInt32(lIdAsString));
            return lTmp;
        }

        public static string IdListToString(List<int> aIdList)
        {
            if (aIdList == null)
                return string.Empty;
            if (aIdList.Count == 0)
                return string.Empty;
            string lTmp = aIdList[0].ToString();
            for (int lIx = 1; lIx < aIdList.Count; lIx++)
                lTmp += Separator + aIdList[lIx].ToString();
            return lTmp;
        }

        public static List<Client> IdListToClientList(List<Client> aClientList, List<int> aIdList)
        {
            List<Client> lTmp = new List<Client>();
            lock (aClientList)
            {
                // special case
                if ((aIdList.Count == 1) && (aIdList[0] == UndefinedId))
                {
                    foreach (Client lClient in aClientList)
                        lTmp.Add(lClient);
                    return lTmp;
                }

                // Results follow the id order rather than the client order; an id with no match is
                // skipped, and a repeated id adds its client again.
                for (int lIxId = 0; lIxId < aIdList.Count; lIxId++)
                {
                    foreach (Client lClient in aClientList)
                        if (lClient.UniqueId == aIdList[lIxId])
                            lTmp.Add(lClient);
                }
            }
            return lTmp;
        }
    }
}

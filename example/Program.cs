/*
 * Builds three online clients and prints their ids joined into text, then picks two of them from
 * the id string "7|3". It wraps a data callback, the first picked client and four bytes in a
 * ThreadedEvent and runs its Invoke on a second thread. Finally it prints the registry path and
 * the values a new Settings holds.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Roundabout;

List<Client> clients = new List<Client> {
  new Client { UniqueId = 3, ComputerName = "LAB-03", UserName = "anna", IP = "127.0.0.3", Status = ClientConnectionStatus.Online },
  new Client { UniqueId = 7, ComputerName = "LAB-07", UserName = "ben", IP = "127.0.0.7", Status = ClientConnectionStatus.Online },
  new Client { UniqueId = 12, ComputerName = "LAB-12", UserName = "carl", IP = "127.0.0.12", Status = ClientConnectionStatus.Online },
};
Console.WriteLine("Connected: " + Common.ClientListToString(clients));

// Picking follows the order of the id text, so chosen[0] is LAB-07 and chosen[1] is LAB-03.
List<Client> chosen = Common.IdListToClientList(clients, Common.StringToIdList("7|3"));
foreach (Client client in chosen)
  Console.WriteLine("  " + client);

ClientEvents.DataReceivedCallback received = (from, data) =>
  Console.WriteLine("Thread " + Environment.CurrentManagedThreadId + ": " + data.Length + " bytes from " + from);
Console.WriteLine("Thread " + Environment.CurrentManagedThreadId + " hands on an event");
// The callback runs on the new thread, so the id it prints differs from the one printed just
// above.
Thread thread = new Thread(new ThreadedEvent(received, chosen[0], new byte[] { 1, 2, 3, 4 }).Invoke);
thread.Start();
// Join holds the main thread until the callback has written its line, so the settings output comes
// after it.
thread.Join();

Settings settings = new Settings();
Console.WriteLine("Settings under " + Common.REG_Path);
Console.WriteLine("Server " + settings.ServerName + ", port " + settings.Port + ", broadcast ports " + settings.BroadcastPort + "/" + settings.BroadcastReplyPort);

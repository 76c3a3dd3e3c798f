/*
 * Checks that a client's ToString gives one line holding its id, computer name, user name and IP.
 * It also checks that a ThreadedEvent run on another thread passes its client to the callback.
 */
using System.Threading;
using Xunit;

namespace Roundabout.Tests {
  public class ClientTests {
    [Fact]
    public void ToString_DescribesClientInOneLine() {
      IClient client = new Client { UniqueId = 7, ComputerName = "LAB-07", UserName = "anna", IP = "127.0.0.7" };
      string text = client.ToString();
      Assert.DoesNotContain("\n", text);
      foreach (string part in new[] { "7", "LAB-07", "anna", "127.0.0.7" })
        Assert.Contains(part, text);
    }

    [Fact]
    public void ThreadedEvent_InvokedOnAnotherThread_HandsClientToCallback() {
      Client client = new Client { UniqueId = 3 };
      IClient received = null;
      ClientEvents.ClientChangedCallback callback = c => received = c;
      ThreadedEvent evt = new ThreadedEvent(callback, client);
      Thread thread = new Thread(evt.Invoke);
      thread.Start();
      // Without Join the assertion could read received before the other thread had set it.
      thread.Join();
      Assert.Same(client, received);

      // No assertion follows, so this passes as long as Invoke with a null callback does not
      // throw.
      new ThreadedEvent(null, client).Invoke();
    }
  }
}

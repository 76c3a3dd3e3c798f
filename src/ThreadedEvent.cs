using System;
using System.Runtime;

namespace Roundabout {
  /// <summary>
  /// A delegate to be invoked on another thread.
  /// </summary>
  public class ThreadedEvent {
    public MulticastDelegate Delegate;
    public object[] Arguments;
    
    public ThreadedEvent(MulticastDelegate delegat, params object[] args) {
      Delegate = delegat;
      Arguments = args;
    }
    
    /// <summary>
    /// Invoke the event
    /// </summary>
    public void Invoke() {
      // A null delegate makes this a no-op. Arguments must match the delegate's parameters in
      // count and type.
      if (Delegate != null)
        Delegate.DynamicInvoke(Arguments);
    }
  }
}

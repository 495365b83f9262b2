/*
 * xUnit checks which message and wParam pairs ProcessMessage reports as a change, and what status
 * codes minitialize and mterminate return over successive calls.
 */
using System; // IntPtr
using System.Windows.Forms; // Message
using Agilent.TorvaRex;
using Xunit;

public class Tests
{
    static bool Process( int msg, int wParam )
    {
        // Only the message id and wParam vary between cases; the window handle and lParam stay
        // zero.
        Message m = Message.Create( IntPtr.Zero, msg, new IntPtr( wParam ), IntPtr.Zero );
        return InstrumentDiscovery.ProcessMessage( ref m );
    }

    [Fact]
    public void DeviceChangeIsReported()
    {
        Assert.True( Process( 537, 7 ) );
        Assert.False( Process( 537, 0x8000 ) );
        Assert.False( Process( 15, 7 ) );
    }

    [Fact]
    public void RuntimeStartsAndEnds()
    {
        Assert.Equal( 0, ManagedWrapper.minitialize() );
        Assert.Equal( 0, ManagedWrapper.mterminate() );
        // Expects a second mterminate without a matching minitialize to return 1 rather than
        // throw.
        Assert.Equal( 1, ManagedWrapper.mterminate() );
    }
}

/*
 * Builds a message from two integer command-line arguments, prints what ProcessMessage makes of
 * it, and exits with mterminate's result.
 */
using System; // Console, IntPtr
using System.Windows.Forms; // Message
using Agilent.TorvaRex;

static class Example
{
    static int Main( string[] args )
    {
        ManagedWrapper.minitialize();
        // args[0] becomes the message id and args[1] the wParam; fewer arguments or non-numeric
        // text throw.
        Message m = Message.Create( IntPtr.Zero, int.Parse( args[0] ), new IntPtr( int.Parse( args[1] ) ), IntPtr.Zero );
        Console.WriteLine( InstrumentDiscovery.ProcessMessage( ref m ) ? "instrument arrived or left" : "no device change" );
        return ManagedWrapper.mterminate();
    }
}

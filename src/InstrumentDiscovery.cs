/*
 * Reports true only for a device-change message whose WParam is 7, and false for every other
 * message.
 */
using System.Runtime.InteropServices;   // MarshalAs
using System.Windows.Forms;

namespace Agilent.TorvaRex
{
    public class InstrumentDiscovery
    {
        /// <summary>
        /// Makes the bool return a one-byte value for native callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ProcessMessage(ref Message m )
        {
            if( m.Msg == 537 /*WM_DEVICECHANGE*/ )	// Arrival/Removal of device
            {
                if( m.WParam.ToInt32() ==  7 )
                {
                    return true;
                }
            }
            return false;
        }
    }
}

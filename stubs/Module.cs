// Stand-in for the C runtime that only the Windows build of the mixed-mode DLL has.
using System; // InvalidOperationException

namespace Agilent.TorvaRex
{
    class Module
    {
        static int open;

        public static void __crt_dll_initialize()
        {
            open++;
        }

        public static void __crt_dll_terminate()
        {
            if( open == 0 )
            {
                throw new InvalidOperationException( "C runtime not started" );
            }
            open--;
        }
    }
}

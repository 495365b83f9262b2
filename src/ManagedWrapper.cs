using System; // Exception

namespace Agilent.TorvaRex
{
    public class ManagedWrapper
    {
        /// <summary>
        /// Returns 0 on success and 1 if CRT setup threw. The exception is only printed, so callers
        /// must check the result before using the mixed-mode DLL.
        /// </summary>
        public static int minitialize()
        {
            // Notes: By default Microsoft VC++ DLLs are linked and loaded with the C runtime (CRT). 
            // The CRT must be initialized before any other function gets called in a mixed-mode DLL.
            // We must be sure that the CRT in mixed-mode DLLs gets initialized before any other C# code gets executed.
            // The mixed-mode DLL exports the __crt_dll_initialize and __crt_dll_terminate functions for this purpose
            try
            {
                Module.__crt_dll_initialize();
                return 0;
            }
            catch( Exception e )
            {
                Console.WriteLine( e );
                return 1;
            }
        }

        /// <summary>
        /// Uses the same 0/1 result as minitialize, and failures are printed, not rethrown.
        /// </summary>
        public static int mterminate()
        {
            try
            {
                Module.__crt_dll_terminate();
                return 0;
            }
            catch( Exception e )
            {
                Console.WriteLine( e );
                return 1;
            }
        }
    }
}

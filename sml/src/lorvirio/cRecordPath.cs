/*
 * Holds an 80-byte sequential struct whose assignment and destruction are delegated to the Module1
 * record routines by reinterpreting its pointer as cRecord*.
 */
using System.Runtime.InteropServices;

namespace lorvirio
{
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    unsafe struct cRecordPath
    {
        public static void Assign(cRecordPath* a, cRecordPath* b)
        {
            Module1.AssignRecord((cRecord*)a, (cRecord*)b);
        }

        public static void Destroy(cRecordPath* a)
        {
            Module1.DestroyRecord((cRecord*)a);
        }
        
    }
}

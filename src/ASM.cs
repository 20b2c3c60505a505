/*
 * Writes patch bytes into a ROM image, held as a byte array or a byte list, pairing each value
 * with the address at the same index.
 */
using System.Collections.Generic;


namespace DKC2_Entrance_Randomizer
{
    static partial class ASM
    {
        public static void ApplyPatch(int[] addresses, byte[] values, byte[] rom)
        {
            // Stops at the shorter array, so extra addresses or values are ignored; an address
            // outside the ROM throws.
            for (int i = 0; i < addresses.Length && i < values.Length; i++)
            {
                rom[addresses[i]] = values[i];
            }
        }
        public static void ApplyPatch(int[] addresses, byte[] values, List<byte> rom)
        {
            // Writes in place and never grows the list, so each address must be below its Count.
            for (int i = 0; i < addresses.Length && i < values.Length; i++)
            {
                rom[addresses[i]] = values[i];
            }
        }
        static void RawLUT()
        {
            int i = 0;
            while (i < 0x100)
            {
                i++;
            }
        }
        public static void Init()
        {
            RawLUT();
        }
        public static void LevelCodeD3()
        {
            int i = 0;
            while (i < 0x100)
            {
                i++;
            }
        }
    }
}

/*
 * Builds a lookup from integer option keys 0 to 7 to ColorChoice objects, each made from a
 * three-value byte colour array and the ROM. Key 0 pairs the two empty default arrays and passes
 * true; keys 1 to 6 use the first set of named colours; key 7 uses the caller's custom array.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DKC2_Entrance_Randomizer
{
    class ColorsClothes
    {
        public Dictionary<int, ColorChoice> chooseColor;

        public byte[] defaultDiddy = { };
        public byte[] defaultDixie = { };
        
        /// <summary>
        /// Each array holds three channel values, all within 0 to 31.
        /// </summary>
        public byte[] limeColors = { 27, 27, 16 };
        public byte[] tealColors = { 0, 26, 22 };
        public byte[] yellowColors = { 31, 29, 00 };
        public byte[] purpleColors = { 16, 0, 29 };
        public byte[] whiteColors = { 29, 29, 29 };
        public byte[] pinkColors = { 29, 22, 29 };

        /// <summary>
        /// Each nonzero channel is 2 below the first set and zeros stay zero, e.g. lime 27,27,16
        /// becomes 25,25,14.
        /// </summary>
        public byte[] limeColors2 = { 25, 25, 14 };
        public byte[] tealColors2 = { 0, 24, 20 };
        public byte[] yellowColors2 = { 29, 27, 00 };
        public byte[] purpleColors2 = { 14, 0, 27 };
        public byte[] whiteColors2 = { 27, 27, 27 };
        public byte[] pinkColors2 = { 27, 20, 27 };

        public byte[] limeColors3 = { 23, 23, 12 };
        public byte[] tealColors3 = { 0, 22, 18 };
        public byte[] yellowColors3 = { 27, 25, 00 };
        public byte[] purpleColors3 = { 12, 0, 25 };
        public byte[] whiteColors3 = { 25, 25, 25 };
        public byte[] pinkColors3 = { 25, 18, 25 };

        /// <summary>
        /// Each channel is 2 above the first set, capped at 31, e.g. yellow 31,29,0 becomes
        /// 31,31,2.
        /// </summary>
        public byte[] limeColorsDixie = { 29, 29, 18 };
        public byte[] tealColorsDixie = { 02, 28, 24 };
        public byte[] yellowColorsDixie = { 31, 31, 02 };
        public byte[] purpleColorsDixie = { 18, 02, 31 };
        public byte[] whiteColorsDixie = { 31, 31, 31 };
        public byte[] pinkColorsDixie = { 31, 24, 31 };

        public ColorsClothes(ROM rom, byte[] custom)
        {
            // Only key 0 uses the two-array constructor.
            chooseColor = new Dictionary<int, ColorChoice>
            {
                { 0, new ColorChoice(defaultDiddy, defaultDixie, true, rom) },
                { 1, new ColorChoice(limeColors, false, rom) },
                { 2, new ColorChoice(tealColors, false, rom) },
                { 3, new ColorChoice(yellowColors, false, rom) },
                { 4, new ColorChoice(purpleColors, false, rom) },
                { 5, new ColorChoice(whiteColors, false, rom) },
                { 6, new ColorChoice(pinkColors, false, rom) },
                { 7, new ColorChoice(custom, false, rom) }
            };

        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace DKC2_Entrance_Randomizer
{
    /// <summary>
    /// One of ColorsClothes' numbered clothing choices for both characters, against one ROM.
    /// </summary>
    class ColorChoice
    {
        public byte[] diddy;
        public byte[] dixie;
        public bool isDefault;
        public ROM rom;

        public ColorChoice(byte[] diddy, byte[] dixie, bool isDefault, ROM rom)
        {
            this.diddy = diddy;
            this.dixie = dixie;
            this.isDefault = isDefault;
            this.rom = rom;
        }

        /// <summary>
        /// Dixie takes the set 2 above Diddy's, each component at most 31.
        /// </summary>
        public ColorChoice(byte[] colors, bool isDefault, ROM rom)
            : this(colors, colors.Select(c => (byte)Math.Min(c + 2, 31)).ToArray(), isDefault, rom)
        {
        }

        /// <summary>
        /// Writes both characters' three shades over their current clothing colours in the regular,
        /// dimmed and light palettes, then makes those shades the current colours. The default
        /// choice leaves the image as it is.
        /// </summary>
        public void Apply()
        {
            if (isDefault)
            {
                return;
            }
            Recolor(Defaults.PixelsToChangeDiddyClothes, diddy, Defaults.diddyPal, Defaults.diddyDimPal, Defaults.diddyLightPal);
            Recolor(Defaults.PixelsToChangeDixieClothes, dixie, Defaults.dixiePal, Defaults.dixieDimPal, Defaults.dixieLightPal);
            Defaults.ReformatColors();
        }

        /// <summary>
        /// Shade k steps each component of colors down by 2 * k, never below zero, and replaces
        /// current[k] wherever a palette holds it. Each palette is 15 colours of two bytes.
        /// </summary>
        void Recolor(List<byte[]> current, byte[] colors, params int[] palettes)
        {
            List<byte[]> shades = current
                .Select((c, k) => colors.Select(b => (byte)Math.Max(b - 2 * k, 0)).ToArray())
                .ToList();
            List<int> addresses = new List<int>();
            List<byte> values = new List<byte>();
            foreach (int palette in palettes)
            {
                for (int i = palette; i < palette + 0x1E; i += 2)
                {
                    int k = current.FindIndex(c => Word(c) == (rom.data[i] | rom.data[i + 1] << 8));
                    if (k >= 0)
                    {
                        int word = Word(shades[k]);
                        addresses.AddRange(new[] { i, i + 1 });
                        values.AddRange(new[] { (byte)word, (byte)(word >> 8) });
                    }
                }
            }
            ASM.ApplyPatch(addresses.ToArray(), values.ToArray(), rom.data);
            for (int k = 0; k < current.Count; k++)
            {
                current[k] = shades[k];
            }
        }

        /// <summary>
        /// The image's 15-bit colour word: red | green << 5 | blue << 10.
        /// </summary>
        static int Word(byte[] color)
        {
            return color[0] | color[1] << 5 | color[2] << 10;
        }
    }
}

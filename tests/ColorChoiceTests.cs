/*
 * Runs Program.Main and ColorChoice.Apply on a synthetic image, then compares the result with an
 * image rebuilt from the expected shades. Image puts each character's three clothing colours into
 * the last three entries of the regular, dimmed and light palettes, and leaves every other byte
 * zero. Apply rewrites Defaults' shared clothing lists, so each test snapshots those lists first
 * and Dispose puts them back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace DKC2_Entrance_Randomizer
{
    /// <summary>
    /// Each test starts from an image that holds the default clothing colours in the last three
    /// entries of every palette, and puts Defaults' clothing lists back when it ends.
    /// </summary>
    public class ColorChoiceTests : IDisposable
    {
        /// <summary>
        /// These copies are taken when each test instance is built, before anything runs, and
        /// Dispose restores the lists from them.
        /// </summary>
        readonly List<byte[]> diddyClothes = Defaults.PixelsToChangeDiddyClothes.ToList();
        readonly List<byte[]> dixieClothes = Defaults.PixelsToChangeDixieClothes.ToList();
        readonly string input = Path.GetTempFileName();
        readonly string output = Path.GetTempFileName();
        /// <summary>
        /// Read only for its preset colour arrays when building expected images.
        /// </summary>
        readonly ColorsClothes clothes = new ColorsClothes(null, new byte[] { });

        public ColorChoiceTests()
        {
            File.WriteAllBytes(input, Image(diddyClothes, dixieClothes));
        }

        public void Dispose()
        {
            // Recolor replaces these list entries with the new shades. Without this reset, the
            // next test would search its image for the wrong colours.
            Defaults.PixelsToChangeDiddyClothes.Clear();
            Defaults.PixelsToChangeDiddyClothes.AddRange(diddyClothes);
            Defaults.PixelsToChangeDixieClothes.Clear();
            Defaults.PixelsToChangeDixieClothes.AddRange(dixieClothes);
            Defaults.ReformatColors();
            File.Delete(input);
            File.Delete(output);
        }

        static byte[] Image(List<byte[]> diddy, List<byte[]> dixie)
        {
            byte[] image = new byte[0x400000];
            Put(image, diddy, Defaults.diddyPal, Defaults.diddyDimPal, Defaults.diddyLightPal);
            Put(image, dixie, Defaults.dixiePal, Defaults.dixieDimPal, Defaults.dixieLightPal);
            return image;
        }

        static void Put(byte[] image, List<byte[]> colors, params int[] palettes)
        {
            foreach (int palette in palettes)
            {
                for (int k = 0; k < 3; k++)
                {
                    // Uses the same packing as ColorChoice.Word, stored low byte first: {10, 20,
                    // 30} gives 10 | 640 | 30720 = 0x7A8A, written as 0x8A then 0x7A at offsets
                    // 0x18, 0x1A and 0x1C.
                    int word = colors[k][0] | colors[k][1] << 5 | colors[k][2] << 10;
                    image[palette + 0x18 + 2 * k] = (byte)word;
                    image[palette + 0x19 + 2 * k] = (byte)(word >> 8);
                }
            }
        }

        [Fact]
        public void MainWritesAPresetsShadesForBothCharacters()
        {
            Assert.Equal(0, Program.Main(new[] { input, output, "3" }));
            List<byte[]> diddy = new List<byte[]> { clothes.yellowColors, clothes.yellowColors2, clothes.yellowColors3 };
            // Dixie's set is Diddy's plus 2, with red capped at 31. The asserted regular colours
            // (248, 232, 0) and (248, 248, 16) are (31, 29, 0) and (31, 31, 2) times 8. Her shades
            // step each component down by 2, and blue stops at 0.
            List<byte[]> dixie = new List<byte[]> { clothes.yellowColorsDixie, new byte[] { 29, 29, 0 }, new byte[] { 27, 27, 0 } };
            Assert.Equal(Image(diddy, dixie), File.ReadAllBytes(output));
            Assert.Equal(Color.FromArgb(248, 232, 0), Defaults.diddyReg);
            Assert.Equal(Color.FromArgb(248, 248, 16), Defaults.DixieReg);
        }

        [Fact]
        public void MainKeepsTheImagesOwnColoursForChoiceZero()
        {
            Assert.Equal(0, Program.Main(new[] { input, output, "0" }));
            // Choice 0 must leave the output byte-for-byte equal to the input.
            Assert.Equal(File.ReadAllBytes(input), File.ReadAllBytes(output));
        }

        [Fact]
        public void MainTakesTheCustomColoursForChoiceSeven()
        {
            Assert.Equal(0, Program.Main(new[] { input, output, "7", "10", "20", "30" }));
            List<byte[]> diddy = new List<byte[]> { new byte[] { 10, 20, 30 }, new byte[] { 8, 18, 28 }, new byte[] { 6, 16, 26 } };
            // Dixie's blue of 30 + 2 is capped at 31, then the shades subtract 2 and 4, giving 31,
            // 29 and 27.
            List<byte[]> dixie = new List<byte[]> { new byte[] { 12, 22, 31 }, new byte[] { 10, 20, 29 }, new byte[] { 8, 18, 27 } };
            Assert.Equal(Image(diddy, dixie), File.ReadAllBytes(output));
        }

        [Fact]
        public void ALaterChoiceFindsTheColoursNowInTheImage()
        {
            ROM rom = new ROM(input);
            ColorsClothes choices = new ColorsClothes(rom, new byte[] { });
            // Choice 2 finds something to replace only because choice 1 left its shades in both
            // the image and Defaults' lists.
            choices.chooseColor[1].Apply();
            choices.chooseColor[2].Apply();
            rom.Save(output);
            List<byte[]> diddy = new List<byte[]> { clothes.tealColors, clothes.tealColors2, clothes.tealColors3 };
            List<byte[]> dixie = new List<byte[]> { clothes.tealColorsDixie, new byte[] { 0, 26, 22 }, new byte[] { 0, 24, 20 } };
            Assert.Equal(Image(diddy, dixie), File.ReadAllBytes(output));
        }

        [Theory]
        [InlineData("in out")]
        [InlineData("in out x")]
        [InlineData("in out 8")]
        [InlineData("in out 7")]
        [InlineData("in out 7 1 2 32")]
        public void MainRefusesArgumentsThatDontFit(string args)
        {
            // Main refuses these arguments before it reads IMAGE, so the file "in" is never
            // opened.
            Assert.Equal(1, Program.Main(args.Split(' ')));
        }
    }
}

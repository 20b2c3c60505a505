/*
 * Checks Defaults' clothing colours once they are scaled to Color values, the range check in
 * ReformatColors, and that the three entrance tables agree row by row.
 */
using System;
using System.Drawing;
using System.Linq;
using Xunit;

namespace DKC2_Entrance_Randomizer
{
    public class DefaultsTests
    {
        [Fact]
        public void InitPixelScalesTheClothingColoursToEightBits()
        {
            Defaults.InitPixel();
            // Every asserted component is a multiple of 8 no higher than 248, which matches 0 to
            // 31 values times 8.
            Assert.Equal(Color.FromArgb(248, 48, 32), Defaults.diddyReg);
            Assert.Equal(Color.FromArgb(168, 16, 8), Defaults.diddyDim2);
            Assert.Equal(Color.FromArgb(248, 88, 144), Defaults.DixieReg);
            Assert.Equal(Color.FromArgb(200, 56, 96), Defaults.DixieDim1);
        }

        [Fact]
        public void ReformatColorsThrowsAboveThirtyOne()
        {
            byte[] regular = Defaults.PixelsToChangeDixieClothes[0];
            Defaults.PixelsToChangeDixieClothes[0] = new byte[] { 32, 0, 0 };
            // The finally block restores the regular colour and reformats, even if the assertion
            // fails, because this list is shared with other tests.
            try
            {
                Assert.Throws<ArgumentException>(() => Defaults.ReformatColors());
            }
            finally
            {
                Defaults.PixelsToChangeDixieClothes[0] = regular;
                Defaults.ReformatColors();
            }
        }

        [Fact]
        public void EntranceTablesStayInStep()
        {
            string[][] forward = Defaults.entranceLogicForwardRaw.Select(row => row.Split('\t')).ToArray();
            string[][] hardcore = Defaults.entranceLogicHardcoreRaw.Select(row => row.Split('\t')).ToArray();
            string[][] noLogic = Defaults.entranceNoLogicRaw.Select(row => row.Split('\t')).ToArray();
            // Every row must split into five tab-separated fields. Forward and hardcore must agree
            // in their first four fields. No-logic must list the same names in the same order,
            // with Captain K Rool renamed to King K Rool.
            Assert.All(forward.Concat(hardcore).Concat(noLogic), fields => Assert.Equal(5, fields.Length));
            Assert.Equal(forward.Select(fields => string.Join("\t", fields.Take(4))), hardcore.Select(fields => string.Join("\t", fields.Take(4))));
            Assert.Equal(forward.Select(fields => fields[0].Replace("Captain K Rool", "King K Rool")), noLogic.Select(fields => fields[0]));
            // Between forward and no-logic, only these two bonus rows may differ in the fourth
            // field.
            string[] differentNumbers = forward.Where((fields, i) => fields[3] != noLogic[i][3]).Select(fields => fields[0]).ToArray();
            Assert.Equal(new[] { "Hot Head Hop (Bonus 2)", "Hot Head Hop (Bonus 3)" }, differentNumbers);
            // Base names missing from entranceByWorld must be exactly these two, in first-seen
            // order.
            Assert.Equal(new[] { "Mainbrace Mayhem ", "Captain K Rool" }, forward.Select(fields => fields[0].Split(new[] { " (" }, StringSplitOptions.None)[0]).Distinct().Where(name => !Defaults.entranceByWorld.ContainsKey(name)));
        }
    }
}

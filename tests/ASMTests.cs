/*
 * Checks how ASM.ApplyPatch writes byte values at given addresses into an array or a List<byte>.
 * It also turns off parallel test runs for the whole assembly, so tests that change Defaults'
 * static clothing lists run one at a time.
 */
using System;
using System.Collections.Generic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DKC2_Entrance_Randomizer
{
    public class ASMTests
    {
        [Fact]
        public void ApplyPatchWritesPairsUpToTheShorterArray()
        {
            byte[] image = new byte[4];
            // Address 0 has no value to pair with, so index 0 stays zero.
            ASM.ApplyPatch(new[] { 1, 3, 0 }, new byte[] { 7, 9 }, image);
            Assert.Equal(new byte[] { 0, 7, 0, 9 }, image);
            List<byte> list = new List<byte>(new byte[4]);
            ASM.ApplyPatch(new[] { 2 }, new byte[] { 5, 6 }, list);
            Assert.Equal(new byte[] { 0, 0, 5, 0 }, list);
        }

        [Fact]
        public void ApplyPatchThrowsPartwayOutsideTheImage()
        {
            byte[] image = new byte[2];
            // Index 2 fails after image[0] gets 4, so 6 never reaches index 1.
            Assert.Throws<IndexOutOfRangeException>(() => ASM.ApplyPatch(new[] { 0, 2, 1 }, new byte[] { 4, 5, 6 }, image));
            Assert.Equal(new byte[] { 4, 0 }, image);
            List<byte> list = new List<byte>(new byte[2]);
            Assert.Throws<ArgumentOutOfRangeException>(() => ASM.ApplyPatch(new[] { 1, 2, 0 }, new byte[] { 4, 5, 6 }, list));
            Assert.Equal(new byte[] { 0, 4 }, list);
        }
    }
}

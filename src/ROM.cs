using System.Collections.Generic;
using System.IO;

namespace DKC2_Entrance_Randomizer
{
    /// <summary>
    /// The game image, held as a list so that ASM.ApplyPatch can write into it.
    /// </summary>
    class ROM
    {
        public List<byte> data;

        public ROM(string path)
        {
            data = new List<byte>(File.ReadAllBytes(path));
        }

        public void Save(string path)
        {
            File.WriteAllBytes(path, data.ToArray());
        }
    }
}

using System;
using System.Collections.Generic;

namespace DKC2_Entrance_Randomizer
{
    static class Program
    {
        /// <summary>
        /// IMAGE OUTPUT CHOICE [RED GREEN BLUE]: writes a copy of IMAGE with clothing colour choice
        /// CHOICE (0 to 7; 7 takes RED GREEN BLUE, each 0 to 31) to OUTPUT.
        /// </summary>
        public static int Main(string[] args)
        {
            int choice = 0;
            bool fits = (args.Length == 3 || args.Length == 6) && int.TryParse(args[2], out choice)
                && choice >= 0 && choice <= 7 && (choice != 7 || args.Length == 6);
            List<byte> custom = new List<byte>();
            for (int i = 3; fits && i < args.Length; i++)
            {
                fits = byte.TryParse(args[i], out byte component) && component <= 31;
                custom.Add(component);
            }
            if (!fits)
            {
                Console.WriteLine("usage: IMAGE OUTPUT CHOICE [RED GREEN BLUE] (CHOICE 0 to 7, 7 with RED GREEN BLUE each 0 to 31)");
                return 1;
            }
            ASM.Init();
            Defaults.InitPixel();
            ROM rom = new ROM(args[0]);
            new ColorsClothes(rom, custom.ToArray()).chooseColor[choice].Apply();
            rom.Save(args[1]);
            Console.WriteLine("Diddy: " + Defaults.diddyReg + ", Dixie: " + Defaults.DixieReg);
            return 0;
        }
    }
}

/*
 * Holds shared static data: three tab-separated entrance tables for the forward, hardcore and
 * no-logic rule sets, a name-to-world map, a shared Random, a group of palette integer constants
 * and two lists of clothing color triples. Everything is public, static and mutable, so every part
 * of the program reads and may change the same values. The only behavior is ReformatColors,
 * reached directly or through InitPixel, which turns the byte triples in
 * PixelsToChangeDiddyClothes and PixelsToChangeDixieClothes into six System.Drawing.Color fields.
 * Those fields hold default(Color) until one of the two methods runs, and editing the lists
 * afterwards has no effect until it runs again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DKC2_Entrance_Randomizer {
    /// <summary>
    /// The field initializers run once, in textual order, the first time any member of the class is
    /// touched; none of them reads another field, so reordering the declarations does not change
    /// any value.
    /// </summary>
    static class Defaults {
        /// <summary>
        /// There is no initializer, so this is null until something assigns it, and calling Next on
        /// it before that throws NullReferenceException. Because all callers share one instance,
        /// the values each caller draws depend on the order of calls across the program, so a fixed
        /// seed only reproduces the same output if that order stays the same.
        /// </summary>
        public static Random rng;
        /// <summary>
        /// Each string packs five fields separated by a literal tab: a display name, two codes
        /// written in hexadecimal digits (for example "c" and "1d", or "8f" and "1a"), a small
        /// number, and a comma-separated list. Rows that share a name prefix share the same pair of
        /// codes, e.g. every Pirate Panic row has 3 and 6, and their fourth fields (0, 2, 3, 4, 5)
        /// are the values that appear in those rows' lists. Lists usually end in 0, but Rattle
        /// Battle's "2,3" and Web Woods' "2" do not. The tab inside each literal is part of the
        /// data, so replacing it with spaces breaks any split on tab.
        /// </summary>
        public static string[] entranceLogicForwardRaw = {
            "Pirate Panic	3	6	0	2,3,4,5,0",
            "Pirate Panic (K Rool's Cabin)	3	6	2	3,4,5,0",
            "Pirate Panic (Bonus 1)	3	6	3	4,0",
            "Pirate Panic (Bonus 2)	3	6	4	0",
            "Pirate Panic (Warp)	3	6	5	0",
            "Mainbrace Mayhem 	c	1d	0	2,3,4,5,0",
            "Mainbrace Mayhem (Bonus 1)	c	1d	2	3,4,0",
            "Mainbrace Mayhem (Bonus 2)	c	1d	3	4,0",
            "Mainbrace Mayhem (Bonus 3)	c	1d	4	0",
            "Mainbrace Mayhem (Warp)	c	1d	5	0",
            "Gangplank Galley	4	6	0	2,3,4,0",
            "Gangplank Galley (Bonus 1)	4	6	2	2,3,4,0",
            "Gangplank Galley (Bonus 2)	4	6	3	0",
            "Gangplank Galley (Warp)	4	6	4	0",
            "Lockjaw's Locker	15	10	0	2,3,0",
            "Lockjaw's Locker (Bonus 1)	15	10	2	2,3,0",
            "Lockjaw's Locker (Warp)	15	10	3	0",
            "Topsail Trouble	b	1d	0	2,3,4,0",
            "Topsail Trouble (Bonus 1)	b	1d	2	3,0",
            "Topsail Trouble (Bonus 2)	b	1d	3	0",
            "Topsail Trouble (Warp)	b	1d	4	0",
            "Krow's Nest	9	15	0	0",
            "Hot Head Hop	7	d	0	2,3,4,5,0",
            "Hot Head Hop (Bonus 1)	7	d	2	3,4,0",
            "Hot Head Hop (Bonus 2)	7	d	4	4,0",
            "Hot Head Hop (Bonus 3)	7	d	3	0",
            "Hot Head Hop (Warp)	7	d	5	0",
            "Kannon's Klaim	25	7	0	2,3,4,5,0",
            "Kannon's Klaim (Bonus 1)	25	7	2	3,4,0",
            "Kannon's Klaim (Bonus 2)	25	7	3	4,0",
            "Kannon's Klaim (Bonus 3)	25	7	4	0",
            "Kannon's Klaim (Warp)	25	7	5	0",
            "Lava Lagoon	14	10	0	2,3,0",
            "Lava Lagoon (Bonus 1)	14	10	2	0",
            "Lava Lagoon (Warp)	14	10	3	0",
            "Red Hot Ride	8	d	0	2,3,4,0",
            "Red Hot Ride (Bonus 1)	8	d	2	3,0",
            "Red Hot Ride (Bonus 2)	8	d	3	0",
            "Red Hot Ride (Warp)	8	d	4	0",
            "Squawk's Shaft	24	7	0	2,3,4,5,0",
            "Squawk's Shaft (Bonus 1)	24	7	2	3,4,0",
            "Squawk's Shaft (Bonus 2)	24	7	3	4,0",
            "Squawk's Shaft (Bonus 3)	24	7	4	0",
            "Squawk's Shaft (Warp)	24	7	5	0",
            "Kleever's Kiln	21	21	0	0",
            "Barrel Bayou	28	3	0	2,3,0",
            "Barrel Bayou (Bonus 1)	28	3	2	3,0",
            "Barrel Bayou (Bonus 2)	28	3	3	0",
            "Glimer's Galleon	1	10	0	2,3,0",
            "Glimer's Galleon (Bonus 1)	1	10	2	3,0",
            "Glimer's Galleon (Bonus 2)	1	10	3	0",
            "Krockhead Klamber	29	3	0	2,0",
            "Krockhead Klamber (Bonus 1)	29	3	2	0",
            "Rattle Battle	5	12	0	2,3",
            "Rattle Battle (Bonus 1)	5	12	2	2,3",
            "Rattle Battle (Rattly Room)	5	12	3	4,0",
            "Rattle Battle (Bonus 2)	5	12	4	0",
            "Rattle Battle (Bonus 3)	5	12	5	0",
            "Slime Climb	a	1d	0	2,3,0",
            "Slime Climb (Bonus 1)	a	1d	2	3,0",
            "Slime Climb (Bonus 2)	a	1d	3	0",
            "Bramble Blast	2d	9	0	2,3,0",
            "Bramble Blast (Bonus 1)	2d	9	2	3,0",
            "Bramble Blast (Bonus 2)	2d	9	3	0",
            "Kudgel's Kontest	63	15	0	0",
            "Hornet Hole	11	b	0	2,3,4,0",
            "Hornet Hole (Bonus 1)	11	b	2	3,4,0",
            "Hornet Hole (Bonus 2)	11	b	3	4,0",
            "Hornet Hole (Bonus 3)	11	b	4	0",
            "Target Terror	e	e	0	2,3,0",
            "Target Terror (Bonus 1)	e	e	2	3,0",
            "Target Terror (Bonus 2)	e	e	3	0",
            "Bramble Scramble	2e	9	0	2,0",
            "Bramble Scramble (Bonus 1)	2e	9	2	0",
            "Rickety Race	f	e	0	2,0",
            "Rickety Race (Bonus 1)	f	e	2	0",
            "Mudhole Marsh	2c	3	0	2,3,0",
            "Mudhole Marsh (Bonus 1)	2c	3	2	3,0",
            "Mudhole Marsh (Bonus 2)	2c	3	3	0",
            "Rambi Rumble	2	b	0	2,3,4,0",
            "Rambi Rumble (Bonus 1)	2	b	2	3,4,0",
            "Rambi Rumble (Rambi Room)	2	b	3	4,0",
            "Rambi Rumble (Bonus 2)	2	b	4	0",
            "King Zing Sting	60	21	0	0",
            "Ghostly Grove	19	5	0	2,3,0",
            "Ghostly Grove (Bonus 1)	19	5	2	3,0",
            "Ghostly Grove (Bonus 2)	19	5	3	0",
            "Haunted Hall	10	17	0	2,3,4,0",
            "Haunted Hall (Bonus 1)	10	17	2	3,4,0",
            "Haunted Hall (Bonus 2)	10	17	3	4,0",
            "Haunted Hall (Bonus 3)	10	17	4	0",
            "Gusty Glade	18	5	0	3,4,0",
            "Gusty Glade (Bonus 1)	18	5	3	4,0",
            "Gusty Glade (Bonus 2)	18	5	4	0",
            "Parrot Chute Panic	13	b	0	4,2,0",
            "Parrot Chute Panic (Bonus 1)	13	b	4	2,0",
            "Parrot Chute Panic (Bonus 2)	13	b	2	0",
            "Web Woods	17	5	0	2",
            "Web Woods (Squitter Room)	17	5	2	3,4,0",
            "Web Woods (Bonus 1)	17	5	3	4,0",
            "Web Woods (Bonus 2)	17	5	4	0",
            "Kreepy Krow	0d	15	0	0",
            "Arctic Abyss	6c	1a	0	2,3,0",
            "Arctic Abyss (Bonus 1)	6c	1a	2	2,3,0",
            "Arctic Abyss (Bonus 2)	6c	1a	3	0",
            "Windy Well	23	7	0	2,3,0",
            "Windy Well (Bonus 1)	23	7	2	3,0",
            "Windy Well (Bonus 2)	23	7	3	0",
            "Castle Crush	62	16	0	2,3,0",
            "Castle Crush (Bonus 1)	62	16	2	3,0",
            "Castle Crush (Bonus 2)	62	16	3	0",
            "Clapper's Cavern	8f	1a	0	2,3,0",
            "Clapper's Cavern (Bonus 1)	8f	1a	2	3,0",
            "Clapper's Cavern (Bonus 2)	8f	1a	3	0",
            "Chain Link Chamber	6d	16	0	2,3,0",
            "Chain Link Chamber (Bonus 1)	6d	16	2	3,0",
            "Chain Link Chamber (Bonus 2)	6d	16	3	0",
            "Toxic Tower	6e	16	0	2,0",
            "Toxic Tower (Bonus 1)	6e	16	2	0",
            "Screech's Sprint	2f	9	0	2,0",
            "Screech's Sprint (Bonus 1)	2f	9	2	0",
            "Captain K Rool	61	1f	0	0",
            "Fiery Furnace	16	0d	0	2,0",
            "Fiery Furnace (Bonus 1)	16	0d	2	0",
            "Klobber Karnage	80	1b	0	2,0",
            "Klobber Karnage (Bonus 1)	80	1b	2	0",
            "Black Ice Battle	96	1a	0	2,0",
            "Black Ice Battle (Bonus 1)	96	1a	2	0",
            "Jungle Jinx	99	1b	0	2,0",
            "Jungle Jinx (Bonus 1)	99	1b	2	0",
            "Animal Antics Rambi Section	9a	1b	0	0",
            "Animal Antics Enguarde Section	90	1a	0	0",
            "Animal Antics Squitter Section	9b	1b	0	2,0",
            "Animal Antics (Bonus)	9b	1b	2	0",
            "Animal Antics Squawks Section	9f	9	0	0",
            "Animal Antics Rattly Section	9c	1b	0	0",
        };

        /// <summary>
        /// Same five-field layout and row order as the forward table, but many lists are longer.
        /// For example, Pirate Panic (Bonus 1) has "4,0" in the forward table and "2,3,4,5,0" here,
        /// and Pirate Panic (Warp) goes from "0" to "2,3,4,5,0". Rows that do not change, such as
        /// the "0" rows for Krow's Nest or Kleever's Kiln, are repeated rather than omitted, which
        /// keeps each row at the same position as in the forward table.
        /// </summary>
        public static string[] entranceLogicHardcoreRaw = {
            "Pirate Panic	3	6	0	2,3,4,5,0",
            "Pirate Panic (K Rool's Cabin)	3	6	2	2,3,4,5,0",
            "Pirate Panic (Bonus 1)	3	6	3	2,3,4,5,0",
            "Pirate Panic (Bonus 2)	3	6	4	2,3,4,5,0",
            "Pirate Panic (Warp)	3	6	5	2,3,4,5,0",
            "Mainbrace Mayhem 	c	1d	0	2,3,4,5,0",
            "Mainbrace Mayhem (Bonus 1)	c	1d	2	2,3,4,5,0",
            "Mainbrace Mayhem (Bonus 2)	c	1d	3	2,3,4,5,0",
            "Mainbrace Mayhem (Bonus 3)	c	1d	4	2,3,4,5,0",
            "Mainbrace Mayhem (Warp)	c	1d	5	2,3,4,5,0",
            "Gangplank Galley	4	6	0	2,3,4,0",
            "Gangplank Galley (Bonus 1)	4	6	2	2,3,4,0",
            "Gangplank Galley (Bonus 2)	4	6	3	2,3,4,0",
            "Gangplank Galley (Warp)	4	6	4	2,3,4,0",
            "Lockjaw's Locker	15	10	0	2,3,0",
            "Lockjaw's Locker (Bonus 1)	15	10	2	2,3,0",
            "Lockjaw's Locker (Warp)	15	10	3	0",
            "Topsail Trouble	b	1d	0	2,3,4,0",
            "Topsail Trouble (Bonus 1)	b	1d	2	2,3,4,0",
            "Topsail Trouble (Bonus 2)	b	1d	3	2,3,4,0",
            "Topsail Trouble (Warp)	b	1d	4	2,3,4,0",
            "Krow's Nest	9	15	0	0",
            "Hot Head Hop	7	d	0	2,3,4,5,0",
            "Hot Head Hop (Bonus 1)	7	d	2	2,3,4,5,0",
            "Hot Head Hop (Bonus 2)	7	d	4	2,3,4,5,0",
            "Hot Head Hop (Bonus 3)	7	d	3	0",
            "Hot Head Hop (Warp)	7	d	5	0",
            "Kannon's Klaim	25	7	0	2,3,4,5,0",
            "Kannon's Klaim (Bonus 1)	25	7	2	2,3,4,5,0",
            "Kannon's Klaim (Bonus 2)	25	7	3	2,3,4,5,0",
            "Kannon's Klaim (Bonus 3)	25	7	4	2,3,4,5,0",
            "Kannon's Klaim (Warp)	25	7	5	2,3,4,5,0",
            "Lava Lagoon	14	10	0	2,3,0",
            "Lava Lagoon (Bonus 1)	14	10	2	2,0",
            "Lava Lagoon (Warp)	14	10	3	0",
            "Red Hot Ride	8	d	0	2,3,4,0",
            "Red Hot Ride (Bonus 1)	8	d	2	3,0",
            "Red Hot Ride (Bonus 2)	8	d	3	3,0",
            "Red Hot Ride (Warp)	8	d	4	0",
            "Squawk's Shaft	24	7	0	2,3,4,5,0",
            "Squawk's Shaft (Bonus 1)	24	7	2	2,3,4,5,0",
            "Squawk's Shaft (Bonus 2)	24	7	3	2,3,4,5,0",
            "Squawk's Shaft (Bonus 3)	24	7	4	4,0",
            "Squawk's Shaft (Warp)	24	7	5	0",
            "Kleever's Kiln	21	21	0	0",
            "Barrel Bayou	28	3	0	2,3,0",
            "Barrel Bayou (Bonus 1)	28	3	2	2,3,0",
            "Barrel Bayou (Bonus 2)	28	3	3	3,0",
            "Glimer's Galleon	1	10	0	2,3,0",
            "Glimer's Galleon (Bonus 1)	1	10	2	2,3,0",
            "Glimer's Galleon (Bonus 2)	1	10	3	2,3,0",
            "Krockhead Klamber	29	3	0	2,0",
            "Krockhead Klamber (Bonus 1)	29	3	2	2,0",
            "Rattle Battle	5	12	0	2,3",
            "Rattle Battle (Bonus 1)	5	12	2	2,3",
            "Rattle Battle (Rattly Room)	5	12	3	4,0",
            "Rattle Battle (Bonus 2)	5	12	4	4,0",
            "Rattle Battle (Bonus 3)	5	12	5	4,0",
            "Slime Climb	a	1d	0	2,3,0",
            "Slime Climb (Bonus 1)	a	1d	2	3,0",
            "Slime Climb (Bonus 2)	a	1d	3	0",
            "Bramble Blast	2d	9	0	2,3,0",
            "Bramble Blast (Bonus 1)	2d	9	2	2,3,0",
            "Bramble Blast (Bonus 2)	2d	9	3	3,0",
            "Kudgel's Kontest	63	15	0	0",
            "Hornet Hole	11	b	0	2,3,4,0",
            "Hornet Hole (Bonus 1)	11	b	2	2,3,4,0",
            "Hornet Hole (Bonus 2)	11	b	3	2,3,4,0",
            "Hornet Hole (Bonus 3)	11	b	4	2,3,4,0",
            "Target Terror	e	e	0	2,3,0",
            "Target Terror (Bonus 1)	e	e	2	3,0",
            "Target Terror (Bonus 2)	e	e	3	0",
            "Bramble Scramble	2e	9	0	2,0",
            "Bramble Scramble (Bonus 1)	2e	9	2	0",
            "Rickety Race	f	e	0	2,0",
            "Rickety Race (Bonus 1)	f	e	2	2,0",
            "Mudhole Marsh	2c	3	0	2,3,0",
            "Mudhole Marsh (Bonus 1)	2c	3	2	2,3,0",
            "Mudhole Marsh (Bonus 2)	2c	3	3	2,3,0",
            "Rambi Rumble	2	b	0	2,3,4,0",
            "Rambi Rumble (Bonus 1)	2	b	2	2,3,4,0",
            "Rambi Rumble (Rambi Room)	2	b	3	4,0",
            "Rambi Rumble (Bonus 2)	2	b	4	0",
            "King Zing Sting	60	21	0	0",
            "Ghostly Grove	19	5	0	2,3,0",
            "Ghostly Grove (Bonus 1)	19	5	2	2,3,0",
            "Ghostly Grove (Bonus 2)	19	5	3	3,0",
            "Haunted Hall	10	17	0	2,3,4,0",
            "Haunted Hall (Bonus 1)	10	17	2	3,4,0",
            "Haunted Hall (Bonus 2)	10	17	3	4,0",
            "Haunted Hall (Bonus 3)	10	17	4	0",
            "Gusty Glade	18	5	0	3,4,0",
            "Gusty Glade (Bonus 1)	18	5	3	3,4,0",
            "Gusty Glade (Bonus 2)	18	5	4	0",
            "Parrot Chute Panic	13	b	0	4,2,0",
            "Parrot Chute Panic (Bonus 1)	13	b	4	2,0",
            "Parrot Chute Panic (Bonus 2)	13	b	2	0",
            "Web Woods	17	5	0	2",
            "Web Woods (Squitter Room)	17	5	2	3,4,0",
            "Web Woods (Bonus 1)	17	5	3	3,4,0",
            "Web Woods (Bonus 2)	17	5	4	3,4,0",
            "Kreepy Krow	0d	15	0	0",
            "Arctic Abyss	6c	1a	0	2,3,0",
            "Arctic Abyss (Bonus 1)	6c	1a	2	2,3,0",
            "Arctic Abyss (Bonus 2)	6c	1a	3	0",
            "Windy Well	23	7	0	2,3,0",
            "Windy Well (Bonus 1)	23	7	2	3,0",
            "Windy Well (Bonus 2)	23	7	3	3,0",
            "Castle Crush	62	16	0	2,3,0",
            "Castle Crush (Bonus 1)	62	16	2	3,0",
            "Castle Crush (Bonus 2)	62	16	3	0",
            "Clapper's Cavern	8f	1a	0	2,3,0",
            "Clapper's Cavern (Bonus 1)	8f	1a	2	2,3,0",
            "Clapper's Cavern (Bonus 2)	8f	1a	3	3,0",
            "Chain Link Chamber	6d	16	0	2,3,0",
            "Chain Link Chamber (Bonus 1)	6d	16	2	2,3,0",
            "Chain Link Chamber (Bonus 2)	6d	16	3	2,3,0",
            "Toxic Tower	6e	16	0	2,0",
            "Toxic Tower (Bonus 1)	6e	16	2	0",
            "Screech's Sprint	2f	9	0	2,0",
            "Screech's Sprint (Bonus 1)	2f	9	2	2,0",
            "Captain K Rool	61	1f	0	0",
            "Fiery Furnace	16	0d	0	2,0",
            "Fiery Furnace (Bonus 1)	16	0d	2	0",
            "Klobber Karnage	80	1b	0	2,0",
            "Klobber Karnage (Bonus 1)	80	1b	2	2,0",
            "Black Ice Battle	96	1a	0	2,0",
            "Black Ice Battle (Bonus 1)	96	1a	2	0",
            "Jungle Jinx	99	1b	0	2,0",
            "Jungle Jinx (Bonus 1)	99	1b	2	2,0",
            "Animal Antics Rambi Section	9a	1b	0	0",
            "Animal Antics Enguarde Section	90	1a	0	0",
            "Animal Antics Squitter Section	9b	1b	0	2,0",
            "Animal Antics (Bonus)	9b	1b	2	0",
            "Animal Antics Squawks Section	9f	9	0	0",
            "Animal Antics Rattly Section	9c	1b	0	0",
        };

        /// <summary>
        /// Same layout and row order again, differing from the hardcore table in a few rows.
        /// Lockjaw's Locker (Warp) is "0" in both other tables but "2,3,0" here. The Hot Head Hop
        /// (Bonus 2) and (Bonus 3) rows carry fourth fields 3 and 4 instead of 4 and 3. The row
        /// with codes 61 and 1f is named "King K Rool", which is also a key in entranceByWorld,
        /// where the other two tables use "Captain K Rool".
        /// </summary>
        public static string[] entranceNoLogicRaw = {
            "Pirate Panic	3	6	0	2,3,4,5,0",
            "Pirate Panic (K Rool's Cabin)	3	6	2	2,3,4,5,0",
            "Pirate Panic (Bonus 1)	3	6	3	2,3,4,5,0",
            "Pirate Panic (Bonus 2)	3	6	4	2,3,4,5,0",
            "Pirate Panic (Warp)	3	6	5	2,3,4,5,0",
            "Mainbrace Mayhem 	c	1d	0	2,3,4,5,0",
            "Mainbrace Mayhem (Bonus 1)	c	1d	2	2,3,4,5,0",
            "Mainbrace Mayhem (Bonus 2)	c	1d	3	2,3,4,5,0",
            "Mainbrace Mayhem (Bonus 3)	c	1d	4	2,3,4,5,0",
            "Mainbrace Mayhem (Warp)	c	1d	5	2,3,4,5,0",
            "Gangplank Galley	4	6	0	2,3,4,0",
            "Gangplank Galley (Bonus 1)	4	6	2	2,3,4,0",
            "Gangplank Galley (Bonus 2)	4	6	3	2,3,4,0",
            "Gangplank Galley (Warp)	4	6	4	2,3,4,0",
            "Lockjaw's Locker	15	10	0	2,3,0",
            "Lockjaw's Locker (Bonus 1)	15	10	2	2,3,0",
            "Lockjaw's Locker (Warp)	15	10	3	2,3,0",
            "Topsail Trouble	b	1d	0	2,3,4,0",
            "Topsail Trouble (Bonus 1)	b	1d	2	2,3,4,0",
            "Topsail Trouble (Bonus 2)	b	1d	3	2,3,4,0",
            "Topsail Trouble (Warp)	b	1d	4	2,3,4,0",
            "Krow's Nest	9	15	0	0",
            "Hot Head Hop	7	d	0	2,3,4,5,0",
            "Hot Head Hop (Bonus 1)	7	d	2	2,3,4,5,0",
            "Hot Head Hop (Bonus 2)	7	d	3	2,3,4,5,0",
            "Hot Head Hop (Bonus 3)	7	d	4	0",
            "Hot Head Hop (Warp)	7	d	5	0",
            "Kannon's Klaim	25	7	0	2,3,4,5,0",
            "Kannon's Klaim (Bonus 1)	25	7	2	2,3,4,5,0",
            "Kannon's Klaim (Bonus 2)	25	7	3	2,3,4,5,0",
            "Kannon's Klaim (Bonus 3)	25	7	4	2,3,4,5,0",
            "Kannon's Klaim (Warp)	25	7	5	2,3,4,5,0",
            "Lava Lagoon	14	10	0	2,3,0",
            "Lava Lagoon (Bonus 1)	14	10	2	2,0",
            "Lava Lagoon (Warp)	14	10	3	0",
            "Red Hot Ride	8	d	0	2,3,4,0",
            "Red Hot Ride (Bonus 1)	8	d	2	3,0",
            "Red Hot Ride (Bonus 2)	8	d	3	3,0",
            "Red Hot Ride (Warp)	8	d	4	0",
            "Squawk's Shaft	24	7	0	2,3,4,5,0",
            "Squawk's Shaft (Bonus 1)	24	7	2	2,3,4,5,0",
            "Squawk's Shaft (Bonus 2)	24	7	3	2,3,4,5,0",
            "Squawk's Shaft (Bonus 3)	24	7	4	4,0",
            "Squawk's Shaft (Warp)	24	7	5	0",
            "Kleever's Kiln	21	21	0	0",
            "Barrel Bayou	28	3	0	2,3,0",
            "Barrel Bayou (Bonus 1)	28	3	2	2,3,0",
            "Barrel Bayou (Bonus 2)	28	3	3	3,0",
            "Glimer's Galleon	1	10	0	2,3,0",
            "Glimer's Galleon (Bonus 1)	1	10	2	2,3,0",
            "Glimer's Galleon (Bonus 2)	1	10	3	2,3,0",
            "Krockhead Klamber	29	3	0	2,0",
            "Krockhead Klamber (Bonus 1)	29	3	2	2,0",
            "Rattle Battle	5	12	0	2,3",
            "Rattle Battle (Bonus 1)	5	12	2	2,3",
            "Rattle Battle (Rattly Room)	5	12	3	4,0",
            "Rattle Battle (Bonus 2)	5	12	4	4,0",
            "Rattle Battle (Bonus 3)	5	12	5	4,0",
            "Slime Climb	a	1d	0	2,3,0",
            "Slime Climb (Bonus 1)	a	1d	2	3,0",
            "Slime Climb (Bonus 2)	a	1d	3	0",
            "Bramble Blast	2d	9	0	2,3,0",
            "Bramble Blast (Bonus 1)	2d	9	2	2,3,0",
            "Bramble Blast (Bonus 2)	2d	9	3	3,0",
            "Kudgel's Kontest	63	15	0	0",
            "Hornet Hole	11	b	0	2,3,4,0",
            "Hornet Hole (Bonus 1)	11	b	2	2,3,4,0",
            "Hornet Hole (Bonus 2)	11	b	3	2,3,4,0",
            "Hornet Hole (Bonus 3)	11	b	4	2,3,4,0",
            "Target Terror	e	e	0	2,3,0",
            "Target Terror (Bonus 1)	e	e	2	3,0",
            "Target Terror (Bonus 2)	e	e	3	0",
            "Bramble Scramble	2e	9	0	2,0",
            "Bramble Scramble (Bonus 1)	2e	9	2	0",
            "Rickety Race	f	e	0	2,0",
            "Rickety Race (Bonus 1)	f	e	2	2,0",
            "Mudhole Marsh	2c	3	0	2,3,0",
            "Mudhole Marsh (Bonus 1)	2c	3	2	2,3,0",
            "Mudhole Marsh (Bonus 2)	2c	3	3	2,3,0",
            "Rambi Rumble	2	b	0	2,3,4,0",
            "Rambi Rumble (Bonus 1)	2	b	2	2,3,4,0",
            "Rambi Rumble (Rambi Room)	2	b	3	4,0",
            "Rambi Rumble (Bonus 2)	2	b	4	0",
            "King Zing Sting	60	21	0	0",
            "Ghostly Grove	19	5	0	2,3,0",
            "Ghostly Grove (Bonus 1)	19	5	2	2,3,0",
            "Ghostly Grove (Bonus 2)	19	5	3	3,0",
            "Haunted Hall	10	17	0	2,3,4,0",
            "Haunted Hall (Bonus 1)	10	17	2	3,4,0",
            "Haunted Hall (Bonus 2)	10	17	3	4,0",
            "Haunted Hall (Bonus 3)	10	17	4	0",
            "Gusty Glade	18	5	0	3,4,0",
            "Gusty Glade (Bonus 1)	18	5	3	3,4,0",
            "Gusty Glade (Bonus 2)	18	5	4	0",
            "Parrot Chute Panic	13	b	0	4,2,0",
            "Parrot Chute Panic (Bonus 1)	13	b	4	2,0",
            "Parrot Chute Panic (Bonus 2)	13	b	2	0",
            "Web Woods	17	5	0	2",
            "Web Woods (Squitter Room)	17	5	2	3,4,0",
            "Web Woods (Bonus 1)	17	5	3	3,4,0",
            "Web Woods (Bonus 2)	17	5	4	3,4,0",
            "Kreepy Krow	0d	15	0	0",
            "Arctic Abyss	6c	1a	0	2,3,0",
            "Arctic Abyss (Bonus 1)	6c	1a	2	2,3,0",
            "Arctic Abyss (Bonus 2)	6c	1a	3	0",
            "Windy Well	23	7	0	2,3,0",
            "Windy Well (Bonus 1)	23	7	2	3,0",
            "Windy Well (Bonus 2)	23	7	3	3,0",
            "Castle Crush	62	16	0	2,3,0",
            "Castle Crush (Bonus 1)	62	16	2	3,0",
            "Castle Crush (Bonus 2)	62	16	3	0",
            "Clapper's Cavern	8f	1a	0	2,3,0",
            "Clapper's Cavern (Bonus 1)	8f	1a	2	2,3,0",
            "Clapper's Cavern (Bonus 2)	8f	1a	3	3,0",
            "Chain Link Chamber	6d	16	0	2,3,0",
            "Chain Link Chamber (Bonus 1)	6d	16	2	2,3,0",
            "Chain Link Chamber (Bonus 2)	6d	16	3	2,3,0",
            "Toxic Tower	6e	16	0	2,0",
            "Toxic Tower (Bonus 1)	6e	16	2	0",
            "Screech's Sprint	2f	9	0	2,0",
            "Screech's Sprint (Bonus 1)	2f	9	2	2,0",
            "King K Rool	61	1f	0	0",
            "Fiery Furnace	16	0d	0	2,0",
            "Fiery Furnace (Bonus 1)	16	0d	2	0",
            "Klobber Karnage	80	1b	0	2,0",
            "Klobber Karnage (Bonus 1)	80	1b	2	2,0",
            "Black Ice Battle	96	1a	0	2,0",
            "Black Ice Battle (Bonus 1)	96	1a	2	0",
            "Jungle Jinx	99	1b	0	2,0",
            "Jungle Jinx (Bonus 1)	99	1b	2	2,0",
            "Animal Antics Rambi Section	9a	1b	0	0",
            "Animal Antics Enguarde Section	90	1a	0	0",
            "Animal Antics Squitter Section	9b	1b	0	2,0",
            "Animal Antics (Bonus)	9b	1b	2	0",
            "Animal Antics Squawks Section	9f	9	0	0",
            "Animal Antics Rattly Section	9c	1b	0	0",
        };

        /// <summary>
        /// Maps a base name to a world label. Keys have no parenthesised suffix such as "(Bonus 1)"
        /// or "(Warp)", so a row name from the tables matches only after that suffix is removed.
        /// The default string comparer is ordinal and case-sensitive, so spacing and case must
        /// match exactly; the indexer throws KeyNotFoundException for a missing key, while
        /// TryGetValue returns false. Because the initializer uses indexer assignments, a duplicate
        /// key silently keeps the last value instead of throwing as Add would.
        /// </summary>
        public static Dictionary<string, string> entranceByWorld = new Dictionary<string, string> {
            ["Pirate Panic"] = "World 1",
            ["Mainbrace Mayhem"] = "World 1",
            ["Gangplank Galley"] = "World 1",
            ["Lockjaw's Locker"] = "World 1",
            ["Topsail Trouble"] = "World 1",
            ["Hot Head Hop"] = "World 2",
            ["Kannon's Klaim"] = "World 2",
            ["Lava Lagoon"] = "World 2",
            ["Red Hot Ride"] = "World 2",
            ["Squawk's Shaft"] = "World 2",
            ["Barrel Bayou"] = "World 3",
            ["Glimer's Galleon"] = "World 3",
            ["Krockhead Klamber"] = "World 3",
            ["Rattle Battle"] = "World 3",
            ["Slime Climb"] = "World 3",
            ["Bramble Blast"] = "World 3",
            ["Hornet Hole"] = "World 4",
            ["Target Terror"] = "World 4",
            ["Bramble Scramble"] = "World 4",
            ["Rickety Race"] = "World 4",
            ["Mudhole Marsh"] = "World 4",
            ["Rambi Rumble"] = "World 4",
            ["Ghostly Grove"] = "World 5",
            ["Haunted Hall"] = "World 5",
            ["Gusty Glade"] = "World 5",
            ["Parrot Chute Panic"] = "World 5",
            ["Web Woods"] = "World 5",
            ["Arctic Abyss"] = "World 6",
            ["Windy Well"] = "World 6",
            ["Castle Crush"] = "World 6",
            ["Clapper's Cavern"] = "World 6",
            ["Chain Link Chamber"] = "World 6",
            ["Toxic Tower"] = "World 6",
            ["Screech's Sprint"] = "World 7",
            ["Fiery Furnace"] = "The Lost World",
            ["Klobber Karnage"] = "The Lost World",
            ["Black Ice Battle"] = "The Lost World",
            ["Jungle Jinx"] = "The Lost World",
            ["Animal Antics Rattly Section"] = "The Lost World",
            ["Animal Antics Squawks Section"] = "The Lost World",
            ["Animal Antics Squitter Section"] = "The Lost World",
            ["Animal Antics Enguarde Section"] = "The Lost World",
            ["Animal Antics Rambi Section"] = "The Lost World",
            ["Animal Antics"] = "The Lost World",
            ["Krow's Nest"] = "World 1",
            ["Kleever's Kiln"] = "World 2",
            ["Kudgel's Kontest"] = "World 3",
            ["King Zing Sting"] = "World 4",
            ["Kreepy Krow"] = "World 5",
            ["King K Rool"] = "World 7",
        };

        //Parts in forward that are Diddy Specific
        public static int headPal = 0x3d6428;
        /// <summary>
        /// Like headPal, these are writable statics rather than const, so a caller can overwrite
        /// them for every later reader; nothing in this class reads them.
        /// </summary>
        public static int diddyPal = 0x3d6484;
        /// <summary>
        /// Each Dixie value sits exactly 0xF0 above its Diddy counterpart: 0x3d6574 - 0x3d6484 =
        /// 0xF0, and the same gap holds for the Dim and Light pairs.
        /// </summary>
        public static int dixiePal = 0x3d6574;
        /// <summary>
        /// diddyDimPal is 0x1E above diddyPal (0x3d64a2 - 0x3d6484), and dixieDimPal is 0x1E above
        /// dixiePal in the same way.
        /// </summary>
        public static int diddyDimPal = 0x3d64a2;
        /// <summary>
        /// 0x3d6592 - 0x3d6574 = 0x1E, matching the Diddy spacing, and 0x3d6592 - 0x3d64a2 = 0xF0,
        /// matching the Diddy-to-Dixie gap.
        /// </summary>
        public static int dixieDimPal = 0x3d6592;

        //For Hard Logic
        public static bool noLogic = false;
        //Individual Colors
        public static int diddyLightPal = 0x3d6556;
        /// <summary>
        /// dixieLightPal is 0xF0 above diddyLightPal, the same spacing as the other pairs, and 0xD2
        /// above dixiePal, just as diddyLightPal is 0xD2 above diddyPal.
        /// </summary>
        public static int dixieLightPal = 0x3d6646;
        /// <summary>
        /// ReformatColors reads each triple in red, green, blue order and takes indexes 0, 1 and 2
        /// as regular, first dim and second dim. A list with fewer than three entries makes it
        /// throw ArgumentOutOfRangeException, and a triple shorter than three bytes makes it throw
        /// IndexOutOfRangeException. Values must stay at 31 or below: shifting left by 3 turns 31
        /// into 248, but 32 would become 256, which Color.FromArgb rejects with ArgumentException.
        /// Since this is a public mutable list, a caller can replace a triple before InitPixel to
        /// change the colors it produces.
        /// </summary>
        public static List<byte[]> PixelsToChangeDiddyClothes = new List<byte[]>() {
            new byte[] { 0x1F,0x6,0x04}, //Regular
            new byte[] { 26,3,2}, //dimmed 1
            new byte[] { 21,2,1} //dimmed 2
        };
        /// <summary>
        /// Holds default(Color), with every ARGB component 0, until ReformatColors runs. After that
        /// it is (248, 48, 32), from 0x1F, 0x6 and 0x04 each shifted left by 3.
        /// </summary>
        public static Color diddyReg;
        /// <summary>
        /// Becomes (208, 24, 16), from 26, 3 and 2 each multiplied by 8.
        /// </summary>
        public static Color diddyDim1;
        /// <summary>
        /// Becomes (168, 16, 8), from 21, 2 and 1 each multiplied by 8.
        /// </summary>
        public static Color diddyDim2;



        /// <summary>
        /// Same layout and 0 to 31 limit as the Diddy list; its three triples feed DixieReg,
        /// DixieDim1 and DixieDim2, in that order.
        /// </summary>
        public static List<byte[]> PixelsToChangeDixieClothes = new List<byte[]>() {
            new byte[] { 0x1F,0x0B,0x12}, //Regular
            new byte[] { 25,7,12}, //dimmed 1
            new byte[] { 18,5,9} //dimmed 2
        };
        /// <summary>
        /// Becomes (248, 88, 144), from 0x1F, 0x0B and 0x12 (31, 11, 18) each multiplied by 8.
        /// </summary>
        public static Color DixieReg;
        /// <summary>
        /// Becomes (200, 56, 96), from 25, 7 and 12 each multiplied by 8.
        /// </summary>
        public static Color DixieDim1;
        /// <summary>
        /// Becomes (144, 40, 72), from 18, 5 and 9 each multiplied by 8.
        /// </summary>
        public static Color DixieDim2;



        /// <summary>
        /// Converts each stored triple to a Color by shifting every channel left 3 bits, which
        /// multiplies it by 8 and maps 0 to 31 onto 0 to 248 in steps of 8; the three-argument
        /// FromArgb fixes alpha at 255. Each call overwrites all six Color fields from whatever the
        /// two lists hold at that moment, so calling it twice with unchanged lists gives the same
        /// result. If a line throws partway through, the fields assigned before it keep their new
        /// values and the later ones keep their old values.
        /// </summary>
        public static void ReformatColors() {
            // The three locals serve both characters; they are reassigned before the Dixie block
            // so that each block reads only its own list.
            byte[] regular = PixelsToChangeDiddyClothes[0];
            byte[] dimmed1 = PixelsToChangeDiddyClothes[1];
            byte[] dimmed2 = PixelsToChangeDiddyClothes[2];
            // The byte is promoted to int before the shift, so no byte overflow occurs; only
            // FromArgb's 0 to 255 check limits the range. For example, {31, 6, 4} gives
            // FromArgb(248, 48, 32).
            diddyReg = Color.FromArgb(regular[0] << 3, regular[1] << 3, regular[2] << 3);
            diddyDim1 = Color.FromArgb(dimmed1[0] << 3, dimmed1[1] << 3, dimmed1[2] << 3);
            diddyDim2 = Color.FromArgb(dimmed2[0] << 3, dimmed2[1] << 3, dimmed2[2] << 3);
            // Rebinding the locals to the Dixie list here means no change to a Diddy triple can
            // affect the colors computed below.
            regular = PixelsToChangeDixieClothes[0];
            dimmed1 = PixelsToChangeDixieClothes[1];
            dimmed2 = PixelsToChangeDixieClothes[2];
            // For example, {31, 11, 18} gives FromArgb(248, 88, 144).
            DixieReg = Color.FromArgb(regular[0] << 3, regular[1] << 3, regular[2] << 3);
            DixieDim1 = Color.FromArgb(dimmed1[0] << 3, dimmed1[1] << 3, dimmed1[2] << 3);
            DixieDim2 = Color.FromArgb(dimmed2[0] << 3, dimmed2[1] << 3, dimmed2[2] << 3);
        }

        /// <summary>
        /// A public wrapper that only delegates to ReformatColors. It, or ReformatColors itself,
        /// must run before anything reads the six Color fields, which otherwise hold
        /// default(Color).
        /// </summary>
        public static void InitPixel() {
            // Calling it again after editing either list is how the Color fields pick up the
            // change; nothing refreshes them automatically.
            ReformatColors();
        }
    }
}

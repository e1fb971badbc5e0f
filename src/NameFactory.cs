/*
 * Shared random generator and name pools used by the CreateDummyName methods of Item and
 * DemoMonster.
 */
using System;

namespace ClassesToSerialize
{
    public static class NameFactory
    {
        public static Random _rand = new Random();
        public static string[] ItemNames = new string[] { "Sword", "Gold" };
        public static string[] MonsterNames = new string[] { "Fred", "Goober" };
    }
}

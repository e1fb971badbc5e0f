/*
 * Holds a monster's name, level, item list and stats as public fields, each also exposed through a
 * property.
 */
using System;
using System.Collections.Generic;

namespace ClassesToSerialize
{
    [Serializable]
    public class DemoMonster
    {
        public string _name;
        public int _level;
        /// <summary>
        /// Initialised here so Items and Stats start non-null and empty.
        /// </summary>
        public List<Item> _items = new List<Item>();
        public Stats _stats = new Stats();

        public Stats Stats
        {
            get { return _stats; }
        }

        public List<Item> Items
        {
            get { return _items; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public static string CreateDummyName()
        {
            // The upper bound is exclusive: with two names, the index is 0 or 1.
            int index = NameFactory._rand.Next(0, NameFactory.MonsterNames.Length);
            return NameFactory.MonsterNames[index];
        }
    }
}

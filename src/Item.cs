/*
 * Describes an item by name, remaining uses and wear slot; CreateDummyName returns a random entry
 * from NameFactory.ItemNames.
 */
using System;

namespace ClassesToSerialize
{
    [Serializable]
    public class Item
    {
        public string _name;
        /// <summary>
        /// A short, so it holds -32768 to 32767.
        /// </summary>
        public short _uses;
        /// <summary>
        /// Defaults to None, so a new item occupies no wear slot.
        /// </summary>
        public ItemWearType _wearType = ItemWearType.None;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public short Uses
        {
            get { return _uses; }
            set { _uses = value; }
        }

        public ItemWearType WearType
        {
            get { return _wearType; }
            set { _wearType = value; }
        }

        public static string CreateDummyName()
        {
            int index = NameFactory._rand.Next(0, NameFactory.ItemNames.Length);
            return NameFactory.ItemNames[index];
        }
    }
}

/*
 * Builds a monster holding two items, writes it with DataContractSerializer into an in-memory
 * stream and prints the resulting XML. It then rewinds the same stream, reads a copy back and
 * prints the copy's name, level, health and items.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace ClassesToSerialize
{
    /// <summary>
    /// Makes a monster with dummy names, writes it as XML and reads it back.
    /// </summary>
    public class Program
    {
        static void Main()
        {
            DemoMonster monster = new DemoMonster();
            monster.Name = DemoMonster.CreateDummyName();
            monster.Level = 5;
            monster.Stats.Health = 40;
            monster.Stats.MaxHealth = 50;
            Item helmet = new Item();
            helmet.Name = Item.CreateDummyName();
            helmet.Uses = 10;
            helmet.WearType = ItemWearType.Head;
            monster.Items.Add(helmet);
            Item boots = new Item();
            boots.Name = Item.CreateDummyName();
            boots.Uses = 4;
            boots.WearType = ItemWearType.Legs;
            monster.Items.Add(boots);

            // One serializer, bound to DemoMonster, both writes and reads, so the element names it
            // produces are the ones it expects on the way back.
            DataContractSerializer serializer = new DataContractSerializer(typeof(DemoMonster));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, monster);
            // ToArray copies the whole buffer whatever the current position is, so the XML can be
            // printed before rewinding.
            Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));

            // WriteObject leaves the position at the end of the data, so ReadObject would find
            // nothing to read without this reset.
            stream.Position = 0;
            DemoMonster copy = (DemoMonster)serializer.ReadObject(stream);
            Console.WriteLine("Name: " + copy.Name);
            Console.WriteLine("Level: " + copy.Level);
            Console.WriteLine("Health: " + copy.Stats.Health + "/" + copy.Stats.MaxHealth);
            foreach (Item item in copy.Items)
            {
                Console.WriteLine("Item: " + item.Name + ", uses " + item.Uses + ", worn on " + item.WearType);
            }
        }
    }
}

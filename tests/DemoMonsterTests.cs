/*
 * Checks that a monster with items survives a DataContractSerializer write and read with every
 * field intact, and that the dummy-name helpers draw from NameFactory's lists. The names test
 * swaps the static ItemNames array and puts the saved one back in a finally block.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace ClassesToSerialize
{
    /// <summary>
    /// Both jobs in one class: the names test replaces NameFactory's static lists, so it must
    /// not run beside another class.
    /// </summary>
    public class DemoMonsterTests
    {
        [Fact]
        public void MonsterRoundTripsThroughDataContractSerializer()
        {
            DemoMonster monster = new DemoMonster();
            monster.Name = "Fred";
            monster.Level = 7;
            monster.Stats.Health = 12;
            monster.Stats.MaxHealth = 30;
            Item sword = new Item();
            sword.Name = "Sword";
            sword.Uses = 3;
            sword.WearType = ItemWearType.Arms;
            monster.Items.Add(sword);
            Item gold = new Item();
            gold.Name = "Gold";
            monster.Items.Add(gold);

            DataContractSerializer serializer = new DataContractSerializer(typeof(DemoMonster));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, monster);
            stream.Position = 0;
            DemoMonster copy = (DemoMonster)serializer.ReadObject(stream);

            Assert.Equal("Fred", copy.Name);
            Assert.Equal(7, copy.Level);
            Assert.Equal(12, copy.Stats.Health);
            Assert.Equal(30, copy.Stats.MaxHealth);
            Assert.Equal(2, copy.Items.Count);
            Assert.Equal("Sword", copy.Items[0].Name);
            Assert.Equal(3, copy.Items[0].Uses);
            Assert.Equal(ItemWearType.Arms, copy.Items[0].WearType);
            Assert.Equal("Gold", copy.Items[1].Name);
            // The gold item never had Uses or WearType set, so the copy must bring back the unset
            // values 0 and None rather than anything from the sword.
            Assert.Equal(0, copy.Items[1].Uses);
            Assert.Equal(ItemWearType.None, copy.Items[1].WearType);
        }

        [Fact]
        public void DummyNamesComeFromNameFactoryLists()
        {
            Assert.Contains(DemoMonster.CreateDummyName(), NameFactory.MonsterNames);

            // The shared static list is saved so the finally block can restore it even when an
            // assertion fails.
            string[] itemNames = NameFactory.ItemNames;
            try
            {
                NameFactory.ItemNames = new string[] { "Shield" };
                // With a one-entry list, the only name the helper can return is "Shield".
                Assert.Equal("Shield", Item.CreateDummyName());
                NameFactory.ItemNames = new string[0];
                // An empty list leaves no valid index to pick, and the test expects that exception
                // rather than a fallback name.
                Assert.Throws<IndexOutOfRangeException>(() => Item.CreateDummyName());
            }
            finally
            {
                NameFactory.ItemNames = itemNames;
            }
        }
    }
}

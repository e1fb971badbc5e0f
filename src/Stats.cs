/*
 * Holds a creature's current and maximum health as shorts, each readable through a property.
 */
using System;

namespace ClassesToSerialize
{
    [Serializable]
    public class Stats
    {
        /// <summary>
        /// Setters accept any short; nothing ties Health to MaxHealth.
        /// </summary>
        public short _health;
        public short _maxHealth;

        public short Health
        {
            get { return _health; }
            set { _health = value; }
        }

        public short MaxHealth
        {
            get { return _maxHealth; }
            set { _maxHealth = value; }
        }
    }
}

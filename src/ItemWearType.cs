/*
 * Body slots for items; None, being 0, is the default.
 */
using System;

namespace ClassesToSerialize
{
    [Serializable]
    public enum ItemWearType
    {
        None,
        Head,
        Arms,
        Legs,
        Body
    }
}

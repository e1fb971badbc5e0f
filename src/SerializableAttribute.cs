/*
 * Being in this namespace, it, not System's, is what [Serializable] binds to here.
 */
using System;

namespace ClassesToSerialize
{
    public class SerializableAttribute : Attribute
    {
        public SerializableAttribute()
        {
        }
    }
}

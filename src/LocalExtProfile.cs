/*
 * Holds three string values and one boolean flag as settable properties, with no behavior of its
 * own.
 */
using System;

namespace NordaNix
{
    class LocalExtProfile
    {
        public String Id { set; get; }
        public String Name { set; get; }
        public String TrueName { set; get; }
        
        public Boolean Chk { set; get; }
    }
}

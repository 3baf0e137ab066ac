/*
 * Pairs an integer value with a name and has no behavior.
 */
using System;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Converter
{
    class PersonVal
    {
        public int val;
        public string name;
    }
}

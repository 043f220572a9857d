/*
 * List of pairs whose two-value Add wraps them in a Tuple, allowing collection initializers like {
 * { a, b } }.
 */
using System.Collections.Generic;
using System;

namespace core2
{
    public class TupleList<T1, T2> : List<Tuple<T1, T2>>
    {
        public void Add (T1 item, T2 item2) {
            Add (new Tuple<T1, T2> (item, item2));
        }
    }
}

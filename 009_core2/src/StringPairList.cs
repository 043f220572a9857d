/*
 * A list of string pairs whose AddPair wraps two strings in one Tuple.
 */
using System;
using System.Collections.Generic;

sealed class StringPairList : System.Collections.Generic.List<Tuple<string, string>>
{
    public void AddPair(string pFirst, string pSecond) => Add(new Tuple<string, string>(pFirst, pSecond));
}

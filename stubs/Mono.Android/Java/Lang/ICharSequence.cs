// Stand-in for java.lang.CharSequence (Android host, not available here): readable text.
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject, IEnumerable<char>
    {
        char CharAt(int index);

        int Length();
    }
}

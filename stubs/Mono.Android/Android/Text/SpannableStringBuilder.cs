// Stand-in for Android.Text.SpannableStringBuilder (Android host, not available here): editable text; here it holds plain text.
using System.Collections;
using System.Collections.Generic;

namespace Android.Text
{
    public class SpannableStringBuilder : Java.Lang.Object, IEditable, ISpanned
    {
        readonly string text;

        public SpannableStringBuilder(string text)
        {
            this.text = text ?? "";
        }

        public char CharAt(int index)
        {
            return text[index];
        }

        public int Length()
        {
            return text.Length;
        }

        public IEnumerator<char> GetEnumerator()
        {
            return text.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return text;
        }
    }
}

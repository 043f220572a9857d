/*
 * Rejects typed or pasted text that contains emoji-like characters.
 */
using System;
using Android.Runtime;
using Android.Text;
using Android.Content;

namespace lu.telvevel.snetmobile
{
    public class EmojiInputFilter : Java.Lang.Object, IInputFilter, Android.Runtime.IJavaObject, System.IDisposable
    {
        private const int SurrogateType = 19;

        private const int OtherSymbolType = 28;

        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            for (int num = start; num < end; num++)
            {
                int type = Java.Lang.Character.GetType(source.CharAt(num));
                // Java's Character.GetType returns 19 for surrogate halves and 28 for other
                // symbols. One such character drops the whole inserted range, while returning null
                // keeps the input unchanged.
                if (type == SurrogateType || type == OtherSymbolType)
                {
                    return new Java.Lang.String("");
                }
            }
            return null;
        }
    }
}
